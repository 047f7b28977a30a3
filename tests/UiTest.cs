using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.UI.WinForm;

/// <summary>
/// Runs the program's forms as a user would: a fresh company database behind Session and Data,
/// handlers pressed through the forms' own methods, dialogs answered as they open.
/// </summary>
static class UiTest
{
    /// <summary>
    /// A new company database (number 1) in a temporary folder, opened as Login opens it.
    /// </summary>
    public static void YeniFirma()
    {
        TestDb.YeniKlasor();
        Session.FirmaNumarasi = 1;
        Data.Refresh();
        Data.UnitOfWork.FirmaOlustur();
        XtraMessageBox.Yanit = (metin, baslik, butonlar, ikon) => { SonMesaj = metin; return Cevap; };
        Cevap = DialogResult.Yes;
    }

    /// <summary>The last message box text, and the answer the next ones get.</summary>
    public static string SonMesaj;
    public static DialogResult Cevap = DialogResult.Yes;

    /// <summary>
    /// Calls a form's non-public method (an event handler with (sender, e) gets nulls unless given).
    /// </summary>
    public static object Cagir(object form, string ad, params object[] args)
    {
        var metot = form.GetType().GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
        if (args.Length == 0 && metot.GetParameters().Length == 2) args = new object[] { null, null };
        try { return metot.Invoke(form, args); }
        catch (TargetInvocationException ex) { throw ex.InnerException; }
    }

    /// <summary>A non-public field of a form (a control, usually).</summary>
    public static T Alan<T>(object form, string ad)
    {
        return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
    }

    /// <summary>
    /// Runs islem on the next form of type T that opens (e.g. inside ShowDialog), once.
    /// islem should close it (DialogResult or a button's handler).
    /// </summary>
    public static void Diyalog<T>(Action<T> islem) where T : Form
    {
        EventHandler bekle = null;
        bekle = (s, e) =>
        {
            var form = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible && x.Modal);
            if (form == null) return;
            Application.Idle -= bekle;
            try { islem(form); }
            finally { if (form.Visible) form.Close(); }
        };
        Application.Idle += bekle;
    }
}
