using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Master
{
    /// <summary>
    /// Numara is the company number that names its database.
    /// </summary>
    [Table("RD_Firma")]
    public class Firma : BaseEntity
    {
        public int Numara { get; set; }
        [StringLength(250), Display(Name = "Açıklama")]
        public string Aciklama { get; set; }
    }
}
