/*
 * A DateTimeInput preset with a dd/MM/yyyy custom format, the Short format, an up-down spinner and
 * a 90x20 size, where Enter (character 13) sends Tab to move focus onward.
 */
using System.Windows.Forms;

namespace TelsaRel
{
    public partial class FENNERELDateTimeInput: DevComponents.Editors.DateTimeAdv.DateTimeInput  
    {
        public FENNERELDateTimeInput()
        {
           
            InitializeComponent(); 
        }
       
        private void InitializeComponent()
        {
             this.SuspendLayout();
             this.CustomFormat = "dd/MM/yyyy";
             this.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
             this.Size = new System.Drawing.Size(90, 20);
             this.KeyPress += new KeyPressEventHandler(FENNERELDateTimeInput_KeyPress);
             this.ShowUpDown = true;
             this.ResumeLayout(false);
        }

        private void FENNERELDateTimeInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                SendKeys.Send("{TAB}");
            }
        }
    }
}
