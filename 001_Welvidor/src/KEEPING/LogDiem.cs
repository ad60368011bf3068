/*
 * Names the point log: its relative XML path, table and procedure names, column names, and numeric
 * slip-type codes.
 */
namespace KEEPING
{
    public class LogDiem
    {
        /// <summary>
        /// Starts with a backslash so Cmd can append it to Application.StartupPath, giving
        /// "&lt;startup&gt;\log\DiemPS.xml" after the suffix rule. The log folder must exist, or
        /// WriteXml returns -100.
        /// </summary>
        public const string Path_XML = "\\log\\DiemPS";
        public const string table_name = "T_LogDiem";
        public const string SP_name = "Edit_LogDiem";



        public class Field
        {
            public const string ID = "ID";
            public const string Diem = "Diem";
            public const string IDPhieu = "IDPhieu";
            public const string NgayTao = "NgayTao";
            public const string LoaiPhieuID = "LoaiPhieuID";
            public const string UserIDCreate = "UserIDCreate";
            public const string UserIDRevcie = "UserIDRevcie";
            public const string NoiDung = "NoiDung";
            /// <summary>
            /// Not one of the eight columns Cmd builds for the log table.
            /// </summary>
            public const string AddOrEdit = "AddOrEdit";



        }
        //: kieu phieu
        public class LoaiPhieu
        {
            /// <summary>
            /// Codes come in pairs by tens: the tens digit marks the kind and the last digit is 0
            /// for send, 1 for receive. For example, GiatDo_Send is 10 and GiatDo_Recive is 11;
            /// NapTien alone is 0.
            /// </summary>
            public const int NapTien = 0;
            public const int GiatDo_Recive = 11;
            public const int GiatDo_Send = 10;

            public const int GuiDo_Send = 20;
            public const int GuiDo_Recive = 21;

            public const int ShipTu_Send = 30;
            public const int ShipTu_Recive = 31;

            public const int ShipLayDo_Send = 40;
            public const int ShipLayDo_Recive = 41;
        }


    }
}
