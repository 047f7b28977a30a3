/*
 * A user row of the RD_Kullanici table: the user name is required and, like the password and both
 * names, limited to 50 characters; Sayfa holds a ModulMenu value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.Common.Entity.Master
{
    /// <summary>
    /// Sayfa is the module the main window opens at start.
    /// </summary>
    [Table("RD_Kullanici")]
    public class Kullanici : BaseEntity
    {
        [Required, StringLength(50), Display(Name = "Kullanıcı Adı")]
        public string KullaniciAdi { get; set; }
        [StringLength(50), Display(Name = "Şifre")]
        public string Sifre { get; set; }
        [StringLength(50)]
        public string Ad { get; set; }
        [StringLength(50)]
        public string Soyad { get; set; }
        public ModulMenu Sayfa { get; set; }
    }
}
