/*
 * Declares GetViewList, the one addition to the generic StokHareketi repository, which
 * StokHareketiRepository implements.
 */
using System.Collections.Generic;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IStokHareketiRepository : IRepository<StokHareketi>
    {
        List<StokHareketiView> GetViewList(int? stokId);
    }
}
