/*
 * RadioButton subclass that adds no behavior; its constructor calls SetEvent, which is empty, so
 * it acts as a plain RadioButton.
 */
using System.Windows.Forms;



namespace TelsaRel
{
    public class FENNERELRadioButton : System.Windows.Forms.RadioButton
    {
        #region Contructor
        public FENNERELRadioButton()
        {
            SetEvent();
        }
        #endregion

        #region SetEvent

        private void SetEvent()
        {
        }
        #endregion
    }
}
