/*
 * Relative XML path and four column names for the logNapTien log. The path starts with a
 * backslash, like LogDiem.Path_XML, so it can follow the startup folder.
 */
namespace KEEPING
{
    public class logNapTien
    {

        public const string Path_XML = "\\log\\naptien";

        public class Field
        {
            public const string ID = "ID";
            public const string DienThoai = "DienThoai";
            public const string MenhGia = "MenhGia";
            public const string CreatedDate = "CreatedDate";

        }

    }
}
