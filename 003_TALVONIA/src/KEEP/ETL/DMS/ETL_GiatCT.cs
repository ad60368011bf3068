using System;
using System.Data;
using TALVONIADataService;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    public class ETL_GiatCT
    {
        public const string table_name = "T_GiatCT";
        public const string SP_name = "Edit_GiatCT";

        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string FK_ID = "FK_ID";
            public const string SoLuong = "SoLuong";
            public const string DonGia = "DonGia";
            public const string ThanhTien = "ThanhTien";
            public const string FK_MatHangID = "FK_MatHangID";
            public const string STT = "STT";
            /// <summary>
            /// Column names used as the entry keys throughout the class.
            /// </summary>
            public const string GhiChu = "GhiChu";            

        }
        public string GhiChu { get { return Convert.ToString(_Data[Field.GhiChu].EntityValue); } set { _Data[Field.GhiChu].EntityValue = value; } }

        public decimal SoLuong { get { return Convert.ToDecimal(_Data[Field.SoLuong].EntityValue); } set { _Data[Field.SoLuong].EntityValue = value; } }

        public int STT { get { return Convert.ToInt32(_Data[Field.STT].EntityValue); } set { _Data[Field.STT].EntityValue = value; } }

        /// <summary>
        /// ThanhTien is stored exactly as assigned. Nothing here derives it from SoLuong and
        /// DonGia, so a caller must set all three.
        /// </summary>
        public decimal ThanhTien { get { return Convert.ToDecimal(_Data[Field.ThanhTien].EntityValue); } set { _Data[Field.ThanhTien].EntityValue = value; } }

        public decimal DonGia { get { return Convert.ToDecimal(_Data[Field.DonGia].EntityValue); } set { _Data[Field.DonGia].EntityValue = value; } }

        /// <summary>
        /// ToString is called on the raw entry, so reading PK_ID while its entry is null throws
        /// NullReferenceException.
        /// </summary>
        public string PK_ID { get { return _Data[Field.PK_ID].EntityValue.ToString(); } set { _Data[Field.PK_ID].EntityValue = value; } }

        public string FK_MatHangID { get { return Convert.ToString(_Data[Field.FK_MatHangID].EntityValue); } set { _Data[Field.FK_MatHangID].EntityValue = value; } }

        /// <summary>
        /// Convert.ToString returns an empty string for a null entry, so an unset FK_ID reads as ""
        /// rather than null.
        /// </summary>
        public string FK_ID { get { return Convert.ToString(_Data[Field.FK_ID].EntityValue); } set { _Data[Field.FK_ID].EntityValue = value; } }

        private DataEntity _Data = null;

        /// <summary>
        /// A replacement entity must carry entries under the same names, since every property
        /// indexes it directly.
        /// </summary>
        public DataEntity Data { get { return _Data; } set { _Data = value; } }
        public ETL_GiatCT()
        {
            _Data = new DataEntity();
            _Data.Add(new Entity(Field.FK_ID, DbType.String));
            _Data.Add(new Entity(Field.FK_MatHangID, DbType.String));
            _Data.Add(new Entity(Field.SoLuong, DbType.Decimal));
            _Data.Add(new Entity(Field.PK_ID, DbType.String));
            _Data.Add(new Entity(Field.GhiChu, DbType.String));
            _Data.Add(new Entity(Field.DonGia, DbType.Decimal));
            _Data.Add(new Entity(Field.ThanhTien, DbType.Decimal));
            _Data.Add(new Entity(Field.STT, DbType.Int32));
        }
    }
}
