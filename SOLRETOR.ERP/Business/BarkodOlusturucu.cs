/*
 * Builds barcode strings. It checks that a code has the length given by the BarkodTuru value, pads
 * or trims a code to that length, and appends a modulo-10 check digit.
 */
using System;
using SOLRETOR.ERP.Common.Utils;

namespace SOLRETOR.ERP.Business
{
    public class BarkodOlusturucu
    {
        public string Olustur(string kod, BarkodTuru tur)
        {
            if (kod == null) throw new ArgumentNullException("kod");
            if (kod.Length != (int) tur) throw new ArgumentOutOfRangeException("kod");

            int ciftkarakterToplami = 0;
            int tekKarakterToplami = 0;
            int kontrolRakami;

            // Digits take weights 3 and 1 in turn, starting from the right. For a three-character
            // code such as "123" the sum is 3*(3+1)+2 = 14, so the check digit is (10-4)%10 = 6
            // and the result is "1236". The outer %10 turns a 10 into 0, and a non-digit makes
            // int.Parse throw.
            for (int i = kod.Length - 1; i >= 0; i -= 2)
            {
                ciftkarakterToplami += int.Parse(kod[i].ToString());
            }

            for (int i = kod.Length - 2; i >= 0; i -= 2)
            {
                tekKarakterToplami += int.Parse(kod[i].ToString());
            }

            kontrolRakami = (10 - (((3*ciftkarakterToplami) + tekKarakterToplami)%10))%10;
            return kod + kontrolRakami;
        }

        public string KodUzunluguAyarla(string kod, BarkodTuru tur) 
        {
            if (kod == null) throw new ArgumentNullException("kod");

            var uzunluk = (int)tur;

            if (kod.Length == uzunluk) return kod;

            // For a length of 8, "123" becomes "00000123", and "1234567890" keeps its last eight
            // characters, "34567890".
            return kod.Length > uzunluk ? kod.Substring(kod.Length - uzunluk) : kod.PadLeft(uzunluk, '0');
        }

        public bool KodUzunluguGecerliMi(string kod, BarkodTuru tur) 
        {
            if (kod == null) throw new ArgumentNullException("kod");

            return kod.Length == (int)tur;
        }
    }
}
