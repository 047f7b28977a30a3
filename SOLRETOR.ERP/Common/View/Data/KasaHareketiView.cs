/*
 * A cash movement row: the cash box and workplace as Id and text, the balance as a double, an
 * Aktif flag, and the added date with a nullable change date and user Ids, which stay null until
 * set.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    public class KasaHareketiView
    {
        public int Id { get; set; }
        public int ReferansId { get; set; }
        public string Modul { get; set; }
        public string Tur { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public int KasaId { get; set; }
        public string Kasa { get; set; }
        public double Bakiye { get; set; }
        public int IsyeriId { get; set; }
        public string Isyeri { get; set; }
        public string Aciklama { get; set; }
        public DateTime EklenmeTarihi { get; set; }
        public int? EkleyenKullaniciId { get; set; }
        public DateTime? DegistirilmeTarihi { get; set; }
        public int? DegistirenKullaniciId { get; set; }
        public bool Aktif { get; set; }
    }
}
