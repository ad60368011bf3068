/*
 * Plain holder of two numbered sets of ID, title and body strings, suffixed 1 and 2.
 */
namespace dalsaTec.AppCode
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
