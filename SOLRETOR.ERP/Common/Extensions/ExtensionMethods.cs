using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace SOLRETOR.ERP.Common.Extensions
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// The member's Display label, or its name when it has none (or the number when no member
        /// has the value).
        /// </summary>
        public static string ToDisplayString(this Enum value)
        {
            var uye = value.GetType().GetField(value.ToString());
            return uye?.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? value.ToString();
        }

        /// <summary>
        /// Increments the number at the end of a code and keeps its width: "A0099" gives "A0100",
        /// "999" gives "1000", and a code without a trailing number gets "1" appended.
        /// </summary>
        public static string Artir(this string kod)
        {
            kod = kod ?? string.Empty;
            int i = kod.Length;
            while (i > 0 && kod[i - 1] >= '0' && kod[i - 1] <= '9') i--;
            var sayi = kod.Substring(i);
            var yeni = sayi.Length == 0 ? 1 : decimal.Parse(sayi) + 1;
            return kod.Substring(0, i) + yeni.ToString().PadLeft(sayi.Length, '0');
        }
    }
}
