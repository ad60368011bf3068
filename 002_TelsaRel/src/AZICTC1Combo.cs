namespace TelsaRel
{
    /// <summary>
    /// C1Combo under the project's own name; it adds nothing to its base.
    /// </summary>
    public class AZICTC1Combo : C1.Win.C1List.C1Combo
    {
    }
}
