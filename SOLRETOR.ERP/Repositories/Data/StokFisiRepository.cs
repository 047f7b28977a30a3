/*
 * Gives StokFisi records the generic Repository operations over DataDbContext and adds no members
 * of its own.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class StokFisiRepository : Repository<StokFisi>, IStokFisiRepository
    {
        public StokFisiRepository(DataDbContext context) : base(context)
        {
        }
    }
}
