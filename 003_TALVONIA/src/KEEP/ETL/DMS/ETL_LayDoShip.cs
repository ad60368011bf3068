/*
 * Holds one row of the shipping table as a single DataEntity, next to constants for the table name
 * and the stored-procedure name and a nested set of column-name constants.
 */
namespace TALVONIA.KEEP.ETL.DMS
{
    using IDE_Web;
    using TALVONIADataService;
    using TALVONIADataService.DataEngine;

    public class ETL_LayDoShip
    {
        public const string table_name = "T_LayDoShip";
        public const string SP_name = "Edit_LayDoShip";
        private TALVONIADataService.DataEngine.DataEntity _Data = null;
        /// <summary>
        /// The constructor creates an empty DataEntity and registers no entries, so this class has
        /// no typed properties; values are reached by name through Data, for example with the Field
        /// constants.
        /// </summary>
        public ETL_LayDoShip()
        {
            this._Data = new TALVONIADataService.DataEngine.DataEntity();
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
            public const string Coc = "Coc";
            public const string DTNhan = "DTNhan";
            public const string FK_DiemID = "FK_DiemID";
            public const string FK_NganID = "FK_NganID";
            public const string FK_UserSendI = "FK_UserSendI";
            public const string FK_UserShip = "FK_UserShip";
            public const string MoTa = "MoTa";
            public const string NgayGiao = "NgayGiao";
            public const string NgayGui = "NgayGui";
            public const string NgayNhan = "NgayNhan";
            public const string NguoiNhan = "NguoiNhan";
            public const string NoiNhan = "NoiNhan";
            public const string Phi = "Phi";
            public const string PK_SHIP = "PK_SHIP";
            public const string ThuHo = "ThuHo";
            public const string TinhTrang = "TinhTrang";
        }
    }
}
