/*
 * Lists the shipments at the logged-in point that are linked to the logged-in user and have the
 * shipper-pickup status, and lets the user open the compartment holding the selected shipment.
 * Load fills the grid and starts a 100 ms timer. Each tick measures the time since _date_colse and
 * swaps in the home control once more than 15 seconds have passed. Row changes and every closed
 * message dialog reset _date_colse, so only idle time counts. Opening a compartment checks the
 * balance against the deposit, drives the lock through Cmd._epanel, records the deposit through
 * "Ship_form5", and logs any failure through Cmd.LogDem_AddRecord.
 */
using System;
using dalsaTec.UI;
using System.Windows.Forms;
using System.Data;
using KEEPING.AppCode;
using TALVONIADataService.DataEngine;
using Welvidor.ThietBi.Control.Box.GuiDo;
using Welvidor.ThietBi.Control.Box;
using IDE_Web.AppCode;

namespace Welvidor.ThietBi.Control.DaiLy
{
    public partial class ucl_Home_05 : Welvidor.ThietBi.Control.ulc_Base
    {
        Timer _timer = new Timer();
        /// <summary>
        /// Moment of the last user activity; the idle check in _timer_Tick measures from this
        /// value.
        /// </summary>
        DateTime _date_colse = DateTime.Now;

        public ucl_Home_05()
        {
            InitializeComponent();

            Set_event();

        }

        private void Set_event()
        {
            this.Load += ucl_Home_05_Load;
            this.btn_QuayLai.Click += btn_QuayLai_Click;
            this.btn_NapTIen.Click += btn_NapTIen_Click;
            this._flex.RowColChange += _flex_RowColChange;
            this.btn_OpenBox.Click += btn_OpenBox_Click;
            this.Disposed += ucl_Home_05_Disposed;
            _timer.Tick += _timer_Tick;
        }

        /// <summary>
        /// Example: after 14 s no field passes the test; after 16 s Seconds is 16 &gt; 15; after 75
        /// s Minutes is 1 &gt; 0. The timer is switched off before navigating so later ticks don't
        /// add more home controls. Any exception, such as a failed cast of ParentForm, is
        /// swallowed.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan i = DateTime.Now - _date_colse;
                if (i.Days > 0 || i.Hours > 0 || i.Minutes > 0 || i.Seconds > 15)
                {
                    _timer.Enabled = false;
                    ((frm_Main)this.ParentForm).AddControlToPalen(new home(), true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Stops ticks from navigating after the control is gone.
        /// </summary>
        void ucl_Home_05_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        void btn_OpenBox_Click(object sender, EventArgs e)
        {
            // Row 0 is the grid header, so a count of 1 means there are no data rows.
            if (_flex.Rows.Count == 1 || _flex.DataSource == null)
                return;
            frm_MessageBox frm = null;
            ObjLogDiem _objLog = new ObjLogDiem();
            //Lay thong tin don hàng lấy đồ
            string _psID = _flex.Rows[_flex.RowSel]["PK_SHIP"].ToString();
            // Looks up the full data row by PK_SHIP, because NganTu, NguoiGui, FK_NganID and
            // DTNhan are read from it rather than from grid cells.
            DataRow[] _listRows = ((DataTable)_flex.DataSource).Select("PK_SHIP='" + _psID + "'");
            if (_listRows.Length == 0)
                return;

            decimal money = Convert.ToDecimal(_listRows[0]["Coc"]);

            // The deposit must be covered by the user's balance. The timer is paused while the
            // dialog is open, and idle time restarts after it closes.
            if (CmdKEEPS.et_UserLogin.SoDu < money)
            {
                _timer.Enabled = false;
                frm = new frm_MessageBox("SHIP lấy đồ đi giao", "Số dư không đủ để đặt cọc, đề nghị nạp tiền vào tài khoản!", false);
                frm.ShowDialog();

                _date_colse = DateTime.Now;
                _timer.Enabled = true;
                return;
            }
            byte[] _status = new byte[3];

            //Id ngan
            string man = _listRows[0]["NganTu"].ToString();
            // NganTu is MaNgan+'$'+NoiDung (see Load_data_2_grid). MaNgan must be "panel-sub":
            // "3-12$..." gives panel 3 and sub-lock 12.
            man = man.Split('$')[0];
            //clock
            byte _subClock = Convert.ToByte(man.Split('-')[1]);
            //panel
            byte _panelId = Convert.ToByte(man.Split('-')[0]);

            // A nonzero result skips the status check and ends in the "cannot open" log below.
            int _res = Cmd._epanel.PanelOpenClock(_panelId, _subClock, ref _status, CmdKEEPS.et_PortThietBi.ComLock);

            if (_res == 0)
            {
                _res = Cmd._epanel.PanelReadClockStatus(_panelId, _subClock, ref _status);
                // The open counts as confirmed only when the read succeeds and the first status
                // byte is 1. Otherwise it falls through to the same log as a failed open.
                if (_res == 0 && _status[0].ToString() == "1")
                {
                    //Neu mở tủ thành công 
                    DataEntity _DataEntity = new DataEntity();
                    _DataEntity.Add(new Entity("FK_NganTu", DbType.Int32, Convert.ToInt32(_listRows[0]["FK_NganID"])));
                    _DataEntity.Add(new Entity("FK_DiemID", DbType.Int32, CmdKEEPS.et_DiemLogin.PK_ID));
                    _DataEntity.Add(new Entity("FK_UserShip", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));

                    string _hoten_sdt = _listRows[0]["NguoiGui"].ToString();
                    // NguoiGui is DienThoai$TenGoi$Email; the first two parts are joined with a
                    // comma. A value without '$' is used unchanged.
                    string[] _parts = _hoten_sdt.Split('$');
                    _hoten_sdt = _parts.Length > 1 ? _parts[0] + "," + _parts[1] : _hoten_sdt;

                    string _nhan = "Tiền cọc giao đơn hàng của  " + _hoten_sdt;

                    _DataEntity.Add(new Entity("NoiDung", DbType.String, _nhan));
                    _DataEntity.Add(new Entity("Coc", DbType.Decimal, money));
                    _DataEntity.Add(new Entity("PK_SHIPID", DbType.String, _listRows[0]["PK_SHIP"].ToString()));

                    // Only a return of 100 counts as recorded; the selected row then goes to the
                    // notice control.
                    if (CmdKEEPS.ObjCmd.ExecuteObj(_DataEntity, "Ship_form5") == 100)
                    {
                        Welvidor.ThietBi.Control.New.ColseOpen.Box.ThongBaoMoTu_LayDo _uctThongbao = new Welvidor.ThietBi.Control.New.ColseOpen.Box.ThongBaoMoTu_LayDo();
                        _uctThongbao.p_Row = _listRows[0];
                        _uctThongbao.LOAIPHIEU = (byte)EnumLoaiPhieu.Shipper_Lay_Di_Giao;
                        ((frm_Main)this.ParentForm).AddControlToPalen(_uctThongbao, false);
                        return;
                    }

                    // Reached when the lock is open but the record was not written. Both phone
                    // numbers are Base64-encoded in the log.
                    _objLog.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                    _objLog.ID = Guid.NewGuid().ToString();
                    _objLog.IDPhieu = _listRows[0]["PK_SHIP"].ToString();
                    _objLog.LoaiPhieuID = (int)EnumLoaiPhieu.SHIPPER_LAY_HANG_TU_NGUOI_GUI;
                    _objLog.NgayTao = DateTime.Now;
                    _objLog.NoiDung = "Lỗi dữ liệu, Tủ đã mở mà ";
                    _objLog.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
                    _objLog.UserIDRevcie = CreateRequest.Base64Encode(_listRows[0]["DTNhan"].ToString());
                    Cmd.LogDem_AddRecord(_objLog);
                    _timer.Enabled = false;
                    frm = new frm_MessageBox("Hệ thống", "Lỗi dữ liệu xin vui lòng đóng tủ và thao tác lại ", false);
                    frm.ShowDialog();
                    _date_colse = DateTime.Now;
                    _timer.Enabled = true;
                    return;
                }

            }
            _objLog.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
            _objLog.ID = Guid.NewGuid().ToString();
            _objLog.IDPhieu = _listRows[0]["PK_SHIP"].ToString();
            _objLog.LoaiPhieuID = (int)EnumLoaiPhieu.SHIPPER_LAY_HANG_TU_NGUOI_GUI;
            _objLog.NgayTao = DateTime.Now;
            // Index 1 is the NoiDung part of NganTu.
            _objLog.NoiDung = "Ngăn tủ  " + _listRows[0]["NganTu"].ToString().Split('$')[1] + " ko mở được";
            _objLog.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
            _objLog.UserIDRevcie = CreateRequest.Base64Encode(_listRows[0]["DTNhan"].ToString());
            Cmd.LogDem_AddRecord(_objLog);
            _timer.Enabled = false;

            frm = new frm_MessageBox("Hệ thống", "Ngăn tủ không mở được xin vui lòng chọn thử lại...! ", false);
            frm.ShowDialog();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }

        /// <summary>
        /// Each selection change counts as activity and shows the delivery address (NoiNhan) of the
        /// selected shipment. The label is cleared first and again on any error.
        /// </summary>
        void _flex_RowColChange(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;

            lbl_DC.Text = "";
            try
            {
                string _id = _flex.Rows[_flex.RowSel]["PK_SHIP"].ToString();
                DataRow[] _dr = ((DataTable)_flex.DataSource).Select("PK_SHIP='" + _id + "'");
                if (_dr.Length == 0)
                    return;

                lbl_DC.Text = _dr[0]["NoiNhan"].ToString();
            }
            catch
            {
                lbl_DC.Text = "";
            }
        }

        void ucl_Home_05_Load(object sender, EventArgs e)
        {
            // Word wrap is set before loading so the 80-pixel rows can show several lines.
            _flex.Styles.Normal.WordWrap = true;
            Load_data_2_grid();
            // The timer starts only after the grid is filled, with idle time counted from the end
            // of loading.
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;

        }
        void btn_NapTIen_Click(object sender, EventArgs e)
        {
            ((frm_Main)this.ParentForm).AddControlToPalen(new uct_NapTien()
            {
                LOAIPHIEU = (byte)EnumLoaiPhieu.Nap_Tien_Vao_Tai_Khoan
            }
                , false);


        }
        void btn_QuayLai_Click(object sender, EventArgs e)
        {
            ((frm_Main)this.ParentForm).AddControlToPalen(new home(), true);
        }
        /// <summary>
        /// Selects shipments for the logged-in point with status Shipper_Lay_Do_Giao that are
        /// linked to the user in T_SHIP_User, ordered by NgayGiao. The IDs are inserted into the
        /// condition text as string literals.
        /// </summary>
        void Load_data_2_grid()
        {
            string _dieukien = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' ";
            _dieukien += string.Format(" and TinhTrang={0}", (int)EnumTinhTrang_GiaoHang.Shipper_Lay_Do_Giao);
            _dieukien += " and PK_SHIP in (select FK_SHIP from T_SHIP_User where FK_UserID='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "') order by NgayGiao";

            string _field = "PK_SHIP,NgayGiao,NoiNhan,DTNhan,MoTa,ThuHo,Coc,Phi,FK_NganID,NgayNhan,NguoiNhan";
            // These subqueries build the '$'-joined NganTu and NguoiGui values that
            // btn_OpenBox_Click splits.
            _field += ",(select top 1 MaNgan+'$'+NoiDung from T_Diem_Ngan where T_Diem_Ngan.PK_ID=T_SHIP.FK_NganID) as NganTu";
            _field += ",(select top 1 DienThoai+'$'+TenGoi+'$'+Email from T_Users where T_Users.PK_ID=T_SHIP.FK_UserSendI) as NguoiGui";
            DataSet _ds = CmdKEEPS.SHIPCmd.GetListDataSet(_dieukien, _field);
            // On a missing or empty result the grid and the title keep their previous content.
            if (_ds == null || _ds.Tables.Count == 0)
                return;
            if (_ds.Tables[0].Rows.Count == 0)
                return;

            _flex.DataSource = _ds.Tables[0];

            for (int i = 1; i < _flex.Rows.Count; i++)
            {
                _flex.Rows[i].Height = 80;
            }

            // Subtracts the header row: 4 grid rows give 3 orders.
            lbl_title_01.Text = "BẠN ĐANG CÓ " + (_flex.Rows.Count - 1) + " ĐƠN HÀNG ĐỢI GIAO";
        }
    }
}
