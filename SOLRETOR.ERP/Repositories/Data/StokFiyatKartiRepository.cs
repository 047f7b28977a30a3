/*
 * Gives StokFiyatKarti records the generic Repository operations over DataDbContext. The class
 * adds no members and passes the context straight to the base.
 */
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class StokFiyatKartiRepository : Repository<StokFiyatKarti>, IStokFiyatKartiRepository
    {
        public StokFiyatKartiRepository(DataDbContext context) : base(context)
        {
        }
    }
}
