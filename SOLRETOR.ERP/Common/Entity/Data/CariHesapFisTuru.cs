using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Stored as byte; the offset (mahsup) slips are the ones that keep a cash movement.
    /// </summary>
    public enum CariHesapFisTuru : byte
    {
        [Display(Name = "Mahsup Borç")]
        MahsupBorc = 1,
        [Display(Name = "Mahsup Alacak")]
        MahsupAlacak = 2
    }
}
