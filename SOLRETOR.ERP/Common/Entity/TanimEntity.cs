using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity
{
    /// <summary>
    /// A definition with a code and a description; lists and reports show it as "Kod - Aciklama".
    /// </summary>
    public abstract class TanimEntity : BaseEntity
    {
        [Required, StringLength(50), Display(Name = "Kod")]
        public string Kod { get; set; }

        [StringLength(250), Display(Name = "Açıklama")]
        public string Aciklama { get; set; }

        public override string ToString()
        {
            return Kod + " - " + Aciklama;
        }
    }
}
