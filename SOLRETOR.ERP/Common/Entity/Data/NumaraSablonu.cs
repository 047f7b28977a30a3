using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// The next slip number of a module.
    /// </summary>
    [Table("RD_NumaraSablonu")]
    public class NumaraSablonu : BaseEntity
    {
        public Modul Modul { get; set; }
        [Required, StringLength(50), Display(Name = "Numara")]
        public string Numara { get; set; }
    }
}
