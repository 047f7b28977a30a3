/*
 * Byte-backed line kind with one member, Malzeme = 1; the default 0 is unnamed.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum FaturaSatiriTuru : byte
    {
        [Display(Name = "Malzeme")]
        Malzeme = 1
    }
}
