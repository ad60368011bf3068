/*
 * Wraps one row of the T_THUETU table as a DataEntity with eleven typed properties. The
 * constructor registers the entries, each getter converts the stored EntityValue through Convert,
 * and each setter writes back into the same entry, so reading after writing returns the written
 * value. TuNgay, DenNgay and NgayTT are dates, TinhTrang and IsPay are booleans, SoTien is a
 * decimal, and PK_ID and GhiChu are strings. Replacing Data redirects every property to the new
 * object.
 */
namespace TALVONIA.KEEP.ETL.DMS
{
    using IDE_Web;
    using TALVONIADataService;
    using TALVONIADataService.DataEngine;
    using System;
    using System.Data;

    public class ETL_ThueTu
    {
        public const string table_name = "T_THUETU";
        public const string SP_name = "Edit_THUETU";
        private TALVONIADataService.DataEngine.DataEntity _Data = null;
        public ETL_ThueTu()
        {
            this._Data = new TALVONIADataService.DataEngine.DataEntity();
            // Entries are looked up by name rather than position, so the getters and setters
            // depend only on these strings matching the ones used in the properties below.
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("TuNgay", DbType.DateTime, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("DenNgay", DbType.DateTime, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("NgayTT", DbType.DateTime, null));
            // TinhTrang is registered as Boolean here, while ETL_TUTHIEN keeps a column of the
            // same name as Int32, so code handling both classes cannot read the two with one
            // conversion.
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", DbType.Boolean, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("IsPay", DbType.Boolean, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("SoTien", DbType.Decimal, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", DbType.String, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("FK_UserID", DbType.Int32, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("FK_DiemID", DbType.Int32, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("FK_SoNganID", DbType.Int32, null));
            this._Data.Add(new TALVONIADataService.DataEngine.Entity("GhiChu", DbType.String, null));
        }

        public int FK_SoNganID
        {
            get
            {
                return Convert.ToInt32(this._Data["FK_SoNganID"].EntityValue);
            }
            set
            {
                this._Data["FK_SoNganID"].EntityValue = value;
            }
        }

        public string GhiChu
        {
            get
            {
                // GhiChu must hold a value before it is read, because ToString is called on
                // EntityValue directly instead of going through Convert.
                return this._Data["GhiChu"].EntityValue.ToString();
            }
            set
            {
                this._Data["GhiChu"].EntityValue = value;
            }
        }

        public decimal SoTien
        {
            get
            {
                // Convert.ToDecimal keeps the full precision of a stored decimal, so 150000.50
                // reads back as 150000.50, and it turns null into 0.
                return Convert.ToDecimal(this._Data["SoTien"].EntityValue);
            }
            set
            {
                this._Data["SoTien"].EntityValue = value;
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

        public bool TinhTrang
        {
            get
            {
                // Convert.ToBoolean gives false for null and true for any nonzero number, and it
                // parses the strings "True" and "False" regardless of case, so a stored 1 reads as
                // true.
                return Convert.ToBoolean(this._Data["TinhTrang"].EntityValue);
            }
            set
            {
                this._Data["TinhTrang"].EntityValue = value;
            }
        }

        public bool IsPay
        {
            get
            {
                return Convert.ToBoolean(this._Data["IsPay"].EntityValue);
            }
            set
            {
                this._Data["IsPay"].EntityValue = value;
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

        public DateTime DenNgay
        {
            get
            {
                return Convert.ToDateTime(this._Data["DenNgay"].EntityValue);
            }
            set
            {
                this._Data["DenNgay"].EntityValue = value;
            }
        }

        public string PK_ID
        {
            get
            {
                return this._Data["PK_ID"].EntityValue.ToString();
            }
            set
            {
                this._Data["PK_ID"].EntityValue = value;
            }
        }

        public DateTime TuNgay
        {
            get
            {
                return Convert.ToDateTime(this._Data["TuNgay"].EntityValue);
            }
            set
            {
                this._Data["TuNgay"].EntityValue = value;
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

        /// <summary>
        /// Column-name constants for callers. Eleven of them match the entries registered in the
        /// constructor, and IsAction has no entry there.
        /// </summary>
        public class Field
        {
            public const string DenNgay = "DenNgay";
            public const string FK_DiemID = "FK_DiemID";
            public const string FK_SoNganID = "FK_SoNganID";
            public const string FK_UserID = "FK_UserID";
            public const string GhiChu = "GhiChu";
            public const string IsAction = "IsAction";
            public const string IsPay = "IsPay";
            public const string NgayTT = "NgayTT";
            public const string PK_ID = "PK_ID";
            public const string SoTien = "SoTien";
            public const string TinhTrang = "TinhTrang";
            public const string TuNgay = "TuNgay";
        }
    }
}
