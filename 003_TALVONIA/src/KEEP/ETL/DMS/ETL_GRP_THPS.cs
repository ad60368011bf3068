/*
 * Wraps one T_THPS_GRP ledger row as a DataEntity of eight typed entries. Each property looks up
 * its entry by a Field name and converts EntityValue on every read and write, so the entity, not
 * this object, holds the values.
 */
using System;
using System.Data;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    /// <summary>
    /// One movement of a group's ledger: date, text, increase, decrease and the balance after it.
    /// </summary>
    public class ETL_GRP_THPS
    {
        public const string table_name = "T_THPS_GRP";
        public const string SP_name = "Edit_THPS_GRP";

        public class Field
        {
            public const string PK_ID = "PK_ID";
            public const string NgayPS = "NgayPS";
            public const string NoiDung = "NoiDung";
            public const string Tang = "Tang";
            public const string Giam = "Giam";
            public const string SoDu = "SoDu";
            public const string FK_GroupsID = "FK_GroupsID";
            public const string FK_UserID = "FK_UserID";
        }
        /// <summary>
        /// Unlike ETL_Diem, the key here is a String entry, so it is read back with
        /// Convert.ToString rather than as a number.
        /// </summary>
        public string PK_ID { get { return Convert.ToString(_Data[Field.PK_ID].EntityValue); } set { _Data[Field.PK_ID].EntityValue = value; } }
        public DateTime NgayPS { get { return Convert.ToDateTime(_Data[Field.NgayPS].EntityValue); } set { _Data[Field.NgayPS].EntityValue = value; } }
        public string NoiDung { get { return Convert.ToString(_Data[Field.NoiDung].EntityValue); } set { _Data[Field.NoiDung].EntityValue = value; } }
        /// <summary>
        /// Tang, Giam and SoDu are three separate stored values. Nothing here derives SoDu from the
        /// other two, so a caller sets the balance itself.
        /// </summary>
        public decimal Tang { get { return Convert.ToDecimal(_Data[Field.Tang].EntityValue); } set { _Data[Field.Tang].EntityValue = value; } }
        public decimal Giam { get { return Convert.ToDecimal(_Data[Field.Giam].EntityValue); } set { _Data[Field.Giam].EntityValue = value; } }
        public decimal SoDu { get { return Convert.ToDecimal(_Data[Field.SoDu].EntityValue); } set { _Data[Field.SoDu].EntityValue = value; } }
        /// <summary>
        /// The group and user keys are Int32 entries kept beside the ledger fields, so one entity
        /// carries the movement together with the keys of its owners.
        /// </summary>
        public int FK_GroupsID { get { return Convert.ToInt32(_Data[Field.FK_GroupsID].EntityValue); } set { _Data[Field.FK_GroupsID].EntityValue = value; } }
        public int FK_UserID { get { return Convert.ToInt32(_Data[Field.FK_UserID].EntityValue); } set { _Data[Field.FK_UserID].EntityValue = value; } }

        private DataEntity _Data = null;

        /// <summary>
        /// Setting Data swaps the backing entity, and every property then reads and writes that
        /// one. A null entity makes each of them throw.
        /// </summary>
        public DataEntity Data { get { return _Data; } set { _Data = value; } }

        public ETL_GRP_THPS()
        {
            _Data = new DataEntity();
            _Data.Add(new Entity(Field.PK_ID, DbType.String));
            _Data.Add(new Entity(Field.NgayPS, DbType.DateTime));
            _Data.Add(new Entity(Field.NoiDung, DbType.String));
            _Data.Add(new Entity(Field.Tang, DbType.Decimal));
            _Data.Add(new Entity(Field.Giam, DbType.Decimal));
            _Data.Add(new Entity(Field.SoDu, DbType.Decimal));
            _Data.Add(new Entity(Field.FK_GroupsID, DbType.Int32));
            _Data.Add(new Entity(Field.FK_UserID, DbType.Int32));
        }
    }
}
