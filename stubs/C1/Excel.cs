// Stand-in for the ComponentOne C1Excel library (C1.C1Excel), written from this project's callers.
// The project only creates a C1XLBook component and never uses it, so the book is an empty component.
// C1.C1Pdf is only named by a using directive (TelsaRel FormBase/AZForm.cs), so that namespace holds one
// internal placeholder type and nothing callers can use.
using System.ComponentModel;

namespace C1.C1Excel
{
    /// <summary>Stand-in for C1XLBook (created by a designer, never used).</summary>
    public class C1XLBook : Component
    {
    }
}

namespace C1.C1Pdf
{
    internal static class NamespacePlaceholder
    {
    }
}
