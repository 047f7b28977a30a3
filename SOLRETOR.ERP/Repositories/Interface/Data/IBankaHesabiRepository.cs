/*
 * Adds a single bool check by id, DegistirilebilirMi, to the generic BankaHesabi repository.
 */
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface IBankaHesabiRepository : IRepository<BankaHesabi>
    {
        bool DegistirilebilirMi(int bankaHesabiId);
    }
}
