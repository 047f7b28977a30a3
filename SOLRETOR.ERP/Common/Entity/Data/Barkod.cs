/*
 * A barcode with the inherited Kod plus StokId, the stock it belongs to, in RD_Barkod.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    [Table("RD_Barkod")]
    public class Barkod : TanimEntity
    {
        public int StokId { get; set; }
    }
}
