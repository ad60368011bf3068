/*
 * A TableLayoutPanel subclass that adds no settings or behavior of its own.
 */
using System.Windows.Forms;

namespace TelsaRel
{
    public class FENNERELTableLayoutPanel: TableLayoutPanel 
    {
        public FENNERELTableLayoutPanel()
        {
        }
    }
}
