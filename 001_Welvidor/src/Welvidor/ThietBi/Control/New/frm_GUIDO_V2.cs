/*
 * Kiosk form where a customer enters a phone number, picks a compartment size and then a
 * compartment, after which the code records a ticket and tries to open that compartment's lock.
 * LOAIPHIEU, set by the caller before the form is shown, chooses between the send-item path (100)
 * and the laundry path (200). The phone textbox drives everything: the on-screen keyboard fills
 * it, its TextChanged handler looks up the account and stores PK_ID and p_row, and the compartment
 * click handler does nothing until PK_ID is set. Each interaction refreshes _date_colse, and a 100
 * ms timer disposes the form after about 15 seconds without one.
 */
using System;
using dalsaTec.UI;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TALVONIADataService.DataEngine;

namespace Welvidor.ThietBi.Control.New
{
    public partial class frm_GUIDO_V2 : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// LOAIPHIEU value that routes a compartment click to Ship_GuiDo and keeps the recipient
        /// wording on the labels.
        /// </summary>
        private const int _GuiDO_Ship = 100;
        /// <summary>
        /// LOAIPHIEU value that routes a compartment click to GiatDo and switches the labels to
        /// sender wording.
        /// </summary>
        private const int _GuiDo_Giat = 200;
        /// <summary>
        /// Account row of the matched phone number. It is set by the lookup in
        /// txt_SoDienThoai_TextChanged, cleared on every text change, and given fee and Zalo values
        /// in Ship_GuiDo before it is passed to the next form.
        /// </summary>
        private DataRow p_row = null;
        /// <summary>
        /// Set by the caller before Load runs. 0, or any value other than 100 and 200, makes
        /// compartment clicks do nothing.
        /// </summary>
        public int LOAIPHIEU = 0;

        public frm_GUIDO_V2()
        {
            InitializeComponent();
            Set_event();
        }
        void Set_event()
        {
            this.Load += Ucl_GUIDO_V2_Load;
            btn_QuayLai.Click += btn_QuayLai_Click;
            txt_SoDienThoai.Click += txt_SoDienThoai_Click;
            txt_SoDienThoai.TextChanged += txt_SoDienThoai_TextChanged;
            // The size grid reacts to Click rather than to a selection change, so each tap reloads
            // the compartment list for the selected size.
            _flex_KichThuc.Click += _flex_KichThuc_RowColChange;
            _flex_Ngan.Click += _flex_Ngan_Click;
            this.Disposed += Ucl_GUIDO_V2_Disposed;
            // The timer is only enabled in the Load handler, so no idle check runs before the form
            // loads.
            _timer.Tick += _timer_Tick;
        }
        /// <summary>
        /// Time of the last user interaction. Handlers reset it, and _timer_Tick measures idle time
        /// from it.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                var r = DateTime.Now - _date_colse;
                // True once idle time passes 15 whole seconds. At 15.9 s Seconds is 15 and the
                // form stays; at 16 s it closes; any elapsed minute or more closes it whatever its
                // Seconds part is.
                if (r.Days > 0 || r.Hours > 0 || r.Minutes > 0 || r.Seconds > 15)
                {
                    // The timer is stopped first so later ticks cannot dispose again. The
                    // keyboard, if one was opened, is disposed together with the form.
                    _timer.Enabled = false;
                    if (keybourd != null) keybourd.Dispose();

                    this.Dispose();
                }

            }
            catch { }
        }
        /// <summary>
        /// Stops the idle timer however the form is disposed, including Cancel, the idle timeout
        /// and the no-login path in Set_Titel.
        /// </summary>
        private void Ucl_GUIDO_V2_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }
        private void _flex_Ngan_Click(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            // Nothing happens until a compartment list is loaded and a phone lookup has set PK_ID.
            if (_flex_Ngan.DataSource == null || _flex_Ngan.Rows.Count == 0) return;
            if (string.IsNullOrEmpty(PK_ID)) return;
            if (LOAIPHIEU == _GuiDO_Ship)
                Ship_GuiDo();
            if (LOAIPHIEU == _GuiDo_Giat)
                GiatDo();
        }

        /// <summary>
        /// Creates a laundry ticket for the matched user and the selected compartment, then tries
        /// to open that compartment. A successful open hands over to the notice form; a failed open
        /// is logged and reported, and the created ticket stays in place.
        /// </summary>
        private void GiatDo()
        {
            TALVONIA.KEEP.ETL.DMS.ETL_Giat _Entity = new TALVONIA.KEEP.ETL.DMS.ETL_Giat();
            _Entity.PK_ID = Guid.NewGuid().ToString();
            _Entity.FK_DiemID = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
            _Entity.FK_NganID = Convert.ToInt32(_flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString());
            _Entity.FK_UserID = Convert.ToInt32(PK_ID);
            _Entity.TinhTrang = 20;
            // Takes the text after the first colon of the "Địa chỉ: ..." value written by the
            // lookup, so "Địa chỉ: X" gives " X" with its leading space. That prefix is always
            // present once PK_ID is set.
            _Entity.DiaChi = txt_DiaChi.Text.Split(':')[1];
            KEEPING.AppCode.ObjLogDiem _log = new KEEPING.AppCode.ObjLogDiem();
            // A stored-procedure result of 100 is the only value treated as a created ticket.
            if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Entity.Data, "sv_Edit_Giat") == 100)
            {
                byte[] _values = new byte[3];
                this._date_colse = DateTime.Now;
                # region Mở ngăn tủ
                // MaNgan has the form tu-nhom, so "3-12" gives _tu 3 and _nhom 12. Each part must
                // fit in a byte.
                byte _nhom = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[1]);
                byte _tu = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[0]);
                // A return of 0 from the open call is followed by a status read. The compartment
                // counts as open only when that read also returns 0 and its first status byte is
                // 1.
                var __Co =KEEPING.AppCode.Cmd._epanel.PanelOpenClock(_tu, _nhom, ref _values, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                if (__Co == 0)
                {
                    __Co = KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(_tu, _nhom, ref _values);
                    if (__Co == 0 && _values[0].ToString() == "1")
                    {
                        // The timer is off while the notice dialog is modal, so the hidden form is
                        // not disposed underneath it. _date_colse is not refreshed afterwards, so
                        // if the dialog stayed open longer than 15 seconds, the next tick closes
                        // this form.
                        _timer.Enabled = false;
                        ColseOpen.frm_ThongBaoMoTu frm_1 = new ColseOpen.frm_ThongBaoMoTu();
                        frm_1.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                        frm_1.FK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
                        frm_1._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                        frm_1.LoaiPhieu = 71;
                        this.Hide();
                        _timer.Enabled = false;
                        frm_1.ShowDialog(this);
                        this.Show();
                        _timer.Enabled = true;
                        return;
                    }
                }
                // Reached when the open call or the status check failed. The failure is logged
                // under type 10, with the base64 phone as both receiver and creator.
                _log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                _log.ID = Guid.NewGuid().ToString();
                _log.IDPhieu = _Entity.PK_ID;
                _log.LoaiPhieuID = 10;
                _log.NgayTao = DateTime.Now;
                _log.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được khi ko đăng nhập";
                _log.UserIDRevcie = _log.UserIDCreate = KEEPING.AppCode.CreateRequest.Base64Encode(txt_SoDienThoai.Text);
                KEEPING.AppCode.Cmd.LogDem_AddRecord(_log);
                _timer.Enabled = false;
                frm_MessageBox frm = new frm_MessageBox("Hệ thống", "Không thể mở được ngăn tủ, xin vui lòng ngăn khác", false);
                frm.ShowDialog();
                // The idle clock restarts after the message box, so the user has a fresh 15
                // seconds to pick another compartment.
                this._date_colse = DateTime.Now;
                _timer.Enabled = true;
                # endregion
            }
            else
            {
                _timer.Enabled = false;
                frm_MessageBox frm = new frm_MessageBox("Hệ thống", "Lỗi dữ liệu không thể tạo được phiếu giặt, xin vui lòng thử lại..!", false);
                frm.ShowDialog();
                this._date_colse = DateTime.Now;
                _timer.Enabled = true;
            }

        }

        /// <summary>
        /// Records a send-item ticket with the matched account as recipient and the logged-in user,
        /// or null, as sender, plus the selected compartment and size. It then opens the
        /// compartment the same way GiatDo does.
        /// </summary>
        private void Ship_GuiDo()
        {
            DataEntity _Entity = new DataEntity();
            _Entity.Add(new Entity("PK_UserNhan", DbType.String, PK_ID));
            _Entity.Add(new Entity("FK_DiemID", DbType.String, IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString()));
            _Entity.Add(new Entity("FK_TuID", DbType.String, _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString()));
            // FK_NhomTu comes from the currently selected size row, which is the row whose click
            // loaded the compartment list.
            _Entity.Add(new Entity("FK_NhomTu", DbType.String, _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString()));
            _Entity.Add(new Entity("FK_UserGui", DbType.String, DBNull.Value));
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin != null)
                _Entity["FK_UserGui"].EntityValue = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID.ToString();
            if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Entity, "sb_GUiDo_Orther") == 100)
            {
                byte[] _values = new byte[3];
                string _matu = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
                byte _nhom = Convert.ToByte(_matu.Split('-')[1]);
                byte _tu = Convert.ToByte(_matu.Split('-')[0]);
                bool _chophep_nhan = false;
                # region Mở ngăn tủ
                

                var __Co =KEEPING.AppCode.Cmd._epanel.PanelOpenClock(_tu, _nhom, ref _values, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);

                # region Hiển thị ngăn mở được!
                if (__Co == 0)
                {
                    __Co =KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(_tu, _nhom, ref _values);
                    if (__Co == 0 && _values[0].ToString() == "1")
                    {
                        _chophep_nhan = true;
                        ColseOpen.Box.frm_ThongBaoMoTuGuiDo frm_1 = new ColseOpen.Box.frm_ThongBaoMoTuGuiDo();
                        frm_1._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                        frm_1.FK_ID = _matu;
                        frm_1.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                        // Copies the chosen size's fees and Zalo into the columns the phone lookup
                        // added to p_row. Without those added columns, these assignments would
                        // throw.
                        p_row["PhiNhan"] = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiNhan"];
                        p_row["PhiGui"] = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiGui"];
                        p_row["Zalo"] = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["Zalo"];
                        frm_1.p_Row = p_row;
                        frm_1.LOAIPHIEU = 71;
                        this.Hide();
                        _timer.Enabled = false;
                        frm_1.ShowDialog(this);
                        this.Show();
                        _timer.Enabled = true;
                        return;
                    }
                }
                # endregion
                # region lỗi
                // _chophep_nhan is only set on the path that returns, so this block runs on every
                // failed open.
                if (!_chophep_nhan)
                {
                    KEEPING.AppCode.ObjLogDiem _log = new KEEPING.AppCode.ObjLogDiem();
                    _log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                    _log.ID = Guid.NewGuid().ToString();
                    // Logged under type 20. The creator field holds the sender's base64 phone only
                    // when a user is logged in.
                    _log.LoaiPhieuID = 20;
                    _log.NgayTao = DateTime.Now;
                    _log.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được!";
                    _log.UserIDRevcie = KEEPING.AppCode.CreateRequest.Base64Encode(txt_SoDienThoai.Text);
                    if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin != null)
                        _log.UserIDCreate = KEEPING.AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai);
                    KEEPING.AppCode.Cmd.LogDem_AddRecord(_log);
                }
                #endregion
                // The message box is shown for both a failed lock and a failed status read, and
                // the created ticket is left as it is.
                _timer.Enabled = false;
                this._date_colse = DateTime.Now;
                frm_MessageBox frm = new frm_MessageBox("Thông báo", "Ngăn tủ không mở được, Xin vui lòng chọn ngăn khác!", false);
                frm.ShowDialog();
                this._date_colse = DateTime.Now;
                _timer.Enabled = true;
                # endregion

            }
            else
            {
                this._date_colse = DateTime.Now;
                _timer.Enabled = false;
                frm_MessageBox frm = new frm_MessageBox("Thông báo", "Lỗi không tạo được phiếu gửi đồ, Xin vui lòng thử lại!", false);
                frm.ShowDialog();
                this._date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the compartments for the selected size at this point into _flex_Ngan. Any
        /// exception is swallowed.
        /// </summary>
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            try
            {
                if (_flex_KichThuc.Rows.Count == 0)
                    return;
                string _pk = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString();
                _flex_Ngan.DataSource = Load_DataTable_Ngan_Tu(_pk, IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString(), 5);
                for (int _i = 0; _i < _flex_Ngan.Rows.Count; _i++)
                {
                    // Row height 55 overrides the designer default of 42 for each loaded
                    // compartment row.
                    _flex_Ngan.Rows[_i].Height = 55;
                }
                _flex_Ngan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            }
            catch { }
        }

        /// <summary>
        /// Set_Titel may dispose the form when no user is logged in. The timer then starts, and
        /// outside laundry mode the keyboard opens at once, so Load does not return until the
        /// keyboard closes.
        /// </summary>
        private void Ucl_GUIDO_V2_Load(object sender, EventArgs e)
        {

            Set_Titel();
            if (LOAIPHIEU == _GuiDo_Giat)
            {
                lbl_SoDienThoai.Text = "Số điện thoại người gửi";

            }
            _flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
            // Tick frequency only decides how soon a timeout is noticed; closing still depends
            // only on the 15-second idle rule.
            _timer.Interval = 100;
            this.txt_SoDienThoai.Focus();
            this.txt_SoDienThoai.Select();
            if (LOAIPHIEU != _GuiDo_Giat)
                txt_SoDienThoai_Click(sender, e);

        }

        #region Private voi
        /// <summary>
        /// Binds the size list and sets each row to 80 pixels high.
        /// </summary>
        private void Bind_KichCo()
        {

            _flex_KichThuc.DataSource = Load_DataTable_Kich_Thuoc_Tu();
            for (int _i = 0; _i < _flex_KichThuc.Rows.Count; _i++)
            {
                _flex_KichThuc.Rows[_i].Height = 80;
            }
        }
        private void txt_SoDienThoai_TextChanged(object sender, EventArgs e)
        {
            this._date_colse = DateTime.Now;
            // Any edit drops the previous match, so compartment clicks do nothing until a full
            // number is looked up again.
            PK_ID = string.Empty;
            p_row = null;
            this.txt_NguoiNhan.Value = "Tên người nhận";
            this.txt_DiaChi.Value = "Địa chỉ";
            if (LOAIPHIEU == _GuiDo_Giat)
                this.txt_NguoiNhan.Value = "Tên người gửi";
            // The lookup runs only at exactly 10 characters: a 9th keystroke clears the state, the
            // 10th queries, and an 11th clears it again.
            if (this.txt_SoDienThoai.Text.Length == 10)
            {
                this.txt_NguoiNhan.Focus();
                this.txt_NguoiNhan.Select();
                // Single quotes are doubled before the phone is placed in the filter string. The
                // query asks for the id, name, address and email of accounts with this phone.
                var _Q = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + this.txt_SoDienThoai.Text.Replace("'", "''") + "'", "PK_ID,TenGoi,DiaChi,Email");
                // With no match, PK_ID stays empty, the placeholders are restored and a message is
                // shown.
                if (_Q == null || _Q.Tables.Count == 0 || _Q.Tables[0].Rows.Count == 0)
                {
                    this.txt_NguoiNhan.Value = "Tên người nhận";
                    if (LOAIPHIEU == _GuiDo_Giat)
                        this.txt_NguoiNhan.Value = "Tên người gửi";
                    this.txt_DiaChi.Value = "Địa chỉ";
                    frm_MessageBox frm = new frm_MessageBox("Thông báo", "Số điện thoại này chưa đăng ký tài khoản, Xin vui lòng kiểm tra lại!", false);
                    frm.ShowDialog();
                    return;
                }

                this.txt_NguoiNhan.Value = "Tên người nhận: " + _Q.Tables[0].Rows[0]["TenGoi"].ToString();
                this.txt_DiaChi.Value = "Địa chỉ: " + _Q.Tables[0].Rows[0]["DiaChi"].ToString();
                if (LOAIPHIEU == _GuiDo_Giat)
                    this.txt_NguoiNhan.Value = "Tên người gửi: " + _Q.Tables[0].Rows[0]["TenGoi"].ToString();
                PK_ID = _Q.Tables[0].Rows[0]["PK_ID"].ToString();
                // Fee and Zalo columns are added here so that Ship_GuiDo can fill them on p_row
                // later.
                _Q.Tables[0].Columns.Add("PhiGui", typeof(decimal));
                _Q.Tables[0].Columns.Add("PhiNhan", typeof(decimal));
                _Q.Tables[0].Columns.Add("Zalo", typeof(string));
                p_row = _Q.Tables[0].Rows[0];
                this.plan_NganTu.Visible = true;
                // The size grid is bound only on the first successful lookup and kept after that.
                if (_flex_KichThuc.DataSource == null)
                    Bind_KichCo();
            }

        }
        /// <summary>
        /// Kept in a field so that _timer_Tick can dispose the keyboard when the form times out.
        /// </summary>
        frm_Keybourd keybourd = null;

        /// <summary>
        /// Hides the input panels while the modal keyboard edits txt_SoDienThoai. Afterwards every
        /// panel except the compartment panel is shown again, so that panel stays visible only if a
        /// lookup succeeded while the keyboard was open.
        /// </summary>
        private void txt_SoDienThoai_Click(object sender, EventArgs e)
        {
            try
            {
                this._date_colse = DateTime.Now;
                this.panle_DienThoai.Visible = this.txt_DiaChi.Visible = this.txt_NguoiNhan.Visible = this.plan_NganTu.Visible = this.btn_QuayLai.Visible = false;
                keybourd = new frm_Keybourd();

                keybourd._txtBox = txt_SoDienThoai;
                keybourd.isDoGiat = LOAIPHIEU == _GuiDo_Giat;
                keybourd.ShowDialog(this);
                this.panle_DienThoai.Visible = this.txt_DiaChi.Visible = this.txt_NguoiNhan.Visible = this.btn_QuayLai.Visible = true;
            }
            catch { }

        }
        /// <summary>
        /// Cancel only disposes the form; no ticket exists until a compartment is clicked.
        /// </summary>
        private void btn_QuayLai_Click(object sender, EventArgs e)
        {
            this.Dispose();

        }

        /// <summary>
        /// With no logged-in user the form disposes itself. Otherwise the footer labels show the
        /// point's address and the phone and Zalo from et_TSTCLogin.
        /// </summary>
        private void Set_Titel()
        {
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }
            lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
        }


        #endregion
    }
}
