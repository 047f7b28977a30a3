/*
 * Extends the generic CariKart repository with view lists, filtered either by an aktif flag or by
 * one cariKartId, and GetYeniKod returning a string. It also has a bool check by id, four DataSet
 * reads, and HizliOlustur over AktarimCariKartView rows.
 */
using System.Collections.Generic;
using System.Data;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface ICariKartRepository : IRepository<CariKart>
    {
        List<CariKartView> GetViewToList(bool aktif);
        List<CariKartEkstreView> GetEkstreViewToList(int cariKartId);
        string GetYeniKod();
        DataSet GetEkstreDataSet(int cariKartId);
        bool HareketGormusMu(int cariKartId);
        DataSet BorcAlacakDurumu();
        DataSet BorcluCariler();
        DataSet AlacakliCariler();
        void HizliOlustur(IEnumerable<AktarimCariKartView> kartlar);
    }
}
