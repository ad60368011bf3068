/*
 * Table, procedure and five column names; despite the class name, the constants name T_ModuleUser
 * and Edit_ModuleUser.
 */
namespace KEEPING
{
    public class bus_ModuleUser_MenhGia
    {
        public const string table_name = "T_ModuleUser";
        public const string SP_name = "Edit_ModuleUser";
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string FK_UserID = "FK_UserID";
            public const string FK_ModuleID = "FK_ModuleID";
            public const string LoaiID="LoaiID";
            public const string Notes="Notes";
        }
    }
}
