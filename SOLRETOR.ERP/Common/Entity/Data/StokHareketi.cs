/*
 * One stock movement in RD_01_StokHareketi, tagged with the module and record that wrote it. It
 * records quantity in and out for a stock, unit and warehouse, with the unit price and amount.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    /// <summary>
    /// Quantities in the line's unit and, in the AnaBirim fields, in the stock's main unit.
    /// </summary>
    [Table("RD_01_StokHareketi")]
    public class StokHareketi : BaseEntity
    {
        public StokHareketiModul Modul { get; set; }
        public byte Tur { get; set; }
        public int ReferansId { get; set; }
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public virtual CariKart CariKart { get; set; }
        public int StokId { get; set; }
        public virtual Stok Stok { get; set; }
        public int BirimId { get; set; }
        public virtual Birim Birim { get; set; }
        public double MiktarGiris { get; set; }
        public double MiktarCikis { get; set; }
        /// <summary>
        /// If a box unit is worth 12 main units, an inward line of 2 boxes has MiktarGiris 2 and
        /// AnaBirimMiktarGiris 24.
        /// </summary>
        public double AnaBirimMiktarGiris { get; set; }
        public double AnaBirimMiktarCikis { get; set; }
        public double BirimFiyati { get; set; }
        public double Tutar { get; set; }
        public int DepoId { get; set; }
        public virtual Depo Depo { get; set; }
    }
}
