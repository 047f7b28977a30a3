/*
 * Extends the generic Barkod repository with SonBarkod, which returns a string, and BarkodUret,
 * which takes a decimal start, a BarkodTuru and int ids and returns an int.
 */
using System.Collections.Generic;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IBarkodRepository : IRepository<Barkod>
    {
        string SonBarkod();
        int BarkodUret(decimal baslangic, BarkodTuru tur, IEnumerable<int> stoklar);
    }
}
