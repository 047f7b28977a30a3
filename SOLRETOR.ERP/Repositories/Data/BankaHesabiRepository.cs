namespace SOLRETOR.ERP.Repositories.Data
{
    using System.Collections.Generic;
    using System.Linq;
    using SOLRETOR.ERP.Repositories.Interface;
    using Common.Entity;
    using DataAccess.Data;
    using System.Data.Entity;
    using Common.Entity.Data;

    public class BankaHesabiRepository
        : Repository<BankaHesabi>, Interface.Data.IBankaHesabiRepository
    {
        public BankaHesabiRepository(DataDbContext context)
            : base(context)
        {
        }
        /// <summary>
        /// Only active accounts are returned, with Banka loaded for display.
        /// </summary>
        public override List<BankaHesabi> ToList()
        {
            return Set
               .Include(i => i.Banka)
               .Where(w => w.Aktif)
               .ToList();
        }
        /// <summary>
        /// hesap is the tracked instance and may carry unsaved edits. kayitliHesap is re-read
        /// without tracking, so it holds the stored Tur. An unchanged Tur is always allowed. A
        /// changed Tur is allowed only when no active transaction uses the account. An unknown id
        /// throws.
        /// </summary>
        public bool DegistirilebilirMi(int bankaHesabiId)
        {
            BankaHesabi hesap = Set.First(w => w.Id == bankaHesabiId);
            BankaHesabi kayitliHesap = Set.AsNoTracking().First(w => w.Id == bankaHesabiId);

            if (hesap.Tur == kayitliHesap.Tur)
                return true;

            return Context.Set<BankaHareketi>().FirstOrDefault(w => w.Aktif && w.BankaHesabiId == bankaHesabiId) == null;
        }
    }
}
