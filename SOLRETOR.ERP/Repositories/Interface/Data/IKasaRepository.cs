/*
 * Adds a KasaView list and a DataSet read keyed by kasaId to the generic Kasa repository.
 */
using System.Collections.Generic;
using System.Data;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IKasaRepository : IRepository<Kasa>
    {
        List<KasaView> GetViewToList();
        DataSet GetEkstreDataSet(int kasaId);
    }
}
