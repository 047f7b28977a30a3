/*
 * Declares what a BankaFisi repository offers beyond the generic members. It has view lists and a
 * Tuple pairing a BankaFisi with BankaHareketi lines for a type and reference ids. It also has
 * *WithTransaction writes that take the fis with its lines, a bool check by fis id, and a DataSet
 * read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IBankaFisiRepository : IRepository<BankaFisi>
    {
        List<BankaFisiView> GetViewToList();
        List<KrediKartiCekimView> GetKrediKartiCekimViewToList(BankaFisTuru fisTuru);
        Tuple<BankaFisi, List<BankaHareketi>> GetKrediKartiCekimTahsilFisi(BankaFisTuru fisTuru, IEnumerable<int> referanslar);
        int AddWithTransaction(BankaFisi fis, IEnumerable<BankaHareketi> hareketler);
        void UpdateWithTransaction(BankaFisi fis, IEnumerable<BankaHareketi> hareketler, int[] silinenSatirIdleri);
        int DeleteWithTransaction(int fisId);
        bool TahsilatFisiVarMi(int fisId);
        DataSet GetKrediKartiDataSet(int bankaId, BankaFisTuru tur);
    }
}
