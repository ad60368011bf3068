/*
 * Holds a constant string that names a form type in the TelsaRel.Dialog namespace, nested inside
 * two classes.
 */
namespace TelsaRel.Helper
{
    public class VarData
    {
        public class cPathControlDropDown
        {
            public const string Path_frm_SX_DropDownForm = "TelsaRel.Dialog.FENNERELDropDownForm_Text";
        }
    }
}
