/*
 * Declares a delegate type for a rule that takes a BankaFisi and returns a bool with a string, and
 * a validator over a slip and its movements.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using SOLRETOR.ERP.Common.Entity.Data;

namespace SOLRETOR.ERP.Common.Validation.Data
{
    delegate Tuple<bool, string> BankaFisiKurali(BankaFisi fis);

    public class BankaFisiValidation
    {
        public BankaFisiValidation()
        {
            
        }

        public IEnumerable<string> Validate(BankaFisi fis, IEnumerable<BankaHareketi> hareketler)
        {
            yield return string.Empty;
        }


    }
}
