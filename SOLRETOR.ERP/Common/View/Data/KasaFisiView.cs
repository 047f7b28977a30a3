/*
 * A cash slip row that holds its source module twice: as a KasaHareketiModul value in ModulId, to
 * compare against, and as text in Modul, to show.
 */
using System;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Common.View.Data
{
    public class KasaFisiView
    {
        public int Id { get; set; }
        public KasaHareketiModul ModulId { get; set; }
        public string Modul { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Tur { get; set; }
        public string Aciklama { get; set; }
        public double Bakiye { get; set; }
        public string Isyeri { get; set; }
    }
}
