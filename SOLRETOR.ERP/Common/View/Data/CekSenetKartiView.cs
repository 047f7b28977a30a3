/*
 * A card row with type, state, portfolio number, due date, account, debtor or creditor text, and
 * an amount held as a float rather than a double.
 */
using System;

namespace SOLRETOR.ERP.Common.View.Data
{
    public class CekSenetKartiView
    {
        public int Id { get; set; }
        public string Tur { get; set; }
        public string Durum { get; set; }
        public string PortfoyNumarasi { get; set; }
        public DateTime VadeTarihi { get; set; }
        public string Hesap { get; set; }
        public string BorcluAlacakli { get; set; }
        public float Tutar { get; set; }
    }
}
