/*
 * LabelX subclass whose only change is a transparent background, letting the parent's color show
 * through.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TelsaRel
{
    public class FENNERELLableX : DevComponents.DotNetBar.LabelX
    {
        public FENNERELLableX()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FENNERELLableX
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.ResumeLayout(false);

        }
    }
}
