using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Kasalar tanımları.
    /// </summary>
    public class FormKasalar : FormTanim<Kasa>
    {
        /// <summary>
        /// The repository is passed as a factory rather than as a ready instance.
        /// </summary>
        public FormKasalar(FormOpenMode formOpenMode) : base("Kasalar", () => Data.UnitOfWork.GetKasalarRepository())
        {
        }
    }
}
