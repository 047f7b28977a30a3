/*
 * Serves CariHesapHareketi records through the generic Repository base on a DataDbContext and adds
 * no members of its own.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class CariHesapHareketiRepository : Repository<CariHesapHareketi>, ICariHesapHareketiRepository
    {
        public CariHesapHareketiRepository(DataDbContext context) : base(context)
        {
        }
    }
}
