/*
 * Gives Firma the generic Repository operations, bound to MasterDbContext rather than
 * DataDbContext, and adds no members of its own.
 */
using SOLRETOR.ERP.Common.Entity.Master;
using SOLRETOR.ERP.DataAccess.Master;
using SOLRETOR.ERP.Repositories.Interface.Master;

namespace SOLRETOR.ERP.Repositories.Master
{
    public class FirmaRepository : Repository<Firma>, IFirmaRepository
    {
        public FirmaRepository(MasterDbContext context) : base(context)
        {
        }
    }
}
