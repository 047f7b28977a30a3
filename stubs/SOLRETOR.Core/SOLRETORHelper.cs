// Stands in for the maker's core library SOLRETOR.Core: an amount written out in Turkish words.
using System;
using System.Collections.Generic;

namespace SOLRETOR.Core.Extensions
{
    public static class SOLRETORHelper
    {
        static readonly string[] Birler = { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
        static readonly string[] Onlar = { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
        static readonly string[] Basamaklar = { "", "Bin", "Milyon", "Milyar", "Trilyon" };

        /// <summary>
        /// The amount in lira and kuruş words, e.g. 1250.5 gives "BinİkiYüzElliTürkLirasıElliKuruş".
        /// bosluklu puts a space between the words; without it they are joined, as the amount in
        /// words is printed on an invoice so that no word can be slipped in.
        /// </summary>
        public static string ToText(double tutar, bool bosluklu)
        {
            var kurusToplam = (long)Math.Round(Math.Abs(tutar) * 100, MidpointRounding.AwayFromZero);
            long lira = kurusToplam / 100;
            var kelimeler = new List<string>();

            if (tutar < 0 && kurusToplam > 0) kelimeler.Add("Eksi");
            if (lira == 0) kelimeler.Add("Sıfır");

            for (int i = Basamaklar.Length - 1; i >= 0; i--)
            {
                int grup = (int)(lira / (long)Math.Pow(1000, i) % 1000);
                if (grup == 0) continue;
                // "Yüz" and "Bin" are said without "Bir" before them.
                if (grup >= 200) kelimeler.Add(Birler[grup / 100]);
                if (grup >= 100) kelimeler.Add("Yüz");
                kelimeler.Add(Onlar[grup / 10 % 10]);
                if (!(i == 1 && grup == 1)) kelimeler.Add(Birler[grup % 10]);
                kelimeler.Add(Basamaklar[i]);
            }

            kelimeler.Add("Türk");
            kelimeler.Add("Lirası");

            int kurus = (int)(kurusToplam % 100);
            if (kurus > 0)
            {
                kelimeler.Add(Onlar[kurus / 10]);
                kelimeler.Add(Birler[kurus % 10]);
                kelimeler.Add("Kuruş");
            }

            kelimeler.RemoveAll(string.IsNullOrEmpty);
            return string.Join(bosluklu ? " " : string.Empty, kelimeler);
        }
    }
}
