/*
 * Byte-backed kinds AlisFiyatKarti = 1 and SatisFiyatKarti = 2, each with a Display name.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum StokFiyatKartiTuru : byte
    {
        [Display(Name = "Alış Fiyat Kartı")]
        AlisFiyatKarti = 1,
        [Display(Name = "Satış Fiyat Kartı")]
        SatisFiyatKarti = 2
    }
}
