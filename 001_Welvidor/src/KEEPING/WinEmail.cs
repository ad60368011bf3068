/*
 * Holds two email slots, each with its own ID, title and body.
 */
namespace KEEPING.AppCode
{
    public class WinEmail
    {
        public string ID1 { get; set; }
        public string Body1 { get; set; }
        public string ID2 { get; set; }
        public string Body2 { get; set; }
        public string Title1 { get; set; }
        public string Title2 { get; set; }
    }
}
