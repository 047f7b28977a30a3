/*
 * Extends the generic Fatura repository with an Insert overload that returns an int. Besides the
 * fatura, it takes transferMi and a cari hesap fis and hareket plus a banka fis and hareket. The
 * contract also lists views and builds a DataSet whose sayfaSatirSayisi defaults to 2.
 */
using System.Collections.Generic;
using System.Data;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IFaturaRepository : IRepository<Fatura>
    {
        int Insert(Fatura entity, bool transferMi, CariHesapFisi transferCariHesapFisi, CariHesapHareketi transferCariHesapHareketi, BankaFisi transferBankaFisi, BankaHareketi transferBankaHareketi);
        void UpdateWithTransaction(Fatura fatura, IEnumerable<int> silinenSatirIdleri);
        List<FaturaView> GetViewToList();
        DataSet GetFaturaDataSet(int faturaId, int sayfaSatirSayisi = 2);
    }
}
