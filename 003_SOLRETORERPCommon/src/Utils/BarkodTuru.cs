using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Utils
{
    /// <summary>
    /// The numbers (7, 12) differ from the digits in the names. Map by member, not by parsing the
    /// name.
    /// </summary>
    public enum BarkodTuru
    {
        [Display(Name = "EAN 8")] EAN8 = 7,
        [Display(Name = "EAN 13")] EAN13 = 12
    }
}
