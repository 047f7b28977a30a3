/*
 * Extends the generic CekSenetBordrosu repository with GetYeniNumara and a view list. Its Insert,
 * Update and Delete WithTransaction calls each return a bool; insert and update take the bordro
 * with a CekSenetKarti list plus id lists. Two further bool checks are keyed by bordroId, one also
 * by cekSenetKartiId.
 */
using System.Collections.Generic;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface ICekSenetBordrosuRepository : IRepository<CekSenetBordrosu>
    {
        string GetYeniNumara();
        List<CekSenetBordrosuView> ToViewList();
        bool InsertWithTransaction(CekSenetBordrosu bordro, List<CekSenetKarti> cekSenetKartlari, List<int> ciroEdilenKartIdleri);
        bool UpdateWithTransaction(CekSenetBordrosu bordro, List<CekSenetKarti> cekSenetKartlari, IEnumerable<int> silinenSatirlar, List<int> secilenKartIdleri);
        bool DeleteWithTransaction(int id);
        bool CekSenetKartiDuzenlenebilirVeyaSilinebilirMi(int bordroId, int cekSenetKartiId);
        bool BordroSilinebilirMi(int bordroId);
    }
}
