/*
 * Lets a signed-in user put finished laundry into a locker compartment. The ticket grid lists that
 * user's tickets at the current point with status 40, and choosing a size fills the compartment
 * grid with matching compartments whose Khoa is 2 and TinhTrang is 10. A ticket click sets PK_ID
 * and a compartment click sets FK_ID, and both call OpenPage, which acts only once both are set.
 * OpenPage unlocks the compartment, checks its status, records the hand-over, shows a notice
 * dialog and then drops both chosen rows. A timer disposes the form after a minute without
 * activity, measured from _date_colse.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IDE_Web.AppCode;

namespace Welvidor.ThietBi.Control.New
{
    public partial class frm_ChoDo : dalsaTec.Base.frm_Talmevia
    {
        public frm_ChoDo()
        {
            // InitializeComponent must run first, because Set_event attaches handlers to the
            // controls it creates.
            InitializeComponent();
            Set_event();
        }

        private void Set_event()
        {
            this.Load += Frm_ChoDo_Load;
            this.btn_Back.Click += Btn_Back_Click;
            this._flex_KichThuc.RowColChange += _flex_KichThuc_RowColChange;
            this._fex_Giat.Click += _fex_Giat_Click;
            this._flex_Ngan.Click += _flex_Ngan_Click;
            this._timer.Tick += _timer_Tick;
            this.Disposed += Frm_ChoDo_Disposed;
        }

        private void Frm_ChoDo_Disposed(object sender, EventArgs e)
        {
            // Stops the idle timer so it cannot tick and dispose the form again once it is gone.
            _timer.Enabled = false;
        }

        /// <summary>
        /// Start of the current idle period. OpenPage and a size change reset it, and so does a
        /// successful hand-over while tickets remain.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// Its Interval is never set, so it ticks at the Windows Forms default, and each tick only
        /// compares elapsed time.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan time = DateTime.Now - _date_colse;
            // True once at least a full minute has passed. At 59 s Minutes is 0 and the form
            // stays; at 1 min 5 s it closes.
            if (time.Days > 0 || time.Hours > 0 || time.Minutes >= 1)
            {
                this._timer.Enabled = false;
                this.Dispose();
            }
        }
        private void _flex_Ngan_Click(object sender, EventArgs e)
        {
            // This grid has no fixed rows, so a count of 0 means no compartments are listed.
            if (this._flex_Ngan.Rows.Count == 0) return;
            // Cleared before reading so that a failed lookup leaves FK_ID empty and OpenPage does
            // nothing.
            FK_ID = string.Empty;
            try
            {
               FK_ID= _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
            }
            catch
            {
            }
            OpenPage();
        }

        private void OpenPage()
        {
            _date_colse = DateTime.Now;
            // Any click counts as activity. The rest needs both a ticket and a compartment, so the
            // first of the two clicks only records its choice.
            if (string.IsNullOrEmpty(this.PK_ID) || string.IsNullOrEmpty(this.FK_ID)) return;
            System.Data.DataRow _pRow = ((System.Data.DataTable)_fex_Giat.DataSource).Select("PK_ID='" + this.PK_ID + "'")[0];
            byte[] b = new byte[3] { 0, 0, 0 };
            string ngan = ((System.Data.DataTable)_flex_Ngan.DataSource).Select("PK_ID='" + this.FK_ID + "'")[0]["MaNgan"].ToString();
            // MaNgan is read as "door-compartment"; for "2-05" cua is 2 and i_ngan is 5.
            byte i_ngan = Convert.ToByte(ngan.Split('-')[1]);
            byte cua = Convert.ToByte(ngan.Split('-')[0]);
            // Only a zero result goes on to read the lock status into b.
            int ketqua = KEEPING.AppCode.Cmd._epanel.PanelOpenClock(cua, i_ngan, ref b, CmdKEEPS.et_PortThietBi.ComLock);
            if (ketqua == 0)
            {
                ketqua = KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(cua, i_ngan, ref b);
                // The hand-over is recorded only when the status read returns 0 and its first byte
                // is 1.
                if (ketqua == 0 & b[0].ToString() == "1")
                {
                    // Text stored with the ticket: the ticket's NgayLap as dd/MM/yyyy, the
                    // compartment label and the address of the logged-in point.
                    string ghichu = "Đồ giặt ngày " + Convert.ToDateTime(_pRow["NgayLap"]).ToString("dd/MM/yyyy") + " đã giặt xong, và gửi vào ngăn tủ " + ((System.Data.DataTable)_flex_Ngan.DataSource).Select("PK_ID='" + this.FK_ID + "'")[0]["NoiDung"].ToString() + " tại địa chỉ " + CmdKEEPS.et_DiemLogin.DiaChi;
                    TALVONIADataService.DataEngine.DataEntity _Entity_SendDo = new TALVONIADataService.DataEngine.DataEntity();
                    _Entity_SendDo.Add(new TALVONIADataService.DataEngine.Entity("PK_ID", System.Data.DbType.String, this.PK_ID));
                    _Entity_SendDo.Add(new TALVONIADataService.DataEngine.Entity("NoiDung", System.Data.DbType.String, ghichu));
                    _Entity_SendDo.Add(new TALVONIADataService.DataEngine.Entity("FK_SaleGiao ", System.Data.DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    // Saves the ticket with status 41, the current user as FK_SaleGiao and the
                    // chosen compartment id.
                    _Entity_SendDo.Add(new TALVONIADataService.DataEngine.Entity("TinhTrang", System.Data.DbType.Int32, 41));
                    _Entity_SendDo.Add(new TALVONIADataService.DataEngine.Entity("FK_NganID", System.Data.DbType.Int32, Convert.ToInt32(this.FK_ID)));

                    // Only a return of 100 counts as success; on any other result the grids stay
                    // as they are and both ids stay set.
                    if (CmdKEEPS.ObjCmd.ExecuteObj(_Entity_SendDo, "Xuong_GiaoDo_Sale") == 100)
                    {
                        ColseOpen.frm_ThongBaoChoDo _frm_ThongBao = new ColseOpen.frm_ThongBaoChoDo();
                        _frm_ThongBao.PK_ID = PK_ID;
                        _frm_ThongBao._TenKhach = _fex_Giat.Rows[_fex_Giat.RowSel]["TenGoi"].ToString() + " - ĐT: " + _fex_Giat.Rows[_fex_Giat.RowSel]["DienThoai"].ToString();
                        _frm_ThongBao.FK_ID = ngan;
                        _frm_ThongBao._TenNgan = ((System.Data.DataTable)_flex_Ngan.DataSource).Select("PK_ID='" + this.FK_ID + "'")[0]["NoiDung"].ToString();
                        _frm_ThongBao._FK_Ngan = this.FK_ID;
                        _frm_ThongBao._pRow = _pRow;
                        // The timer is off while the form is hidden, so the idle check cannot
                        // dispose it under the open dialog.
                        this.Hide();_timer.Enabled = false;
                        _frm_ThongBao.ShowDialog(this);
                        this.Show();
                        // Removes the delivered ticket and the used compartment from the grids. It
                        // then clears both ids so the next pair must be picked again.
                        _fex_Giat.Rows.Remove(_fex_Giat.Rows[_fex_Giat.RowSel]);
                        // The ticket grid keeps one header row, so a count above 1 means tickets
                        // remain. When none remain, the idle clock is not reset and the form
                        // closes a minute after the last click.
                        if (_fex_Giat.Rows.Count > 1)
                            _date_colse = DateTime.Now;
                        _timer.Enabled = true;
                        _flex_Ngan.Rows.Remove(_flex_Ngan.Rows[_flex_Ngan.RowSel]);
                        this.PK_ID = string.Empty;
                        this.FK_ID = string.Empty;
                    }
                }
            }
        }

        private void _fex_Giat_Click(object sender, EventArgs e)
        {
            // A count of 1 is the header row alone, meaning there are no tickets.
            if (_fex_Giat.Rows.Count == 1) return;
            this.PK_ID = string.Empty;
            try
            {
                this.PK_ID = this._fex_Giat.Rows[_fex_Giat.RowSel]["PK_ID"].ToString();
            }
            catch
            {
            }
            OpenPage();
        }
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            // A new size makes the chosen compartment invalid, so FK_ID is cleared before the
            // compartment grid is reloaded.
            this.FK_ID = string.Empty;
            _date_colse = DateTime.Now;
            load_data_2_flex_Tu();
        }
        private void Frm_ChoDo_Load(object sender, EventArgs e)
        {
            Set_Titel();
            // Set_Titel disposes the form when no user is logged in. Returning here stops the
            // timer start and data loads from running on a disposed form.
            if (this.IsDisposed) return;
            _timer.Enabled = true;
            load_data_2_DienThoai();
            load_data_2_KichThuoc();
        }
        private void Btn_Back_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            this.Dispose();
        }

        private void load_data_2_KichThuoc()
        {
            // Empties the previous table. On the first load DataSource is not yet a DataTable, and
            // the exception is ignored.
            try
            {
                ((System.Data.DataTable)_flex_KichThuc.DataSource).Clear();
            }
            catch
            {
            }
            // Limits the list to the sizes with PK_ID 16, 17 and 18, in id order.
            string wh = " and PK_ID in (16,17,18) order by PK_ID";
            string getcolumns = ("PK_ID,Ten1");
            System.Data.DataSet ds = CmdKEEPS.TSTCmd.GetListDataSet(wh, getcolumns);
            if (ds == null || ds.Tables.Count == 0) return;
            this._flex_KichThuc.DataSource = ds.Tables[0];
        }

        private void load_data_2_flex_Tu()
        {
            try
            {
                ((System.Data.DataTable)_flex_Ngan.DataSource).Clear();
            }
            catch
            {
            }
            // With no size rows there is no LoaiNgan to filter by.
            if (this._flex_KichThuc.Rows.Count == 0)
                return;
            try
            {
                // Compartments at this point with Khoa 2, TinhTrang 10 and LoaiNgan equal to the
                // selected size's PK_ID, ordered by MaNgan. Any error leaves the grid empty.
                string wh = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString()
                            +"' and Khoa='"+ 2.ToString()
                            + "' and TinhTrang='" + 10.ToString()
                            +"' and LoaiNgan='"+_flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString()+"' order by MaNgan";
                string getcolumns =("PK_ID,MaNgan,NoiDung");
                System.Data.DataSet ds = CmdKEEPS.Diem_nganCmd.GetListDataSet(wh, getcolumns);
                if (ds == null || ds.Tables.Count == 0) return;
                this._flex_Ngan.DataSource = ds.Tables[0];
            }
            catch
            {
            }
        }
        private void load_data_2_DienThoai()
        {
            // Tickets at this point with TinhTrang 40 assigned to the logged-in user as
            // FK_SaleGiao; the 16 is passed as is to LOAD_DATA.
            string wh = " and T_Giat.FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString()  + "' and T_Giat.TinhTrang=40"
                + " and FK_SaleGiao='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "'";
            System.Data.DataSet ds = LOAD_DATA(wh, 16);
            if (ds == null || ds.Tables.Count == 0) return;
            this._fex_Giat.DataSource = ds.Tables[0];
        }

        private void Set_Titel()
        {
            if (CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }
            this.lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            // The N0 format shows the balance with group separators and no decimals.
            this.lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            this.lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            this.lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            this.lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
        }
    }
}
