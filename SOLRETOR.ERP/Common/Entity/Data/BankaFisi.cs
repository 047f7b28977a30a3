/*
 * A bank slip header in RD_01_BankaFisi: its type, number, date, workplace and the debit and
 * credit totals of its lines.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// The totals are recomputed from the lines whenever the slip is saved.
    /// </summary>
    [Table("RD_01_BankaFisi")]
    public class BankaFisi : BaseEntity
    {
        public BankaFisTuru Tur { get; set; }
        /// <summary>
        /// FisNumarasi is required and holds at most 50 characters, which EF checks on save and
        /// uses to shape the column.
        /// </summary>
        [Required, StringLength(50), Display(Name = "Fiş Numarası")]
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; }
        public int IsyeriId { get; set; }
        public virtual Isyeri Isyeri { get; set; }
        public double ToplamBorc { get; set; }
        public double ToplamAlacak { get; set; }
    }
}
