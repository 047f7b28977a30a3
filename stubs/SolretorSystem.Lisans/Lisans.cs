// Stand-in for the maker's licence library (SolretorSystem.Lisans): a licence server that always refuses.
namespace SolretorSystem.Lisans
{
    public enum PrgBilgi
    {
        Modul
    }

    public class Lisans
    {
        /// <summary>
        /// The module string has one character per module; '0' licenses none of them.
        /// </summary>
        public string ProgramBilgileri(PrgBilgi bilgi)
        {
            return new string('0', 64);
        }
    }
}
