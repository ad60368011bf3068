namespace TelsaRel
{
    /// <summary>
    /// The name the programs use for FENNERELTextBoxX: the same text box, with its FENNERELTypeData formats.
    /// </summary>
    public class AZICTC1TextBox : FENNERELTextBoxX
    {
    }
}
