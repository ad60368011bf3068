/*
 * Holds one T_Nhoms record as a DataEntity of seven typed entries keyed by column name, all
 * created with null values in the constructor. Each property reads or writes its entry by that
 * name and converts on read, so an unset entry mostly yields a type default instead of null. Data
 * exposes the same entity so it can be handed to data-access calls or replaced wholesale.
 */
using System;
using System.Data;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    public class ETL_NhomS
    {
        /// <summary>
        /// Column-name keys shared by the constructor and the property accessors, so each name must
        /// match in both places for a property to find its entry.
        /// </summary>
        public class Field
        {
            public const String PK_NhomID = "PK_NhomID";
            public const String TenNhom = "TenNhom";
            public const String DiaChi = "DiaChi";
            public const String DienThoai = "DienThoai";
            public const String NgayBatDau = "NgayBatDau";
            public const String SoDu = "SoDu";
            public const String MucPhi = "MucPhi"; 
        }
        public const String table_name = "T_Nhoms";
        public const String SP_name = "Edit_Nhoms";
        private TALVONIADataService.DataEngine.DataEntity _Data = null;
        /// <summary>
        /// Each entry starts null with its DbType fixed. A property read before any set returns the
        /// converted default, e.g. MucPhi and SoDu give 0 and DienThoai gives an empty string.
        /// </summary>
        public ETL_NhomS()
        {
            _Data = new TALVONIADataService.DataEngine.DataEntity();
            _Data.Add(new Entity(Field.PK_NhomID, DbType.Int32, null));
            _Data.Add(new Entity(Field.TenNhom, DbType.String, null));
            _Data.Add(new Entity(Field.DiaChi, DbType.String, null));
            _Data.Add(new Entity(Field.DienThoai, DbType.String, null));
            _Data.Add(new Entity(Field.NgayBatDau, DbType.DateTime, null));
            _Data.Add(new Entity(Field.SoDu, DbType.Decimal, null));
            _Data.Add(new Entity(Field.MucPhi, DbType.Decimal, null));
        }
        /// <summary>
        /// Gets or sets the value of MucPhi
        /// </summary>
        public decimal MucPhi
        {
            set { _Data[Field.MucPhi].EntityValue = value; }
            // Convert.ToDecimal accepts any numeric stored value, e.g. an int 5 placed in the
            // entity by other code reads back as 5m.
            get { return Convert.ToDecimal(_Data[Field.MucPhi].EntityValue); }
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
        /// Gets or sets the value of NgayBatDau
        /// </summary>
        public DateTime NgayBatDau
        {
            set { _Data[Field.NgayBatDau].EntityValue = value; }
            // Convert.ToDateTime on a null entry gives DateTime.MinValue, so an unset start date
            // reads as that value rather than failing.
            get { return Convert.ToDateTime(_Data[Field.NgayBatDau].EntityValue); }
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
        /// Gets or sets the value of PK_NhomID
        /// </summary> 
        public int PK_NhomID
        {
            set { _Data[Field.PK_NhomID].EntityValue = value; }
            // Unlike the other getters, this one calls ToString on the stored value before
            // parsing, so a null entry throws NullReferenceException instead of reading as 0; a
            // stored 12 goes through "12" back to 12.
            get { return Convert.ToInt32(((_Data[Field.PK_NhomID].EntityValue)).ToString()); }
        }
        /// <summary>
        /// Gets or sets the value of TenNhom
        /// </summary> 
        public String TenNhom
        {
            set { _Data[Field.TenNhom].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.TenNhom].EntityValue); }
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
        /// The properties look up entries in whatever entity is assigned here, so a replacement
        /// must carry entries under the Field names for them to find.
        /// </summary>
        public TALVONIADataService.DataEngine.DataEntity Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    }
}
