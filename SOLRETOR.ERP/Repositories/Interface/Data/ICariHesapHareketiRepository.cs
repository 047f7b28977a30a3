/*
 * The generic repository contract for CariHesapHareketi, with no members added.
 */
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface ICariHesapHareketiRepository : IRepository<CariHesapHareketi>
    {
    }
}
