/*
 * Wraps one T_VeXe record in a DataEntity of five typed entries keyed by column name, all starting
 * null. The properties read and write those entries by name and convert on read. Data hands out or
 * replaces the underlying entity that the properties work on.
 */
using System;
using System.Data;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    public class ETL_VeXe
    {
        public class Field
        {
            public const String PK_ID = "PK_ID";
            public const String FK_BaoXe = "FK_BaoXe";
            public const String SoVe = "SoVe";
            public const String KieuVe = "KieuVe";
            public const String TinhTrang = "TinhTrang";             
        }
        public const String table_name = "T_VeXe";
        public const String SP_name = "Edit_VeXe";
        private TALVONIADataService.DataEngine.DataEntity _Data = null;
        public ETL_VeXe()
        {
            _Data = new TALVONIADataService.DataEngine.DataEntity();
            // PK_ID and FK_BaoXe are typed as strings here, not integers.
            _Data.Add(new Entity(Field.PK_ID, DbType.String, null));
            _Data.Add(new Entity(Field.FK_BaoXe, DbType.String, null));
            _Data.Add(new Entity(Field.SoVe, DbType.String, null));
            _Data.Add(new Entity(Field.KieuVe, DbType.Int32, null));
            _Data.Add(new Entity(Field.TinhTrang, DbType.Boolean, null));             
        }
        /// <summary>
        /// Gets or sets the value of TinhTrang
        /// </summary> 
        public bool TinhTrang
        {
            set { _Data[Field.TinhTrang].EntityValue = value; }
            // Convert.ToBoolean turns an unset null entry into false, so an unset TinhTrang cannot
            // be told apart from one set to false.
            get { return Convert.ToBoolean(_Data[Field.TinhTrang].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of KieuVe
        /// </summary> 
        public int KieuVe
        {
            set { _Data[Field.KieuVe].EntityValue = value; }
            // An unset KieuVe reads as 0.
            get { return Convert.ToInt32(_Data[Field.KieuVe].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of SoVe
        /// </summary> 
        public String SoVe
        {
            set { _Data[Field.SoVe].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.SoVe].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of PK_ID
        /// </summary>
        public String PK_ID
        {
            set { _Data[Field.PK_ID].EntityValue = value; }
            // Calls ToString directly on the stored value. The other string getters use
            // Convert.ToString, which gives an empty string for null, but an unset PK_ID throws
            // NullReferenceException here.
            get { return ((_Data[Field.PK_ID].EntityValue)).ToString(); }
        }
        /// <summary>
        /// Gets or sets the value of FK_BaoXe
        /// </summary>
        public String FK_BaoXe
        {
            set { _Data[Field.FK_BaoXe].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.FK_BaoXe].EntityValue); }
        }
        /// <summary>
        /// Assigning a different entity changes what every property reads and writes, since they
        /// all index into _Data by the Field names.
        /// </summary>
        public TALVONIADataService.DataEngine.DataEntity Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    }
}
