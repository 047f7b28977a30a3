/*
 * Shows a record's audit fields in a message box, reading them by reflection so that any record
 * type can be passed in.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SOLRETOR.ERP.UI.WinForm
{
    /// <summary>
    /// Shows when and by whom a record was added and last changed.
    /// </summary>
    public static class KayitBilgisi
    {
        public static void Goster(object kayit)
        {
            if (kayit == null) return;

            // A missing property and a null value both show as "-". For example, a record that has
            // no DegistirilmeTarihi shows "-" on that line.
            Func<string, object> deger = ad => kayit.GetType().GetProperty(ad)?.GetValue(kayit) ?? "-";

            XtraMessageBox.Show(string.Format("Eklenme Tarihi: {0}\nEkleyen Kullanıcı: {1}\nDeğiştirilme Tarihi: {2}\nDeğiştiren Kullanıcı: {3}",
                deger("EklenmeTarihi"), deger("EkleyenKullaniciId"), deger("DegistirilmeTarihi"), deger("DegistirenKullaniciId")),
                "Kayıt Bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
