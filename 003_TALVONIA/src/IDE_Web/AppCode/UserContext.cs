/*
 * Process-wide static strings: ConnecString, which starts empty, and db, shared by all callers.
 */
using System.Data.Common;

namespace IDE_Web.AppCode
{
    public class UserContext
    {
        #region 0
        public UserContext()
        {
        }

        public static string ConnecString = string.Empty;
        public static string db = "13";
        #endregion

    }
}
