/*
 * Table, procedure and six column names for T_Module, kept as constants so every reference shares
 * one spelling.
 */
namespace KEEPING
{
    public class bus_Module
    {
        public const string table_name = "T_Module";
        public const string SP_name = "Edit_Module";
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string Ma = "Ma";
            public const string NoiDung = "NoiDung";
            public const string STT = "STT";
            public const string FK_ParentID = "FK_ParentID";
            public const string LoaiID = "LoaiID";
        }
    }
}
