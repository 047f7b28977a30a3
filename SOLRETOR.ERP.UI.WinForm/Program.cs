/*
 * Starts the desktop app: it sets up visual styles, sends unhandled UI-thread exceptions to a
 * logger and an error box, and opens the main form only after the login dialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SOLRETOR.ERP.Business;

namespace SOLRETOR.ERP.UI.WinForm
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (sender, e) =>
            {
                var logger = new ExceptionLogger();
                logger.Log(e.Exception);
                XtraMessageBox.Show(logger.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };

            using (var login = new Login())
            {
                // Closing or cancelling the login ends the program, and the login form is disposed
                // before Main runs.
                if (login.ShowDialog() != DialogResult.OK) return;
            }

            Application.Run(new Main());
        }
    }
}
