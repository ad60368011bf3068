using System;
using System.Data;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    /// <summary>
    /// Typed wrapper over a DataEntity for one T_TSTC row, which is written through Edit_TSTC via
    /// Data. Entries are added in a different order from the Field list, and properties find them
    /// by name.
    /// </summary>
    public class ETL_TSTC
    {
        public class Field {
            public const String PK_ID = "PK_ID";
            public const String Ten1 = "Ten1";
            public const String Ten2 = "Ten2";
            public const String DienThoai = "DienThoai";
            public const String Email = "Email";
            public const String Zalo = "Zalo";
            public const String Face = "Face";
            public const String LoaiID = "LoaiID";
            public const String PhiGui = "PhiGui";
            public const String PhiNhan = "PhiNhan"; 
        }
        public const String table_name = "T_TSTC";
        public const String SP_name = "Edit_TSTC";
        private TALVONIADataService.DataEngine.DataEntity _Data = null;
        public ETL_TSTC()
        {
            // All entries start null, so unset PK_ID, LoaiID, PhiGui and PhiNhan read as 0 and
            // unset Strings as "".
            _Data = new TALVONIADataService.DataEngine.DataEntity();
            _Data.Add(new Entity(Field.DienThoai, DbType.String, null));
            _Data.Add(new Entity(Field.Email, DbType.String, null));
            _Data.Add(new Entity(Field.Ten1, DbType.String, null));
            _Data.Add(new Entity(Field.Ten2, DbType.String, null));
            _Data.Add(new Entity(Field.Zalo, DbType.String, null));
            _Data.Add(new Entity(Field.Face, DbType.String, null));
            _Data.Add(new Entity(Field.LoaiID, DbType.Int32, null));
            // PK_ID is Int32 here, so reading it before it is set gives 0 instead of throwing.
            _Data.Add(new Entity(Field.PK_ID, DbType.Int32, null));
            // PhiGui and PhiNhan are Decimal. A value set as decimal reads back unchanged through
            // Convert.ToDecimal, so 12.50m stays 12.50m.
            _Data.Add(new Entity(Field.PhiGui, DbType.Decimal, null));
            _Data.Add(new Entity(Field.PhiNhan, DbType.Decimal, null));
        }
        /// <summary>
        /// Gets or sets the value of PhiNhan
        /// </summary>
        public decimal PhiNhan
        {
            set { _Data[Field.PhiNhan].EntityValue = value; }
            get { return Convert.ToDecimal(_Data[Field.PhiNhan].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of PhiGui
        /// </summary>
        public decimal PhiGui
        {
            set { _Data[Field.PhiGui].EntityValue = value; }
            get { return Convert.ToDecimal(_Data[Field.PhiGui].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of LoaiID
        /// </summary>
        public int LoaiID
        {
            set { _Data[Field.LoaiID].EntityValue = value; }
            get { return Convert.ToInt32(_Data[Field.LoaiID].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of PK_ID
        /// </summary>
        public int PK_ID
        {
            set { _Data[Field.PK_ID].EntityValue = value; }
            get { return Convert.ToInt32(_Data[Field.PK_ID].EntityValue); }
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
        /// Gets or sets the value of Face
        /// </summary> 
        public String Face
        {
            set { _Data[Field.Face].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.Face].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Ten2
        /// </summary> 
        public String Ten2
        {
            set { _Data[Field.Ten2].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.Ten2].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of Ten1
        /// </summary> 
        public String Ten1
        {
            set { _Data[Field.Ten1].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.Ten1].EntityValue); }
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
        /// Gets or sets the value of DienThoai
        /// </summary> 
        public String DienThoai
        {
            set { _Data[Field.DienThoai].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.DienThoai].EntityValue); }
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
