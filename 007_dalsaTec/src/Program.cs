using System;
using System.Configuration;
using System.Windows.Forms;

namespace dalsaTec
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The data service's address must be set before CmdKEEPS is first touched.
            IDE_Web.AppCode.UserContext.ConnecString = ConfigurationManager.AppSettings["ConnecString"];
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            dalsaTec.UI.frm_Main main = new dalsaTec.UI.frm_Main();
            // An abandoned station login ends the program in main's Load (Application.Exit), which
            // disposes main while Mono is still showing it.
            try { Application.Run(main); }
            catch (ObjectDisposedException) when (main.IsDisposed) { }
        }
    }
}
