/*
 * A cheque or note card in RD_01_CekSenetKarti with its kind, status, portfolio number, due date,
 * debtor or creditor, bank details and amount.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// A cheque or note in the portfolio; Durum follows the slips it goes through. Lengths and
    /// the Single amount are those of the RD_01_CekSenetKarti table.
    /// </summary>
    [Table("RD_01_CekSenetKarti")]
    public class CekSenetKarti : BaseEntity
    {
        public CekSenetKartiTuru Tur { get; set; }
        /// <summary>
        /// Durum uses the same CekSenetDurumu type as a slip's IslemTuru and a line's Tur.
        /// </summary>
        public CekSenetDurumu Durum { get; set; }
        [StringLength(50), Display(Name = "Portföy Numarası")]
        public string PortfoyNumarasi { get; set; }
        public DateTime VadeTarihi { get; set; }
        [StringLength(50), Display(Name = "Seri No")]
        public string SeriNo { get; set; }
        [StringLength(50), Display(Name = "Borçlu/Alacaklı")]
        public string BorcluAlacakli { get; set; }
        /// <summary>
        /// One 11-character field holds either a personal or a tax identity number.
        /// </summary>
        [StringLength(11), Display(Name = "TC/Vergi Kimlik Numarası")]
        public string TCVergiKimlikNumarasi { get; set; }
        [StringLength(50), Display(Name = "Banka Adı")]
        public string BankaAdi { get; set; }
        [StringLength(50), Display(Name = "Banka Şube No")]
        public string BankaSubeNo { get; set; }
        [StringLength(50), Display(Name = "Hesap Numarası")]
        public string HesapNumarasi { get; set; }
        [StringLength(50), Display(Name = "IBAN")]
        public string IBAN { get; set; }
        /// <summary>
        /// Tutar is a float, so it keeps about seven significant digits; for example, 12345678.9 is
        /// stored as 12345679.
        /// </summary>
        public float Tutar { get; set; }
    }
}
