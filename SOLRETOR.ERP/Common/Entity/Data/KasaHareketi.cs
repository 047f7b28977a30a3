/*
 * One cash box movement in RD_01_KasaHareketi, tagged with the module and record that wrote it,
 * plus its slip number, date, cash box, debit, credit and workplace.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_01_KasaHareketi")]
    public class KasaHareketi : BaseEntity
    {
        public KasaHareketiModul Modul { get; set; }
        /// <summary>
        /// Tur is a raw byte whose meaning depends on Modul.
        /// </summary>
        public byte Tur { get; set; }
        public int ReferansId { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public int KasaId { get; set; }
        public virtual Kasa Kasa { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }
        public string Aciklama { get; set; }
        public int IsyeriId { get; set; }
        public virtual Isyeri Isyeri { get; set; }
    }
}
