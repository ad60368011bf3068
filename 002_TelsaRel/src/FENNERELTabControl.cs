/*
 * Subclasses the DotNetBar TabControl, and the constructor calls SetEvent, whose empty body leaves
 * base behaviour unchanged.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace TelsaRel
{
    public class FENNERELTabControl : DevComponents.DotNetBar.TabControl
    {
        public FENNERELTabControl()
        {
            SetEvent();
        }

        private void SetEvent()
        {
        }
    }
}
