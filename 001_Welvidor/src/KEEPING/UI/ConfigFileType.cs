/*
 * Names two configuration file kinds: web config and app config.
 */
using System.Net.NetworkInformation;

namespace KEEPING.UI
{
    public enum ConfigFileType
    {
        WebConfig, AppConfig
    }
}
