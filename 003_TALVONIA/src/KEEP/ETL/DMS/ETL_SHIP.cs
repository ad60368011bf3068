using System;
using System.Data;
using TALVONIADataService;
using TALVONIADataService.DataEngine;

namespace TALVONIA.KEEP.ETL.DMS
{
    public class ETL_SHIP
    {
        public const string table_name = "T_SHIP";
        public const string SP_name = "Edit_SHIP";
        /// <summary>
        /// A third public name next to SP_name. This class only declares it and uses it nowhere
        /// itself.
        /// </summary>
        public const string SP_Form = "Edit_SHIP_from";

        /// <summary>
        /// Column names used as the entry keys; the key column here is PK_SHIP.
        /// </summary>
        public class Field
        {
            public const string PK_SHIP = "PK_SHIP";
            public const string NgayGui = "NgayGui";
            public const string NgayGiao = "NgayGiao";
            public const string NgayNhan = "NgayNhan";
            public const string FK_UserSendI = "FK_UserSendI";
            public const string MoTa = "MoTa";
            public const string NoiNhan = "NoiNhan";
            public const string NguoiNhan = "NguoiNhan";
            public const string DTNhan = "DTNhan";
            public const string ThuHo = "ThuHo";
            public const string Coc = "Coc";
            public const string Phi = "Phi";
            public const string FK_DiemID = "FK_DiemID";
            public const string FK_NganID = "FK_NganID";
            public const string FK_UserShip = "FK_UserShip";
            public const string TinhTrang = "TinhTrang";
        }
        /// <summary>
        /// The three date getters return DateTime.MinValue for a null entry, which is what
        /// Convert.ToDateTime yields for null.
        /// </summary>
        public DateTime NgayGui { get { return Convert.ToDateTime(_Data[Field.NgayGui].EntityValue); } set { _Data[Field.NgayGui].EntityValue = value; } }

        public DateTime NgayNhan { get { return Convert.ToDateTime(_Data[Field.NgayNhan].EntityValue); } set { _Data[Field.NgayNhan].EntityValue = value; } }

        public DateTime NgayGiao { get { return Convert.ToDateTime(_Data[Field.NgayGiao].EntityValue); } set { _Data[Field.NgayGiao].EntityValue = value; } }

        /// <summary>
        /// NoiNhan, NguoiNhan, DTNhan, MoTa and PK_SHIP all call ToString on the raw entry. Reading
        /// any of them while its entry is null throws NullReferenceException, where
        /// Convert.ToString would return an empty string.
        /// </summary>
        public string NoiNhan { get { return _Data[Field.NoiNhan].EntityValue.ToString(); } set { _Data[Field.NoiNhan].EntityValue = value; } }

        public string NguoiNhan { get { return _Data[Field.NguoiNhan].EntityValue.ToString(); } set { _Data[Field.NguoiNhan].EntityValue = value; } }

        public string DTNhan { get { return _Data[Field.DTNhan].EntityValue.ToString(); } set { _Data[Field.DTNhan].EntityValue = value; } }

        public string MoTa { get { return _Data[Field.MoTa].EntityValue.ToString(); } set { _Data[Field.MoTa].EntityValue = value; } }

        public string PK_SHIP { get { return _Data[Field.PK_SHIP].EntityValue.ToString(); } set { _Data[Field.PK_SHIP].EntityValue = value; } }

        /// <summary>
        /// ThuHo, Phi and Coc are separate stored amounts that read as 0 when null. None of them is
        /// computed from the others here.
        /// </summary>
        public decimal ThuHo { get { return Convert.ToDecimal(_Data[Field.ThuHo].EntityValue); } set { _Data[Field.ThuHo].EntityValue = value; } }

        public decimal Phi { get { return Convert.ToDecimal(_Data[Field.Phi].EntityValue); } set { _Data[Field.Phi].EntityValue = value; } }

        /// <summary>
        /// Convert.ToInt32 reads a null entry as 0 and parses numeric text, so a stored "3" reads
        /// as 3.
        /// </summary>
        public int TinhTrang { get { return Convert.ToInt32(_Data[Field.TinhTrang].EntityValue); } set { _Data[Field.TinhTrang].EntityValue = value; } }

        public int FK_DiemID { get { return Convert.ToInt32(_Data[Field.FK_DiemID].EntityValue); } set { _Data[Field.FK_DiemID].EntityValue = value; } }

        public int FK_NganID { get { return Convert.ToInt32(_Data[Field.FK_NganID].EntityValue); } set { _Data[Field.FK_NganID].EntityValue = value; } }

        public decimal Coc { get { return Convert.ToDecimal(_Data[Field.Coc].EntityValue); } set { _Data[Field.Coc].EntityValue = value; } }

        public int FK_UserSendI { get { return Convert.ToInt32(_Data[Field.FK_UserSendI].EntityValue); } set { _Data[Field.FK_UserSendI].EntityValue = value; } }

        public int FK_UserShip { get { return Convert.ToInt32(_Data[Field.FK_UserShip].EntityValue); } set { _Data[Field.FK_UserShip].EntityValue = value; } }

        private DataEntity _Data = null;

        /// <summary>
        /// Every property indexes this entity by name, so an entity assigned here must hold all
        /// sixteen registered names, and a null one makes every property throw.
        /// </summary>
        public DataEntity Data { get { return _Data; } set { _Data = value; } }
        public ETL_SHIP()
        {
            _Data = new DataEntity();
            // Registration order does not matter for the properties, because each one looks its
            // entry up by name.
            _Data.Add(new Entity(Field.PK_SHIP, DbType.String));
            _Data.Add(new Entity(Field.Coc, DbType.Decimal));
            _Data.Add(new Entity(Field.DTNhan, DbType.String));
            _Data.Add(new Entity(Field.FK_DiemID, DbType.Int32));
            _Data.Add(new Entity(Field.FK_NganID, DbType.Int32));
            _Data.Add(new Entity(Field.FK_UserSendI, DbType.Int32));
            _Data.Add(new Entity(Field.FK_UserShip, DbType.Int32));
            _Data.Add(new Entity(Field.MoTa, DbType.String));
            _Data.Add(new Entity(Field.NgayGiao, DbType.DateTime));
            _Data.Add(new Entity(Field.NgayGui, DbType.DateTime));
            _Data.Add(new Entity(Field.NgayNhan, DbType.DateTime));
            _Data.Add(new Entity(Field.NguoiNhan, DbType.String));
            _Data.Add(new Entity(Field.NoiNhan, DbType.String));
            _Data.Add(new Entity(Field.Phi, DbType.Decimal));
            _Data.Add(new Entity(Field.ThuHo, DbType.Decimal));
            _Data.Add(new Entity(Field.TinhTrang, DbType.Int32));
        }
    }
}
