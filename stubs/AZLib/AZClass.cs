// Stand-in for the part of the maker's AZLib library the back office names (it cannot be had): the kind of
// configuration file AppConfig works on.
namespace AZLib
{
    public class AZClass
    {
        public static class et_StyleConfig
        {
            public const int File = 1;
        }
    }
}
