/*
 * An invoice header in RD_01_Fatura: type, status, dates, numbers, the account, warehouse and
 * optional cash box, five general discounts as rates and amounts, the totals and its lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_01_Fatura")]
    public class Fatura : BaseEntity
    {
        public FaturaTuru Tur { get; set; }
        public FaturaDurumu Durum { get; set; }
        public DateTime Tarih { get; set; }
        [Required, StringLength(50), Display(Name = "Fatura Numarası")]
        public string FaturaNumarasi { get; set; }
        [StringLength(50), Display(Name = "Belge Numarası")]
        public string BelgeNumarasi { get; set; }
        /// <summary>
        /// CariKartId is nullable, so an invoice may have no account, while DepoId is required.
        /// </summary>
        public int? CariKartId { get; set; }
        public virtual CariKart CariKart { get; set; }
        public int DepoId { get; set; }
        public virtual Depo Depo { get; set; }
        public int? KasaId { get; set; }
        public virtual Kasa Kasa { get; set; }
        public DateTime? SevkTarihi { get; set; }
        public bool KDVDahil { get; set; }
        /// <summary>
        /// Each of the five general discounts has a rate field and an amount field with the same
        /// number.
        /// </summary>
        public double GenelIndirimYuzdesi1 { get; set; }
        public double GenelIndirimYuzdesi2 { get; set; }
        public double GenelIndirimYuzdesi3 { get; set; }
        public double GenelIndirimYuzdesi4 { get; set; }
        public double GenelIndirimYuzdesi5 { get; set; }
        public double GenelIndirimTutari1 { get; set; }
        public double GenelIndirimTutari2 { get; set; }
        public double GenelIndirimTutari3 { get; set; }
        public double GenelIndirimTutari4 { get; set; }
        public double GenelIndirimTutari5 { get; set; }
        /// <summary>
        /// ToplamTutar, ToplamIndirim, ToplamKDV and NetTutar are stored figures; this class
        /// computes none of them.
        /// </summary>
        public double ToplamTutar { get; set; }
        public double ToplamIndirim { get; set; }
        public double ToplamKDV { get; set; }
        public double NetTutar { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// Satirlar starts empty, and each line carries a FaturaId that EF matches to this
        /// invoice's key.
        /// </summary>
        public virtual ICollection<FaturaSatiri> Satirlar { get; set; } = new List<FaturaSatiri>();
    }
}
