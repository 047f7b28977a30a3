using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Its lines are CariHesapHareketi rows of module CariHesapFisi; a Kasa adds a cash movement.
    /// </summary>
    [Table("RD_01_CariHesapFisi")]
    public class CariHesapFisi : BaseEntity
    {
        public CariHesapFisTuru Tur { get; set; }
        [Required, StringLength(50), Display(Name = "Fiş Numarası")]
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; }
        public int IsyeriId { get; set; }
        public virtual Isyeri Isyeri { get; set; }
        public virtual OzelKod OzelKod { get; set; }
        public int? KasaId { get; set; }
        public virtual Kasa Kasa { get; set; }
    }
}
