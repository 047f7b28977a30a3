/*
 * The generic repository contract for the Master Firma entity, with nothing added.
 */
using SOLRETOR.ERP.Common.Entity.Master;

namespace SOLRETOR.ERP.Repositories.Interface.Master
{
    public interface IFirmaRepository : IRepository<Firma>
    {
    }
}
