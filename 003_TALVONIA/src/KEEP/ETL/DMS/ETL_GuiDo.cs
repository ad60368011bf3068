using System;
using System.Data;
using TALVONIADataService;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    public class ETL_GuiDo
    {
        public const string table_name = "T_GuiDo";
        public const string SP_name = "Edit_GuiDo";

        /// <summary>
        /// Column names used as keys by the properties and the constructor; ChiuPhi is the one
        /// entry not listed here.
        /// </summary>
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string FK_UserGui = "FK_UserGui";
            public const string FK_UserNhan = "FK_UserNhan";
            public const string FK_DiemID = "FK_DiemID";
            public const string FK_Ngan = "FK_Ngan";
            public const string NgayLap = "NgayLap";
            public const string ThuHo = "ThuHo";
            public const string NgayTT = "NgayTT";
            public const string TinhTrang = "TinhTrang";
            public const string Huy = "Huy";
            public const string ImgPath = "ImgPath";
            public const string FK_TuID = "FK_TuID";            
        }

        /// <summary>
        /// Convert.ToDecimal reads a null entry as 0, so an unset ThuHo gives 0.
        /// </summary>
        public decimal ThuHo { get { return Convert.ToDecimal(_Data[Field.ThuHo].EntityValue); } set { _Data[Field.ThuHo].EntityValue = value; } }

        public int FK_TuID { get { return Convert.ToInt32(_Data[Field.FK_TuID].EntityValue); } set { _Data[Field.FK_TuID].EntityValue = value; } }

        public string ImgPath    { get { return Convert.ToString(_Data[Field.ImgPath].EntityValue); } set { _Data[Field.ImgPath].EntityValue = value; } }

        /// <summary>
        /// Huy is held as a String entry and read back through Convert.ToString, which turns null
        /// into an empty string.
        /// </summary>
        public string Huy { get { return Convert.ToString(_Data[Field.Huy].EntityValue); } set { _Data[Field.Huy].EntityValue = value; } }

        public int TinhTrang { get { return Convert.ToInt32(_Data[Field.TinhTrang].EntityValue); } set { _Data[Field.TinhTrang].EntityValue = value; } }

        public int FK_Ngan { get { return Convert.ToInt32(_Data[Field.FK_Ngan].EntityValue); } set { _Data[Field.FK_Ngan].EntityValue = value; } }

        public int FK_DiemID { get { return Convert.ToInt32(_Data[Field.FK_DiemID].EntityValue); } set { _Data[Field.FK_DiemID].EntityValue = value; } }

        /// <summary>
        /// Both date getters return DateTime.MinValue for a null entry, because that is what
        /// Convert.ToDateTime gives for null.
        /// </summary>
        public DateTime NgayLap { get { return Convert.ToDateTime(_Data[Field.NgayLap].EntityValue); } set { _Data[Field.NgayLap].EntityValue = value; } }

        public DateTime NgayTT { get { return Convert.ToDateTime(_Data[Field.NgayTT].EntityValue); } set { _Data[Field.NgayTT].EntityValue = value; } }

        public int FK_UserNhan { get { return Convert.ToInt32(_Data[Field.FK_UserNhan].EntityValue); } set { _Data[Field.FK_UserNhan].EntityValue = value; } }

        /// <summary>
        /// Calling ToString directly means a null key entry throws NullReferenceException instead
        /// of giving a default.
        /// </summary>
        public string PK_ID { get { return _Data[Field.PK_ID].EntityValue.ToString(); } set { _Data[Field.PK_ID].EntityValue = value; } }

        public int FK_UserGui { get { return Convert.ToInt32(_Data[Field.FK_UserGui].EntityValue); } set { _Data[Field.FK_UserGui].EntityValue = value; } }

        private DataEntity _Data = null;

        /// <summary>
        /// Properties index whatever entity is assigned here, so a replacement must contain every
        /// registered name, ChiuPhi included.
        /// </summary>
        public DataEntity Data { get { return _Data; } set { _Data = value; } }
        public ETL_GuiDo()
        {
            _Data = new DataEntity();
            _Data.Add(new Entity(Field.FK_UserGui, DbType.Int32));
            _Data.Add(new Entity(Field.FK_UserNhan, DbType.Int32));
            _Data.Add(new Entity(Field.NgayLap, DbType.DateTime));
            _Data.Add(new Entity(Field.NgayTT, DbType.DateTime));
            _Data.Add(new Entity(Field.ThuHo, DbType.Decimal));
            _Data.Add(new Entity(Field.PK_ID, DbType.String));
            _Data.Add(new Entity(Field.FK_DiemID, DbType.Int32));
            _Data.Add(new Entity(Field.FK_Ngan, DbType.Int32));
            _Data.Add(new Entity(Field.TinhTrang, DbType.Int32));
            _Data.Add(new Entity(Field.Huy, DbType.String));
            _Data.Add(new Entity(Field.ImgPath, DbType.String));
            _Data.Add(new Entity(Field.FK_TuID, DbType.Int32));
            // This key is a literal rather than a Field constant, and the ChiuPhi property repeats
            // the same literal. The two strings must match or the lookup misses.
            _Data.Add(new Entity("ChiuPhi", DbType.Boolean));
        }
        /// <summary>
        /// Convert.ToBoolean reads a null entry as false, any nonzero number as true, and parses
        /// the text "True" or "False".
        /// </summary>
        public bool ChiuPhi { get { return Convert.ToBoolean(_Data["ChiuPhi"].EntityValue); } set { _Data["ChiuPhi"].EntityValue = value; } }
    }
}
