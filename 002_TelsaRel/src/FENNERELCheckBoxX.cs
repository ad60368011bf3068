namespace TelsaRel
{
    /// <summary>
    /// CheckBoxX under the project's own name; it adds nothing to its base.
    /// </summary>
    public class FENNERELCheckBoxX : DevComponents.DotNetBar.Controls.CheckBoxX
    {
    }
}
