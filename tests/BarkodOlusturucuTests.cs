/*
 * Tests the EAN barcode builder. The check digit is appended to the code, and the code's length is
 * fitted or validated for the barcode type. Null, wrong length and non-digit input each raise a
 * distinct exception.
 */
using System;
using SOLRETOR.ERP.Business;
using SOLRETOR.ERP.Common.Utils;
using Xunit;

public class BarkodOlusturucuTests
{
    readonly BarkodOlusturucu _olusturucu = new BarkodOlusturucu();

    [Fact]
    public void Olustur_AppendsTheCheckDigit()
    {
        // For 1234567 the digits weighted 3, 1, 3, … from the right sum to 60, so the check digit
        // is 0.
        Assert.Equal("12345670", _olusturucu.Olustur("1234567", BarkodTuru.EAN8));
        Assert.Equal("8690000000012", _olusturucu.Olustur("869000000001", BarkodTuru.EAN13));
        Assert.Equal("4006381333931", _olusturucu.Olustur("400638133393", BarkodTuru.EAN13));
    }

    [Fact]
    public void Olustur_RefusesBadInput()
    {
        Assert.Throws<ArgumentNullException>(() => _olusturucu.Olustur(null, BarkodTuru.EAN8));
        Assert.Throws<ArgumentOutOfRangeException>(() => _olusturucu.Olustur("123", BarkodTuru.EAN13));
        Assert.Throws<FormatException>(() => _olusturucu.Olustur("12A4567", BarkodTuru.EAN8));
    }

    [Fact]
    public void KodUzunlugu_IsAdjustedAndChecked()
    {
        // Short codes are left-padded with zeros to 7 digits; long ones keep only their last 7, so
        // 123456789 gives 3456789.
        Assert.Equal("0000042", _olusturucu.KodUzunluguAyarla("42", BarkodTuru.EAN8));
        Assert.Equal("3456789", _olusturucu.KodUzunluguAyarla("123456789", BarkodTuru.EAN8));
        // EAN13 wants exactly 12 digits before the check digit, so the 7-digit code fails.
        Assert.True(_olusturucu.KodUzunluguGecerliMi("123456789012", BarkodTuru.EAN13));
        Assert.False(_olusturucu.KodUzunluguGecerliMi("1234567", BarkodTuru.EAN13));
        Assert.Throws<ArgumentNullException>(() => _olusturucu.KodUzunluguAyarla(null, BarkodTuru.EAN8));
    }
}
