/*
 * Extends the generic Stok repository with ekstre lists and DataSets, a view list filtered by
 * aktif, GetYeniKod, and a bool check by stokId. It also has StokBul by barkod, a DataSet for
 * several ids, GetStokAktarimList, and an int-returning HizliOlustur with a kdvDahil flag.
 */
using System.Collections.Generic;
using System.Data;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IStokRepository : IRepository<Stok>
    {
        List<StokEkstreView> GetEkstre(int stokId);
        DataSet GetEkstreDataSet(int stokId);
        List<StokView> GetViewToList(bool aktif);
        string GetYeniKod();
        bool HareketGormusMu(int stokId);
        Stok StokBul(string barkod);
        DataSet GetStoklarDataSet(IEnumerable<int> stokIdleri);
        List<Stok> GetStokAktarimList();
        int HizliOlustur(IEnumerable<StokAktarimView> stoklar, bool kdvDahil);
    }
}
