/*
 * Adds one view list to the generic BankaHareketi repository, filtered by the optional ids bankaId
 * and bankaHesabiId.
 */
using System.Collections.Generic;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IBankaHareketiRepository : IRepository<BankaHareketi>
    {
        List<BankaHareketiView> GetViewList(int? bankaId, int? bankaHesabiId);
    }
}
