/*
 * Gives data access to CekSenetHareketi records through the generic Repository base, using the
 * DataDbContext passed in.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class CekSenetHareketiRepository:Repository<CekSenetHareketi>,ICekSenetHareketiRepository
    {
        public CekSenetHareketiRepository(DataDbContext context): base(context)
        { }
    }
}
