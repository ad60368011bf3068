/*
 * Names the T_Diem_Tien table, its Edit_Diem_Tien procedure and eight column names, so code that
 * builds rows or procedure parameters uses one spelling.
 */
namespace KEEPING
{
    public class bus_Diem_Tien
    {
        public const string table_name = "T_Diem_Tien";
        public const string SP_name = "Edit_Diem_Tien";
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string FK_DiemID = "FK_DiemID";
            public const string NgayNap = "NgayNap";
            public const string FK_UserID = "FK_UserID";
            public const string GhiChu = "GhiChu";
            public const string TinhTrang = "TinhTrang";
            public const string FK_MenhGiaID = "FK_MenhGiaID";
            public const string SoLuong = "SoLuong";
        }
    }
}
