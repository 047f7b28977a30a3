/*
 * Maps an entity that has only BaseEntity's members to the RD_Terminal table.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace SOLRETOR.ERP.Common.Entity.Master
{
    [Table("RD_Terminal")]
    public class Terminal : BaseEntity
    {
    }
}
