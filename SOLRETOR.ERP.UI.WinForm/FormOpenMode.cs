using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.UI.WinForm
{
    /// <summary>
    /// What a form is opened for; the label starts the title of record forms ("Ekle - ...").
    /// </summary>
    public enum FormOpenMode
    {
        [Display(Name = "Ekle")] Insert = 1,
        [Display(Name = "Düzenle")] Update = 2,
        [Display(Name = "İncele")] View = 3,
        [Display(Name = "Seç")] Select = 4,
        [Display(Name = "Liste")] List = 5
    }
}
