using System;
using System.Data;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    /// <summary>
    /// Typed wrapper over a DataEntity holding one T_DoiTuong row, which is written through
    /// Edit_DoiTuong via Data. Each property reads or writes the entry named by its Field constant.
    /// </summary>
    public class ETL_DoiTuong
    {
        public class Field {
            public const String PK_ID = "PK_ID";
            /// <summary>
            /// The constant is named FK_Group, but its value, which is the entry and column name,
            /// is FK_GroupsID.
            /// </summary>
            public const String FK_Group = "FK_GroupsID";
            public const String FK_User = "FK_User";
            public const String TenDT = "TenDT";
            public const String DiaChi = "DiaChi";
            public const String SoTien1 = "SoTien1";
            public const String SoTien2 = "SoTien2";
            public const String KieuDT = "KieuDT"; 
        }
        public const String table_name = "T_DoiTuong";
        public const String SP_name = "Edit_DoiTuong";
        private TALVONIADataService.DataEngine.DataEntity _Data = null;
        public ETL_DoiTuong()
        {
            // Every entry starts null. Reading an unset int or decimal property gives 0 and an
            // unset String gives "", because Convert maps null that way.
            _Data = new TALVONIADataService.DataEngine.DataEntity();
            _Data.Add(new Entity(Field.PK_ID,DbType.String,null));
            _Data.Add(new Entity(Field.KieuDT,DbType.Int32,null));
            _Data.Add(new Entity(Field.TenDT, DbType.String, null));
            _Data.Add(new Entity(Field.DiaChi,DbType.String,null));
            _Data.Add(new Entity(Field.SoTien1,DbType.Decimal,null));
            _Data.Add(new Entity(Field.SoTien2,DbType.Decimal,null));
            _Data.Add(new Entity(Field.FK_Group,DbType.Int32,null));
            _Data.Add(new Entity(Field.FK_User,DbType.String,null));
        }
        /// <summary>
        /// Gets or sets the value of FK_Group
        /// </summary> 
        public int FK_GroupsID
        {
            set { _Data[Field.FK_Group].EntityValue = value; }
            get { return Convert.ToInt32(_Data[Field.FK_Group].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of FK_User
        /// </summary> 
        public String FK_User
        {
            set { _Data[Field.FK_User].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.FK_User].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of SoTien2
        /// </summary>
        public decimal SoTien2
        {
            set { _Data[Field.SoTien2].EntityValue = value; }
            get { return Convert.ToDecimal(_Data[Field.SoTien2].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of KieuDT
        /// </summary> 
        public int KieuDT
        {
            set { _Data[Field.KieuDT].EntityValue = value; }
            get { return Convert.ToInt32(_Data[Field.KieuDT].EntityValue); }
        }
        /// <summary>
        /// Gets or sets the value of SoTien1
        /// </summary>
        public decimal SoTien1
        {
            set { _Data[Field.SoTien1].EntityValue = value; }
            get { return Convert.ToDecimal(_Data[Field.SoTien1].EntityValue); }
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
        /// Gets or sets the value of PK_ID
        /// </summary>
        public String PK_ID
        {
            set { _Data[Field.PK_ID].EntityValue = value; }
            // Unlike the other getters this calls ToString directly. PK_ID must be set before it
            // is read, since a null value throws NullReferenceException.
            get { return ((_Data[Field.PK_ID].EntityValue)).ToString(); }
        }
        /// <summary>
        /// Gets or sets the value of TenDT
        /// </summary> 
        public String TenDT
        {
            set { _Data[Field.TenDT].EntityValue = value; }
            get { return Convert.ToString(_Data[Field.TenDT].EntityValue); }
        }

        /// <summary>
        /// A replacement DataEntity must hold an entry for every Field name, because the properties
        /// index into it by those names.
        /// </summary>
        public TALVONIADataService.DataEngine.DataEntity Data
        {
            get { return _Data; }
            set { _Data = value; }
        }
    }
}
