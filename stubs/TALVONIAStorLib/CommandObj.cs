// Stand-in for the part of the maker's TALVONIAStorLib library the back office names (it cannot be had):
// the kind of configuration file AppConfig works on.
namespace TALVONIAStorLib.CommandObj
{
    public class CommandObj
    {
        public enum ConfigType
        {
            Application = 1
        }
    }
}
