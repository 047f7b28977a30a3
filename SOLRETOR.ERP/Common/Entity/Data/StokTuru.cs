/*
 * Int-backed, unlike the byte- and short-backed enums beside it, with a single member, Malzeme =
 * 1.
 */
using System.ComponentModel.DataAnnotations;

namespace SOLRETOR.ERP.Common.Entity.Data
{
    public enum StokTuru
    {
        [Display(Name = "Malzeme")]
        Malzeme = 1
    }
}
