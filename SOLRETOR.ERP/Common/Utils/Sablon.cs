using SOLRETOR.ERP.Common.Extensions;

namespace SOLRETOR.ERP.Common.Utils
{
    /// <summary>
    /// Numbering of codes and slip numbers.
    /// </summary>
    public static class Sablon
    {
        /// <summary>
        /// The code after kod: its trailing number plus one, same width ("0000000009" gives
        /// "0000000010").
        /// </summary>
        public static string Artir(string kod)
        {
            return kod.Artir();
        }
    }
}
