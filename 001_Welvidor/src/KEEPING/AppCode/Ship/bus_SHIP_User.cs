/*
 * Names the T_SHIP_User table, its edit stored procedure and its three columns, so callers share
 * one spelling instead of literal strings.
 */
namespace KEEPING.AppCode.Ship
{
    public class bus_SHIP_User
    {
        public const string table_name = "T_SHIP_User";
        public const string SP_name = "Edit_SHIP_User";

        public class Field
        {
            public const string FK_SHIP = "FK_SHIP";
            public const string PK_ID = "PK_ID";
            public const string FK_UserID = "FK_UserID";
        }
    }
}
