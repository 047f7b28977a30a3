using System;

namespace SOLRETOR.ERP.Common.Entity
{
    /// <summary>
    /// Key, active flag and record stamps shared by every table. New records start active and
    /// stamped now, since the lists filter on Aktif and sort by EklenmeTarihi.
    /// </summary>
    public abstract class BaseEntity
    {
        public int Id { get; set; }
        public bool Aktif { get; set; } = true;
        public DateTime EklenmeTarihi { get; set; } = DateTime.Now;
        public int? EkleyenKullaniciId { get; set; }
        public DateTime? DegistirilmeTarihi { get; set; }
        public int? DegistirenKullaniciId { get; set; }
    }
}
