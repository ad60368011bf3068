using System;
using System.Data;
using TALVONIADataService;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    public class ETL_Diem_PS
    {
        public const string table_name = "T_Diem_PS";
        public const string SP_name = "Edit_Diem_PS";

        /// <summary>
        /// Column names used as lookup keys by the properties and the constructor.
        /// </summary>
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string NgayPS = "NgayPS";
            public const string NoiDung = "NoiDung";
            public const string PSTang = "PSTang";
            public const string PSGiam = "PSGiam";
            public const string FK_DiemID = "FK_DiemID";
            public const string FK_SoPhieuID = "FK_SoPhieuID";
            public const string SoDu = "SoDu";
            public const string PhiGui = "PhiGui";
            public const string PhiGiat = "PhiGiat";
        }
        public decimal PSTang { get { return Convert.ToDecimal(_Data[Field.PSTang].EntityValue); } set { _Data[Field.PSTang].EntityValue = value; } }

        public decimal SoDu { get { return Convert.ToDecimal(_Data[Field.SoDu].EntityValue); } set { _Data[Field.SoDu].EntityValue = value; } }

        public int FK_DiemID { get { return Convert.ToInt32(_Data[Field.FK_DiemID].EntityValue); } set { _Data[Field.FK_DiemID].EntityValue = value; } }

        public decimal PSGiam { get { return Convert.ToDecimal(_Data[Field.PSGiam].EntityValue); } set { _Data[Field.PSGiam].EntityValue = value; } }

        /// <summary>
        /// Convert.ToDateTime returns DateTime.MinValue for a null entry and parses a string entry,
        /// so an unset date reads as that minimum instead of failing.
        /// </summary>
        public DateTime NgayPS { get { return Convert.ToDateTime(_Data[Field.NgayPS].EntityValue); } set { _Data[Field.NgayPS].EntityValue = value; } }

        public string FK_SoPhieuID { get { return Convert.ToString(_Data[Field.FK_SoPhieuID].EntityValue); } set { _Data[Field.FK_SoPhieuID].EntityValue = value; } }

        /// <summary>
        /// This getter calls ToString on the stored object directly, so a null entry throws
        /// NullReferenceException where the Convert-based getters return a default.
        /// </summary>
        public string PK_ID { get { return _Data[Field.PK_ID].EntityValue.ToString(); } set { _Data[Field.PK_ID].EntityValue = value; } }

        public string NoiDung { get { return Convert.ToString(_Data[Field.NoiDung].EntityValue); } set { _Data[Field.NoiDung].EntityValue = value; } }

        private DataEntity _Data = null;

        /// <summary>
        /// Replacing the entity redirects every property to it, so it needs an entry under each
        /// name the constructor registers.
        /// </summary>
        public DataEntity Data { get { return _Data; } set { _Data = value; } }
        public ETL_Diem_PS()
        {
            _Data = new DataEntity();
            _Data.Add(new Entity(Field.NoiDung, DbType.String));
            _Data.Add(new Entity(Field.FK_SoPhieuID, DbType.String));
            _Data.Add(new Entity(Field.NgayPS, DbType.DateTime));
            _Data.Add(new Entity(Field.PSTang, DbType.Decimal));
            // The key is kept as a String entry, so the property carries text and returns it
            // unchanged.
            _Data.Add(new Entity(Field.PK_ID, DbType.String));
            _Data.Add(new Entity(Field.PSGiam, DbType.Decimal));
            _Data.Add(new Entity(Field.FK_DiemID, DbType.Decimal));
            _Data.Add(new Entity(Field.SoDu, DbType.Decimal));
        }
    }
}
