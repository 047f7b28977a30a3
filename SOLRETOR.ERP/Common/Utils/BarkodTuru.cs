using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Utils
{
    /// <summary>
    /// The numbers (7, 12) differ from the digits in the names. Map by member, not by parsing the
    /// name.
    /// Values are code lengths before the check digit, and BarkodOlusturucu reads them with a
    /// cast; Olustur appends one digit, giving 8 or 13.
    /// </summary>
    public enum BarkodTuru
    {
        [Display(Name = "EAN 8")] EAN8 = 7,
        [Display(Name = "EAN 13")] EAN13 = 12
    }
}
