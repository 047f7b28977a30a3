using SOLRETOR.ERP.Business.UnitOfWork;

namespace SOLRETOR.ERP.UI.WinForm
{
    /// <summary>
    /// The one company unit of work that every form uses; Refresh drops it and opens a new one.
    /// </summary>
    public static class Data
    {
        static DataUnitOfWork _unitOfWork;

        public static DataUnitOfWork UnitOfWork
        {
            get { return _unitOfWork ?? (_unitOfWork = new DataUnitOfWork(Session.FirmaNumarasi)); }
        }

        public static void Refresh()
        {
            if (_unitOfWork != null) _unitOfWork.Dispose();
            _unitOfWork = new DataUnitOfWork(Session.FirmaNumarasi);
        }
    }
}
