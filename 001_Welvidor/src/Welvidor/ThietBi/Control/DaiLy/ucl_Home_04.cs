/*
 * Runs a kiosk screen where the logged-in sender picks a pending shipment, a compartment size and
 * then a compartment, which is opened and charged. Load fills the shipment grid with up to three
 * orders and the size grid, and a row change in the size grid reloads the compartment grid.
 * Clicking a compartment checks the fee against the cached balance, opens the lock, confirms its
 * status, runs the "Ship_form4" command and hands off to a notice control. A 100 ms timer returns
 * to the home control once about 15 seconds pass after _date_colse, which clicks, row changes and
 * closed dialogs reset.
 */
using System;
using dalsaTec.UI;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using KEEPING.AppCode;
using TALVONIADataService.DataEngine;

namespace Welvidor.ThietBi.Control.DaiLy
{
    public partial class ucl_Home_04 : ulc_Base
    {
        /// <summary>
        /// Idle timer; Load sets the 100 ms interval and enables it, and each tick compares the
        /// clock with _date_colse.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Time of the last user activity; idle time is measured from this value.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        public ucl_Home_04()
        {
            InitializeComponent();
            Set_event();
        }

        private void Set_event()
        {
            this.Load += new EventHandler(Ucl_Home_04_Load);
            this._flex_KichThuc.RowColChange += new EventHandler(_flex_KichThuc_RowColChange);
            this._flex_Ngan.Click += new EventHandler(_flex_Ngan_Click);
            this._flex.Click += new EventHandler(_flex_Click);
            this.btn_QuayLai.Click += new EventHandler(Btn_QuayLai_Click);
            this.btn_NapTIen.Click += new EventHandler(Btn_NapTIen_Click);
            this.Disposed += new EventHandler(Ucl_Home_04_Disposed);
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        private void _flex_Click(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
        }

        /// <summary>
        /// Stays on this screen while Days, Hours and Minutes are all zero and Seconds is at most
        /// 15. At 10.5 s elapsed Seconds is 10 and nothing happens; at 16.2 s Seconds is 16, so the
        /// timer is stopped before the swap to keep later ticks from swapping again.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan _tg = DateTime.Now - _date_colse;
                if ((_tg.Days <= 0) && (_tg.Hours <= 0) && (_tg.Minutes <= 0) && (_tg.Seconds <= 15))
                    return;
                // If ParentForm is not a frm_Main, the cast yields null and the call throws, which
                // the empty catch swallows.
                _timer.Enabled = false;
                (this.ParentForm as frm_Main).AddControlToPalen(new home(), true);
            }
            catch { }
        }

        /// <summary>
        /// Stops the timer so a tick cannot reach a disposed control.
        /// </summary>
        private void Ucl_Home_04_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void Btn_NapTIen_Click(object sender, EventArgs e)
        {
            Box.uct_NapTien r = new Box.uct_NapTien();
            // The top-up control receives voucher type 54 before it is shown.
            r.LOAIPHIEU = 54;
            (this.ParentForm as frm_Main).AddControlToPalen(r, false);
        }

        private void Btn_QuayLai_Click(object sender, EventArgs e)
        {
            (this.ParentForm as frm_Main).AddControlToPalen(new home(), true);
        }

        private void _flex_Ngan_Click(object sender, EventArgs e)
        {
            if (this._flex_Ngan.DataSource == null || this._flex_Ngan.Rows.Count == 1)
                return;
            frm_MessageBox _frm = null;
            ObjLogDiem _obj_Log = new ObjLogDiem();
            // The shipment grid keeps one header row, so a count of 1 or less means there is no
            // shipment to send.
            if (this._flex.DataSource == null || this._flex.Rows.Count <= 1)
                return;
            // The fee of the selected shipment is checked against the balance cached in memory,
            // not one read again from the database.
            decimal phi = System.Convert.ToDecimal(this._flex.Rows[this._flex.RowSel]["Phi"]);
            if (phi > IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu)
            {
                // The timer is paused and the timestamp is reset on both sides of the modal
                // dialog, so time spent reading it never triggers the idle return.
                _timer.Enabled = false;
                _date_colse = DateTime.Now;
                _frm = new frm_MessageBox("Gửi đồ vào tủ", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                _frm.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
                return;
            }

            // Finds the bound DataRow whose PK_SHIP matches the selected grid row and takes the
            // first match.
            DataRow _row = (this._flex.DataSource as DataTable).Select("PK_SHIP='" + this._flex.Rows[this._flex.RowSel]["PK_SHIP"].ToString() + "'")[0];
            byte[] _data = new byte[3];
            string Fk_ngan = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["MaNgan"].ToString();
            // MaNgan holds "type-number", so "2-15" gives _loai 2 and _ngan 15. A part that is not
            // numeric or is above 255 makes Convert.ToByte throw.
            byte _ngan = System.Convert.ToByte(Fk_ngan.Split('-')[1]);
            byte _loai = System.Convert.ToByte(Fk_ngan.Split('-')[0]);

            // A return of 0 counts as success. The code goes on only when the status read also
            // returns 0 and its first byte is 1.
            int _kq = Cmd._epanel.PanelOpenClock(_loai, _ngan, ref _data,IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
            if (_kq == 0)
            {
                _kq = Cmd._epanel.PanelReadClockStatus(_loai, _ngan, ref _data);
                if (_kq == 0 && _data[0].ToString() == "1")
                {
                    // Parameters for the "Ship_form4" command. A result of 100 is treated as
                    // success and any other value falls through to the error log below.
                    DataEntity _ent = new DataEntity();
                    _ent.Add(new Entity("FK_NganTu", System.Data.DbType.String, this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["PK_ID"].ToString()));
                    _ent.Add(new Entity("FK_DiemID", System.Data.DbType.Int32, IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID));
                    _ent.Add(new Entity("FK_UserSendI", System.Data.DbType.Int32, IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID));
                    string _NoiDung1 = "Phí ship đơn hàng " + _row["MoTa"].ToString() + " đến " + _row["NoiNhan"].ToString();
                    _ent.Add(new Entity("NoiDung", System.Data.DbType.String, _NoiDung1));
                    _ent.Add(new Entity("Phi", System.Data.DbType.Decimal, phi));
                    _ent.Add(new Entity("PK_SHIP", DbType.String, _row["PK_SHIP"].ToString()));


                    if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_ent, "Ship_form4") == 100)
                    {
                        // Subtracts the fee from the cached balance so later balance checks on
                        // this screen see the new amount.
                        IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu - System.Convert.ToDecimal(phi);
                        Box.GuiDo.ucl_ThongBaoMoTuGuiDo _ucl = new Box.GuiDo.ucl_ThongBaoMoTuGuiDo();
                        _ucl._TenNgan = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["NoiDung"].ToString();
                        _ucl.FK_ID = Fk_ngan;
                        _ucl.PK_ID = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["PK_ID"].ToString();
                        // Passes the number of listed shipments, which is the row count without
                        // the header.
                        _ucl.p_record = this._flex.Rows.Count - 1;
                        _ucl.p_Row = _row;
                        _ucl.LOAIPHIEU = 80;
                        (this.ParentForm as frm_Main).AddControlToPalen(_ucl, false);
                        return;
                    }

                    // The lock opened but the record failed. This writes a type 30 log entry with
                    // both phone numbers Base64-encoded, then shows an error.
                    _obj_Log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                    _obj_Log.ID = System.Guid.NewGuid().ToString();
                    _obj_Log.LoaiPhieuID = 30;
                    _obj_Log.NgayTao = System.DateTime.Now;
                    _obj_Log.NoiDung = "Lỗi dữ liệu không thế xử lý dc!";
                    _obj_Log.UserIDRevcie = CreateRequest.Base64Encode(_row["DTNhan"].ToString());
                    _obj_Log.UserIDCreate = CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai);
                    Cmd.LogDem_AddRecord(_obj_Log);
                    _timer.Enabled = false;
                    _frm = new frm_MessageBox("Hệ thống", "Lỗi hệ thống, xin vui lòng đóng tủ và xử lý lại!", false);
                    _frm.ShowDialog();
                    _date_colse = DateTime.Now;
                    _timer.Enabled = true;
                    return;

                }
            }
            // Reached when the lock does not open or its status byte is not 1. The log names the
            // compartment and the user is asked to pick another one.
            _obj_Log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
            _obj_Log.ID = System.Guid.NewGuid().ToString();
            _obj_Log.LoaiPhieuID = 30;
            _obj_Log.NgayTao = System.DateTime.Now;
            _obj_Log.NoiDung = "Ngăn tủ " + this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được!";
            _obj_Log.UserIDRevcie = CreateRequest.Base64Encode(_row["DTNhan"].ToString());
            _obj_Log.UserIDCreate = CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai);
            Cmd.LogDem_AddRecord(_obj_Log);
            _timer.Enabled = false;
            _frm = new frm_MessageBox("Thông báo", "Ngăn tủ không mở được, Xin vui lòng chọn ngăn khác!", false);
            _frm.ShowDialog();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;

        }
        /// <summary>
        /// Resets the idle clock and reloads the compartments for the chosen size at the current
        /// site, passing 5 as given. Any exception leaves the previous compartment list in place.
        /// </summary>
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            try
            {
                if (this._flex_KichThuc.Rows.Count == 0)
                    return;
                string _kichthuoc = this._flex_KichThuc.Rows[this._flex_KichThuc.RowSel]["PK_ID"].ToString();
                this._flex_Ngan.DataSource = Load_DataTable_Ngan_Tu(_kichthuoc, IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString(), 5);

            }
            catch { }
          

        }
        private void _flex_AfterResizeColumn(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Auto-sizes every data row from row 1 to the last row across all columns, skipping
            // the header row.
            this._flex.AutoSizeRows(1, 1, this._flex.Rows.Count - 1, this._flex.Cols.Count - 1, 0, C1.Win.C1FlexGrid.AutoSizeFlags.None);
        }

        /// <summary>
        /// Data is bound before the timer starts, and the timestamp is reset last, so idle time
        /// counts from when the screen is ready.
        /// </summary>
        private void Ucl_Home_04_Load(object sender, EventArgs e)
        { 
            this._flex.Styles.Normal.WordWrap = true;
            this.Load_data_2_filex();
            this._flex_KichThuc.DataSource = Load_DataTable_Kich_Thuoc_Tu();
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }

        /// <summary>
        /// Builds three fixed sample shipments and binds them. Rows 1 to 3 are the data rows after
        /// the header, each set to a height of 150.
        /// </summary>
        private void Bindding()
        {
            DataTable _dt = new DataTable();
            _dt.Columns.Add("PK_SHIP", typeof(string));
            _dt.Columns.Add("DTNhan", typeof(string));
            _dt.Columns.Add("NgayNhan", typeof(DateTime));
            _dt.Columns.Add("MoTa", typeof(string));
            _dt.Columns.Add("ThuHo", typeof(decimal));
            _dt.Columns.Add("Coc", typeof(decimal));
            _dt.Columns.Add("Phi", typeof(decimal));
            for (int i = 0; i < 3; i++)
            {
                DataRow _row = _dt.NewRow();
                _row[0] = System.Guid.NewGuid();
                _row[1] = "Số 1 - Đường Mẫu, P. Mẫu, Q. Mẫu, TP. Mẫu";
                _row[2] = System.DateTime.Now;
                _row[3] = "0105444";
                _row[4] = System.Convert.ToDecimal(200000);
                _row[5] = System.Convert.ToDecimal(100000);
                _row[6] = System.Convert.ToDecimal(15000);
                _dt.Rows.Add(_row);
            }
            this._flex.DataSource = _dt;
            this._flex.Styles.Normal.WordWrap = true;
            for (int i = 1; i < 4; i++)
            {
                this._flex.Rows[i].Height = 150;
            }
        }

        private void Load_data_2_filex()
        {

            // The filter keeps only this user's shipments with TinhTrang 0, oldest NgayGui first,
            // and the column list limits the result to three rows.
            string _ThamSo1 = " and FK_UserSendI='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID.ToString() + "' and TinhTrang=0 order by NgayGui";
            string _ThamSo2 = " top 3 PK_SHIP,DTNhan,MoTa,NgayNhan,ThuHo,Phi,Coc,NoiNhan";
            DataSet _ds = IDE_Web.AppCode.CmdKEEPS.SHIPCmd.GetListDataSet(_ThamSo1, _ThamSo2);
            // When no data comes back, the grid and the designer title text stay as they were.
            if (_ds == null || _ds.Tables.Count == 0)
                return;
            this._flex.DataSource = _ds.Tables[0];
            for (int i = 1; i < this._flex.Rows.Count; i++)
            {
                this._flex.Rows[i].Height = 80;
            }
            // The count in the title is the row count minus the header, so three shipments give
            // four rows and the title reads 3.
            this.lbl_title_01.Text = "BẠN ĐANG CÓ " + (this._flex.Rows.Count - 1).ToString() + " ĐƠN GỬI HÀNG CHỜ ĐƯA VÀO NGĂN TỦ";
        }
    }
}
