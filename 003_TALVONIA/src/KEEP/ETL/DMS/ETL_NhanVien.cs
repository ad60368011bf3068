using System;
using System.Data;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    /// <summary>
    /// Typed wrapper over a DataEntity for one T_Users row, which is written through Edit_Users via
    /// Data. Each property reads or writes the entry named by its Field constant.
    /// </summary>
    public class ETL_NhanVien
    {
        public class Field
        {
            public const String PK_ID = "PK_ID";
            public const String DienThoai = "DienThoai";
            public const String RoleName = "RoleName";            
            public const String MatKhau = "MatKhau";
            public const String SetMatKhau = "SetMatKhau";
            public const String Ten = "Ten";
            public const String TenGoi = "TenGoi";
            public const String DiaChi = "DiaChi";
            public const String Email = "Email";
            public const String Zalo = "Zalo";
            public const String Face = "Face";
            public const String MoTa = "MoTa";
            public const String MaVach = "MaVach";
            public const String SoDu = "SoDu";
            public const String SoCho = "SoCho";
            public const String FK_DienID = "FK_DienID";
            public const String FK_QuanID = "FK_QuanID";
            public const String FK_PhuongID = "FK_PhuongID";

            public const String MaVuViec = "MaVuViec";
        }
        public const String table_name = "T_Users";
        public const String SP_name = "Edit_Users";
        private TALVONIADataService.DataEngine.DataEntity _Data = null;
        public ETL_NhanVien()
        {
            // All entries start null, so unset int and decimal properties read as 0 and unset
            // Strings as "". PK_ID is Int32 here, while ETL_DoiTuong and ETL_VeXe keep PK_ID as a
            // String.
            _Data = new TALVONIADataService.DataEngine.DataEntity();
            _Data.Add(new Entity(Field.PK_ID, DbType.Int32, null));
            _Data.Add(new Entity(Field.Email, DbType.String, null));
            _Data.Add(new Entity(Field.DiaChi, DbType.String, null));
            _Data.Add(new Entity(Field.TenGoi, DbType.String, null));
            _Data.Add(new Entity(Field.Zalo, DbType.String, null));
            _Data.Add(new Entity(Field.MoTa, DbType.String, null));
            _Data.Add(new Entity(Field.Face, DbType.String, null));
            // FK_DienID, FK_QuanID and FK_PhuongID are Strings, so their properties take and
            // return text, not numbers.
            _Data.Add(new Entity(Field.FK_DienID, DbType.String, null));
            _Data.Add(new Entity(Field.MaVach, DbType.String, null));
            _Data.Add(new Entity(Field.Ten, DbType.String, null));
            _Data.Add(new Entity(Field.DienThoai, DbType.String, null));
            _Data.Add(new Entity(Field.FK_QuanID, DbType.String, null));
            _Data.Add(new Entity(Field.FK_PhuongID, DbType.String, null));
            _Data.Add(new Entity(Field.SoDu, DbType.Decimal, null));
            // MatKhau and SetMatKhau are separate String entries, and setting one does not change
            // the other.
            _Data.Add(new Entity(Field.MatKhau, DbType.String, null));
            _Data.Add(new Entity(Field.SetMatKhau, DbType.String, null));
            // RoleName is stored as Int32, so the property takes a number despite its name.
            _Data.Add(new Entity(Field.RoleName, DbType.Int32, null));
            // SoCho is Decimal, like SoDu.
            _Data.Add(new Entity(Field.SoCho, DbType.Decimal, null));
            _Data.Add(new Entity(Field.MaVuViec, DbType.Int32, null));
        }
        /// <summary>
        /// Gets or sets the value of MaVuViec
        /// Mã vụ việc
        /// </summary>
        public int MaVuViec
        {
            set { _Data[Field.MaVuViec].EntityValue = value; }
            // Convert.ToInt32 returns 0 for an unset value, so a MaVuViec of 0 cannot be told
            // apart from one never set.
            get { return Convert.ToInt32(_Data[Field.MaVuViec].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of FK_PhuongID
        /// </summary>
        public String FK_PhuongID
        {
            set { _Data[Field.FK_PhuongID].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.FK_PhuongID].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of FK_QuanID
        /// </summary>
        public String FK_QuanID
        {
            set { _Data[Field.FK_QuanID].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.FK_QuanID].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Mã vạch
        /// </summary>
        public String MaVach
        {
            set { _Data[Field.MaVach].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.MaVach].EntityValue); }
        }
       
        /// <summary>
        /// Gets or sets the value of Mật khẩu mới
        /// </summary>
        public String SetMatKhau
        {
            set { _Data[Field.SetMatKhau].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.SetMatKhau].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Mật khẩu
        /// </summary>
        public String MatKhau
        {
            set { _Data[Field.MatKhau].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.MatKhau].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Số điện thoại
        /// </summary>
        public String DienThoai
        {
            set { _Data[Field.DienThoai].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.DienThoai].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Tên gọi
        /// </summary>
        public String Ten
        {
            set { _Data[Field.Ten].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.Ten].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Kiểu điện
        /// </summary>
        public String FK_DienID
        {
            set { _Data[Field.FK_DienID].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.FK_DienID].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Face
        /// </summary>
        public String Face
        {
            set { _Data[Field.Face].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.Face].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Mô tả
        /// </summary>
        public String MoTa
        {
            set { _Data[Field.MoTa].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.MoTa].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Zalo
        /// </summary>
        public String Zalo
        {
            set { _Data[Field.Zalo].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.Zalo].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of TenGoi
        /// </summary>
        public String TenGoi
        {
            set { _Data[Field.TenGoi].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.TenGoi].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of DiaChi
        /// </summary>
        public String DiaChi
        {
            set { _Data[Field.DiaChi].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.DiaChi].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Email
        /// </summary>
        public String Email
        {
            set { _Data[Field.Email].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.Email].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of SoDu
        /// </summary>
        public decimal SoDu
        {
            set { _Data[Field.SoDu].EntityValue = value; }
            get { return Convert.ToDecimal(_Data[Field.SoDu].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of SoCho
        /// </summary>
        public decimal SoCho
        {
            set { _Data[Field.SoCho].EntityValue = value; }
            get { return Convert.ToDecimal(_Data[Field.SoCho].EntityValue); }
        }

        /// <summary>
        /// Gets or sets the value of PK_ID
        /// </summary>
        public int PK_ID
        {
            set { _Data[Field.PK_ID].EntityValue = value; }
            // Reads 0 until set. Unlike the String PK_ID of ETL_DoiTuong, reading it early does
            // not throw.
            get { return Convert.ToInt32(_Data[Field.PK_ID].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Quyền
        /// </summary>
        public int RoleName
        {
            set { _Data[Field.RoleName].EntityValue = value; }
            get { return Convert.ToInt32(_Data[Field.RoleName].EntityValue); }
        }
        /// <summary>
        /// A replacement DataEntity must hold an entry for every Field name the properties use.
        /// </summary>
        public TALVONIADataService.DataEngine.DataEntity Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    }
}
