using System;
using System.Configuration;
using System.Windows.Forms;

namespace KEEPING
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
            Application.Run(new KEEPING.UI.frmMain());
        }
    }
}
