using System;
using System.Data;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    /// <summary>
    /// One laundry ticket: the customer (FK_UserID), the station (FK_DiemID) and compartment (FK_NganID)
    /// it was left in, the workshop (FK_XuongGiat) and the sales staff who fetch and return it, and its state
    /// (TinhTrang).
    /// </summary>
    public class ETL_Giat
    {
        public const string table_name = "T_Giat";
        public const string SP_name = "Edit_Giat";

        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string FK_UserID = "FK_UserID";
            public const string FK_DiemID = "FK_DiemID";
            public const string FK_XuongGiat = "FK_XuongGiat";
            public const string FK_NganID = "FK_NganID";
            public const string NgayLap = "NgayLap";
            public const string FK_MayID = "FK_MayID";
            public const string SoTien = "SoTien";
            public const string MoTa = "MoTa";
            public const string NgayTT = "NgayTT";
            public const string NhanTu = "NhanTu";
            public const string NhanDen = "NhanDen";
            public const string FK_Quan = "FK_Quan";
            public const string FK_Phuong = "FK_Phuong";
            public const string DiaChi = "DiaChi";
            public const string LienHe = "LienHe";
            public const string GiaoTai = "GiaoTai";
            public const string FK_SaleID = "FK_SaleID";
            public const string FK_SaleGiao = "FK_SaleGiao";
            public const string TinhTrang = "TinhTrang";
        }
        public string PK_ID { get { return Convert.ToString(_Data[Field.PK_ID].EntityValue); } set { _Data[Field.PK_ID].EntityValue = value; } }
        public int FK_UserID { get { return Convert.ToInt32(_Data[Field.FK_UserID].EntityValue); } set { _Data[Field.FK_UserID].EntityValue = value; } }
        public int FK_DiemID { get { return Convert.ToInt32(_Data[Field.FK_DiemID].EntityValue); } set { _Data[Field.FK_DiemID].EntityValue = value; } }
        public int FK_XuongGiat { get { return Convert.ToInt32(_Data[Field.FK_XuongGiat].EntityValue); } set { _Data[Field.FK_XuongGiat].EntityValue = value; } }
        public int FK_NganID { get { return Convert.ToInt32(_Data[Field.FK_NganID].EntityValue); } set { _Data[Field.FK_NganID].EntityValue = value; } }
        public DateTime NgayLap { get { return Convert.ToDateTime(_Data[Field.NgayLap].EntityValue); } set { _Data[Field.NgayLap].EntityValue = value; } }
        public int FK_MayID { get { return Convert.ToInt32(_Data[Field.FK_MayID].EntityValue); } set { _Data[Field.FK_MayID].EntityValue = value; } }
        public decimal SoTien { get { return Convert.ToDecimal(_Data[Field.SoTien].EntityValue); } set { _Data[Field.SoTien].EntityValue = value; } }
        public string MoTa { get { return Convert.ToString(_Data[Field.MoTa].EntityValue); } set { _Data[Field.MoTa].EntityValue = value; } }
        public DateTime NgayTT { get { return Convert.ToDateTime(_Data[Field.NgayTT].EntityValue); } set { _Data[Field.NgayTT].EntityValue = value; } }
        public DateTime NhanTu { get { return Convert.ToDateTime(_Data[Field.NhanTu].EntityValue); } set { _Data[Field.NhanTu].EntityValue = value; } }
        public DateTime NhanDen { get { return Convert.ToDateTime(_Data[Field.NhanDen].EntityValue); } set { _Data[Field.NhanDen].EntityValue = value; } }
        public string FK_Quan { get { return Convert.ToString(_Data[Field.FK_Quan].EntityValue); } set { _Data[Field.FK_Quan].EntityValue = value; } }
        public string FK_Phuong { get { return Convert.ToString(_Data[Field.FK_Phuong].EntityValue); } set { _Data[Field.FK_Phuong].EntityValue = value; } }
        public string DiaChi { get { return Convert.ToString(_Data[Field.DiaChi].EntityValue); } set { _Data[Field.DiaChi].EntityValue = value; } }
        public string LienHe { get { return Convert.ToString(_Data[Field.LienHe].EntityValue); } set { _Data[Field.LienHe].EntityValue = value; } }
        public string GiaoTai { get { return Convert.ToString(_Data[Field.GiaoTai].EntityValue); } set { _Data[Field.GiaoTai].EntityValue = value; } }
        public int FK_SaleID { get { return Convert.ToInt32(_Data[Field.FK_SaleID].EntityValue); } set { _Data[Field.FK_SaleID].EntityValue = value; } }
        public int FK_SaleGiao { get { return Convert.ToInt32(_Data[Field.FK_SaleGiao].EntityValue); } set { _Data[Field.FK_SaleGiao].EntityValue = value; } }
        public int TinhTrang { get { return Convert.ToInt32(_Data[Field.TinhTrang].EntityValue); } set { _Data[Field.TinhTrang].EntityValue = value; } }

        private DataEntity _Data = null;

        public DataEntity Data { get { return _Data; } set { _Data = value; } }

        public ETL_Giat()
        {
            _Data = new DataEntity();
            _Data.Add(new Entity(Field.PK_ID, DbType.String));
            _Data.Add(new Entity(Field.FK_UserID, DbType.Int32));
            _Data.Add(new Entity(Field.FK_DiemID, DbType.Int32));
            _Data.Add(new Entity(Field.FK_XuongGiat, DbType.Int32));
            _Data.Add(new Entity(Field.FK_NganID, DbType.Int32));
            _Data.Add(new Entity(Field.NgayLap, DbType.DateTime));
            _Data.Add(new Entity(Field.FK_MayID, DbType.Int32));
            _Data.Add(new Entity(Field.SoTien, DbType.Decimal));
            _Data.Add(new Entity(Field.MoTa, DbType.String));
            _Data.Add(new Entity(Field.NgayTT, DbType.DateTime));
            _Data.Add(new Entity(Field.NhanTu, DbType.DateTime));
            _Data.Add(new Entity(Field.NhanDen, DbType.DateTime));
            _Data.Add(new Entity(Field.FK_Quan, DbType.String));
            _Data.Add(new Entity(Field.FK_Phuong, DbType.String));
            _Data.Add(new Entity(Field.DiaChi, DbType.String));
            _Data.Add(new Entity(Field.LienHe, DbType.String));
            _Data.Add(new Entity(Field.GiaoTai, DbType.String));
            _Data.Add(new Entity(Field.FK_SaleID, DbType.Int32));
            _Data.Add(new Entity(Field.FK_SaleGiao, DbType.Int32));
            _Data.Add(new Entity(Field.TinhTrang, DbType.Int32));
        }
    }
}
