/*
 * Wraps one row of the T_TUTHIEN table as a DataEntity and exposes its seven columns as typed
 * properties. The constructor registers each column with its DbType. Every getter converts the
 * stored EntityValue to the property's type, and every setter writes straight back into the same
 * entry, so Data and the properties always show the same values. Data can be swapped for another
 * DataEntity, after which the properties read and write that object instead.
 */
namespace TALVONIA.KEEP.ETL.DMS
{
    using IDE_Web;
    using TALVONIADataService;
    using TALVONIADataService.DataEngine;
    using System;
    using System.Data;

    public class ETL_TUTHIEN
    {
        public const string table_name = "T_TUTHIEN";
        public const string SP_name = "Edit_TUTHIEN";
        private TALVONIADataService.DataEngine.DataEntity _Data = null;
        public ETL_TUTHIEN()
        {
            this._Data = new TALVONIADataService.DataEngine.DataEntity();
            // Each entry is keyed by the same string the properties and the Field constants use,
            // so renaming a column here means renaming it in the matching getter, setter and
            // constant.
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", DbType.String, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("FK_UserID", DbType.Int32, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("FK_DiemID", DbType.Int32, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("FK_NganTuID", DbType.Int32, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("NgayPS", DbType.DateTime, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("NgayTT", DbType.DateTime, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", DbType.Int32, null));
        }

        public DateTime NgayPS
        {
            get
            {
                // Convert.ToDateTime returns DateTime.MinValue for a null value and parses a
                // string with the current culture, so an unset date reads as MinValue rather than
                // failing.
                return Convert.ToDateTime(this._Data["NgayPS"].EntityValue);
            }
            set
            {
                this._Data["NgayPS"].EntityValue = value;
            }
        }

        public DateTime NgayTT
        {
            get
            {
                return Convert.ToDateTime(this._Data["NgayTT"].EntityValue);
            }
            set
            {
                this._Data["NgayTT"].EntityValue = value;
            }
        }

        public int TinhTrang
        {
            get
            {
                // Convert.ToInt32 maps null to 0 and rounds a fractional value to the nearest even
                // integer, so 2.5 becomes 2 and 3.5 becomes 4.
                return Convert.ToInt32(this._Data["TinhTrang"].EntityValue);
            }
            set
            {
                this._Data["TinhTrang"].EntityValue = value;
            }
        }

        public int FK_NganTuID
        {
            get
            {
                return Convert.ToInt32(this._Data["FK_NganTuID"].EntityValue);
            }
            set
            {
                this._Data["FK_NganTuID"].EntityValue = value;
            }
        }

        public int FK_DiemID
        {
            get
            {
                return Convert.ToInt32(this._Data["FK_DiemID"].EntityValue);
            }
            set
            {
                this._Data["FK_DiemID"].EntityValue = value;
            }
        }

        public int FK_UserID
        {
            get
            {
                return Convert.ToInt32(this._Data["FK_UserID"].EntityValue);
            }
            set
            {
                this._Data["FK_UserID"].EntityValue = value;
            }
        }

        public string PK_ID
        {
            get
            {
                // ToString is called on EntityValue directly, so PK_ID must hold a value before it
                // is read; unlike the numeric getters, there is no null-to-default conversion.
                return this._Data["PK_ID"].EntityValue.ToString();
            }
            set
            {
                this._Data["PK_ID"].EntityValue = value;
            }
        }

        public TALVONIADataService.DataEngine.DataEntity Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                this._Data = value;
            }
        }

        public class Field
        {
            public const string FK_DiemID = "FK_DiemID";
            public const string FK_NganTuID = "FK_NganTuID";
            public const string FK_UserID = "FK_UserID";
            public const string IsUpdateOrAdd = "IsUpdateOrAdd";
            public const string NgayPS = "NgayPS";
            public const string NgayTT = "NgayTT";
            public const string PK_ID = "PK_ID";
            public const string TinhTrang = "TinhTrang";
        }
    }
}
