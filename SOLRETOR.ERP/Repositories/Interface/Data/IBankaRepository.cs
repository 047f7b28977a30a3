/*
 * Adds one DataSet read, keyed by bankaId, to the generic Banka repository.
 */
using System.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IBankaRepository : IRepository<Banka>
    {
        DataSet GetBankaEkstreDataSet(int bankaId);
    }
}
