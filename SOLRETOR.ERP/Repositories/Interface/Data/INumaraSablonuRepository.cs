/*
 * Extends the generic NumaraSablonu repository with GetNumara, returning a string per Modul, and
 * two Artir overloads, one of which also takes a numara.
 */
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Repositories.Interface.Data
{
    public interface INumaraSablonuRepository : IRepository<NumaraSablonu>
    {
        string GetNumara(Modul modul);
        void Artir(Modul modul);
        void Artir(Modul modul, string numara);
    }
}
