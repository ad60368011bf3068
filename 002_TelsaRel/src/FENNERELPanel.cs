/*
 * A Panel subclass whose constructor calls an event-setup method that attaches no handlers.
 */
using System.Windows.Forms;

namespace TelsaRel
{
    public class FENNERELPanel: Panel 
    {
        public FENNERELPanel()
        {
            SetEvent();
        }

        private void SetEvent()
        {
        }
       
    }
}
