/*
 * A cheque/note slip header in RD_01_CekSenetBordrosu: its type, numbers and date, the account or
 * bank account on the other side, the workplace, and the lines that move each card.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// A cheque/note slip with either an account (CariKart) or a bank account. IslemTuru is the
    /// status the slip gives its cards.
    /// </summary>
    [Table("RD_01_CekSenetBordrosu")]
    public class CekSenetBordrosu : BaseEntity
    {
        public CekSenetBordrosuTuru Tur { get; set; }
        public CekSenetDurumu IslemTuru { get; set; }
        [StringLength(50), Display(Name = "Bordro Numarası")]
        public string BordroNumarasi { get; set; }
        public DateTime BordroTarihi { get; set; }
        [StringLength(50), Display(Name = "Belge Numarası")]
        public string BelgeNumarasi { get; set; }
        /// <summary>
        /// Aciklama is capped at 50 characters here, unlike the unbounded descriptions of the bank,
        /// cash and stock slips.
        /// </summary>
        [StringLength(50), Display(Name = "Açıklama")]
        public string Aciklama { get; set; }
        public int? CariKartId { get; set; }
        public virtual CariKart CariKart { get; set; }
        public int? BankaHesabiId { get; set; }
        public virtual BankaHesabi BankaHesabi { get; set; }
        public int IsyeriId { get; set; }
        public virtual Isyeri Isyeri { get; set; }
        /// <summary>
        /// Hareketler starts as an empty list, so lines can be added to a new slip before it is
        /// saved.
        /// </summary>
        public virtual ICollection<CekSenetHareketi> Hareketler { get; set; } = new List<CekSenetHareketi>();
    }
}
