/*
 * Byte-backed codes 1 and 3, equal to Modul.Faturalar and Modul.StokIslemleri.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum StokHareketiModul : byte
    {
        [Display(Name = "Fatura Satırı")]
        FaturaSatiri = 1,
        [Display(Name = "Stok Fişi")]
        StokFisi = 3
    }
}
