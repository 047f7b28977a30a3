/*
 * A stock slip header in RD_01_StokFisi with its type, a required number of at most 50 characters,
 * date and description; unlike the other slips it has no workplace.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_01_StokFisi")]
    public class StokFisi : BaseEntity
    {
        public StokFisiTuru Tur { get; set; }
        [Required, StringLength(50), Display(Name = "Fiş Numarası")]
        public string FisNumarasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; }
    }
}
