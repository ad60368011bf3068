/*
 * Two-value enum; by declaration order, WebConfig is 0 and AppConfig is 1.
 */
using System.Windows.Forms;

namespace dalsaTec.UI
{
    public enum ConfigFileType
    {
        WebConfig,
        AppConfig
    }
}
