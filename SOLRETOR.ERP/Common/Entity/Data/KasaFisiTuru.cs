/*
 * Byte-backed KasaFisi kinds numbered 1 to 3, each with a Display name; 0, a field's default,
 * names no member.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum KasaFisiTuru : byte
    {
        [Display(Name = "Bankaya Yatırılan")]
        BankayaYatirilan = 1,
        [Display(Name = "Bankadan Çekilen")]
        BankadanCekilen = 2,
        [Display(Name = "Kasadan Kasaya Transfer")]
        KasadanKasayaTransfer = 3
    }
}
