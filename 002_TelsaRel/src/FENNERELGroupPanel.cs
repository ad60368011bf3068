/*
 * Defines a DotNetBar GroupPanel subclass whose constructor adds nothing, so it behaves like the
 * base panel.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace TelsaRel
{
    public class FENNERELGroupPanel:GroupPanel
    {
        public FENNERELGroupPanel()
        {

        }
    }
}
