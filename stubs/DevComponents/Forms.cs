// Stand-in for DevComponents DotNetBar: the form base classes (Office2007Form, Office2007RibbonForm, MetroForm)
// and MessageBoxEx. Written from the project's callers: the forms only use System.Windows.Forms.Form members,
// and MessageBoxEx.Show is a modal message box that returns the button the user chose.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Office 2007 styled form; a plain <see cref="Form"/> here.</summary>
    public class Office2007Form : Form
    {
        /// <summary>
        /// The project's dialogs close themselves with Dispose(). Mono then leaves the windows under the
        /// dialog disabled, where .NET ends the dialog; closing first ends it the same way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && Modal && !IsDisposed) Close();
            base.Dispose(disposing);
        }
    }

    /// <summary>Form that hosts a RibbonControl (the main MDI window); a plain <see cref="Form"/> here.</summary>
    public class Office2007RibbonForm : Form
    {
    }

    /// <summary>DotNetBar message box: shown with <see cref="MessageBox"/>, returning its <see cref="DialogResult"/>.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    /// <summary>Metro styled form; a plain <see cref="Form"/> here.</summary>
    public class MetroForm : Form
    {
    }
}
