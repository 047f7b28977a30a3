/*
 * Edits bank definitions through the generic FormTanim, using the bank repository.
 */
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.UI.WinForm.Modul.Tanimlar
{
    /// <summary>
    /// Bankalar tanımları.
    /// </summary>
    public class FormBankalar : FormTanim<Banka>
    {
        public FormBankalar(FormOpenMode formOpenMode) : base("Bankalar", () => Data.UnitOfWork.GetBankalarRepository())
        {
        }
    }
}
