namespace TelsaRel
{
    /// <summary>
    /// A plain WinForms DateTimePicker under the project's own name; callers set Format, CustomFormat and Value.
    /// </summary>
    public class FENNERELDateTimePicker : System.Windows.Forms.DateTimePicker
    {
    }
}
