/*
 * Maps an entity that has only BaseEntity's members to the RD_Donem table.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Master
{
    [Table("RD_Donem")]
    public class Donem : BaseEntity
    {
    }
}
