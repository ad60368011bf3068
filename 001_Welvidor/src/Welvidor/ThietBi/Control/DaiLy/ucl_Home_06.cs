/*
 * Screen for handing up to three pickup orders (TinhTrang 40) of the logged-in point and user into
 * locker compartments. On load the order grid and the compartment-size grid are filled; choosing a
 * size fills the compartment grid, and clicking a compartment drives the locker panel, updates the
 * order and moves on to the next screen. The field _date_colse is the shared last-activity time:
 * grid changes and closed dialogs reset it. A 100 ms timer compares it against the clock and
 * returns to the home control once the user has been idle too long.
 */
using System;
using dalsaTec.UI;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;

namespace Welvidor.ThietBi.Control.DaiLy
{
    public partial class ucl_Home_06 : ulc_Base
    {
        #region khai báo
        /// <summary>
        /// Last user activity; _timer_Tick measures idle time from it, so every handler that counts
        /// as activity must reset it.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// Forms timer, so Tick runs on the UI thread and can replace the control on the parent
        /// form directly.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        #endregion
        #region sự kiện
        public ucl_Home_06()
        {
            InitializeComponent();
            Set_event();
        }
        private void Set_event()
        {
            this.Load += Ucl_Home_06_Load;
            this.btn_QuayLai.Click += Btn_QuayLai_Click;
            this.btn_NapTIen.Click += Btn_NapTIen_Click;
            // _flex has two RowColChange handlers: this one shows the address, the one added below
            // resets the idle clock.
            this._flex.RowColChange += _flex_RowColChange;
            this._flex_KichThuc.RowColChange += _flex_KichThuc_RowColChange;
            this._flex_Ngan.Click += _flex_Ngan_Click;
            this._flex.RowColChange += _flex_RowColChange1;
            this._timer.Tick += _timer_Tick;
            this.Disposed += Ucl_Home_06_Disposed;
        }

        void Ucl_Home_06_Disposed(object sender, EventArgs e)
        {
            // Stops the timer so a tick cannot navigate from a control that has already been
            // removed.
            this._timer.Enabled = false;
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan tss = DateTime.Now - this._date_colse;
                // Fires once the elapsed time reaches 16 whole seconds: 15.9 s gives Seconds 15
                // and waits, 16.0 s gives Seconds 16 and leaves. The larger components catch spans
                // of a minute or more, whose Seconds may be small. The timer is stopped first so
                // the swap happens only once.
                if (tss.Days > 0 || tss.Hours > 0 || tss.Minutes > 0 || tss.Seconds > 15)
                {
                    this._timer.Enabled = false;
                    ((Welvidor.ThietBi.frm_Main)this.ParentForm).AddControlToPalen(new Welvidor.ThietBi.Control.home(), true);
                }
            }
            catch
            {
            }
        }

        void _flex_RowColChange1(object sender, EventArgs e)
        {
            this._date_colse = DateTime.Now;
        }

        void _flex_Ngan_Click(object sender, EventArgs e)
        {
            // Needs a compartment row and at least one order row below the header; otherwise the
            // click does nothing.
            if (this._flex_Ngan.DataSource == null || this._flex_Ngan.Rows.Count == 0) return;
            if (this._flex.DataSource == null || this._flex.Rows.Count <= this._flex.Rows.Fixed) return;
            frm_MessageBox _frm = null;
            KEEPING.AppCode.ObjLogDiem _log = new KEEPING.AppCode.ObjLogDiem();
            Byte[] res = new Byte[3];
            // MaNgan is read as "cabinet-column": for "2-5", sotu is 2 and socot is 5. Each part
            // must be a number from 0 to 255 for Convert.ToByte.
            string ngan_so = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["MaNgan"].ToString();
            byte socot = Convert.ToByte(ngan_so.Split('-')[1]);
            byte sotu = Convert.ToByte(ngan_so.Split('-')[0]);
            // A result of 0 means the open command went through; the status is then read back, and
            // only res[0] equal to 1 counts as opened. Any other outcome drops to the "cannot
            // open" log and message at the end.
            int _result = KEEPING.AppCode.Cmd._epanel.PanelOpenClock(sotu, socot, ref res, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
            if (_result == 0)
            {
                _result = KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(sotu, socot, ref res);
                if (_result == 0 && res[0].ToString() == "1")
                {
                    // Only PK_SHIP, FK_NganID, TinhTrang 14 and AddOrEdit false carry values;
                    // every other field is passed as DBNull.
                    TALVONIADataService.DataEngine.DataEntity _Clct = new TALVONIADataService.DataEngine.DataEntity();
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("PK_SHIP", DbType.String, this._flex.Rows[this._flex.RowSel]["PK_SHIP"].ToString()));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("Coc", DbType.Decimal, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("DTNhan", DbType.String, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("FK_DiemID", DbType.Int32, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("FK_NganID", DbType.String, this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["PK_ID"].ToString()));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("FK_UserSendI", DbType.String, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("FK_UserShip", DbType.String, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("MoTa", DbType.String, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("NgayGiao", DbType.DateTime, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("NgayGui", DbType.DateTime, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("NgayNhan", DbType.DateTime, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("NguoiNhan", DbType.String, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("NoiNhan", DbType.String, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("Phi", DbType.Decimal, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("ThuHo", DbType.Decimal, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", DbType.Int32, 14));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("NoiDung1", DbType.String, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("NoiDung2", DbType.String, DBNull.Value));
                    _Clct.Add(new TALVONIADataService.DataEngine.Entity("AddOrEdit", DbType.Boolean, false));
                    // Finds the selected order in the bound table by PK_SHIP and stores the chosen
                    // size's PhiNhan in the PhiGui column added by Load_data_2_flex, so the next
                    // screen gets the fee in p_Row.
                    DataRow row = (this._flex.DataSource as DataTable).Select("PK_SHIP='" + _Clct["PK_SHIP"].EntityValue.ToString() + "'")[0];
                    row["PhiGui"] = this._flex_KichThuc.Rows[this._flex_KichThuc.RowSel]["PhiNhan"];
                    // A return of 100 is treated as a successful update of the order.
                    if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Clct, "Edit_LayDoShip") == 100)
                    {
                        Welvidor.ThietBi.Control.Box.GuiDo.ucl_ThongBaoMoTuGuiDo _ctrl = new Welvidor.ThietBi.Control.Box.GuiDo.ucl_ThongBaoMoTuGuiDo();
                        _ctrl._TenNgan = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["NoiDung"].ToString();
                        _ctrl.FK_ID = ngan_so;
                        _ctrl.PK_ID = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["PK_ID"].ToString();
                        // Counts order rows without the single header row.
                        _ctrl.p_record = this._flex.Rows.Count - 1;
                        _ctrl.p_Row = row;
                        _ctrl.LOAIPHIEU = 81;
                        ((Welvidor.ThietBi.frm_Main)this.ParentForm).AddControlToPalen(_ctrl, false);
                    }
                    else
                    {
                        _log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                        _log.ID = Guid.NewGuid().ToString();
                        _log.IDPhieu = this._flex.Rows[this._flex.RowSel]["PK_SHIP"].ToString();
                        _log.LoaiPhieuID = 40;
                        _log.NgayTao = DateTime.Now;
                        _log.NoiDung = "Lỗi dữ liệu không xử lý được";
                        _log.UserIDCreate = KEEPING.AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai);
                        _log.UserIDRevcie = KEEPING.AppCode.CreateRequest.Base64Encode(this._flex.Rows[this._flex.RowSel]["DTNhan"].ToString());
                        KEEPING.AppCode.Cmd.LogDem_AddRecord(_log);
                        // The timer is off while the modal dialog is open so the idle check cannot
                        // leave the screen under it; afterwards the clock is reset so the user
                        // gets a full idle period again.
                        this._timer.Enabled = false;
                        _frm = new frm_MessageBox("Thông báo", "Lỗi dữ liệu, xin vui lòng đóng lại tủ và thao tác lại!",false);
                        _frm.ShowDialog();
                        this._date_colse = DateTime.Now;
                        this._timer.Enabled = true;
                    }
                    return;
                }
            }
            // Reached when opening or the status read fails: a log entry of type 40 records the
            // compartment that did not open, and the user is asked to pick another.
            _log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
            _log.ID = Guid.NewGuid().ToString();
            _log.IDPhieu = this._flex.Rows[this._flex.RowSel]["PK_SHIP"].ToString();
            _log.LoaiPhieuID = 40;
            _log.NgayTao = DateTime.Now;
            _log.NoiDung = "Ngăn tủ " + this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được";
            _log.UserIDCreate = KEEPING.AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai);
            _log.UserIDRevcie = KEEPING.AppCode.CreateRequest.Base64Encode(this._flex.Rows[this._flex.RowSel]["DTNhan"].ToString());
            KEEPING.AppCode.Cmd.LogDem_AddRecord(_log);
            this._timer.Enabled = false;
            _frm = new frm_MessageBox("Thông báo", "Ngăn tủ không mở được xin vui lòng chọn ngăn khác!",false);
            _frm.ShowDialog();
            this._date_colse = DateTime.Now;
            this._timer.Enabled = true;
        }

        void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            this._date_colse = DateTime.Now;
            try
            {
                // With no size rows there is nothing to select; errors while loading compartments
                // are swallowed.
                if (this._flex_KichThuc.Rows.Count == 0) return;
                string _KichThuoc_id = this._flex_KichThuc.Rows[this._flex_KichThuc.RowSel]["PK_ID"].ToString();
                // Loads the compartments for the selected size at the current point, with a fixed
                // third argument of 7.
                this._flex_Ngan.DataSource = this.Load_DataTable_Ngan_Tu(_KichThuoc_id, IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString(), 7);
            }
            catch
            {
            }
        }

        void _flex_RowColChange(object sender, EventArgs e)
        {
            try
            {
                // Errors such as no selected row are swallowed, leaving the previous text.
                this.lbl_DC.Text = "Đ/c: " + this._flex.Rows[this._flex.RowSel]["NoiNhan"].ToString();
            }
            catch
            {
            }
        }

        void Btn_NapTIen_Click(object sender, EventArgs e)
        {
            Welvidor.ThietBi.Control.Box.uct_NapTien _ucl = new Welvidor.ThietBi.Control.Box.uct_NapTien();
            _ucl.LOAIPHIEU = 56;
            ((Welvidor.ThietBi.frm_Main)this.ParentForm).AddControlToPalen(_ucl, false);
        }

        void Btn_QuayLai_Click(object sender, EventArgs e)
        {
            ((Welvidor.ThietBi.frm_Main)this.ParentForm).AddControlToPalen(new Welvidor.ThietBi.Control.home(), true);
        }
        void Ucl_Home_06_Load(object sender, EventArgs e)
        {
            this._flex.Styles.Normal.WordWrap = true;
            this.Load_data_2_flex();
            this._flex_KichThuc.DataSource = this.Load_DataTable_Kich_Thuoc_Tu();
            this._timer.Enabled = true;
            // The clock is reset here so the idle period starts when the screen is shown.
            this._timer.Interval = 100;
            this._date_colse = DateTime.Now;
        }
        #endregion
        #region hàm tính toán
        private void Load_data_2_flex()
        {
            // Quotes in both IDs are doubled before being placed in the SQL filter; only orders in
            // TinhTrang 40 are taken, oldest NgayGui first.
            string _where = " and FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString().Replace("'", "''") + "' and FK_UserShip='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID.ToString().Replace("'", "''") + "' and TinhTrang=40 order by NgayGui";
            // Top 3 limits the grid to three orders; NguoiGui joins the sender's phone, name and
            // email with '$'.
            string _fields = " top 3 PK_SHIP,DTNhan,NoiNhan,Phi,Coc,MoTa,ThuHo,(select top 1 DienThoai+'$'+TenGoi+'$'+Email from T_Users where T_Users.PK_ID=T_LayDoShip.FK_UserSendI) as NguoiGui";
            DataSet ds = IDE_Web.AppCode.CmdKEEPS.LayDoShipCmd.GetListDataSet(_where, _fields);
            if ((ds == null) || (ds.Tables.Count == 0)) return;
            // PhiGui is not a database column; it is added empty here and filled when a
            // compartment is clicked.
            ds.Tables[0].Columns.Add("PhiGui",typeof(Decimal));
            this._flex.DataSource = ds.Tables[0];
            // Starts at 1 to skip the header row; each data row gets height 80 so the wrapped text
            // fits.
            for (int i = 1; i < this._flex.Rows.Count; i++)
            {
                this._flex.Rows[i].Height = 80;
            }
            this.lbl_title_01.Text = "BẠN ĐANG CÓ " + (this._flex.Rows.Count - 1).ToString() + " ĐƠN LẤY HÀNG CHỜ ĐƯA VÀO NGĂN TỦ";
        }
        #endregion
    }
}
