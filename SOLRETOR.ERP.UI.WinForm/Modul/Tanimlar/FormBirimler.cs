/*
 * Edits unit definitions through the generic FormTanim, using the unit repository.
 */
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Birimler tanımları.
    /// </summary>
    public class FormBirimler : FormTanim<Birim>
    {
        public FormBirimler(FormOpenMode formOpenMode) : base("Birimler", () => Data.UnitOfWork.GetBirimlerRepository())
        {
        }
    }
}
