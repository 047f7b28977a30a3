/*
 * Stores cheque and note slips (CekSenetBordrosu) with their movements, and keeps card statuses,
 * the current-account entry and the bank entries in step with each slip's Tur. Insert, update and
 * delete each run inside their own database transaction on the shared Context, and they roll back
 * and rethrow on any exception, so a failed check leaves nothing written. Insert adds one movement
 * per given card and saves, which gives the slip its Id. It then writes a CariHesapHareketi or
 * BankaHareketi with that Id as ReferansId, and update and delete find those entries again by
 * Modul and ReferansId. GetYeniNumara derives the next slip number, ToViewList builds display
 * rows, and the two ...Mi methods allow a change only while no later slip references the card.
 */
using SOLRETOR.ERP.Common.Entity;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Exception;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Repositories.Interface.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace SOLRETOR.ERP.Repositories.Data
{
    public class CekSenetBordrosuRepository : Repository<CekSenetBordrosu>, ICekSenetBordrosuRepository
    {
        public CekSenetBordrosuRepository(DataDbContext context) : base(context)
        {
        }

        /// <summary>
        /// The predicate is a Func, not an expression, so First binds to Enumerable.First. Slips
        /// are read from the database with their movements and each movement's card, and they are
        /// tested in memory until one matches. If none matches, an InvalidOperationException is
        /// thrown.
        /// </summary>
        public override CekSenetBordrosu First(Func<CekSenetBordrosu, bool> predicate)
        {
            return Set
                .Include(x => x.Hareketler.Select(y => y.CekSenetKarti))
                .First(predicate);
        }

        /// <summary>
        /// The base is the slip with the highest Id, meaning the latest inserted, and not the
        /// highest number. Inactive slips count too, because Aktif is not filtered. If the latest
        /// slip's number was edited by hand, numbering continues from the edited value.
        /// </summary>
        public string GetYeniNumara()
        {
            //Çek senet bordrosundan son eklenen kimlik değerindeki kaydı alır.
            var bordro = Set
                .OrderByDescending(x => x.Id)
                .FirstOrDefault();

            //Eğer kayıt yoksa, ilk kimlik değerindeki kaydı oluşturur. Varolan kimlik değeri nedir bilemiyoruz.
            if (bordro == null)
            {
                return "0000000001";
            }
            else //Kayıt varsa son bordronun numarasını 1 artırarak oluşturur.
            {
                return Sablon.Artir(bordro.BordroNumarasi);
            }            
        }

        /// <summary>
        /// Returns one row per slip whose Aktif flag is set. Inactive slips do not appear, but
        /// GetYeniNumara still counts them.
        /// </summary>
        public List<CekSenetBordrosuView> ToViewList()
        {
            // The work runs in two stages. The anonymous projection runs in the database, so
            // ToplamTutar is summed there; the Count > 0 test gives 0 for a slip with no movements
            // instead of a database SUM over no rows. After ToList, the second Select runs in
            // memory because ToDisplayString and ToString cannot be translated to SQL. Hesap shows
            // the CariKart text when there is one, otherwise the BankaHesabi text, otherwise an
            // empty string.
            return Set
                .Include(x => x.CariKart)
                .Include(x => x.BankaHesabi)
                .Include(x => x.Isyeri)
                .Include(x => x.Hareketler)
                .Where(x => x.Aktif)
                .Select(x => new
                {
                    Id = x.Id,
                    Tur = x.Tur,
                    Tarih = x.BordroTarihi,
                    BordroNo = x.BordroNumarasi,
                    BelgeNo = x.BelgeNumarasi,
                    CariKart = x.CariKart,
                    BankaHesabi = x.BankaHesabi,
                    ToplamTutar = x.Hareketler.Count > 0 ? x.Hareketler.Sum(h => h.Tutar) : 0,
                    Isyeri = x.Isyeri
                })
                .ToList()
                .Select(x => new CekSenetBordrosuView
                    {
                        Id = x.Id,
                        Tur = x.Tur.ToDisplayString(),
                        Tarih = x.Tarih,
                        BordroNo = x.BordroNo,
                        BelgeNo = x.BelgeNo,
                        Hesap = (x.CariKart != null) ? x.CariKart.ToString() : x.BankaHesabi?.ToString() ?? string.Empty,
                        ToplamTutar = x.ToplamTutar,
                        Isyeri = x.Isyeri.ToString()
                    }).ToList();
        }

        /// <summary>
        /// ciroEdilenKartIdleri is read only for the CekCikisCariHesaba and SenetCikisCariHesaba
        /// types. The method returns true on success. Every failure surfaces as a rethrown
        /// exception after rollback, never as false.
        /// </summary>
        public bool InsertWithTransaction(CekSenetBordrosu bordro, List<CekSenetKarti> cekSenetKartlari, List<int> ciroEdilenKartIdleri)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    // Null entries are skipped here. Each movement copies the card's current Durum
                    // and Tutar, so for the Giris types both the movement and the card keep
                    // whatever Durum the caller set on the card, because only the other branches
                    // overwrite it.
                    cekSenetKartlari.Where(x => x != null)
                        .ToList()
                        .ForEach(x => bordro.Hareketler.Add(new CekSenetHareketi { Tur = x.Durum, CekSenetKarti = x, CekSenetKartiId = x.Id, Tutar = x.Tutar }));

                    Set.Add(bordro);

                    // This first save assigns the slip's Id, and that Id is used below as
                    // ReferansId. It also gives every new movement a nonzero Id, so the Id != 0
                    // filter in the CariHesaba branch takes in all of the slip's movements.
                    Context.SaveChanges();

                    // Incoming slips credit the customer with the whole slip total. Example: cards
                    // of 100 and 250 give one entry with Alacak 350. CariKartId.Value throws when
                    // the slip has no account, and the whole insert is then rolled back.
                    if (bordro.Tur == CekSenetBordrosuTuru.CekGirisi || bordro.Tur == CekSenetBordrosuTuru.SenetGirisi)
                    {
                        var cariHesapHareketi = new CariHesapHareketi();
                        cariHesapHareketi.ReferansId = bordro.Id;
                        cariHesapHareketi.Modul = CariHesapHareketiModul.CekSenetIslemleri;
                        cariHesapHareketi.Tur = (byte)bordro.Tur;
                        cariHesapHareketi.Tarih = bordro.BordroTarihi;
                        cariHesapHareketi.FisNumarasi = bordro.BordroNumarasi;
                        cariHesapHareketi.CariKartId = bordro.CariKartId.Value;
                        cariHesapHareketi.Alacak = bordro.Hareketler.Sum(x => x.Tutar);
                        cariHesapHareketi.Isyeri = bordro.Isyeri;
                        cariHesapHareketi.Aciklama = $"{bordro.BordroNumarasi} numaralı '{bordro.Tur.ToDisplayString()}' bordrosu.";

                        Context.Set<CariHesapHareketi>().Add(cariHesapHareketi);
                        Context.SaveChanges();
                    }
                    else if (bordro.Tur == CekSenetBordrosuTuru.CekCikisCariHesaba || bordro.Tur == CekSenetBordrosuTuru.SenetCikisCariHesaba)
                    {
                        // Endorsed cards become CiroEdildi and the others (own cards) take the
                        // slip's IslemTuru, as on an update. These changes are saved together with
                        // the account entry below.
                        bordro.Hareketler
                            .Where(x => x.Id != 0)
                            .ToList()
                            .ForEach(x =>
                            {
                                x.Tur = ciroEdilenKartIdleri.Contains(x.CekSenetKartiId) ? CekSenetDurumu.CiroEdildi : bordro.IslemTuru;
                                x.CekSenetKarti.Durum = x.Tur;
                            });

                        var cariHesapHareketi = new CariHesapHareketi();
                        cariHesapHareketi.ReferansId = bordro.Id;
                        cariHesapHareketi.Modul = CariHesapHareketiModul.CekSenetIslemleri;
                        cariHesapHareketi.Tur = (byte)bordro.Tur;
                        cariHesapHareketi.Tarih = bordro.BordroTarihi;
                        cariHesapHareketi.FisNumarasi = bordro.BordroNumarasi;
                        cariHesapHareketi.CariKartId = bordro.CariKartId.Value;
                        // Outgoing slips book the same total as Borc on the receiving account, the
                        // reverse side of the Alacak that incoming slips book.
                        cariHesapHareketi.Borc = bordro.Hareketler.Sum(x => x.Tutar);
                        cariHesapHareketi.Isyeri = bordro.Isyeri;
                        cariHesapHareketi.Aciklama = $"{bordro.BordroNumarasi} numaralı '{bordro.Tur.ToDisplayString()}' bordrosu.";

                        Context.Set<CariHesapHareketi>().Add(cariHesapHareketi);
                        Context.SaveChanges();
                    }
                    else if (bordro.Tur == CekSenetBordrosuTuru.CekCikisBankaTahsil || bordro.Tur == CekSenetBordrosuTuru.SenetCikisBankaTahsil)
                    {
                        // For these types no account or bank entry is written. Only the statuses
                        // of the movements and cards change, and they are saved within the
                        // transaction.
                        bordro.Hareketler.ToList()
                            .ForEach(x =>
                            {
                                x.Tur = CekSenetDurumu.TahsileVerildi;
                                x.CekSenetKarti.Durum = CekSenetDurumu.TahsileVerildi;
                            });
                        Context.SaveChanges();
                    }
                    else if (bordro.Tur == CekSenetBordrosuTuru.IslemBordrosuMusteriCekiBankadaTahsil || bordro.Tur == CekSenetBordrosuTuru.IslemBordrosuMusteriSenediBankadaTahsil)
                    {
                        // Every card on a guarantee slip moves to TahsilEdildi before the
                        // collection movements are checked.
                        bordro.Hareketler.ToList()
                            .ForEach(x =>
                            {
                                x.Tur = CekSenetDurumu.TahsilEdildi;
                                x.CekSenetKarti.Durum = CekSenetDurumu.TahsilEdildi;
                            });
                        Context.SaveChanges();


                        // The movements just written are TahsilEdildi, so only earlier
                        // collection movements match. Each card must have exactly one
                        // TahsileVerildi movement, or the whole slip is rolled back. Cards in this
                        // list must not be null because Id is read directly.
                        var cekSenetKartiIdleri = cekSenetKartlari.Select(x => x.Id).ToArray();
                        var gonderilenHareketler = Context.Set<CekSenetHareketi>()
                            .Include(x => x.CekSenetBordrosu)
                            .Where(x => x.Tur == CekSenetDurumu.TahsileVerildi && cekSenetKartiIdleri.Any(k => k == x.CekSenetKartiId)).ToList();

                        // With an empty card list both counts are 0, the check passes, and no bank
                        // entry is written. A card with two earlier TahsileVerildi movements makes
                        // the count too high and fails the check as well.
                        if (gonderilenHareketler.Count != cekSenetKartlari.Count)
                        {
                            throw new SOLRETORException(
                                $"Tahsil edilmek istenilen çek/senetler için istenilen 'Tahsile Verildi' hareketleri adedinde yanlışlık var. Beklenen {cekSenetKartlari.Count}, alınan {gonderilenHareketler.Count}.");
                        }


                        // Cards are grouped by the bank account of the slip that sent them to
                        // collection, not of this slip. Example: cards A (100) and B (50) sent
                        // through account 7 and card C (30) through account 9 give two entries,
                        // Borc 150 on 7 and Borc 30 on 9, both with this slip's Id as ReferansId.
                        var bankayaGore = gonderilenHareketler.GroupBy(x => x.CekSenetBordrosu.BankaHesabiId).ToList();
                        if (bankayaGore.Count > 0)
                        {
                            foreach (var grup in bankayaGore)
                            {
                                if (!grup.Key.HasValue)
                                {
                                    throw new SOLRETORException("Banka referansı bulunamadı. Verilerin kontrol edilmesi gerekiyor. Her çek/senet için bankaya tahsil bordrosunda banka referansının doğru olduğundan emin olun.");
                                }

                                var hareket = grup.LastOrDefault();

                                if (hareket == null)
                                {
                                    throw new SOLRETORException(
                                        $"Bankalara göre grupladıktan sonra çek/senet hareketi bulunamadı. Banka id: {grup.Key.Value}");
                                }

                                var bankaHesapId = grup.Key.Value;

                                // The amount comes from the cards' Tutar, which the movements also
                                // copied, matched by card Id against the group's movements.
                                var gruptakiKartlar = cekSenetKartlari
                                    .Where(x => grup.Any(g => g.CekSenetKartiId == x.Id)).ToList();

                                var bankaHareketi = new BankaHareketi
                                {
                                    Modul = BankaHareketiModul.CekSenetBordrosu,
                                    Tur = (byte)bordro.Tur,
                                    ReferansId = bordro.Id,
                                    Tarih = bordro.BordroTarihi,
                                    FisNumarasi = bordro.BordroNumarasi,
                                    BankaHesabiId = bankaHesapId,
                                    Borc = gruptakiKartlar.Sum(x => x.Tutar),
                                    Alacak = 0,
                                    IsyeriId = bordro.IsyeriId,
                                    Aciklama =
                                        $"{bordro.BordroNumarasi} numaralı 'Bankada Tahsil' bordrosu."
                                };

                                Context.Set<BankaHareketi>().Add(bankaHareketi);
                            }

                            // One save writes all the per-account entries together after the loop.
                            Context.SaveChanges();
                        }
                    }

                    transaction.Commit();
                }
                catch
                {
                    // Rolling back undoes every SaveChanges made in this method, including the
                    // slip row itself. The exception is then rethrown to the caller.
                    transaction.Rollback();
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// silinenSatirlar holds card Ids whose movements are dropped from the slip.
        /// secilenKartIdleri holds existing cards to attach, and for the CariHesaba types it also
        /// marks which attached cards are endorsed. Cards with Id 0 are new and are always
        /// attached. The method returns true on success and otherwise throws after rollback.
        /// </summary>
        public bool UpdateWithTransaction(CekSenetBordrosu bordro, List<CekSenetKarti> cekSenetKartlari, IEnumerable<int> silinenSatirlar, List<int> secilenKartIdleri)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    // The current movements are read from the database, not from
                    // bordro.Hareketler, so the split below works on what is actually stored.
                    var hareketler = Context.Set<CekSenetHareketi>()
                        .Where(x => x.CekSenetBordrosuId == bordro.Id)
                        .ToList();
                    // A new movement object is created for each attached card. Its Tur is set by
                    // the switch below according to the slip type.
                    var eklenenHareketler = cekSenetKartlari
                        .Where(x => x.Id == 0 || secilenKartIdleri.Contains(x.Id))
                        .Select(x => new CekSenetHareketi
                        {
                            CekSenetBordrosu = bordro,
                            CekSenetKarti = x,
                            Tutar = x.Tutar
                        })
                        .ToList();
                    // Stored movements are split by card Id. Movements whose card is in
                    // silinenSatirlar are removed, and every other stored movement is kept
                    // unchanged.
                    var degismeyenHareketler = hareketler.Where(x => !silinenSatirlar.Any(y => y == x.CekSenetKartiId)).ToList();
                    var silinecekSatirlar = hareketler.Where(x => silinenSatirlar.Any(y => y == x.CekSenetKartiId)).ToList();
                    var silinenCekSenetKartlari = silinecekSatirlar.Select(x => x.CekSenetKarti).ToList();
                    // This is the slip's movement set after the edit, new movements plus kept
                    // ones. Every total below is taken from this set.
                    var toplamHareketler = eklenenHareketler.Union(degismeyenHareketler).ToList();

                    // Only the eight known slip types can be updated. Any other Tur throws before
                    // anything is written.
                    switch (bordro.Tur)
                    {
                        case CekSenetBordrosuTuru.CekGirisi:
                        case CekSenetBordrosuTuru.SenetGirisi:
                            // Cards added to an incoming slip go into the portfolio, and their
                            // movements record the same status.
                            eklenenHareketler.ForEach(x =>
                            {
                                x.Tur = CekSenetDurumu.Portfoyde;
                                x.CekSenetKarti.Durum = CekSenetDurumu.Portfoyde;
                            });
                            break;
                        case CekSenetBordrosuTuru.CekCikisCariHesaba:
                        case CekSenetBordrosuTuru.SenetCikisCariHesaba:
                            // Selected cards become CiroEdildi and the rest take the slip's
                            // IslemTuru. The movement takes the same status.
                            eklenenHareketler
                                .ForEach(x => x.Tur = x.CekSenetKarti.Durum = secilenKartIdleri.Contains(x.CekSenetKarti.Id) ? CekSenetDurumu.CiroEdildi : bordro.IslemTuru);
                            break;
                        case CekSenetBordrosuTuru.CekCikisBankaTahsil:
                        case CekSenetBordrosuTuru.SenetCikisBankaTahsil:
                            eklenenHareketler.ForEach(x =>
                            {
                                x.Tur = CekSenetDurumu.TahsileVerildi;
                                x.CekSenetKarti.Durum = CekSenetDurumu.TahsileVerildi;
                            });
                            break;
                        case CekSenetBordrosuTuru.IslemBordrosuMusteriCekiBankadaTahsil:
                        case CekSenetBordrosuTuru.IslemBordrosuMusteriSenediBankadaTahsil:
                            eklenenHareketler.ForEach(x =>
                            {
                                x.Tur = CekSenetDurumu.TahsilEdildi;
                                x.CekSenetKarti.Durum = CekSenetDurumu.TahsilEdildi;
                            });
                            break;
                        default:
                            throw new NotImplementedException();
                    }

                    Context.Set<CekSenetHareketi>().AddRange(eklenenHareketler);

                    // Kept movements take the card's current Tutar, so an amount edited on a card
                    // flows into the totals below. Because this runs before the totals, they see
                    // the new amounts.
                    for (int i = 0; i < degismeyenHareketler.Count; i++)
                    {
                        degismeyenHareketler[i].Tutar = degismeyenHareketler[i].CekSenetKarti.Tutar;
                    }

                    Context.Set<CekSenetHareketi>().RemoveRange(silinecekSatirlar);
                    // The double negative reduces to Portfoyde or Iptal, plus AliciyaGonderildi. Only
                    // cards in one of those states are deleted outright.
                    Context.Set<CekSenetKarti>().RemoveRange(silinenCekSenetKartlari.Where(x => !(x.Durum != CekSenetDurumu.Portfoyde && x.Durum != CekSenetDurumu.Iptal) || x.Durum == CekSenetDurumu.AliciyaGonderildi));
                    // This must run after the RemoveRange above. Resetting first would turn
                    // CiroEdildi cards into Portfoyde ones, and they would then be deleted.
                    silinenCekSenetKartlari.Where(x => x.Durum == CekSenetDurumu.CiroEdildi || x.Durum == CekSenetDurumu.TahsileVerildi).ToList()
                        .ForEach(x => x.Durum = CekSenetDurumu.Portfoyde);
                    // This runs after the reset to Portfoyde, so a TahsilEdildi card steps back only
                    // once, to TahsileVerildi.
                    silinenCekSenetKartlari.Where(x => x.Durum == CekSenetDurumu.TahsilEdildi).ToList()
                        .ForEach(x => x.Durum = CekSenetDurumu.TahsileVerildi);


                    // The existing account entry is rewritten with the new total as Alacak and
                    // Borc reset to 0. If an incoming slip has no such entry, the update fails and
                    // is rolled back.
                    if (bordro.Tur == CekSenetBordrosuTuru.CekGirisi || bordro.Tur == CekSenetBordrosuTuru.SenetGirisi)
                    {
                        var cariHesapHareketi = Context.Set<CariHesapHareketi>().FirstOrDefault(x => x.Modul == CariHesapHareketiModul.CekSenetIslemleri && x.ReferansId == bordro.Id);
                        if (cariHesapHareketi != null)
                        {
                            cariHesapHareketi.Tarih = bordro.BordroTarihi;
                            cariHesapHareketi.FisNumarasi = bordro.BordroNumarasi;
                            cariHesapHareketi.CariKart = bordro.CariKart;
                            cariHesapHareketi.CariKartId = bordro.CariKartId.Value;
                            cariHesapHareketi.Borc = 0;
                            cariHesapHareketi.Alacak = toplamHareketler.Sum(x => x.Tutar);
                            cariHesapHareketi.Aciklama = $"{bordro.BordroNumarasi} numaralı '{bordro.Tur.ToDisplayString()}' bordrosu.";
                        }
                        else
                        {
                            throw new Exception("Bu türe ait cari hesap hareketi olması gerek fakat bulunamadı.");
                        }
                    }
                    else if (bordro.Tur == CekSenetBordrosuTuru.CekCikisCariHesaba || bordro.Tur == CekSenetBordrosuTuru.SenetCikisCariHesaba)
                    {
                        var cariHesapHareketi = Context.Set<CariHesapHareketi>().FirstOrDefault(x => x.Modul == CariHesapHareketiModul.CekSenetIslemleri && x.ReferansId == bordro.Id);
                        if (cariHesapHareketi != null)
                        {
                            cariHesapHareketi.Tarih = bordro.BordroTarihi;
                            cariHesapHareketi.FisNumarasi = bordro.BordroNumarasi;
                            cariHesapHareketi.CariKart = bordro.CariKart;
                            cariHesapHareketi.CariKartId = bordro.CariKartId.Value;
                            // For outgoing slips the sides swap: the total goes to Borc and Alacak
                            // is reset to 0.
                            cariHesapHareketi.Borc = toplamHareketler.Sum(x => x.Tutar);
                            cariHesapHareketi.Alacak = 0;
                            cariHesapHareketi.Aciklama = $"{bordro.BordroNumarasi} numaralı '{bordro.Tur.ToDisplayString()}' bordrosu.";
                        }
                        else
                        {
                            throw new Exception("Bu türe ait cari hesap hareketi olması gerek fakat bulunamadı.");
                        }
                    }

                    // The collection check from the insert is repeated here over the full edited
                    // movement set, not only the newly added cards.
                    if (bordro.Tur == CekSenetBordrosuTuru.IslemBordrosuMusteriCekiBankadaTahsil || bordro.Tur == CekSenetBordrosuTuru.IslemBordrosuMusteriSenediBankadaTahsil)
                    {
                        var cekSenetIdleri = toplamHareketler.Select(x => x.CekSenetKartiId).ToArray();
                        var gonderilenHareketler = Context.Set<CekSenetHareketi>()
                            .Include(x => x.CekSenetBordrosu)
                            .Where(x => x.Tur == CekSenetDurumu.TahsileVerildi && cekSenetIdleri.Any(i => i == x.CekSenetKartiId)).ToList();

                        // Every card left on the slip must still match exactly one TahsileVerildi
                        // movement. Otherwise the update is rolled back.
                        if (gonderilenHareketler.Count != toplamHareketler.Count)
                        {
                            throw new SOLRETORException($"Banka hareketleri güncelleme sırasında tahsile verilen çek/senet hareketleri adedi ile mevcut çek/senet hareketleri adedi uyuşmuyor. Listelenen {gonderilenHareketler.Count}, mevcut {toplamHareketler.Count}");
                        }

                        var bankayaGore = gonderilenHareketler.GroupBy(x => x.CekSenetBordrosu.BankaHesabiId).ToList();
                        // An account left without cards on this slip loses its entry.
                        Context.Set<BankaHareketi>().RemoveRange(Context.Set<BankaHareketi>().Where(x => x.Modul == BankaHareketiModul.CekSenetBordrosu && x.ReferansId == bordro.Id).ToList().Where(x => !bankayaGore.Any(g => g.Key == x.BankaHesabiId)));
                        foreach (var grup in bankayaGore)
                        {
                            if (!grup.Key.HasValue)
                            {
                                throw new SOLRETORException("Banka hesap referansı olmayan grup algılandı. Verilen kontrol edilmesi gerekiyor. Tahsile verilen çek/senet bordrosunda banka hesap referansı bozulmuş olabilir");
                            }

                            // This save runs once per group and writes the pending movement, card
                            // and removal changes before the per-account lookup below queries the
                            // database.
                            Context.SaveChanges();

                            // The entry is looked up by slip and bank account. Borc is the total
                            // of the resulting movements sent through that account.
                            var bankaHareketi = Context.Set<BankaHareketi>().FirstOrDefault(x => x.Modul == BankaHareketiModul.CekSenetBordrosu && x.ReferansId == bordro.Id && x.BankaHesabiId == grup.Key.Value);
                            if (bankaHareketi == null)
                            {
                                // A bank account that first appears in this edit gets a new entry.
                                // Tur and IsyeriId are set only here, at creation.
                                bankaHareketi = new BankaHareketi
                                {
                                    Modul = BankaHareketiModul.CekSenetBordrosu,
                                    Tur = (byte)bordro.Tur,
                                    ReferansId = bordro.Id,
                                    Tarih = bordro.BordroTarihi,
                                    FisNumarasi = bordro.BordroNumarasi,
                                    BankaHesabiId = grup.Key.Value,
                                    IsyeriId = bordro.IsyeriId,
                                    Aciklama =
                                        $"{bordro.BordroNumarasi} numaralı 'Bankada Tahsil' bordrosu."
                                };
                                Context.Set<BankaHareketi>().Add(bankaHareketi);
                            }

                            // Date and number are refreshed on new and existing entries alike.
                            // Example: account 7 holds cards A, edited to 120, and B (50), so its
                            // entry's Borc becomes 170.
                            bankaHareketi.Tarih = bordro.BordroTarihi;
                            bankaHareketi.FisNumarasi = bordro.BordroNumarasi;
                            bankaHareketi.Borc = toplamHareketler.Where(x => grup.Any(g => g.CekSenetKartiId == x.CekSenetKartiId)).Sum(x => x.Tutar);
                            bankaHareketi.Alacak = 0;
                        }
                    }

                    // Final save for the account-entry changes and for the last bank entry's
                    // amounts. Types with no entry logic reach this point with only the movement
                    // and card changes.
                    Context.SaveChanges();

                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                    throw;
                }
            }

            return true;
        }
        
        /// <summary>
        /// The slip, its movements, its account entry and all its bank entries are deleted, and
        /// each card either is deleted or steps its status back. The card rules match those of
        /// UpdateWithTransaction, applied to every card on the slip. This method does not call
        /// BordroSilinebilirMi.
        /// </summary>
        public bool DeleteWithTransaction(int id)
        {
            using (var transaction = Context.Database.BeginTransaction())
            {
                try
                {
                    // First throws when no slip has this Id, and the transaction is then rolled
                    // back.
                    var bordro = Set
                        .Include(x => x.Hareketler.Select(h => h.CekSenetKarti))
                        .First(x => x.Id == id);
                    var cekSenetKartlari = bordro
                        .Hareketler
                        .Select(x => x.CekSenetKarti)
                        .Where(x => x != null)
                        .ToList();

                    // All eight known types share the same cleanup. Any other Tur throws
                    // NotImplementedException before anything changes.
                    if (bordro.Tur == CekSenetBordrosuTuru.CekGirisi ||
                        bordro.Tur == CekSenetBordrosuTuru.CekCikisCariHesaba ||
                        bordro.Tur == CekSenetBordrosuTuru.SenetGirisi ||
                        bordro.Tur == CekSenetBordrosuTuru.SenetCikisCariHesaba ||
                        bordro.Tur == CekSenetBordrosuTuru.CekCikisBankaTahsil ||
                        bordro.Tur == CekSenetBordrosuTuru.SenetCikisBankaTahsil ||
                        bordro.Tur == CekSenetBordrosuTuru.IslemBordrosuMusteriCekiBankadaTahsil ||
                        bordro.Tur == CekSenetBordrosuTuru.IslemBordrosuMusteriSenediBankadaTahsil)
                    {
                        // The removal runs before the status resets, as in the update. Resetting
                        // first would turn CiroEdildi and TahsileVerildi cards into Portfoyde
                        // cards and delete them.
                        Context.Set<CekSenetKarti>()
                            .RemoveRange(cekSenetKartlari.Where(x => x.Durum == CekSenetDurumu.Portfoyde || x.Durum == CekSenetDurumu.Iptal || x.Durum == CekSenetDurumu.AliciyaGonderildi));

                        cekSenetKartlari.Where(x => x.Durum == CekSenetDurumu.TahsileVerildi || x.Durum == CekSenetDurumu.CiroEdildi)
                            .ToList()
                            .ForEach(x => x.Durum = CekSenetDurumu.Portfoyde);
                        cekSenetKartlari.Where(x => x.Durum == CekSenetDurumu.TahsilEdildi)
                            .ToList()
                            .ForEach(x => x.Durum = CekSenetDurumu.TahsileVerildi);

                        // Unlike the update, a missing account entry is tolerated here, because
                        // the Banka types never create one.
                        var cariHesapHareketi = Context.Set<CariHesapHareketi>().FirstOrDefault(x => x.Modul == CariHesapHareketiModul.CekSenetIslemleri && x.ReferansId == bordro.Id);
                        if (cariHesapHareketi != null)
                        {
                            Context.Set<CariHesapHareketi>().Remove(cariHesapHareketi);
                        }

                        // Every bank entry of the slip (one per account) is removed.
                        Context.Set<BankaHareketi>().RemoveRange(Context.Set<BankaHareketi>().Where(x => x.Modul == BankaHareketiModul.CekSenetBordrosu && x.ReferansId == bordro.Id));
                    }
                    else
                    {
                        throw new NotImplementedException($"{bordro.Tur.ToDisplayString()} türü silme işlemi için tanımlı değil.");
                    }
                    
                    // Movements are removed and saved in a separate SaveChanges before the slip is
                    // removed. When the slip has no movements this step is skipped, and the card
                    // and entry changes are saved together with the slip's removal.
                    if (bordro.Hareketler.Count > 0)
                    {
                        Context.Set<CekSenetHareketi>().RemoveRange(bordro.Hareketler);
                        Context.SaveChanges();
                    }
                    
                    Set.Remove(bordro);

                    Context.SaveChanges();

                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                    throw;
                }
            }

            return true;
        }

        /// <summary>
        /// Finds the latest slip, by highest Id, that has a movement for the card. The card may be
        /// edited or deleted only from that slip, or freely when no slip references it. Example: a
        /// card on slips 12 and 15 gives false for bordroId 12 and true for 15.
        /// </summary>
        public bool CekSenetKartiDuzenlenebilirVeyaSilinebilirMi(int bordroId, int cekSenetKartiId)
        {
            var bordro = Set
                .Include(x => x.Hareketler)
                .Where(x => x.Hareketler.Any(h => h.CekSenetKartiId == cekSenetKartiId))
                .OrderByDescending(x => x.Id)
                .FirstOrDefault();
            return bordro == null || bordro.Id == bordroId;
        }

        /// <summary>
        /// Returns false at the first movement whose card appears on a later slip, and true when no
        /// card does. Each movement runs its own query through the method above. First throws when
        /// no slip has this Id.
        /// </summary>
        public bool BordroSilinebilirMi(int bordroId)
        {
            /*
             * Bordro dolaşan bir çek/senet barındırıyorsa silinemez.
             */
            var bordro = Set.First(x => x.Id == bordroId);

            foreach (var hareket in bordro.Hareketler)
            {
                if (!CekSenetKartiDuzenlenebilirVeyaSilinebilirMi(bordroId, hareket.CekSenetKartiId))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
