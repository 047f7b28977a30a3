/*
 * Reads and writes stock cards (Stok) and their movements (StokHareketi) through the shared
 * DataDbContext that the base repository exposes as Context and Set. GetEkstre builds the
 * per-movement statement list, and GetEkstreDataSet turns that list into report tables, adding a
 * header row and column totals. GetViewToList joins each card with its movements to compute a net
 * quantity in the main unit, while the DataSet and list methods load cards with their unit, code
 * and barcode lookups. HizliOlustur bulk-creates cards, price cards and barcodes inside one
 * database transaction and saves them with a single SaveChanges call.
 */
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface.Data;
using SOLRETOR.ERP.Common.Entity.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Entity;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.Repositories.Data
{
    /// <summary>
    /// Repository for stock cards built on the generic Repository base; every query goes through
    /// the base class's Context and Set.
    /// </summary>
    public class StokRepository : Repository<Stok>, IStokRepository
    {
        /// <summary>
        /// Unlike the base listing, only cards whose Aktif flag is true are returned.
        /// </summary>
        public override List<Stok> ToList()
        {
            return Set.Where(x => x.Aktif).ToList();
        }

        public StokRepository(DataDbContext context) : base(context) { }

        /// <summary>
        /// The predicate is a Func rather than an Expression, so FirstOrDefault binds to the LINQ
        /// to Objects overload: the Barkodlar-included query is enumerated and the predicate is
        /// tested in memory, row by row, until the first match or null.
        /// </summary>
        public override Stok FirstOrDefault(Func<Stok, bool> predicate)
        {
            return Set
                .Include(x => x.Barkodlar)
                .FirstOrDefault(predicate);
        }

        /// <summary>
        /// Returns one statement row per movement of the given stock, in the order the query yields
        /// them.
        /// </summary>
        public List<StokEkstreView> GetEkstre(int stokId)
        {
            // First throws InvalidOperationException when no card has this Id, so the statement is
            // never built for a missing stock. The card is read only to fill AnaBirim, which is
            // the same on every row.
            var stok = Set.First(x => x.Id == stokId);
            // Runs in two stages: the anonymous projection is run by the database and materialised
            // by ToList, and the second Select runs in memory because ToDisplayString and GetTur
            // are ordinary C# methods that LINQ to Entities cannot translate.
            return Context.Set<StokHareketi>()
                .Include(x => x.Stok)
                .Include(x => x.CariKart)
                .Include(x => x.Birim)
                .Include(x => x.Depo.Isyeri)
                .Where(x => x.StokId == stokId)
                .Select(x => new
                {
                    x.Id,
                    x.Modul,
                    x.Tur,
                    x.FisNumarasi,
                    x.Tarih,
                    x.Stok,
                    x.CariKart,
                    x.Birim,
                    x.MiktarGiris,
                    x.MiktarCikis,
                    MiktarBakiye = x.MiktarGiris - x.MiktarCikis,
                    x.AnaBirimMiktarGiris,
                    x.AnaBirimMiktarCikis,
                    AnaBirimMiktarBakiye = x.AnaBirimMiktarGiris - x.AnaBirimMiktarCikis,
                    x.BirimFiyati,
                    x.Tutar,
                    x.Depo,
                    Isyeri = x.Depo.Isyeri
                }).ToList()
                .Select(x => new StokEkstreView()
                {
                    Id = x.Id,
                    Modul = x.Modul.ToDisplayString(),
                    Tur = GetTur(x.Modul, x.Tur),
                    FisNumarasi = x.FisNumarasi,
                    Tarih = x.Tarih,
                    Kod = x.Stok.Kod,
                    Aciklama = x.Stok.Aciklama,
                    CariKod = x.CariKart?.Kod ?? string.Empty,
                    CariAd = x.CariKart?.Aciklama ?? string.Empty,
                    Birim = x.Birim?.ToString() ?? string.Empty,
                    AnaBirim = stok.Birim.ToString(),
                    MiktarGiris = x.MiktarGiris,
                    MiktarCikis = x.MiktarCikis,
                    MiktarBakiye = x.MiktarBakiye,
                    AnaBirimMiktarGiris = x.AnaBirimMiktarGiris,
                    AnaBirimMiktarCikis = x.AnaBirimMiktarCikis,
                    AnaBirimMiktarBakiye = x.AnaBirimMiktarBakiye,
                    BirimFiyati = x.BirimFiyati,
                    Tutar = x.Tutar,
                    Depo = x.Depo.ToString(),
                    Isyeri = x.Isyeri.ToString()
                }).ToList();
        }

        /// <summary>
        /// Turns the raw tur byte into display text by reading it as the enum of the module that
        /// produced the movement. For example, a FaturaSatiri movement with tur 2 is cast to
        /// FaturaTuru, and a StokFisi movement is cast to StokFisiTuru.
        /// </summary>
        private string GetTur(StokHareketiModul modul, byte tur)
        {
            switch (modul)
            {
                case StokHareketiModul.FaturaSatiri: return ((FaturaTuru)tur).ToDisplayString();
                case StokHareketiModul.StokFisi: return ((StokFisiTuru)tur).ToDisplayString();
                // Any other module throws, and the exception propagates out of GetEkstre and
                // GetEkstreDataSet, so a single movement from another module fails the whole
                // statement.
                default: throw new ArgumentOutOfRangeException(nameof(modul));
            }
        }

        /// <summary>
        /// Builds a two-table DataSet: a one-row "Genel" table holding the card's details and the
        /// column totals, and a "Detay" table holding one row per movement from GetEkstre.
        /// </summary>
        public DataSet GetEkstreDataSet(int stokId)
        {
            // The lookups are included so that the Genel row can print unit, group and
            // special-code texts. First throws when the Id does not exist.
            var stok = Set
                .Include(x => x.Birim)
                .Include(x => x.Birim2)
                .Include(x => x.Birim3)
                .Include(x => x.GrupKodu)
                .Include(x => x.OzelKod)
                .Include(x => x.OzelKod2)
                .Include(x => x.OzelKod3)
                .Include(x => x.OzelKod4)
                .Include(x => x.OzelKod5)
                .Include(x => x.Barkodlar)
                .Where(x => x.Id == stokId)
                .First();
            // Running totals filled while the Detay rows are written and then stored in the Genel
            // row.
            double toplamMiktarGiris = 0;
            double toplamMiktarCikis = 0;
            double toplamMiktarBakiye = 0;
            double toplamAnaBirimMiktarGiris = 0;
            double toplamAnaBirimMiktarCikis = 0;
            double toplamAnaBirimMiktarBakiye = 0;


            // The Detay column names must match what the consumers of this DataSet read. Note that
            // the movement's FisNumarasi is written into the column named FaturaNumarasi.
            var ds = new DataSet("StokEsktre");
            var dt = new DataTable("Detay");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Modul", typeof(string));
            dt.Columns.Add("Tur", typeof(string));
            dt.Columns.Add("FaturaNumarasi", typeof(string));
            dt.Columns.Add("Tarih", typeof(DateTime));
            dt.Columns.Add("Kod", typeof(string));
            dt.Columns.Add("Aciklama", typeof(string));
            dt.Columns.Add("CariAd", typeof(string));
            dt.Columns.Add("CariKod", typeof(string));
            dt.Columns.Add("Birim", typeof(string));
            dt.Columns.Add("AnaBirim", typeof(string));
            dt.Columns.Add("MiktarGiris", typeof(double));
            dt.Columns.Add("MiktarCikis", typeof(double));
            dt.Columns.Add("MiktarBakiye", typeof(double));
            dt.Columns.Add("AnaBirimMiktarGiris", typeof(double));
            dt.Columns.Add("AnaBirimMiktarCikis", typeof(double));
            dt.Columns.Add("AnaBirimMiktarBakiye", typeof(double));
            dt.Columns.Add("BirimFiyati", typeof(double));
            dt.Columns.Add("Tutar", typeof(double));
            dt.Columns.Add("Depo", typeof(string));
            dt.Columns.Add("Isyeri", typeof(string));
            foreach (var ekst in GetEkstre(stokId))
            {
                var dr = dt.NewRow();
                dr["Id"] = ekst.Id;
                dr["Modul"] = ekst.Modul;
                dr["Tur"] = ekst.Tur;
                dr["FaturaNumarasi"] = ekst.FisNumarasi;
                dr["Tarih"] = ekst.Tarih;
                dr["Kod"] = ekst.Kod;
                dr["Aciklama"] = ekst.Aciklama;
                dr["CariAd"] = ekst.CariAd;
                dr["CariKod"] = ekst.CariKod;
                dr["Birim"] = ekst.Birim;
                dr["AnaBirim"] = ekst.AnaBirim;
                dr["MiktarGiris"] = ekst.MiktarGiris;
                dr["MiktarCikis"] = ekst.MiktarCikis;
                dr["MiktarBakiye"] = ekst.MiktarBakiye;
                dr["AnaBirimMiktarGiris"] = ekst.AnaBirimMiktarGiris;
                dr["AnaBirimMiktarCikis"] = ekst.AnaBirimMiktarCikis;
                dr["AnaBirimMiktarBakiye"] = ekst.AnaBirimMiktarBakiye;
                dr["BirimFiyati"] = ekst.BirimFiyati;
                dr["Tutar"] = ekst.Tutar;
                dr["Depo"] = ekst.Depo;
                dr["Isyeri"] = ekst.Isyeri;
                // The balance total sums each row's own entry minus exit. For example, rows (in
                // 10, out 0) and (in 0, out 4) give ToplamMiktarGiris 10, ToplamMiktarCikis 4 and
                // ToplamMiktarBakiye 10 + (-4) = 6.
                toplamMiktarGiris += ekst.MiktarGiris;
                toplamMiktarCikis += ekst.MiktarCikis;
                toplamMiktarBakiye += ekst.MiktarBakiye;
                toplamAnaBirimMiktarGiris += ekst.AnaBirimMiktarGiris;
                toplamAnaBirimMiktarCikis += ekst.AnaBirimMiktarCikis;
                toplamAnaBirimMiktarBakiye += ekst.AnaBirimMiktarBakiye;
                dt.Rows.Add(dr);
            }
            // The Genel table has exactly one row, describing the card itself.
            var dt2 = new DataTable("Genel");
            dt2.Columns.Add("Id", typeof(int));
            dt2.Columns.Add("Tur", typeof(string));
            dt2.Columns.Add("Kod", typeof(string));
            dt2.Columns.Add("Aciklama", typeof(string));
            dt2.Columns.Add("Aciklama2", typeof(string));
            dt2.Columns.Add("KDVAlis", typeof(double));
            dt2.Columns.Add("KDVSatis", typeof(double));
            dt2.Columns.Add("Birim", typeof(string));
            dt2.Columns.Add("Birim2", typeof(string));
            dt2.Columns.Add("Birim3", typeof(string));
            dt2.Columns.Add("Carpan2", typeof(double));
            dt2.Columns.Add("Carpan3", typeof(double));
            dt2.Columns.Add("GrupKodu", typeof(string));
            dt2.Columns.Add("OzelKod", typeof(string));
            dt2.Columns.Add("OzelKod2", typeof(string));
            dt2.Columns.Add("OzelKod3", typeof(string));
            dt2.Columns.Add("OzelKod4", typeof(string));
            dt2.Columns.Add("OzelKod5", typeof(string));
            dt2.Columns.Add("TartiliBarkod", typeof(string));
            dt2.Columns.Add("Barkod", typeof(string));
            dt2.Columns.Add("KullanimDisi", typeof(bool));
            dt2.Columns.Add("Aktif", typeof(bool));
            dt2.Columns.Add("ToplamMiktarGiris", typeof(double));
            dt2.Columns.Add("ToplamMiktarCikis", typeof(double));
            dt2.Columns.Add("ToplamMiktarBakiye", typeof(double));
            dt2.Columns.Add("ToplamAnaBirimMiktarGiris", typeof(double));
            dt2.Columns.Add("ToplamAnaBirimMiktarCikis", typeof(double));
            dt2.Columns.Add("ToplamAnaBirimMiktarBakiye", typeof(double));
            var dr2 = dt2.NewRow();
            dr2["Id"] = stok.Id;
            dr2["Tur"] = stok.Tur.ToDisplayString();
            dr2["Kod"] = stok.Kod;
            dr2["Aciklama"] = stok.Aciklama;
            dr2["KDVAlis"] = stok.KDVAlis;
            dr2["KDVSatis"] = stok.KDVSatis;
            dr2["Birim"] = stok.Birim?.ToString();
            dr2["Birim2"] = stok.Birim2?.ToString();
            dr2["Birim3"] = stok.Birim3?.ToString();
            // A missing second or third unit multiplier is written as 0 rather than left empty.
            dr2["Carpan2"] = stok.Carpan2 ?? 0;
            dr2["Carpan3"] = stok.Carpan3 ?? 0;
            dr2["GrupKodu"] = stok.GrupKodu?.ToString();
            dr2["OzelKod"] = stok.OzelKod?.ToString();
            dr2["OzelKod2"] = stok.OzelKod2?.ToString();
            dr2["OzelKod3"] = stok.OzelKod3?.ToString();
            dr2["OzelKod4"] = stok.OzelKod4?.ToString();
            dr2["OzelKod5"] = stok.OzelKod5?.ToString();
            dr2["TartiliBarkod"] = stok.TartiliBarkod;
            dr2["KullanimDisi"] = stok.KullanimDisi;
            dr2["Aktif"] = stok.Aktif;
            dr2["ToplamMiktarGiris"] = toplamMiktarGiris;
            dr2["ToplamMiktarCikis"] = toplamMiktarCikis;
            dr2["ToplamMiktarBakiye"] = toplamMiktarBakiye;
            dr2["ToplamAnaBirimMiktarGiris"] = toplamAnaBirimMiktarGiris;
            dr2["ToplamAnaBirimMiktarCikis"] = toplamAnaBirimMiktarCikis;
            dr2["ToplamAnaBirimMiktarBakiye"] = toplamAnaBirimMiktarBakiye;
            // Only the first barcode the collection yields is shown; a card without barcodes
            // leaves the cell null.
            dr2["Barkod"] = stok.Barkodlar.FirstOrDefault()?.Kod;

            dt2.Rows.Add(dr2);
            // Genel is added before Detay, so Tables[0] is the header and Tables[1] the detail,
            // and consumers that index by position depend on this order.
            ds.Tables.Add(dt2);
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Lists the cards whose Aktif flag equals the argument, newest EklenmeTarihi first, each
        /// with its net quantity in the main unit.
        /// </summary>
        public List<StokView> GetViewToList(bool aktif)
        {
            IEnumerable<StokHareketi> sh = Context.Set<StokHareketi>();
            return Set
                .Include(x => x.Birim)
                .Include(x => x.OzelKod)
                .Include(x => x.GrupKodu)
                .Include(x => x.Barkodlar)
                .Where(x => x.Aktif == aktif)
                .GroupJoin(sh, s => s.Id, h => h.StokId, (s, h) => new
                {
                    s.Id,
                    s.EklenmeTarihi,
                    s.Kod,
                    s.Aciklama,
                    s.Birim,
                    s.KDVAlis,
                    s.KDVSatis,
                    s.OzelKod,
                    s.GrupKodu,
                    MiktarCikis = h.Count() > 0 ? h.Sum(g => g.AnaBirimMiktarCikis) : 0,
                    MiktarGiris = h.Count() > 0 ? h.Sum(g => g.AnaBirimMiktarGiris) : 0,
                    Barkod = s.Barkodlar.FirstOrDefault()
                }).OrderByDescending(x => x.EklenmeTarihi).ToList()
                .Select(x => new StokView()
                {
                    Id = x.Id,
                    Kod = x.Kod,
                    Aciklama = x.Aciklama,
                    AnaBirim = x.Birim.ToString(),
                    KDVAlis = x.KDVAlis,
                    KDVSatis = x.KDVSatis,
                    OzelKod = x.OzelKod?.ToString() ?? string.Empty,
                    GrupKodu = x.GrupKodu?.ToString() ?? string.Empty,
                    Miktar = x.MiktarGiris - x.MiktarCikis,
                    Barkod = x.Barkod?.Kod ?? string.Empty
                }).ToList();
        }

        /// <summary>
        /// Proposes the next stock code. It takes the card with the highest Id, not the highest
        /// Kod, and passes that card's Kod to Sablon.Artir.
        /// </summary>
        public string GetYeniKod()
        {
            var lastStok = Set.OrderByDescending(x => x.Id).FirstOrDefault();
            // With no cards yet, the default code is returned as is and is not passed through
            // Sablon.Artir.
            if (lastStok == null)
                return "0000000001";
            else
                return Sablon.Artir(lastStok.Kod);
        }

        /// <summary>
        /// True as soon as any movement row references the stock, whether it is an entry or an
        /// exit.
        /// </summary>
        public bool HareketGormusMu(int stokId)
        {
            return Context.Set<StokHareketi>().FirstOrDefault(x => x.StokId == stokId) != null;
        }

        /// <summary>
        /// Finds the card that owns a barcode whose Kod equals the given text exactly, or returns
        /// null. Inactive cards are not filtered out.
        /// </summary>
        public Stok StokBul(string barkod)
        {
            return Set.Include(x => x.Barkodlar).FirstOrDefault(x => x.Barkodlar.Any(b => b.Kod == barkod));
        }

        /// <summary>
        /// Builds a DataSet whose single "Detay" table has one row per requested card, carrying the
        /// same card fields as the Genel table of GetEkstreDataSet but no totals.
        /// </summary>
        public DataSet GetStoklarDataSet(IEnumerable<int> stokIdleri)
        {
            var stoklar = Set
                .Include(x => x.Birim)
                .Include(x => x.Birim2)
                .Include(x => x.Birim3)
                .Include(x => x.GrupKodu)
                .Include(x => x.OzelKod)
                .Include(x => x.OzelKod2)
                .Include(x => x.OzelKod3)
                .Include(x => x.OzelKod4)
                .Include(x => x.OzelKod5)
                .Include(x => x.Barkodlar)
                .Where(x => stokIdleri.Any(s => s == x.Id))
                .ToList();

            var ds = new DataSet();
            var dt = new DataTable("Detay");
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Tur", typeof(string));
            dt.Columns.Add("Kod", typeof(string));
            dt.Columns.Add("Aciklama", typeof(string));
            dt.Columns.Add("Aciklama2", typeof(string));
            dt.Columns.Add("KDVAlis", typeof(double));
            dt.Columns.Add("KDVSatis", typeof(double));
            dt.Columns.Add("Birim", typeof(string));
            dt.Columns.Add("Birim2", typeof(string));
            dt.Columns.Add("Birim3", typeof(string));
            dt.Columns.Add("Carpan2", typeof(double));
            dt.Columns.Add("Carpan3", typeof(double));
            dt.Columns.Add("GrupKodu", typeof(string));
            dt.Columns.Add("OzelKod", typeof(string));
            dt.Columns.Add("OzelKod2", typeof(string));
            dt.Columns.Add("OzelKod3", typeof(string));
            dt.Columns.Add("OzelKod4", typeof(string));
            dt.Columns.Add("OzelKod5", typeof(string));
            dt.Columns.Add("TartiliBarkod", typeof(string));
            dt.Columns.Add("Barkod", typeof(string));
            dt.Columns.Add("KullanimDisi", typeof(bool));
            dt.Columns.Add("Aktif", typeof(bool));
            foreach (var stok in stoklar)
            {
                var dr = dt.NewRow();
                dr["Id"] = stok.Id;
                dr["Tur"] = stok.Tur.ToDisplayString();
                dr["Kod"] = stok.Kod;
                dr["Aciklama"] = stok.Aciklama;
                dr["KDVAlis"] = stok.KDVAlis;
                dr["KDVSatis"] = stok.KDVSatis;
                dr["Birim"] = stok.Birim?.ToString();
                dr["Birim2"] = stok.Birim2?.ToString();
                dr["Birim3"] = stok.Birim3?.ToString();
                dr["Carpan2"] = stok.Carpan2 ?? 0;
                dr["Carpan3"] = stok.Carpan3 ?? 0;
                dr["GrupKodu"] = stok.GrupKodu?.ToString();
                dr["OzelKod"] = stok.OzelKod?.ToString();
                dr["OzelKod2"] = stok.OzelKod2?.ToString();
                dr["OzelKod3"] = stok.OzelKod3?.ToString();
                dr["OzelKod4"] = stok.OzelKod4?.ToString();
                dr["OzelKod5"] = stok.OzelKod5?.ToString();
                dr["TartiliBarkod"] = stok.TartiliBarkod;
                // As in the statement header, only the first barcode is written, and the cell is
                // null when the card has none.
                dr["Barkod"] = stok.Barkodlar.FirstOrDefault()?.Kod;
                dr["KullanimDisi"] = stok.KullanimDisi;
                dr["Aktif"] = stok.Aktif;
                dt.Rows.Add(dr);
            }
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Loads every active card with its units, price cards, barcodes and code lookups in one
        /// query, so callers can read these related lists after the call without further queries.
        /// </summary>
        public List<Stok> GetStokAktarimList()
        {
            return Set
                .Include(x => x.Birim)
                .Include(x => x.Birim2)
                .Include(x => x.Birim3)
                .Include(x => x.FiyatKartlari)
                .Include(x => x.Barkodlar)
                .Include(x => x.GrupKodu)
                .Include(x => x.OzelKod)
                .Include(x => x.OzelKod2)
                .Include(x => x.OzelKod3)
                .Include(x => x.OzelKod4)
                .Include(x => x.OzelKod5)
                .Where(x => x.Aktif).ToList();
        }

        /// <summary>
        /// Creates cards from import views in one transaction and returns the SaveChanges count,
        /// which includes the cards, price cards and barcodes written, or -1 after any failure.
        /// </summary>
        public int HizliOlustur(IEnumerable<StokAktarimView> stoklar, bool kdvDahil)
        {
            using (var tr = Context.Database.BeginTransaction())
                try
                {
                    // The seed is read once from the database; the cards of this import continue
                    // from it. When no card exists, the default still goes through Sablon.Artir
                    // before any card uses it.
                    var lastKod = Context.Set<StokFiyatKarti>().OrderByDescending(x => x.Id).FirstOrDefault()?.Kod ?? "0000000001";
                    // Cards are only added to the context here; nothing reaches the database until
                    // the single SaveChanges call after the loop.
                    foreach (var stokView in stoklar)
                    {
                        // Every imported card is created as Malzeme and not marked KullanimDisi.
                        var stok = new Stok()
                        {
                            Tur = StokTuru.Malzeme,
                            Kod = stokView.Kod,
                            Aciklama = stokView.Aciklama,
                            KDVAlis = stokView.AlisKDV,
                            KDVSatis = stokView.SatisKDV,
                            TartiliBarkod = stokView.TartiliBarkod,
                            Birim = Context.Set<Birim>().First(x => x.Kod == stokView.Birim),
                            KullanimDisi = false
                        };
                        // A zero price means no price card. Each card that is created takes the
                        // next code, so with seed K a view with both prices gets Artir(K) for its
                        // purchase card and Artir(Artir(K)) for its sales card.
                        if (stokView.AlisFiyati != 0)
                        {
                            lastKod = Sablon.Artir(lastKod);
                            stok.FiyatKartlari.Add(new StokFiyatKarti()
                            {
                                Tur = StokFiyatKartiTuru.AlisFiyatKarti,
                                Kod = lastKod,
                                Aciklama = string.Empty,
                                KDVDahil = kdvDahil,
                                Fiyat = stokView.AlisFiyati
                            });
                        }
                        if (stokView.SatisFiyati != 0)
                        {
                            lastKod = Sablon.Artir(lastKod);
                            stok.FiyatKartlari.Add(new StokFiyatKarti()
                            {
                                Tur = StokFiyatKartiTuru.SatisFiyatKarti,
                                Kod = lastKod,
                                Aciklama = string.Empty,
                                KDVDahil = kdvDahil,
                                Fiyat = stokView.SatisFiyati
                            });
                        }

                        // Empty or whitespace-only barcodes are skipped, so a card may be saved
                        // with no barcode at all.
                        if (!string.IsNullOrWhiteSpace(stokView.Barkod))
                        {
                            stok.Barkodlar.Add(new Barkod()
                            {
                                Kod = stokView.Barkod,
                                Aciklama = string.Empty
                            });
                        }

                        // Adding the card also adds its new price cards and barcodes, because they
                        // are reachable through its collections.
                        Set.Add(stok);
                    }

                    // Commit runs only after SaveChanges succeeds, so either the whole batch is
                    // stored or none of it is.
                    var result = Context.SaveChanges();
                    tr.Commit();
                    return result;
                }
                catch
                {
                    // Any exception, whether from a unit lookup or from saving, is caught here.
                    // The transaction is rolled back and the method falls through to return -1, so
                    // callers learn of the failure only from that value.
                    tr.Rollback();
                }
            return -1;
        }
    }
}
