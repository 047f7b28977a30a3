using System.Linq;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
    /// <summary>
    /// The next slip number of each module. Changes are saved with the caller's SaveChanges.
    /// </summary>
    public class NumaraSablonuRepository : Repository<NumaraSablonu>, INumaraSablonuRepository
    {
        public NumaraSablonuRepository(DataDbContext context) : base(context)
        {
        }

        /// <summary>
        /// "0000000001" while the module has no template yet.
        /// </summary>
        public string GetNumara(Modul modul)
        {
            return Set.FirstOrDefault(x => x.Modul == modul)?.Numara ?? "0000000001";
        }

        /// <summary>
        /// Moves the module's number one on; the first call creates the template.
        /// </summary>
        public void Artir(Modul modul)
        {
            var sablon = Set.FirstOrDefault(x => x.Modul == modul);
            if (sablon == null)
            {
                sablon = new NumaraSablonu { Modul = modul, Numara = "0000000001" };
                Set.Add(sablon);
            }
            sablon.Numara = sablon.Numara.Artir();
        }

        /// <summary>
        /// Moves the number on only when numara is the module's current number, so a number
        /// typed by hand leaves the sequence where it was.
        /// </summary>
        public void Artir(Modul modul, string numara)
        {
            if (GetNumara(modul) == numara)
            {
                Artir(modul);
            }
        }
    }
}
