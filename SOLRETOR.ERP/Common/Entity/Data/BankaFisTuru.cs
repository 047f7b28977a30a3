using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Stored as byte, also in the Tur of the bank and account movements a slip writes. Each card
    /// charge or refund is later closed by its own collection slip type.
    /// </summary>
    public enum BankaFisTuru : byte
    {
        [Display(Name = "Ödeme")]
        Odeme = 1,
        [Display(Name = "Tahsil")]
        Tahsil = 2,
        [Display(Name = "Kredi Kartı Çekimi")]
        KrediKartiCekimi = 3,
        [Display(Name = "Kredi Kartı İadesi")]
        KrediKartiIadesi = 4,
        [Display(Name = "Kredi Kartı Çekim Tahsili")]
        KrediKartiCekimTahsili = 5,
        [Display(Name = "Kredi Kartı İadesi Tahsili")]
        KrediKartiIadesiTahsili = 6
    }
}
