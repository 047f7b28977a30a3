/*
 * Byte-backed kinds AlisFaturasi = 1 and SatisFaturasi = 2; the default 0 matches neither.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum FaturaTuru : byte
    {
        [Display(Name = "Alış Faturası")]
        AlisFaturasi = 1,
        [Display(Name = "Satış Faturası")]
        SatisFaturasi = 2
    }
}
