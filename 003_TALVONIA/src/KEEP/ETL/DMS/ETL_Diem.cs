/*
 * Wraps one T_Diem row as a DataEntity of five typed entries. Each property reads and writes its
 * entry through Convert, so the entity holds the state. frm_DMDiem fills one from a grid row and
 * passes Data to Diemcmd.AddNew.
 */
using System;
using System.Data;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    /// <summary>
    /// One station (a locker point): its code, address, kind and cash balance.
    /// </summary>
    public class ETL_Diem
    {
        public const string table_name = "T_Diem";
        public const string SP_name = "Edit_Diem";

        /// <summary>
        /// These names are the DataEntity keys and also the grid column names that frm_DMDiem reads
        /// from its rows.
        /// </summary>
        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string MaDiem = "MaDiem";
            public const string DiaChi = "DiaChi";
            public const string LoaiDiem = "LoaiDiem";
            public const string SoTien = "SoTien";
        }
        public int PK_ID { get { return Convert.ToInt32(_Data[Field.PK_ID].EntityValue); } set { _Data[Field.PK_ID].EntityValue = value; } }
        public string MaDiem { get { return Convert.ToString(_Data[Field.MaDiem].EntityValue); } set { _Data[Field.MaDiem].EntityValue = value; } }
        public string DiaChi { get { return Convert.ToString(_Data[Field.DiaChi].EntityValue); } set { _Data[Field.DiaChi].EntityValue = value; } }
        public int LoaiDiem { get { return Convert.ToInt32(_Data[Field.LoaiDiem].EntityValue); } set { _Data[Field.LoaiDiem].EntityValue = value; } }
        public decimal SoTien { get { return Convert.ToDecimal(_Data[Field.SoTien].EntityValue); } set { _Data[Field.SoTien].EntityValue = value; } }

        private DataEntity _Data = null;

        /// <summary>
        /// Assigning Data replaces the backing entity, so the properties then read and write the
        /// assigned one. A null entity makes every property throw.
        /// </summary>
        public DataEntity Data { get { return _Data; } set { _Data = value; } }

        public ETL_Diem()
        {
            // Every property looks its entry up by its Field constant, so each entry added here
            // must keep that exact name.
            _Data = new DataEntity();
            _Data.Add(new Entity(Field.PK_ID, DbType.Int32));
            _Data.Add(new Entity(Field.MaDiem, DbType.String));
            _Data.Add(new Entity(Field.DiaChi, DbType.String));
            _Data.Add(new Entity(Field.LoaiDiem, DbType.Int32));
            _Data.Add(new Entity(Field.SoTien, DbType.Decimal));
        }
    }
}
