/*
 * Extends the generic KasaFisi repository with a view list by kasaId and two AddWithTransaction
 * overloads. Each overload pairs a KasaHareketi with either a BankaHareketi or a second
 * KasaHareketi, and returns an int, as does DeleteWithTransaction.
 */
using System.Collections.Generic;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IKasaFisiRepository : IRepository<KasaFisi>
    {
        List<KasaFisiView> GetViewToList(int kasaId);
        int AddWithTransaction(KasaFisi fis, KasaHareketi kasaHareketi, BankaHareketi bankaHareketi);
        int AddWithTransaction(KasaFisi fis, KasaHareketi kasaHareketi, KasaHareketi kasaHareketiHedef);
        int DeleteWithTransaction(int fisId);
    }
}
