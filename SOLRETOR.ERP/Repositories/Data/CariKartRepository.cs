/*
 * Reads and writes CariKart records and turns their CariHesapHareketi rows into lists, a
 * per-account statement and three balance reports. GetViewToList and the three report methods sum
 * Borc and Alacak per CariKart in the database. The reports then copy those sums into a DataSet
 * whose Genel table holds one summary row and whose Detay table holds one row per account.
 * GetEkstreDataSet builds on GetEkstreViewToList, which calls GetTur for each row, so a movement
 * with an unhandled modul makes both fail. HizliOlustur inserts a batch of new cards inside one
 * transaction, and every query runs on the context passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using SOLRETOR.ERP.Common.Extensions;

namespace SOLRETOR.ERP.Repositories.Data
{
    /// <summary>
    /// Keeps no state of its own; Set is the CariKart set and Context the DataDbContext, both
    /// reached through the base class, so every method here shares one context and its change
    /// tracking.
    /// </summary>
    public class CariKartRepository : Repository<CariKart>, ICariKartRepository
    {
        /// <summary>
        /// The context is handed straight to the base, so its lifetime belongs to the caller that
        /// creates this repository.
        /// </summary>
        public CariKartRepository(DataDbContext context)
            : base(context)
        {
        }

        /// <summary>
        /// The aktif flag is compared for equality, so false returns only inactive accounts rather
        /// than all of them. Bakiye is Borc minus Alacak: an account with movements summing to Borc
        /// 500 and Alacak 200 is listed with Bakiye 300, and one with more Alacak than Borc gets a
        /// negative value. EklenmeTarihi is read only to order the list and is not copied into the
        /// view.
        /// </summary>
        public List<CariKartView> GetViewToList(bool aktif)
        {
            // GroupJoin acts as a left join, so accounts with no movements are still listed. The
            // Any() guard matters because SQL SUM over no rows is NULL, which cannot be stored in
            // a non-nullable number; with the guard such accounts show Borc, Alacak and Bakiye of
            // 0. The sort follows the GroupJoin, which would drop it. The Select after ToList builds
            // the view in memory.
            return Set
                            .Where(x => x.Aktif == aktif)
                            .GroupJoin(Context.Set<CariHesapHareketi>(),
                                c => c.Id,
                                h => h.CariKartId,
                                (c, h) => new
                                {
                                    c.Id,
                                    c.EklenmeTarihi,
                                    c.Kod,
                                    c.Aciklama, 
                                    c.IlgiliAdSoyad, 
                                    c.IlgiliEmail, 
                                    c.IlgiliTelefon, 
                                    Borc = !h.Any() ? 0 : h.Sum(x => x.Borc),
                                    Alacak = !h.Any() ? 0 : h.Sum(x => x.Alacak)
                                })
                            .OrderByDescending(x => x.EklenmeTarihi)
                            .ToList().Select(x =>
                                new CariKartView
                                {
                                    Id = x.Id,
                                    Kod = x.Kod,
                                    Aciklama = x.Aciklama, 
                                    IlgiliAdSoyad = x.IlgiliAdSoyad, 
                                    IlgiliEmail = x.IlgiliEmail, 
                                    IlgiliTelefon =  x.IlgiliTelefon, 
                                    Bakiye = x.Borc - x.Alacak
                                }).ToList();
        }

        /// <summary>
        /// Returns every movement of one account as statement lines, with no ordering applied, so
        /// rows come back in whatever order the database returns them. An Id with no movements
        /// gives an empty list. Id holds ReferansId while SatirId holds the movement row's own Id,
        /// so two lines from the same source share an Id.
        /// </summary>
        public List<CariKartEkstreView> GetEkstreViewToList(int cariKartId)
        {
            // CariKart is included so that CariAd and CariKod can be read after ToList without a
            // separate load per row. The projection runs in memory after ToList because GetTur and
            // the ToString calls cannot be turned into SQL. A null Kasa stays null in the view
            // instead of throwing.
            return Context.Set<CariHesapHareketi>()
                .Include(x=>x.CariKart)
                .Where(x => x.CariKartId == cariKartId)
                .ToList()
                .Select(x => new CariKartEkstreView
                {
                    Id = x.ReferansId,
                    SatirId = x.Id,
                    Modul = x.Modul.ToString(),
                    Tur = GetTur(x.Modul, x.Tur),
                    FisNumarasi = x.FisNumarasi,
                    Tarih = x.Tarih,
                    CariAd = x.CariKart.Aciklama,
                    CariKod = x.CariKart.Kod,
                    Borc = x.Borc,
                    Alacak = x.Alacak,
                    Aciklama = x.Aciklama,
                    Isyeri = x.Isyeri.ToString(),
                    Kasa = x.Kasa?.ToString()
                })
                .ToList();
        }

        /// <summary>
        /// Turns the raw tur byte into display text. The enum it is read as depends on modul, so
        /// the same byte means different things in different modules. Any modul other than the
        /// four handled here throws, which fails the whole statement; a new CariHesapHareketiModul
        /// value needs its own case here.
        /// </summary>
        private string GetTur(CariHesapHareketiModul modul, byte tur)
        {
            // The byte is cast to the chosen enum without any range check, so a value that the
            // enum does not define passes through to ToDisplayString unchanged.
            switch (modul)
            {
                case CariHesapHareketiModul.Fatura:
                    return ((FaturaTuru)tur).ToDisplayString();
                case CariHesapHareketiModul.CariHesapFisi:
                    return ((CariHesapFisTuru)tur).ToDisplayString();
                case CariHesapHareketiModul.BankaHareketi:
                    return ((BankaFisTuru)tur).ToDisplayString();
                case CariHesapHareketiModul.CekSenetIslemleri:
                    return ((CekSenetBordrosuTuru)tur).ToDisplayString();
            }

            // The exception leaves the Select in GetEkstreViewToList uncaught, so GetEkstreDataSet
            // also fails for an account that has such a movement.
            throw new ArgumentOutOfRangeException(nameof(modul));
        }

        /// <summary>
        /// Proposes the next account code. When the table is empty it returns the ten-digit
        /// "0000000001". Otherwise it passes to Sablon.Artir the Kod of the active account with the
        /// highest Id (of any account when none is active). That is the most recently inserted
        /// account, which need not hold the largest Kod.
        /// </summary>
        public string GetYeniKod()
        {
            // The count includes inactive rows, so the fixed first code is returned only when no
            // CariKart exists at all.
            if (Set.Count() == 0)
                return "0000000001";

            // The fallback query runs only when no active account exists. First cannot find the
            // set empty here, because the count above already found rows. Example: Id 7 inactive
            // with Kod "0000000009" and Id 6 active with Kod "0000000004" gives "0000000004" to
            // Artir.
            string kod = (Set.OrderByDescending(x => x.Id).Where(x => x.Aktif).FirstOrDefault() ?? Set.OrderByDescending(x => x.Id).First()).Kod;
            return Sablon.Artir(kod);
        }

        /// <summary>
        /// Builds the printable statement of one account as a DataSet named CariKartEkstre. Its
        /// Genel table has one row with the card fields and totals, and its Detay table has one row
        /// per movement from GetEkstreViewToList.
        /// </summary>
        public DataSet GetEkstreDataSet(int cariKartId)
        {
            // First throws when no card has this Id, before any table is built. The card is read
            // here and its movements in the next call, so two queries run.
            var cariKart = Set.First(x => x.Id == cariKartId);
            var view = this.GetEkstreViewToList(cariKartId);

            // Genel is added before Detay, so the summary is table 0 and the lines are table 1.
            DataSet ds = new DataSet("CariKartEkstre");
            DataTable dtGenel = new DataTable("Genel");
            DataTable dtSatirlar = new DataTable("Detay");

            ds.Tables.Add(dtGenel);
            ds.Tables.Add(dtSatirlar);

            dtGenel.Columns.Add("Id", typeof(int));
            dtGenel.Columns.Add("Kod", typeof(string));
            dtGenel.Columns.Add("Aciklama", typeof(string));
            dtGenel.Columns.Add("Il", typeof(string));
            dtGenel.Columns.Add("Ilce", typeof(string));
            dtGenel.Columns.Add("IlgiliAdSoyad", typeof(string));
            dtGenel.Columns.Add("IlgiliEmail", typeof(string));
            dtGenel.Columns.Add("IlgiliTelefon", typeof(string));
            dtGenel.Columns.Add("KullanimDisi", typeof(bool));
            dtGenel.Columns.Add("TCKimlikNumarasi", typeof(string));
            dtGenel.Columns.Add("VergiDairesi", typeof(string));
            dtGenel.Columns.Add("VergiDairesiKodu", typeof(string));
            dtGenel.Columns.Add("VergiKimlikNumarasi", typeof(string));
            dtGenel.Columns.Add("Adres", typeof(string));
            dtGenel.Columns.Add("Aktif", typeof(bool));

            // The three totals are computed from the statement lines below rather than read from
            // the card.
            dtGenel.Columns.Add("ToplamBorc", typeof(double));
            dtGenel.Columns.Add("ToplamAlacak", typeof(double));
            dtGenel.Columns.Add("Bakiye", typeof(double));


            // Genel always gets exactly one row, even for an account with no movements.
            var dtGenelRow = dtGenel.NewRow();
            dtGenelRow["Id"] = cariKart.Id;
            dtGenelRow["Kod"] = cariKart.Kod;
            dtGenelRow["Aciklama"] = cariKart.Aciklama;
            dtGenelRow["Il"] = cariKart.Il;
            dtGenelRow["Ilce"] = cariKart.Ilce;
            dtGenelRow["IlgiliAdSoyad"] = cariKart.IlgiliAdSoyad;
            dtGenelRow["IlgiliEmail"] = cariKart.IlgiliEmail;
            dtGenelRow["IlgiliTelefon"] = cariKart.IlgiliTelefon;
            dtGenelRow["KullanimDisi"] = cariKart.KullanimDisi;
            dtGenelRow["TCKimlikNumarasi"] = cariKart.TCKimlikNumarasi;
            dtGenelRow["VergiDairesi"] = cariKart.VergiDairesi;
            dtGenelRow["VergiDairesiKodu"] = cariKart.VergiDairesiKodu;
            dtGenelRow["VergiKimlikNumarasi"] = cariKart.VergiKimlikNumarasi;
            dtGenelRow["Adres"] = cariKart.Adres;
            dtGenelRow["Aktif"] = cariKart.Aktif;

            // Sum over an empty list is 0, so an account without movements gets 0 in all three
            // totals. Example: lines (Borc 100, Alacak 0) and (Borc 0, Alacak 40) give ToplamBorc
            // 100, ToplamAlacak 40 and Bakiye 60.
            dtGenelRow["ToplamBorc"] = view.Sum(x => x.Borc);
            dtGenelRow["ToplamAlacak"] = view.Sum(x => x.Alacak);
            // Same sign rule as GetViewToList: Bakiye is positive when Borc outweighs Alacak and
            // negative otherwise.
            dtGenelRow["Bakiye"] = view.Sum(x => x.Borc) - view.Sum(x => x.Alacak);

            dtGenel.Rows.Add(dtGenelRow);

            // Detay leaves out SatirId, CariAd and CariKod. Its Id column carries the view's Id,
            // which is the movement's ReferansId and not the movement row's own Id.
            dtSatirlar.Columns.Add("Id", typeof(int));
            dtSatirlar.Columns.Add("Modul", typeof(string));
            dtSatirlar.Columns.Add("Tur", typeof(string));
            dtSatirlar.Columns.Add("Tarih", typeof(DateTime));
            dtSatirlar.Columns.Add("FisNumarasi", typeof(string));
            dtSatirlar.Columns.Add("Borc", typeof(double));
            dtSatirlar.Columns.Add("Alacak", typeof(double));
            dtSatirlar.Columns.Add("Aciklama", typeof(string));
            dtSatirlar.Columns.Add("Kasa", typeof(string));
            dtSatirlar.Columns.Add("Isyeri", typeof(string));

            // Rows are added in the order GetEkstreViewToList returned them, and no sorting is
            // done here.
            view.ForEach(x =>
            {
                var dtSatirlarRow = dtSatirlar.NewRow();

                dtSatirlarRow["Id"] = x.Id;
                dtSatirlarRow["Modul"] = x.Modul;
                dtSatirlarRow["Tur"] = x.Tur;
                dtSatirlarRow["Tarih"] = x.Tarih;
                dtSatirlarRow["FisNumarasi"] = x.FisNumarasi;
                dtSatirlarRow["Borc"] = x.Borc;
                dtSatirlarRow["Alacak"] = x.Alacak;
                dtSatirlarRow["Aciklama"] = x.Aciklama;
                dtSatirlarRow["Kasa"] = x.Kasa;
                dtSatirlarRow["Isyeri"] = x.Isyeri;

                dtSatirlar.Rows.Add(dtSatirlarRow);
            });

            return ds;
        }

        /// <summary>
        /// Returns true when any Fatura, CariHesapHareketi or BankaHareketi row points at this
        /// account. Each result is stored before the final OR, so all three queries always run even
        /// when the first one already found a row. An Id that no row uses gives false.
        /// </summary>
        public bool HareketGormusMu(int cariKartId)
        {
            bool faturaGormus = Context.Set<Fatura>().FirstOrDefault(x => x.CariKartId == cariKartId) != null;
            bool cariHesapGormus = Context.Set<CariHesapHareketi>().FirstOrDefault(x => x.CariKartId == cariKartId) != null;
            bool bankaHesaptaGormus = Context.Set<BankaHareketi>().FirstOrDefault(x => x.CariKartId == cariKartId) != null;

            return faturaGormus || cariHesapGormus || bankaHesaptaGormus;
        }

        /// <summary>
        /// Groups every movement by its CariKart in the database, over active and inactive accounts
        /// alike. Each account gets summed Borc, Alacak and Bakiye. Accounts with no movements do
        /// not appear at all, because the grouping starts from the movement rows rather than from
        /// the cards.
        /// </summary>
        public DataSet BorcAlacakDurumu()
        {
            // The related code entities reach the result because the Select names them. Entity
            // Framework ignores Include once a query is projected into a new shape like this one.
            var data = Context.Set<CariHesapHareketi>()
                .Include(x => x.CariKart.GrupKodu)
                .Include(x => x.CariKart.OzelKod)
                .Include(x => x.CariKart.OzelKod2)
                .Include(x => x.CariKart.OzelKod3)
                .Include(x => x.CariKart.OzelKod4)
                .Include(x => x.CariKart.OzelKod5)
                .Include(x => x.CariKart)
                .GroupBy(x => x.CariKart)
                .Select(x => new
                {
                    Id = x.Key.Id,
                    Kod = x.Key.Kod,
                    Aciklama = x.Key.Aciklama,
                    Adres = x.Key.Adres,
                    Il = x.Key.Il,
                    Ilce = x.Key.Ilce,
                    IlgiliAdSoyad = x.Key.IlgiliAdSoyad,
                    IlgiliEmail = x.Key.IlgiliEmail,
                    IlgiliTelefon = x.Key.IlgiliTelefon,
                    TCKimlikNumarasi = x.Key.TCKimlikNumarasi,
                    VergiDairesi = x.Key.VergiDairesi,
                    VergiDairesiKodu = x.Key.VergiDairesiKodu,
                    VergiKimlikNumarasi = x.Key.VergiKimlikNumarasi,
                    GrupKodu = x.Key.GrupKodu,
                    OzelKod = x.Key.OzelKod,
                    OzelKod2 = x.Key.OzelKod2,
                    OzelKod3 = x.Key.OzelKod3,
                    OzelKod4 = x.Key.OzelKod4,
                    OzelKod5 = x.Key.OzelKod5,
                    Borc = x.Sum(h => h.Borc),
                    Alacak = x.Sum(h => h.Alacak),
                    Bakiye = x.Sum(h => h.Borc - h.Alacak)
                })
                .ToList();

            // Unlike the statement, this DataSet is left unnamed, and Genel is added before Detay,
            // so Genel is table 0 and Detay is table 1.
            DataSet ds = new DataSet();

            DataTable dtGenel = new DataTable("Genel");
            dtGenel.Columns.Add("ToplamBorc", typeof(double));
            dtGenel.Columns.Add("ToplamAlacak", typeof(double));
            ds.Tables.Add(dtGenel);

            var dtDetay = new DataTable("Detay");
            dtDetay.Columns.Add("Id", typeof(int));
            dtDetay.Columns.Add("Kod", typeof(string));
            dtDetay.Columns.Add("Unvan", typeof(string));
            dtDetay.Columns.Add("Adres", typeof(string));
            dtDetay.Columns.Add("Il", typeof(string));
            dtDetay.Columns.Add("Ilce", typeof(string));
            dtDetay.Columns.Add("IlgiliAdSoyad", typeof(string));
            dtDetay.Columns.Add("IlgiliEmail", typeof(string));
            dtDetay.Columns.Add("IlgiliTelefon", typeof(string));
            dtDetay.Columns.Add("TCKimlikNumarasi", typeof(string));
            dtDetay.Columns.Add("VergiKimlikNumarasi", typeof(string));
            dtDetay.Columns.Add("VergiDairesi", typeof(string));
            dtDetay.Columns.Add("VergiDairesiKodu", typeof(string));
            dtDetay.Columns.Add("GrupKodu", typeof(string));
            dtDetay.Columns.Add("OzelKod", typeof(string));
            dtDetay.Columns.Add("OzelKod2", typeof(string));
            dtDetay.Columns.Add("OzelKod3", typeof(string));
            dtDetay.Columns.Add("OzelKod4", typeof(string));
            dtDetay.Columns.Add("OzelKod5", typeof(string));
            dtDetay.Columns.Add("Borc", typeof(double));
            dtDetay.Columns.Add("Alacak", typeof(double));

            // The signed balance is split into two columns that are never negative, with at most
            // one of them above zero for each account.
            dtDetay.Columns.Add("BorcBakiye", typeof(double));
            dtDetay.Columns.Add("AlacakBakiye", typeof(double));

            // The totals add up raw Borc and Alacak across all accounts, not the split balances.
            double borcToplam = 0;
            double alacakToplam = 0;

            foreach (var satir in data)
            {
                var dtDetayRow = dtDetay.NewRow();
                dtDetayRow["Id"] = satir.Id;
                dtDetayRow["Kod"] = satir.Kod;
                dtDetayRow["Unvan"] = satir.Aciklama;
                dtDetayRow["Adres"] = satir.Adres;
                dtDetayRow["Il"] = satir.Il;
                dtDetayRow["Ilce"] = satir.Ilce;
                dtDetayRow["IlgiliAdSoyad"] = satir.IlgiliAdSoyad;
                dtDetayRow["IlgiliEmail"] = satir.IlgiliEmail;
                dtDetayRow["IlgiliTelefon"] = satir.IlgiliTelefon;
                dtDetayRow["TCKimlikNumarasi"] = satir.TCKimlikNumarasi;
                dtDetayRow["VergiKimlikNumarasi"] = satir.VergiKimlikNumarasi;
                dtDetayRow["VergiDairesi"] = satir.VergiDairesi;
                dtDetayRow["VergiDairesiKodu"] = satir.VergiDairesiKodu;
                // A missing related code becomes an empty string. The text shown for one that
                // exists is whatever its ToString returns.
                dtDetayRow["GrupKodu"] = satir.GrupKodu?.ToString() ?? string.Empty;
                dtDetayRow["OzelKod"] = satir.OzelKod?.ToString() ?? string.Empty;
                dtDetayRow["OzelKod2"] = satir.OzelKod2?.ToString() ?? string.Empty;
                dtDetayRow["OzelKod3"] = satir.OzelKod3?.ToString() ?? string.Empty;
                dtDetayRow["OzelKod4"] = satir.OzelKod4?.ToString() ?? string.Empty;
                dtDetayRow["OzelKod5"] = satir.OzelKod5?.ToString() ?? string.Empty;
                dtDetayRow["Borc"] = satir.Borc;
                dtDetayRow["Alacak"] = satir.Alacak;

                // Example: Bakiye 300 gives BorcBakiye 300 and AlacakBakiye 0. Bakiye -120 gives
                // BorcBakiye 0 and AlacakBakiye 120, and a Bakiye of exactly 0 leaves both at 0.
                dtDetayRow["BorcBakiye"] = satir.Bakiye > 0 ? satir.Bakiye : 0;
                dtDetayRow["AlacakBakiye"] = satir.Bakiye < 0 ? satir.Bakiye * -1 : 0;

                dtDetay.Rows.Add(dtDetayRow);
                borcToplam += satir.Borc;
                alacakToplam += satir.Alacak;
            }

            ds.Tables.Add(dtDetay);

            // With no movements in the database, the loop never runs and Genel holds a single row
            // of zeros.
            DataRow dtGenelRow = dtGenel.NewRow();
            dtGenelRow["ToplamBorc"] = borcToplam;
            dtGenelRow["ToplamAlacak"] = alacakToplam;
            dtGenel.Rows.Add(dtGenelRow);

            return ds;
        }

        /// <summary>
        /// Lists the accounts whose movements sum to more Borc than Alacak. The Where after GroupBy
        /// filters on the group sum in SQL, so accounts with a balance of exactly 0 are left out,
        /// as they are in AlacakliCariler. Bakiye keeps the Borc minus Alacak sign, so here it is
        /// always positive.
        /// </summary>
        public DataSet BorcluCariler()
        {
            var data = Context.Set<CariHesapHareketi>()
                .Include(x => x.CariKart.GrupKodu)
                .Include(x => x.CariKart.OzelKod)
                .Include(x => x.CariKart.OzelKod2)
                .Include(x => x.CariKart.OzelKod3)
                .Include(x => x.CariKart.OzelKod4)
                .Include(x => x.CariKart.OzelKod5)
                .Include(x => x.CariKart)
                .GroupBy(x => x.CariKart)
                .Where(x => x.Sum(h => h.Borc - h.Alacak) > 0)
                .Select(x => new
                {
                    Id = x.Key.Id,
                    Kod = x.Key.Kod,
                    Unvan = x.Key.Aciklama,
                    Adres = x.Key.Adres,
                    Il = x.Key.Il,
                    Ilce = x.Key.Ilce,
                    IlgiliAdSoyad = x.Key.IlgiliAdSoyad,
                    IlgiliEmail = x.Key.IlgiliEmail,
                    IlgiliTelefon = x.Key.IlgiliTelefon,
                    TCKimlikNumarasi = x.Key.TCKimlikNumarasi,
                    VergiDairesi = x.Key.VergiDairesi,
                    VergiDairesiKodu = x.Key.VergiDairesiKodu,
                    VergiKimlikNumarasi = x.Key.VergiKimlikNumarasi,
                    GrupKodu = x.Key.GrupKodu,
                    OzelKod = x.Key.OzelKod,
                    OzelKod2 = x.Key.OzelKod2,
                    OzelKod3 = x.Key.OzelKod3,
                    OzelKod4 = x.Key.OzelKod4,
                    OzelKod5 = x.Key.OzelKod5,
                    Borc = x.Sum(h => h.Borc),
                    Alacak = x.Sum(h => h.Alacak),
                    Bakiye = x.Sum(h => h.Borc - h.Alacak)
                })
                .ToList();

            DataSet ds = new DataSet();

            DataTable dtGenel = new DataTable("Genel");
            // Genel has a single Toplam column here, in place of the two totals used by
            // BorcAlacakDurumu.
            dtGenel.Columns.Add("Toplam", typeof(double));
            ds.Tables.Add(dtGenel);

            var dtDetay = new DataTable("Detay");
            dtDetay.Columns.Add("Id", typeof(int));
            dtDetay.Columns.Add("Kod", typeof(string));
            dtDetay.Columns.Add("Unvan", typeof(string));
            dtDetay.Columns.Add("Adres", typeof(string));
            dtDetay.Columns.Add("Il", typeof(string));
            dtDetay.Columns.Add("Ilce", typeof(string));
            dtDetay.Columns.Add("IlgiliAdSoyad", typeof(string));
            dtDetay.Columns.Add("IlgiliEmail", typeof(string));
            dtDetay.Columns.Add("IlgiliTelefon", typeof(string));
            dtDetay.Columns.Add("TCKimlikNumarasi", typeof(string));
            dtDetay.Columns.Add("VergiKimlikNumarasi", typeof(string));
            dtDetay.Columns.Add("VergiDairesi", typeof(string));
            dtDetay.Columns.Add("VergiDairesiKodu", typeof(string));
            dtDetay.Columns.Add("GrupKodu", typeof(string));
            dtDetay.Columns.Add("OzelKod", typeof(string));
            dtDetay.Columns.Add("OzelKod2", typeof(string));
            dtDetay.Columns.Add("OzelKod3", typeof(string));
            dtDetay.Columns.Add("OzelKod4", typeof(string));
            dtDetay.Columns.Add("OzelKod5", typeof(string));
            dtDetay.Columns.Add("Borc", typeof(double));
            dtDetay.Columns.Add("Alacak", typeof(double));
            dtDetay.Columns.Add("Bakiye", typeof(double));

            // Toplam adds up raw Borc, not Bakiye. Example: an account with Borc 1000 and Alacak
            // 400 shows Bakiye 600 in Detay but adds 1000 to Toplam.
            double borcToplam = 0;

            foreach (var satir in data)
            {
                var rowDetay = dtDetay.NewRow();
                rowDetay["Id"] = satir.Id;
                rowDetay["Kod"] = satir.Kod;
                rowDetay["Unvan"] = satir.Unvan;
                rowDetay["Adres"] = satir.Adres;
                rowDetay["Il"] = satir.Il;
                rowDetay["Ilce"] = satir.Ilce;
                rowDetay["IlgiliAdSoyad"] = satir.IlgiliAdSoyad;
                rowDetay["IlgiliEmail"] = satir.IlgiliEmail;
                rowDetay["IlgiliTelefon"] = satir.IlgiliTelefon;
                rowDetay["TCKimlikNumarasi"] = satir.TCKimlikNumarasi;
                rowDetay["VergiKimlikNumarasi"] = satir.VergiKimlikNumarasi;
                rowDetay["VergiDairesi"] = satir.VergiDairesi;
                rowDetay["VergiDairesiKodu"] = satir.VergiDairesiKodu;
                rowDetay["GrupKodu"] = satir.GrupKodu?.ToString() ?? string.Empty;
                rowDetay["OzelKod"] = satir.OzelKod?.ToString() ?? string.Empty;
                rowDetay["OzelKod2"] = satir.OzelKod2?.ToString() ?? string.Empty;
                rowDetay["OzelKod3"] = satir.OzelKod3?.ToString() ?? string.Empty;
                rowDetay["OzelKod4"] = satir.OzelKod4?.ToString() ?? string.Empty;
                rowDetay["OzelKod5"] = satir.OzelKod5?.ToString() ?? string.Empty;
                rowDetay["Borc"] = satir.Borc;
                rowDetay["Alacak"] = satir.Alacak;
                rowDetay["Bakiye"] = satir.Bakiye;

                dtDetay.Rows.Add(rowDetay);
                borcToplam += satir.Borc;
            }

            // Detay is added after it is filled, so it is table 1 after Genel.
            ds.Tables.Add(dtDetay);

            var rowGenel = dtGenel.NewRow();
            rowGenel["Toplam"] = borcToplam;
            dtGenel.Rows.Add(rowGenel);
            return ds;
        }

        /// <summary>
        /// Mirror of BorcluCariler for accounts whose Alacak sum exceeds their Borc sum. Bakiye is
        /// computed as Alacak minus Borc, so it is positive here: Borc 200 and Alacak 500 give 300.
        /// </summary>
        public DataSet AlacakliCariler()
        {
            var data = Context.Set<CariHesapHareketi>()
                .Include(x => x.CariKart.GrupKodu)
                .Include(x => x.CariKart.OzelKod)
                .Include(x => x.CariKart.OzelKod2)
                .Include(x => x.CariKart.OzelKod3)
                .Include(x => x.CariKart.OzelKod4)
                .Include(x => x.CariKart.OzelKod5)
                .Include(x => x.CariKart)
                .GroupBy(x => x.CariKart)
                .Where(x => x.Sum(h => h.Borc - h.Alacak) < 0)
                .Select(x => new
                {
                    Id = x.Key.Id,
                    Kod = x.Key.Kod,
                    Aciklama = x.Key.Aciklama,
                    Adres = x.Key.Adres,
                    Il = x.Key.Il,
                    Ilce = x.Key.Ilce,
                    IlgiliAdSoyad = x.Key.IlgiliAdSoyad,
                    IlgiliEmail = x.Key.IlgiliEmail,
                    IlgiliTelefon = x.Key.IlgiliTelefon,
                    TCKimlikNumarasi = x.Key.TCKimlikNumarasi,
                    VergiDairesi = x.Key.VergiDairesi,
                    VergiDairesiKodu = x.Key.VergiDairesiKodu,
                    VergiKimlikNumarasi = x.Key.VergiKimlikNumarasi,
                    GrupKodu = x.Key.GrupKodu,
                    OzelKod = x.Key.OzelKod,
                    OzelKod2 = x.Key.OzelKod2,
                    OzelKod3 = x.Key.OzelKod3,
                    OzelKod4 = x.Key.OzelKod4,
                    OzelKod5 = x.Key.OzelKod5,
                    Borc = x.Sum(h => h.Borc),
                    Alacak = x.Sum(h => h.Alacak),
                    Bakiye = x.Sum(h => h.Alacak - h.Borc)
                })
                .ToList();

            DataSet ds = new DataSet();

            DataTable dtGenel = new DataTable("Genel");

            // Adding the Toplam column after the table joins the set still works, because a
            // DataTable accepts new columns while it is empty.
            ds.Tables.Add(dtGenel);
            dtGenel.Columns.Add("Toplam", typeof(double));

            var dtDetay = new DataTable("Detay");
            dtDetay.Columns.Add("Id", typeof(int));
            dtDetay.Columns.Add("Kod", typeof(string));
            dtDetay.Columns.Add("Unvan", typeof(string));
            dtDetay.Columns.Add("Adres", typeof(string));
            dtDetay.Columns.Add("Il", typeof(string));
            dtDetay.Columns.Add("Ilce", typeof(string));
            dtDetay.Columns.Add("IlgiliAdSoyad", typeof(string));
            dtDetay.Columns.Add("IlgiliEmail", typeof(string));
            dtDetay.Columns.Add("IlgiliTelefon", typeof(string));
            dtDetay.Columns.Add("TCKimlikNumarasi", typeof(string));
            dtDetay.Columns.Add("VergiKimlikNumarasi", typeof(string));
            dtDetay.Columns.Add("VergiDairesi", typeof(string));
            dtDetay.Columns.Add("VergiDairesiKodu", typeof(string));
            dtDetay.Columns.Add("GrupKodu", typeof(string));
            dtDetay.Columns.Add("OzelKod", typeof(string));
            dtDetay.Columns.Add("OzelKod2", typeof(string));
            dtDetay.Columns.Add("OzelKod3", typeof(string));
            dtDetay.Columns.Add("OzelKod4", typeof(string));
            dtDetay.Columns.Add("OzelKod5", typeof(string));
            dtDetay.Columns.Add("Borc", typeof(double));
            dtDetay.Columns.Add("Alacak", typeof(double));
            dtDetay.Columns.Add("Bakiye", typeof(double));

            // Toplam adds up raw Alacak rather than Bakiye. In the example above the account adds
            // 500 to it, not 300.
            double alacakToplam = 0;

            foreach (var satir in data)
            {
                var rowDetay = dtDetay.NewRow();
                rowDetay["Id"] = satir.Id;
                rowDetay["Kod"] = satir.Kod;
                rowDetay["Unvan"] = satir.Aciklama;
                rowDetay["Adres"] = satir.Adres;
                rowDetay["Il"] = satir.Il;
                rowDetay["Ilce"] = satir.Ilce;
                rowDetay["IlgiliAdSoyad"] = satir.IlgiliAdSoyad;
                rowDetay["IlgiliEmail"] = satir.IlgiliEmail;
                rowDetay["IlgiliTelefon"] = satir.IlgiliTelefon;
                rowDetay["TCKimlikNumarasi"] = satir.TCKimlikNumarasi;
                rowDetay["VergiKimlikNumarasi"] = satir.VergiKimlikNumarasi;
                rowDetay["VergiDairesi"] = satir.VergiDairesi;
                rowDetay["VergiDairesiKodu"] = satir.VergiDairesiKodu;
                rowDetay["GrupKodu"] = satir.GrupKodu?.ToString() ?? string.Empty;
                rowDetay["OzelKod"] = satir.OzelKod?.ToString() ?? string.Empty;
                rowDetay["OzelKod2"] = satir.OzelKod2?.ToString() ?? string.Empty;
                rowDetay["OzelKod3"] = satir.OzelKod3?.ToString() ?? string.Empty;
                rowDetay["OzelKod4"] = satir.OzelKod4?.ToString() ?? string.Empty;
                rowDetay["OzelKod5"] = satir.OzelKod5?.ToString() ?? string.Empty;
                rowDetay["Borc"] = satir.Borc;
                rowDetay["Alacak"] = satir.Alacak;
                rowDetay["Bakiye"] = satir.Bakiye;

                dtDetay.Rows.Add(rowDetay);
                alacakToplam += satir.Alacak;
            }

            ds.Tables.Add(dtDetay);

            var rowGenel = dtGenel.NewRow();
            rowGenel["Toplam"] = alacakToplam;
            dtGenel.Rows.Add(rowGenel);

            return ds;
        }

        /// <summary>
        /// Creates one CariKart per imported view and saves them all in a single SaveChanges inside
        /// an explicit transaction, so either every card is written or none is. Null text fields
        /// become empty strings and VergiDairesiKodu is always empty. Kod is copied as given, and
        /// nothing here checks it against existing codes or against the other cards in the batch.
        /// An empty sequence commits without inserting anything.
        /// </summary>
        public void HizliOlustur(IEnumerable<AktarimCariKartView> kartlar)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {

                    // The sequence is enumerated inside the try, so an exception thrown while
                    // producing the items also rolls back.
                    foreach (var kart in kartlar)
                    {
                        CariKart cariKart = new CariKart
                        {
                            Kod = kart.Kod,
                            Aciklama = kart.Unvan ?? string.Empty,
                            Il = kart.Il ?? string.Empty,
                            Ilce = kart.Ilce ?? string.Empty,
                            Adres = kart.Adres ?? string.Empty,
                            IlgiliAdSoyad = kart.Ilgili ?? string.Empty,
                            IlgiliEmail = kart.Email ?? string.Empty,
                            IlgiliTelefon = kart.Telefon ?? string.Empty,
                            TCKimlikNumarasi = kart.TCKimlikNo ?? string.Empty,
                            VergiKimlikNumarasi = kart.VergiKimlikNo ?? string.Empty,
                            VergiDairesi = kart.VergiDairesi ?? string.Empty,
                            VergiDairesiKodu = string.Empty
                        };
                        // Add only starts tracking the card; nothing reaches the database until
                        // SaveChanges.
                        Set.Add(cariKart);
                    }
                    // All inserts are sent here in one call, and the commit follows only when that
                    // call succeeds.
                    Context.SaveChanges();
                    transaction.Commit();
                }
                catch
                {
                    // After the rollback the exception is rethrown with its original stack. The
                    // added cards remain tracked by the context, so a later SaveChanges on the
                    // same context would try to insert them again.
                    transaction.Rollback();
                    throw;
                }
            }
        }
    }
}
