/*
 * One bank account movement in RD_01_BankaHareketi, written by a cash, bank or cheque/note slip.
 * Modul names the source, ReferansId names its record, and the row carries debit and credit
 * amounts.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// CaprazHareket links a card charge line and the line of the slip that collected it.
    /// </summary>
    [Table("RD_01_BankaHareketi")]
    public class BankaHareketi : BaseEntity
    {
        public BankaHareketiModul Modul { get; set; }
        /// <summary>
        /// Tur is a raw byte whose meaning depends on Modul; for rows from a bank slip it holds a
        /// BankaFisTuru value.
        /// </summary>
        public byte Tur { get; set; }
        public int ReferansId { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public int BankaHesabiId { get; set; }
        public virtual BankaHesabi BankaHesabi { get; set; }
        /// <summary>
        /// These keys are nullable, so a movement need not name an account or a cash box.
        /// </summary>
        public int? CariKartId { get; set; }
        public virtual CariKart CariKart { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }
        public string Aciklama { get; set; }
        public int IsyeriId { get; set; }
        public virtual Isyeri Isyeri { get; set; }
        public int? KasaId { get; set; }
        public virtual Kasa Kasa { get; set; }
        public int? CaprazHareketId { get; set; }
        public virtual BankaHareketi CaprazHareket { get; set; }
    }
}
