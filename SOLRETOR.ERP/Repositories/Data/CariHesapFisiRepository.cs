using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using SOLRETOR.ERP.Common.Entity.Data;
using SOLRETOR.ERP.Common.Extensions;
using SOLRETOR.ERP.Common.Utils;
using SOLRETOR.ERP.Common.View.Data;
using SOLRETOR.ERP.DataAccess.Data;
using SOLRETOR.ERP.Repositories.Interface;
using SOLRETOR.ERP.Repositories.Interface.Data;

namespace SOLRETOR.ERP.Repositories.Data
{
	/// <summary>
	/// Repository for CariHesapFisi records that also writes their CariHesapHareketi lines and the
	/// matching KasaHareketi entry.
	/// </summary>
	public class CariHesapFisiRepository : Repository<CariHesapFisi>, ICariHesapFisiRepository
	{
		public CariHesapFisiRepository(DataDbContext context) : base(context)
		{
			
		}

		/// <summary>
		/// Eagerly loads OzelKod, Kasa and Isyeri with the voucher. Because the predicate is a Func
		/// rather than an Expression, the query's rows are loaded and the predicate runs in memory.
		/// Returns null when nothing matches.
		/// </summary>
		public override CariHesapFisi First(Func<CariHesapFisi, bool> predicate)
		{
			return Set
				.Include(x => x.OzelKod)
				.Include(x => x.Kasa)
				.Include(x => x.Isyeri)
				.FirstOrDefault(predicate);
		}

		public virtual List<CariHesapFisiView> GetViewToList()
		{
			// Group-joins each voucher to the movements whose Modul is CariHesapFisi and whose
			// ReferansId is the voucher's Id. The Count() > 0 checks give 0 for a voucher with no
			// movements. Example: movements with Borc 100 and 50 and Alacak 30 give Borc 150,
			// Alacak 30 and Bakiye 120.
			return (from fis in Set.Include(x => x.OzelKod).Include(x => x.Kasa).Include(x => x.Isyeri)
			        join hareket in Context.Set<CariHesapHareketi>().Where(x => x.Modul == CariHesapHareketiModul.CariHesapFisi) on fis.Id equals hareket.ReferansId into hareketler
			        select new
			               {
				               fis.Id,
				               fis.Tur,
				               fis.FisNumarasi,
				               fis.Tarih,
				               fis.Aciklama,
				               fis.Isyeri,
				               fis.Kasa,
				               Borc = hareketler.Count() > 0 ? hareketler.Sum(hs => hs.Borc) : 0,
				               Alacak = hareketler.Count() > 0 ? hareketler.Sum(hs => hs.Alacak) : 0,
				               Bakiye = hareketler.Count() > 0 ? hareketler.Sum(hs => hs.Borc) - hareketler.Sum(hs => hs.Alacak) : 0,
				               fis.EklenmeTarihi,
				               fis.EkleyenKullaniciId,
				               fis.DegistirilmeTarihi,
				               fis.DegistirenKullaniciId
			               }).OrderByDescending(x => x.Tarih).ToList().Select(fis => new CariHesapFisiView
			                                                                         {
				                                                                         Id = fis.Id,
				                                                                         Tur = fis.Tur.ToDisplayString(),
				                                                                         FisNumarasi = fis.FisNumarasi,
				                                                                         Tarih = fis.Tarih,
				                                                                         Aciklama = fis.Aciklama,
				                                                                         Borc = fis.Borc,
				                                                                         Alacak = fis.Alacak,
				                                                                         Bakiye = fis.Bakiye,
				                                                                         Isyeri = fis.Isyeri.Aciklama,
				                                                                         KasaHareketi = fis.Kasa != null,
				                                                                         EklenmeTarihi = fis.EklenmeTarihi,
				                                                                         EkleyenKullaniciId = fis.EkleyenKullaniciId,
				                                                                         DegistirilmeTarihi = fis.DegistirilmeTarihi,
				                                                                         DegistirenKullaniciId = fis.DegistirenKullaniciId
			                                                                         }).ToList();
		}

		/// <summary>
		/// Returns the rows affected by the first two saves, not the third. The voucher and its
		/// lines are written in one database transaction.
		/// </summary>
		public int AddWithTransaction(CariHesapFisi fis, IEnumerable<CariHesapHareketi> satirlar)
		{
			using (var transaction = Context.Database.BeginTransaction())
			{
				try
				{
					Set.Add(fis);
					// This first save gives fis its generated Id, which every line and the cash
					// movement then use as ReferansId.
					var result = Context.SaveChanges();

					foreach (var satir in satirlar)
					{
						// Each line takes its module, type, date, number, workplace and cash box
						// from the voucher, so these values set on the line by the caller are
						// overwritten.
						satir.ReferansId = fis.Id;
						satir.Modul = CariHesapHareketiModul.CariHesapFisi;
						satir.Tur = (byte) fis.Tur;
						satir.Tarih = fis.Tarih;
						satir.FisNumarasi = fis.FisNumarasi;
						satir.Isyeri = fis.Isyeri;
						satir.Kasa = fis.Kasa;
						Context.Set<CariHesapHareketi>().Add(satir);
					}

					if (fis.Kasa != null)
					{
						// The cash movement mirrors the lines with the sides swapped. Lines
						// totalling Borc 200 and Alacak 0 give a cash movement with Borc 0 and
						// Alacak 200.
						var kasaHareketi = new KasaHareketi
						                   {
							                   Modul = KasaHareketiModul.CariHesapFisi,
							                   Tur = (byte) fis.Tur,
							                   ReferansId = fis.Id,
							                   FisNumarasi = fis.FisNumarasi,
							                   Tarih = fis.Tarih,
							                   Aciklama = fis.Aciklama,
							                   Borc = satirlar.Sum(x => x.Alacak),
							                   Alacak = satirlar.Sum(x => x.Borc),
							                   Isyeri = fis.Isyeri,
							                   Kasa = fis.Kasa
						                   };

						Context.Set<KasaHareketi>().Add(kasaHareketi);
					}
					result += Context.SaveChanges();

					// The template repository shares this context, so its increment is saved
					// inside the same transaction.
					var numaraSablonuRepository = new NumaraSablonuRepository((DataDbContext) Context);
					// The sequence advances only when the voucher used the template's current
					// number. A different number leaves the template unchanged.
					if (numaraSablonuRepository.GetNumara(Modul.CariHesapFisleri) == fis.FisNumarasi)
					{
						numaraSablonuRepository.Artir(Modul.CariHesapFisleri);
					}
					Context.SaveChanges();

					transaction.Commit();
					return result;
				}
				catch
				{
					transaction.Rollback();
					// Any failure rolls back all three saves and is reported as 0 rather than
					// thrown. The voucher and every entry still waiting to be added are detached, so no
					// later save retries them.
					foreach (var kayit in Context.ChangeTracker.Entries().Where(x => x.State == EntityState.Added || x.Entity == fis).ToList())
						kayit.State = EntityState.Detached;
					return 0;
				}
			}
		}

		/// <summary>
		/// Changes are only staged on the context. Nothing is saved here, so the caller must call
		/// SaveChanges.
		/// </summary>
		public virtual void Update(CariHesapFisi fis, IEnumerable<CariHesapHareketi> satirlar, IEnumerable<int> silinenSatirIdleri)
		{
			var yeniEklenenSatirlar = satirlar.Where(x => x.Id == 0);
			// Every line not listed as deleted is treated as updated, including new lines with Id
			// 0. These deferred queries are re-evaluated at each loop and Sum.
			var guncellenenSatirlar = satirlar.Where(x => !silinenSatirIdleri.Any(s => s == x.Id));
			var silinenSatirlar = satirlar.Where(x => silinenSatirIdleri.Any(s => s == x.Id));
			// The existing cash movement is looked up before any change is staged.
			var kasaHareketi = Context.Set<KasaHareketi>().FirstOrDefault(x => x.Modul == KasaHareketiModul.CariHesapFisi && x.ReferansId == fis.Id);

			foreach (var silinenSatir in silinenSatirlar)
			{
				Context.Set<CariHesapHareketi>().Remove(silinenSatir);
			}

			foreach (var guncellenenSatir in guncellenenSatirlar)
			{
				guncellenenSatir.Modul = CariHesapHareketiModul.CariHesapFisi;
				guncellenenSatir.Tur = (byte) fis.Tur;
				guncellenenSatir.ReferansId = fis.Id;
				guncellenenSatir.FisNumarasi = fis.FisNumarasi;
				guncellenenSatir.Tarih = fis.Tarih;
				guncellenenSatir.Isyeri = fis.Isyeri;
				guncellenenSatir.Kasa = fis.Kasa;
			}

			foreach (var yeniEklenenSatir in yeniEklenenSatirlar)
			{
				Context.Set<CariHesapHareketi>().Add(yeniEklenenSatir);
			}

			// A cash movement is kept only when a cash box is set and the type is MahsupAlacak or
			// MahsupBorc. Otherwise any existing one is removed.
			if (fis.Kasa != null && (fis.Tur == CariHesapFisTuru.MahsupAlacak || fis.Tur == CariHesapFisTuru.MahsupBorc))
			{
				if (kasaHareketi == null)
				{
					kasaHareketi = new KasaHareketi();
					kasaHareketi.Modul = KasaHareketiModul.CariHesapFisi;
				}
				kasaHareketi.Tur = (byte) fis.Tur;
				kasaHareketi.ReferansId = fis.Id;
				kasaHareketi.FisNumarasi = fis.FisNumarasi;
				kasaHareketi.Tarih = fis.Tarih;
				kasaHareketi.Isyeri = fis.Isyeri;
				// The totals come from the lines that remain, with the sides swapped as when the
				// voucher was added.
				kasaHareketi.Borc = guncellenenSatirlar.Sum(x => x.Alacak);
				kasaHareketi.Alacak = guncellenenSatirlar.Sum(x => x.Borc);
				kasaHareketi.Kasa = fis.Kasa;
				kasaHareketi.Aciklama = fis.Aciklama;
				// An Id of 0 marks a cash movement created just above, so it is added. An existing
				// tracked one is updated in place.
				if (kasaHareketi.Id == 0)
				{
					Context.Set<KasaHareketi>().Add(kasaHareketi);
				}
			}
			else
			{
				if (kasaHareketi != null)
				{
					Context.Set<KasaHareketi>().Remove(kasaHareketi);
				}
			}
		}
	}
}
