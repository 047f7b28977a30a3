/*
 * Extends the generic CekSenetKarti repository with GetYeniPortfoyNumarasi and a view list
 * filtered by CekSenetKartiTuru and CekSenetDurumu arrays plus an id sequence. It also overloads
 * ToList with an int array of ids.
 */
using System.Collections.Generic;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface ICekSenetKartiRepository : IRepository<CekSenetKarti>
    {
        string GetYeniPortfoyNumarasi();
        List<CekSenetKartiView> ToViewList(CekSenetKartiTuru[] turler, CekSenetDurumu[] durumlar, IEnumerable<int> ciroEdilenKartIdleri);
        List<CekSenetKarti> ToList(int[] ids);
    }
}
