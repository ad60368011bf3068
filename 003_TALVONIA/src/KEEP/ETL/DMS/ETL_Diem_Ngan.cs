/*
 * Holds one row of the T_Diem_Ngan table as a DataEntity, a set of named entries that each carry a
 * DbType, and exposes every column as a typed property. The constructor registers each column
 * under its Field name. Each getter then looks up its entry by that name and converts the stored
 * object with Convert, and each setter writes the value back unconverted. Code that saves or loads
 * the row can work either through the properties or through the whole entry set in Data.
 */
using System;
using System.Data;
using TALVONIADataService;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    public class ETL_Diem_Ngan
    {
        /// <summary>
        /// Table and edit-routine names are public constants, so other code can refer to them
        /// instead of repeating the literals.
        /// </summary>
        public const string table_name = "T_Diem_Ngan";
        public const string SP_name = "Edit_Diem_Ngan";

        /// <summary>
        /// These column names are the lookup keys for every property and for every constructor
        /// entry, so a renamed column only has to change here.
        /// </summary>
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string MaNgan = "MaNgan";
            public const string FK_DiemID = "FK_DiemID";
            public const string FK_UserID = "FK_UserID";
            public const string NoiDung = "NoiDung";
            public const string SoTien = "SoTien";
            public const string LoaiNgan = "LoaiNgan";
            public const string TinhTrang = "TinhTrang";
            public const string Khoa = "Khoa";
            public const string CodeOpen = "CodeOpen";
        }
        /// <summary>
        /// Convert.ToDecimal turns a null entry into 0, so an unset amount reads as 0 instead of
        /// throwing.
        /// </summary>
        public decimal SoTien { get { return Convert.ToDecimal(_Data[Field.SoTien].EntityValue); } set { _Data[Field.SoTien].EntityValue = value; } }

        public int TinhTrang { get { return Convert.ToInt32(_Data[Field.TinhTrang].EntityValue); } set { _Data[Field.TinhTrang].EntityValue = value; } }

        public int LoaiNgan { get { return Convert.ToInt32(_Data[Field.LoaiNgan].EntityValue); } set { _Data[Field.LoaiNgan].EntityValue = value; } }

        public int Khoa { get { return Convert.ToInt32(_Data[Field.Khoa].EntityValue); } set { _Data[Field.Khoa].EntityValue = value; } }

        public int FK_DiemID { get { return Convert.ToInt32(_Data[Field.FK_DiemID].EntityValue); } set { _Data[Field.FK_DiemID].EntityValue = value; } }

        public int FK_UserID { get { return Convert.ToInt32(_Data[Field.FK_UserID].EntityValue); } set { _Data[Field.FK_UserID].EntityValue = value; } }

        public string CodeOpen { get { return Convert.ToString(_Data[Field.CodeOpen].EntityValue); } set { _Data[Field.CodeOpen].EntityValue = value; } }

        public string NoiDung { get { return Convert.ToString(_Data[Field.NoiDung].EntityValue); } set { _Data[Field.NoiDung].EntityValue = value; } }

        /// <summary>
        /// This getter calls ToString before parsing, unlike its neighbours. A null entry therefore
        /// throws NullReferenceException, and non-numeric text throws FormatException. A stored 42
        /// becomes "42" and then 42.
        /// </summary>
        public int PK_ID { get { return Convert.ToInt32(_Data[Field.PK_ID].EntityValue.ToString()); } set { _Data[Field.PK_ID].EntityValue = value; } }

        public string MaNgan { get { return Convert.ToString(_Data[Field.MaNgan].EntityValue); } set { _Data[Field.MaNgan].EntityValue = value; } }

        private DataEntity _Data = null;

        /// <summary>
        /// Assigning a new entity changes where every property reads and writes. The new entity
        /// needs an entry under each Field name, and assigning null makes every property throw.
        /// </summary>
        public DataEntity Data { get { return _Data; } set { _Data = value; } }
        public ETL_Diem_Ngan()
        {
            _Data = new DataEntity();
            // Properties find entries by name, so the order of these Add calls does not change
            // what they read.
            _Data.Add(new Entity(Field.SoTien, DbType.Decimal));
            _Data.Add(new Entity(Field.PK_ID, DbType.Int32));
            _Data.Add(new Entity(Field.FK_UserID, DbType.Int32));
            _Data.Add(new Entity(Field.FK_DiemID, DbType.Int32));
            _Data.Add(new Entity(Field.MaNgan, DbType.String));
            _Data.Add(new Entity(Field.NoiDung, DbType.String));
            _Data.Add(new Entity(Field.Khoa, DbType.Int32));
            _Data.Add(new Entity(Field.LoaiNgan, DbType.Int32));
            _Data.Add(new Entity(Field.TinhTrang, DbType.Int32));
            _Data.Add(new Entity(Field.CodeOpen, DbType.String));
        }
    }
}
