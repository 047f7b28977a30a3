/*
 * A customer or supplier card in RD_CariKart with address, contact person, tax identity, a group
 * code and up to five special codes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// A customer or supplier account; Aciklama holds its title.
    /// </summary>
    [Table("RD_CariKart")]
    public class CariKart : TanimEntity
    {
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string Adres { get; set; }
        public string IlgiliAdSoyad { get; set; }
        public string IlgiliEmail { get; set; }
        public string IlgiliTelefon { get; set; }
        /// <summary>
        /// Both identity numbers hold at most 11 characters, a limit that EF validation and the
        /// column share.
        /// </summary>
        [StringLength(11), Display(Name = "TC Kimlik Numarası")]
        public string TCKimlikNumarasi { get; set; }
        [StringLength(11), Display(Name = "Vergi Kimlik Numarası")]
        public string VergiKimlikNumarasi { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiDairesiKodu { get; set; }
        /// <summary>
        /// KullanimDisi marks a card out of use, separately from the Aktif flag of BaseEntity.
        /// </summary>
        public bool KullanimDisi { get; set; }
        /// <summary>
        /// The group and special codes have no key properties, so EF adds hidden foreign key
        /// columns for them.
        /// </summary>
        public virtual GrupKodu GrupKodu { get; set; }
        public virtual OzelKod OzelKod { get; set; }
        public virtual OzelKod OzelKod2 { get; set; }
        public virtual OzelKod OzelKod3 { get; set; }
        public virtual OzelKod OzelKod4 { get; set; }
        public virtual OzelKod OzelKod5 { get; set; }
    }
}
