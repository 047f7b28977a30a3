using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// İşyerleri tanımları.
    /// </summary>
    public class FormIsyerleri : FormTanim<Isyeri>
    {
        /// <summary>
        /// The repository is passed as a factory rather than as a ready instance.
        /// </summary>
        public FormIsyerleri(FormOpenMode formOpenMode) : base("İşyerleri", () => Data.UnitOfWork.GetIsyerleriRepository())
        {
        }
    }
}
