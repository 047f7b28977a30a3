/*
 * A cash slip header in RD_01_KasaFisi: its type, a required number of at most 50 characters,
 * date, description and workplace.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_01_KasaFisi")]
    public class KasaFisi : BaseEntity
    {
        public KasaFisiTuru Tur { get; set; }
        [Required, StringLength(50), Display(Name = "Fiş Numarası")]
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// IsyeriId is non-nullable, so every cash slip names a workplace.
        /// </summary>
        public int IsyeriId { get; set; }
        public virtual Isyeri Isyeri { get; set; }
    }
}
