using System;
using System.Data;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    /// <summary>
    /// One catalogue item with its code, card code, name, group, unit, price and kind.
    /// </summary>
    public class ETL_MatHang
    {
        public const string table_name = "T_MatHang";
        public const string SP_name = "Edit_MatHang";

        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string MaHang = "MaHang";
            public const string MaThe = "MaThe";
            public const string TenHang = "TenHang";
            public const string NhomHang = "NhomHang";
            public const string DVT = "DVT";
            public const string GiaBan = "GiaBan";
            public const string Loai = "Loai";
        }
        public string PK_ID { get { return Convert.ToString(_Data[Field.PK_ID].EntityValue); } set { _Data[Field.PK_ID].EntityValue = value; } }
        public string MaHang { get { return Convert.ToString(_Data[Field.MaHang].EntityValue); } set { _Data[Field.MaHang].EntityValue = value; } }
        public string MaThe { get { return Convert.ToString(_Data[Field.MaThe].EntityValue); } set { _Data[Field.MaThe].EntityValue = value; } }
        public string TenHang { get { return Convert.ToString(_Data[Field.TenHang].EntityValue); } set { _Data[Field.TenHang].EntityValue = value; } }
        public string NhomHang { get { return Convert.ToString(_Data[Field.NhomHang].EntityValue); } set { _Data[Field.NhomHang].EntityValue = value; } }
        public string DVT { get { return Convert.ToString(_Data[Field.DVT].EntityValue); } set { _Data[Field.DVT].EntityValue = value; } }
        public decimal GiaBan { get { return Convert.ToDecimal(_Data[Field.GiaBan].EntityValue); } set { _Data[Field.GiaBan].EntityValue = value; } }
        public int Loai { get { return Convert.ToInt32(_Data[Field.Loai].EntityValue); } set { _Data[Field.Loai].EntityValue = value; } }

        private DataEntity _Data = null;

        public DataEntity Data { get { return _Data; } set { _Data = value; } }

        public ETL_MatHang()
        {
            _Data = new DataEntity();
            _Data.Add(new Entity(Field.PK_ID, DbType.String));
            _Data.Add(new Entity(Field.MaHang, DbType.String));
            _Data.Add(new Entity(Field.MaThe, DbType.String));
            _Data.Add(new Entity(Field.TenHang, DbType.String));
            _Data.Add(new Entity(Field.NhomHang, DbType.String));
            _Data.Add(new Entity(Field.DVT, DbType.String));
            _Data.Add(new Entity(Field.GiaBan, DbType.Decimal));
            _Data.Add(new Entity(Field.Loai, DbType.Int32));
        }
    }
}
