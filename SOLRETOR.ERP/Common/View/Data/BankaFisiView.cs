/*
 * A bank slip list row with its type, date, number, workplace and description, and the debit and
 * credit amounts as doubles.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    public class BankaFisiView
    {
        public int Id { get; set; }
        public string Tur { get; set; }
        public DateTime Tarih { get; set; }
        public string FisNumarasi { get; set; }
        public string Isyeri { get; set; }
        public string Aciklama { get; set; }
        public double Borc { get; set; }
        public double Alacak { get; set; }
    }
}
