/*
 * Name constants for tables, stored procedures and columns, so callers refer to database and XML
 * fields without string literals. Each bus_ class pairs a nested Field class with table_name and
 * SP_name. GiatDo and ObjLogDiem are plain row carriers. LogDiem.Field names match the columns
 * Cmd.CraeteDataSetLogDiem builds, except AddOrEdit, which that table lacks.
 */
using System;

namespace dalsaTec.AppCode
{
    public class bus_SHIP_User
    {
        public class Field
        {
            public const string FK_SHIP = "FK_SHIP";
            public const string PK_ID = "PK_ID";
            public const string FK_UserID = "FK_UserID";
        }
        /// <summary>
        /// These are const, so their values are compiled into calling code, and renaming one
        /// requires rebuilding every caller.
        /// </summary>
        public const string table_name = "T_SHIP_User";
        public const string SP_name = "Edit_SHIP_User";
    }


    public class bus_ModuleUser_MenhGia
    {
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string FK_UserID = "FK_UserID";
            public const string FK_ModuleID = "FK_ModuleID";
            public const string LoaiID = "LoaiID";
            public const string Notes = "Notes";
        }
        /// <summary>
        /// The table name lacks the class's MenhGia suffix; it is T_ModuleUser.
        /// </summary>
        public const string table_name = "T_ModuleUser";
        public const string SP_name = "Edit_ModuleUser";
    }
    public class bus_Module
    {
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string Ma = "Ma";
            public const string NoiDung = "NoiDung";
            public const string STT = "STT";
            public const string FK_ParentID = "FK_ParentID";
            public const string LoaiID = "LoaiID";
        }
        public const string table_name = "T_Module";
        public const string SP_name = "Edit_Module";
    }
    public class bus_Diem_Tien
    {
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
        public const string table_name = "T_Diem_Tien";
        public const string SP_name = "Edit_Diem_Tien";
    }
    public class GiatDo
    {
        public int FK_UserID { get; set; }
        public int FK_DiemID { get; set; }
        public int FK_XuongGiat { get; set; }
        public int FK_NganID { get; set; }
        public int FK_SaleID { get; set; }
        public int FK_SaleGiao { get; set; }
        /// <summary>
        /// Dates are strings, not DateTime, so their format and parsing rest with the callers.
        /// </summary>
        public string NgayLap { get; set; }
        public int FK_MayID { get; set; }
        public int TinhTrang { get; set; }
        public decimal SoTien { get; set; }
        public string MoTa { get; set; }
        public string NgayTT { get; set; }
        public string NhanTu { get; set; }
        public string NhanDen { get; set; }
        public string FK_Quan { get; set; }
        public string FK_Phuong { get; set; }
        public string DiaChi { get; set; }
        public string LienHe { get; set; }
        public int GiaoTai { get; set; }
    }

    /// <summary>
    /// Unlike the bus_ classes, this has no table or procedure name, only column names and an XML
    /// path.
    /// </summary>
    public class logNapTien
    {
        public class Field
        {
            public const string ID = "ID";
            public const string DienThoai = "DienThoai";
            public const string MenhGia = "MenhGia";
            public const string CreatedDate = "CreatedDate";
        }
        /// <summary>
        /// Relative path with a leading backslash and no extension; Cmd appends paths in this form
        /// to the startup path, and Read_XMLFile adds ".xml".
        /// </summary>
        public const string Path_XML = "\\log\\naptien";
    }

    public class LogDiem
    {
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
            public const string AddOrEdit = "AddOrEdit";
        }
        public const string table_name = "T_LogDiem";
        public const string SP_name = "Edit_LogDiem";

        public class LoaiPhieu
        {
            /// <summary>
            /// Codes come in pairs within each ten: Send is the even code and Recive the odd one,
            /// for example GuiDo 20 and 21. NapTien stands alone at 0.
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
        /// <summary>
        /// The same literal Cmd passes for the point log, so changing one without the other splits
        /// the file.
        /// </summary>
        public const string Path_XML = "\\log\\DiemPS";
    }
    public class ObjLogDiem
    {
        /// <summary>
        /// Each property fills the same-named column in LogDem_AddRecord.
        /// </summary>
        public int Diem { set; get; }
        public string ID { set; get; }
        public string IDPhieu { set; get; }
        public string UserIDCreate { set; get; }
        public string UserIDRevcie { set; get; }
        public int LoaiPhieuID { set; get; }
        public DateTime NgayTao { set; get; }
        public string NoiDung { set; get; }

        /// <summary>
        /// Codes of the point log: LoaiPhieuID values, the sv_GetList list code and the compartment
        /// states read with them (the literals frm_Home_02 uses for the same cases).
        /// </summary>
        public static class eLoaiPhieu
        {
            /// <summary>
            /// These values overlap other code sets: 21 equals LoaiPhieu.GuiDo_Recive, and 51 and
            /// 52 equal LOAI_PHIEU.QUETMA_QUAY and TRA_HANG. A bare int therefore needs its set
            /// known from context.
            /// </summary>
            public const int Lỗi_Code = 21;
            public const int Lấy_Đồ = 51;
            public const int Nap_Tien = 52;
            public const int Nghỉ_Có_Vật = 25;
            public const int Nghỉ_Không_Vật = 26;
        }
    }

    /// <summary>
    /// Screen codes of the sender's screen (the values its twin in the back office uses).
    /// </summary>
    public enum LOAI_PHIEU
    {
        /// <summary>
        /// Values start at 51; casting any other int to this enum gives an unnamed value without
        /// error.
        /// </summary>
        QUETMA_QUAY = 51,
        TRA_HANG = 52,
        THANH_TOAN = 53
    }
}
