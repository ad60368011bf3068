namespace TelsaRel
{
    /// <summary>
    /// ButtonX under the project's own name; it adds nothing to its base.
    /// </summary>
    public class FENNERELButtonX : DevComponents.DotNetBar.ButtonX
    {
    }
}
