using System;
using System.Data;
using TALVONIADataService;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    public class ETL_THUE
    {
        public const string table_name = "T_THUE";
        public const string SP_name = "Edit_THUE";

        /// <summary>
        /// Column names used as entry keys by the properties and the constructor.
        /// </summary>
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string FK_UserID = "FK_UserID";
            public const string FK_DiemID = "FK_DiemID";
            public const string NgayLap = "NgayLap";
            public const string NoiDung = "NoiDung";
            public const string FK_HangID = "FK_HangID";
            public const string SoLuong = "SoLuong";
            public const string DonGia = "DonGia";
            public const string ThanhTien = "ThanhTien";
            public const string NgayNhan = "NgayNhan";
            public const string NgayTra = "NgayTra";
            public const string NgayTT = "NgayTT";
            public const string HanDung = "HanDung";
            public const string TinhTrang = "TinhTrang";
        }
        /// <summary>
        /// Convert.ToDateTime gives DateTime.MinValue for null, so an unset NgayTT reads as that
        /// minimum rather than failing.
        /// </summary>
        public DateTime NgayTT { get { return Convert.ToDateTime(_Data[Field.NgayTT].EntityValue); } set { _Data[Field.NgayTT].EntityValue = value; } }

        public DateTime HanDung { get { return Convert.ToDateTime(_Data[Field.HanDung].EntityValue); } set { _Data[Field.HanDung].EntityValue = value; } }

        /// <summary>
        /// A null TinhTrang entry reads as 0 through Convert.ToInt32.
        /// </summary>
        public int TinhTrang { get { return Convert.ToInt32(_Data[Field.TinhTrang].EntityValue); } set { _Data[Field.TinhTrang].EntityValue = value; } }

        /// <summary>
        /// ThanhTien is stored as assigned. Nothing here multiplies SoLuong by DonGia, so a caller
        /// that changes either must also set ThanhTien.
        /// </summary>
        public decimal ThanhTien { get { return Convert.ToDecimal(_Data[Field.ThanhTien].EntityValue); } set { _Data[Field.ThanhTien].EntityValue = value; } }

        public decimal DonGia { get { return Convert.ToDecimal(_Data[Field.DonGia].EntityValue); } set { _Data[Field.DonGia].EntityValue = value; } }

        public decimal SoLuong { get { return Convert.ToDecimal(_Data[Field.SoLuong].EntityValue); } set { _Data[Field.SoLuong].EntityValue = value; } }

        public int FK_DiemID { get { return Convert.ToInt32(_Data[Field.FK_DiemID].EntityValue); } set { _Data[Field.FK_DiemID].EntityValue = value; } }

        public int FK_UserID { get { return Convert.ToInt32(_Data[Field.FK_UserID].EntityValue); } set { _Data[Field.FK_UserID].EntityValue = value; } }

        public DateTime NgayNhan { get { return Convert.ToDateTime(_Data[Field.NgayNhan].EntityValue); } set { _Data[Field.NgayNhan].EntityValue = value; } }

        public DateTime NgayTra { get { return Convert.ToDateTime(_Data[Field.NgayTra].EntityValue); } set { _Data[Field.NgayTra].EntityValue = value; } }

        /// <summary>
        /// FK_HangID is a String entry, unlike the Int32 FK_UserID and FK_DiemID. It reads back as
        /// text, and as "" when null.
        /// </summary>
        public string FK_HangID { get { return Convert.ToString(_Data[Field.FK_HangID].EntityValue); } set { _Data[Field.FK_HangID].EntityValue = value; } }

        public string NoiDung { get { return Convert.ToString(_Data[Field.NoiDung].EntityValue); } set { _Data[Field.NoiDung].EntityValue = value; } }

        /// <summary>
        /// ToString on the raw entry throws NullReferenceException when the key entry is null.
        /// </summary>
        public string PK_ID { get { return _Data[Field.PK_ID].EntityValue.ToString(); } set { _Data[Field.PK_ID].EntityValue = value; } }

        public DateTime NgayLap { get { return Convert.ToDateTime(_Data[Field.NgayLap].EntityValue); } set { _Data[Field.NgayLap].EntityValue = value; } }

        private DataEntity _Data = null;

        /// <summary>
        /// Replacing the entity redirects every property, so the new one needs entries under all
        /// fourteen registered names.
        /// </summary>
        public DataEntity Data { get { return _Data; } set { _Data = value; } }
        public ETL_THUE()
        {
            _Data = new DataEntity();
            _Data.Add(new Entity(Field.NgayLap, DbType.DateTime));
            _Data.Add(new Entity(Field.NoiDung, DbType.String));
            _Data.Add(new Entity(Field.FK_HangID, DbType.String));
            _Data.Add(new Entity(Field.NgayNhan, DbType.DateTime));
            _Data.Add(new Entity(Field.NgayTra, DbType.DateTime));
            _Data.Add(new Entity(Field.HanDung, DbType.DateTime));
            _Data.Add(new Entity(Field.PK_ID, DbType.String));
            _Data.Add(new Entity(Field.FK_UserID, DbType.Int32));
            _Data.Add(new Entity(Field.FK_DiemID, DbType.Int32));
            _Data.Add(new Entity(Field.SoLuong, DbType.Decimal));
            _Data.Add(new Entity(Field.DonGia, DbType.Decimal));
            _Data.Add(new Entity(Field.ThanhTien, DbType.Decimal));
            _Data.Add(new Entity(Field.TinhTrang, DbType.Int32));
            _Data.Add(new Entity(Field.NgayTT, DbType.DateTime));
        }
    }
}
