/*
 * Extends the generic CariHesapFisi repository with a view list and two writes that take the fis
 * together with its CariHesapHareketi lines. Update also takes silinenSatirIdleri, and only the
 * add returns an int.
 */
using System.Collections.Generic;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface ICariHesapFisiRepository : IRepository<CariHesapFisi>
    {
        List<CariHesapFisiView> GetViewToList();
        int AddWithTransaction(CariHesapFisi fis, IEnumerable<CariHesapHareketi> satirlar);
        void Update(CariHesapFisi fis, IEnumerable<CariHesapHareketi> satirlar, IEnumerable<int> silinenSatirIdleri);
    }
}
