/*
 * Adds a KasaHareketiView list to the generic KasaHareketi repository, with an optional kasaId.
 */
using System.Collections.Generic;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IKasaHareketiRepository : IRepository<KasaHareketi>
    {
        List<KasaHareketiView> GetViewList(int? kasaId);
    }
}
