/*
 * A kiosk screen for dropping off items, in one of two modes chosen at construction: shipping
 * (100) or laundry (200). The customer first types a phone number on a modal on-screen keyboard,
 * and a registered number fills the name, the address and the customer id. The customer then picks
 * a compartment size, which loads the free compartments of that size, and picking a compartment
 * runs the mode's handler. That handler saves a record through a stored procedure, opens the lock
 * through the panel driver and moves to a confirmation control. A 100 ms timer closes the screen
 * after about 16 seconds without any touch, and every handler resets that idle clock.
 */
using System;
using dalsaTec.UI;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace Welvidor.ThietBi.Control.Box.GuiDo
{
    /// <summary>
    /// Depends on being hosted by a frm_MailSendDo, because ParentForm is cast to that type to
    /// close the screen or to swap in the confirmation control.
    /// </summary>
    public class ucl_GUIDO_V2 : ulc_Base
    {
        // Gửi đồ Giặt là qua Ship
        private const int _GuiDO_Ship = 100;

        //gửi đồ Giặt là trên tủ
        private const int _GuiDo_Giat = 200;

        #region khai báo
        private TelsaRel.FENNERELPanel panle_DienThoai;
        private System.Windows.Forms.Label lbl_SoDienThoai;
        private TelsaRel.AZICTC1TextBox txt_SoDienThoai;
        private TelsaRel.FENNERELPanel fennerelPanel5;
        private TelsaRel.AZICTC1TextBox txt_NguoiNhan;
        private TelsaRel.FENNERELPanel fennerelPanel6;
        private TelsaRel.AZICTC1TextBox txt_DiaChi;
        private TelsaRel.FENNERELPanel fennerelPanel7;
        private TelsaRel.FENNERELPanel plan_NganTu;
        /// <summary>
        /// Compartment grid: the hidden columns PK_ID and MaNgan ("index-BanKiem") feed the
        /// database and the lock, and NoiDung is the name shown to the user.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex_Ngan;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        /// <summary>
        /// Size grid: each row supplies PK_ID for the compartment query, and PhiNhan, PhiGui and
        /// Zalo, which are copied into p_row before the shipping popup.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex_KichThuc;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELPanel fennerelPanel8;
        private TelsaRel.FENNERELPanel fennerelPanel4;
        private TelsaRel.FENNERELButtonX btn_QuayLai;
        /// <summary>
        /// Time of the last user activity; _timer_Tick measures idleness from this value, so every
        /// handler and every dialog round-trip resets it.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Row of the customer matched by phone number, with fee columns added. It is set together
        /// with PK_ID and cleared together with it on every text change.
        /// </summary>
        DataRow p_row = null;
        /// <summary>
        /// Kept as a field so that a timeout firing while the modal keyboard is open can dispose it
        /// before the screen closes.
        /// </summary>
        frm_Keybourd keybourd = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// khởi tạo form
        /// </summary>
        /// <param name="i_ID">Loại phiếu có 2 loại 100 là gửi đồ qua ship, 200 là gửi đồ giặt là trên tủ</param>
        public ucl_GUIDO_V2(int i_ID)
        {
            // LOAIPHIEU must be set before the Load event, because Load and the keyboard setup
            // branch on it.
            LOAIPHIEU = i_ID;
            InitializeComponent();
            Set_event();
        }
        /// <summary>
        /// khởi tạo sự kiện
        /// </summary>
        private void Set_event()
        {
            // Only _GuiDO_Ship and _GuiDo_Giat are acted on; any other LOAIPHIEU leaves
            // compartment clicks doing nothing.
            this.Load += new EventHandler(Ucl_GUIDO_V2_Load);
            this.btn_QuayLai.Click += new EventHandler(Btn_QuayLai_Click);
            this.txt_SoDienThoai.Click += new EventHandler(Txt_SoDienThoai_Click);
            this.txt_SoDienThoai.TextChanged += new EventHandler(Txt_SoDienThoai_TextChanged);
            // Selecting a size is driven by Click, not by a row-change event, so clicking the same
            // row again reloads the compartment list.
            this._flex_KichThuc.Click += new EventHandler(_flex_KichThuc_RowColChange);
            this._flex_Ngan.Click += new EventHandler(_flex_Ngan_Click);
            // Stopping the timer on disposal keeps ticks from reaching a ParentForm that no longer
            // hosts this control.
            this.Disposed += new EventHandler(Ucl_GUIDO_V2_Disposed);
            _timer.Tick += new EventHandler(_timer_Tick);
        }
        /// <summary>
        /// hàm timer kiểm tra thời gian chọn nếu ko chọn thì trở lại form màn hình chính
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // Times out once the elapsed time reaches 16 s. At 15.9 s, Seconds is 15 and the
                // screen stays; at 16.2 s, Seconds is 16 and it closes. Any nonzero minute also
                // closes it.
                TimeSpan _ts = DateTime.Now - _date_colse;
                if (_ts.Days <= 0 && _ts.Hours <= 0 && _ts.Minutes <= 0 && _ts.Seconds <= 15) { }
                else
                {
                    // The timer is stopped first so that later ticks do not call ColseForm again
                    // while the close is in progress.
                    _timer.Enabled = false;
                    // WinForms timers still tick while a modal dialog runs, so the keyboard may
                    // still be open here.
                    if (keybourd != null)
                        keybourd.Dispose();
                    // quay lại màn hình chính
                    ((frm_MailSendDo)this.ParentForm).ColseForm();
                }
            }
            catch
            {
                //timer không quay lại chờ đợi 
            }
        }

        private void Ucl_GUIDO_V2_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void _flex_Ngan_Click(object sender, EventArgs e)
        {
            // A touch on the grid counts as activity even when the guards below reject the click.
            _date_colse = DateTime.Now;
            if (!(_flex_Ngan.DataSource != null
               && _flex_Ngan.Rows.Count > 0)) return;
            // An empty PK_ID means no registered customer was matched, and that is also the state
            // in which p_row is null.
            if (string.IsNullOrEmpty(PK_ID)) return;


            // gửi đồ qua tủ
            if (LOAIPHIEU == _GuiDO_Ship) Ship_GuiDo();
            // gửi đồ giặt là
            if (LOAIPHIEU == _GuiDo_Giat) GiatDo();
        }
        /// <summary>
        /// Giặt đồ các khu vực có gửi giặt
        /// </summary>
        private void GiatDo()
        {
            TALVONIA.KEEP.ETL.DMS.ETL_Giat _Giat = new TALVONIA.KEEP.ETL.DMS.ETL_Giat();
            _Giat.PK_ID = Guid.NewGuid().ToString();
            // The record is tied to the point the kiosk is logged in as, and to the customer
            // matched by phone number.
            _Giat.FK_DiemID = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
            // ngăn chứa phiếu
            _Giat.FK_NganID = Convert.ToInt32(_flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString());
            // khách hàng gửi
            _Giat.FK_UserID = Convert.ToInt32(this.PK_ID);
            // trạng thniaj 20
            _Giat.TinhTrang = 20;
            // Keeps the segment after the first colon, which is the address appended after "Địa
            // chỉ: " by the phone lookup.
            _Giat.DiaChi = txt_DiaChi.Text.Split(':')[1];
            KEEPING.AppCode.ObjLogDiem _log = new KEEPING.AppCode.ObjLogDiem();

            frm_MessageBox i;
            // The code counts a return of 100 from ExecuteObj as the record being created; any
            // other value shows the retry message.
            if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_Giat.Data, "sv_Edit_Giat") == 100)
            {
                byte[] arr = new byte[3];
                _date_colse = DateTime.Now;

                // MaNgan holds "index-BanKiem". For "3-12", index is 3 and BanKiem is 12.
                // Convert.ToByte throws OverflowException for parts above 255.
                byte BanKiem = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[1]);
                byte index = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[0]);

                // The code counts a return of 0 as the command succeeding. A status read then
                // confirms the door, and arr[0] equal to 1 counts as open.
                int kq = KEEPING.AppCode.Cmd._epanel.PanelOpenClock(index, BanKiem, ref arr, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                if (kq == 0)
                {
                    kq = KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(index, BanKiem, ref arr);
                    if (kq == 0 && arr[0].ToString() == "1")
                    {
                        // The timer is stopped before handing over, so the idle timeout cannot
                        // close the host while the confirmation control is shown.
                        _timer.Enabled = false;
                        ucl_ThongBaoMoTu cc = new ucl_ThongBaoMoTu();
                        cc.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                        cc.FK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
                        cc._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                        cc.LOAIPHIEU = 71;
                        // chuyển qua popup thông báo
                        ((frm_MailSendDo)this.ParentForm).AddControl(cc);
                        return;
                    }
                }
                // Reached when the lock command or the status read fails. The saved laundry record
                // is logged against its id, and the user is asked to choose another compartment.
                _log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                _log.ID = Guid.NewGuid().ToString();
                _log.IDPhieu = _Giat.PK_ID;
                _log.LoaiPhieuID = 10;
                _log.NgayTao = DateTime.Now;
                _log.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được khi ko đăng nhập";
                // The typed phone number goes through Base64Encode and is stored as both the
                // receiving and the creating user.
                _log.UserIDRevcie = _log.UserIDCreate = KEEPING.AppCode.CreateRequest.Base64Encode(txt_SoDienThoai.Text);
                KEEPING.AppCode.Cmd.LogDem_AddRecord(_log);
                _timer.Enabled = false;
                // The timer is off while the message box is modal, and the idle clock is reset
                // afterwards, so reading the message does not use up the timeout.
                i = new frm_MessageBox("Hệ thống", "Không thể mở được ngăn tủ, xin vui lòng ngăn khác", false);
                i.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
            else
            {
                _timer.Enabled = false;
                i = new frm_MessageBox("Hệ thống", "Lỗi dữ liệu không thể tạo được phiếu giặt, xin vui lòng thử lại..!", false);
                i.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }
        /// <summary>
        /// gửi đồ gửi qua tủ
        /// </summary>
        private void Ship_GuiDo()
        {
            TALVONIADataService.DataEngine.DataEntity _de = new TALVONIADataService.DataEngine.DataEntity();
            // All parameters are sent as strings. The customer, the point, the compartment and the
            // size group come from the current selections.
            _de.Add(new TALVONIADataService.DataEngine.Entity("PK_UserNhan", System.Data.DbType.String, PK_ID)); // khách hàng 
            _de.Add(new TALVONIADataService.DataEngine.Entity("FK_DiemID", System.Data.DbType.String, IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString()));// chuỗi điểm
            _de.Add(new TALVONIADataService.DataEngine.Entity("FK_TuID", System.Data.DbType.String, _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString())); // ngăn tủ
            _de.Add(new TALVONIADataService.DataEngine.Entity("FK_NhomTu", System.Data.DbType.String, _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString())); // nhóm tủ
            // The sender is DBNull unless a user is logged in, in which case that user's id
            // replaces it.
            _de.Add(new TALVONIADataService.DataEngine.Entity("FK_UserGui", System.Data.DbType.String, DBNull.Value)); // người gữi
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin != null) _de["FK_UserGui"].EntityValue = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID.ToString();

            frm_MessageBox i;
            if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_de, "sb_GUiDo_Orther") == 100)
            {
                byte[] arr = new byte[3];

                // The same "index-BanKiem" split as in GiatDo; for "1-4", index is 1 and BanKiem
                // is 4.
                string _SoNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
                byte BanKiem = Convert.ToByte(_SoNgan.Split('-')[1]);
                byte index = Convert.ToByte(_SoNgan.Split('-')[0]);
                bool isOpen = false;


                int kq = KEEPING.AppCode.Cmd._epanel.PanelOpenClock(index, BanKiem, ref arr, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                if (kq == 0)
                {
                    kq = KEEPING.AppCode.Cmd._epanel.PanelReadClockStatus(index, BanKiem, ref arr);
                    if (kq == 0 && arr[0].ToString() == "1")
                    {
                        isOpen = true;
                        ucl_ThongBaoMoTuGuiDo cc = new ucl_ThongBaoMoTuGuiDo();
                        cc._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                        cc.FK_ID = _SoNgan;
                        cc.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                        // Writing these values requires p_row to carry PhiNhan, PhiGui and Zalo,
                        // which Txt_SoDienThoai_TextChanged added to the lookup table.
                        p_row["PhiNhan"] = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiNhan"];
                        p_row["PhiGui"] = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiGui"];
                        p_row["Zalo"] = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["Zalo"];
                        cc.p_Row = p_row;
                        cc.LOAIPHIEU = 71;
                        // chuyển qua popup thông báo
                        ((frm_MailSendDo)this.ParentForm).AddControl(cc);
                        return;
                    }
                }

                if (!isOpen)
                {
                    // The log records the typed phone as the receiver and, when someone is logged
                    // in, that user's phone as the creator, both passed through Base64Encode.
                    KEEPING.AppCode.ObjLogDiem _log = new KEEPING.AppCode.ObjLogDiem();
                    _log.Diem = IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID;
                    _log.ID = Guid.NewGuid().ToString();
                    _log.LoaiPhieuID = 20;
                    _log.NgayTao = DateTime.Now;
                    _log.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được!";
                    _log.UserIDRevcie = KEEPING.AppCode.CreateRequest.Base64Encode(txt_SoDienThoai.Text);
                    if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin != null)
                        _log.UserIDCreate = KEEPING.AppCode.CreateRequest.Base64Encode(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.DienThoai);
                    KEEPING.AppCode.Cmd.LogDem_AddRecord(_log);
                }
                // The timer is paused around the modal message and the idle clock is reset on both
                // sides, so the wait does not count as idle time.
                _timer.Enabled = false;
                _date_colse = DateTime.Now;
                frm_MessageBox o = new frm_MessageBox("Thông báo", "Ngăn tủ không mở được, Xin vui lòng chọn ngăn khác!", false);
                o.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
            else
            {
                // Reached when the stored procedure did not return 100; no lock is touched in this
                // case.
                _date_colse = DateTime.Now;
                _timer.Enabled = false;
                i = new frm_MessageBox("Thông báo", "Lỗi không tạo được phiếu gửi đồ, Xin vui lòng thử lại!", false);
                i.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            try
            {
                // An empty size grid leaves the compartment grid unchanged.
                if (_flex_KichThuc.Rows.Count == 0) return;
                string ID = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString();
                // Reloads the compartments for the selected size at the logged-in point; the rows
                // are resized after every rebind because binding resets their heights.
                this._flex_Ngan.DataSource = this.Load_DataTable_Ngan_Tu(ID, IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString(), 5);
                for (int i = 0; i < _flex_Ngan.Rows.Count; i++)
                {
                    this._flex_Ngan.Rows[i].Height = 55;
                }
                this._flex_Ngan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            }
            catch { }
        }
        /// <summary>
        /// load form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ucl_GUIDO_V2_Load(object sender, EventArgs e)
        {
            // Laundry mode relabels the phone and name fields from "recipient" to "sender" before
            // the first lookup.
            if (LOAIPHIEU == _GuiDo_Giat)
            {
                lbl_SoDienThoai.Text = "Số điện thoại người gửi";
                txt_NguoiNhan.Value = "Tên người gửi";
            } 
            this._flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            this._flex_KichThuc.DataSource = this.Load_DataTable_Kich_Thuoc_Tu();
            for (int i = 0; i < _flex_KichThuc.Rows.Count; i++)
            {
                this._flex_KichThuc.Rows[i].Height = 80;
            }
            // set lại thời gian close form
            _timer.Enabled = true;
            // Ticks every 100 ms, so the timeout fires within about a tenth of a second of the 16
            // s limit.
            _timer.Interval = 100;
            _date_colse = DateTime.Now;

            // focus wieett
            txt_SoDienThoai.Focus();
            txt_SoDienThoai.Select();
            // Calling the click handler directly opens the keyboard as soon as the screen loads,
            // without waiting for a tap.
            Txt_SoDienThoai_Click(sender, e);
            
        }

        /// <summary>
        /// hàm kiểm tra số điện thoại trong csdl đã có chưa nếu có rồi thì gán tên và địa chỉ vào
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_SoDienThoai_TextChanged(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            // Clearing PK_ID and p_row on every keystroke blocks compartment clicks until a full
            // number has matched again.
            PK_ID = string.Empty;
            p_row = null;
            txt_NguoiNhan.Value = "Tên người nhận";
            txt_DiaChi.Value = "Địa chỉ";
            if (LOAIPHIEU == _GuiDo_Giat) txt_NguoiNhan.Value = "Tên người gửi";
            // A lookup runs only at exactly 10 characters; any other length leaves the fields at
            // their placeholders.
            if (txt_SoDienThoai.Text.Length == 10)
            {
                txt_NguoiNhan.Focus();
                txt_NguoiNhan.Select();
                // Single quotes are doubled before the number is placed inside the quoted filter
                // string.
                DataSet ds = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + txt_SoDienThoai.Text.Replace("'", "''") + "'", "PK_ID,TenGoi,DiaChi,Email");
                if (!( ds != null
                    && ds.Tables.Count > 0
                    && ds.Tables[0].Rows.Count > 0))
                {
                    // Unknown number: the placeholders are restored and PK_ID stays empty, so the
                    // compartment grid does nothing on click.
                    txt_NguoiNhan.Value = "Tên người nhận";
                    if (LOAIPHIEU == _GuiDo_Giat) txt_NguoiNhan.Value = "Tên người gửi";
                    txt_DiaChi.Value = "Địa chỉ";
                    frm_MessageBox f = new frm_MessageBox("Thông báo", "Số điện thoại này chưa đăng ký tài khoản, Xin vui lòng kiểm tra lại!", false);
                    f.ShowDialog();
                }
                else
                {
                    txt_NguoiNhan.Value = "Tên người nhận: " + ds.Tables[0].Rows[0]["TenGoi"].ToString();
                    txt_DiaChi.Value = "Địa chỉ: " + ds.Tables[0].Rows[0]["DiaChi"].ToString();
                    if (LOAIPHIEU == _GuiDo_Giat) txt_NguoiNhan.Value = "Tên người gửi: " + ds.Tables[0].Rows[0]["TenGoi"].ToString();
                    this.PK_ID = ds.Tables[0].Rows[0]["PK_ID"].ToString(); // khách hàng

                    // The fee and Zalo columns are added empty here, so that Ship_GuiDo can fill
                    // them from the chosen size row.
                    ds.Tables[0].Columns.Add("PhiGui", typeof(decimal));
                    ds.Tables[0].Columns.Add("PhiNhan", typeof(decimal));
                    ds.Tables[0].Columns.Add("Zalo", typeof(string));

                    p_row = ds.Tables[0].Rows[0];
                    // The compartment area is shown only here, after a successful match.
                    plan_NganTu.Visible = true;
                }
            }
        }

        /// <summary>
        /// hiển thị bàn phím
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_SoDienThoai_Click(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            // ẩn control cần thao tác
            panle_DienThoai.Visible = txt_NguoiNhan.Visible = txt_DiaChi.Visible = btn_QuayLai.Visible = plan_NganTu.Visible = false;

            keybourd = new frm_Keybourd();
            keybourd._txtBox = txt_SoDienThoai;
            // The keyboard is told which mode is active through isDoGiat, which is true only in
            // laundry mode.
            keybourd.isDoGiat = LOAIPHIEU == _GuiDo_Giat ? true : false;
            keybourd.ShowDialog(this);
            panle_DienThoai.Visible = txt_NguoiNhan.Visible = txt_DiaChi.Visible = btn_QuayLai.Visible = true;
        }
        private void Btn_QuayLai_Click(object sender, EventArgs e)
        {
            ((frm_MailSendDo)this.ParentForm).ColseForm();
        }



        #region mã do Windows designer tạo

        /// <summary>
        /// Disposes the designer container; the timer is stopped separately by the Disposed
        /// handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// khởi tạo các control
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucl_GUIDO_V2));
            this.panle_DienThoai = new TelsaRel.FENNERELPanel();
            this.txt_SoDienThoai = new TelsaRel.AZICTC1TextBox();
            this.lbl_SoDienThoai = new System.Windows.Forms.Label();
            this.fennerelPanel5 = new TelsaRel.FENNERELPanel();
            this.txt_NguoiNhan = new TelsaRel.AZICTC1TextBox();
            this.fennerelPanel6 = new TelsaRel.FENNERELPanel();
            this.txt_DiaChi = new TelsaRel.AZICTC1TextBox();
            this.fennerelPanel7 = new TelsaRel.FENNERELPanel();
            this.plan_NganTu = new TelsaRel.FENNERELPanel();
            this._flex_Ngan = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this._flex_KichThuc = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel8 = new TelsaRel.FENNERELPanel();
            this.fennerelPanel4 = new TelsaRel.FENNERELPanel();
            this.btn_QuayLai = new TelsaRel.FENNERELButtonX();
            this.panle_DienThoai.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDienThoai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NguoiNhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).BeginInit();
            this.plan_NganTu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).BeginInit();
            this.fennerelPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).BeginInit();
            this.fennerelPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panle_DienThoai
            // 
            this.panle_DienThoai.Controls.Add(this.txt_SoDienThoai);
            this.panle_DienThoai.Controls.Add(this.lbl_SoDienThoai);
            this.panle_DienThoai.Dock = System.Windows.Forms.DockStyle.Top;
            this.panle_DienThoai.Location = new System.Drawing.Point(0, 0);
            this.panle_DienThoai.Name = "panle_DienThoai";
            this.panle_DienThoai.Size = new System.Drawing.Size(768, 54);
            this.panle_DienThoai.TabIndex = 0;
            // 
            // txt_SoDienThoai
            // 
            this.txt_SoDienThoai.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Number;
            this.txt_SoDienThoai.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_SoDienThoai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_SoDienThoai.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_SoDienThoai.Location = new System.Drawing.Point(289, 0);
            this.txt_SoDienThoai.Name = "txt_SoDienThoai";
            this.txt_SoDienThoai.Size = new System.Drawing.Size(479, 39);
            this.txt_SoDienThoai.TabIndex = 3;
            this.txt_SoDienThoai.Tag = null;
            this.txt_SoDienThoai.Value = "";
            // 
            // lbl_SoDienThoai
            // 
            this.lbl_SoDienThoai.AutoSize = true;
            this.lbl_SoDienThoai.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_SoDienThoai.Location = new System.Drawing.Point(0, 0);
            this.lbl_SoDienThoai.Name = "lbl_SoDienThoai";
            this.lbl_SoDienThoai.Size = new System.Drawing.Size(289, 31);
            this.lbl_SoDienThoai.TabIndex = 2;
            this.lbl_SoDienThoai.Text = "Số điện thoại người nhận";
            // 
            // fennerelPanel5
            // 
            this.fennerelPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel5.Location = new System.Drawing.Point(0, 54);
            this.fennerelPanel5.Name = "fennerelPanel5";
            this.fennerelPanel5.Size = new System.Drawing.Size(768, 23);
            this.fennerelPanel5.TabIndex = 13;
            // 
            // txt_NguoiNhan
            // 
            this.txt_NguoiNhan.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Number;
            this.txt_NguoiNhan.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_NguoiNhan.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_NguoiNhan.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_NguoiNhan.Location = new System.Drawing.Point(0, 77);
            this.txt_NguoiNhan.Name = "txt_NguoiNhan";
            this.txt_NguoiNhan.Size = new System.Drawing.Size(768, 39);
            this.txt_NguoiNhan.TabIndex = 14;
            this.txt_NguoiNhan.Tag = null;
            this.txt_NguoiNhan.Value = "Tên người nhận";
            // 
            // fennerelPanel6
            // 
            this.fennerelPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel6.Location = new System.Drawing.Point(0, 116);
            this.fennerelPanel6.Name = "fennerelPanel6";
            this.fennerelPanel6.Size = new System.Drawing.Size(768, 23);
            this.fennerelPanel6.TabIndex = 15;
            // 
            // txt_DiaChi
            // 
            this.txt_DiaChi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Number;
            this.txt_DiaChi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_DiaChi.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_DiaChi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_DiaChi.Location = new System.Drawing.Point(0, 139);
            this.txt_DiaChi.Name = "txt_DiaChi";
            this.txt_DiaChi.Size = new System.Drawing.Size(768, 39);
            this.txt_DiaChi.TabIndex = 16;
            this.txt_DiaChi.Tag = null;
            this.txt_DiaChi.Value = "Địa chỉ";
            // 
            // fennerelPanel7
            // 
            this.fennerelPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel7.Location = new System.Drawing.Point(0, 178);
            this.fennerelPanel7.Name = "fennerelPanel7";
            this.fennerelPanel7.Size = new System.Drawing.Size(768, 41);
            this.fennerelPanel7.TabIndex = 18;
            // 
            // plan_NganTu
            // 
            this.plan_NganTu.Controls.Add(this._flex_Ngan);
            this.plan_NganTu.Controls.Add(this.fennerelLableX2);
            this.plan_NganTu.Controls.Add(this.fennerelPanel3);
            this.plan_NganTu.Dock = System.Windows.Forms.DockStyle.Top;
            this.plan_NganTu.Location = new System.Drawing.Point(0, 219);
            this.plan_NganTu.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.plan_NganTu.Name = "plan_NganTu";
            this.plan_NganTu.Size = new System.Drawing.Size(768, 337);
            this.plan_NganTu.TabIndex = 20;
            // 
            // _flex_Ngan
            // 
            this._flex_Ngan.AllowEditing = false;
            this._flex_Ngan.AutoGenerateColumns = false;
            this._flex_Ngan.AutoResize = false;
            this._flex_Ngan.BorderStyle = ((C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum)(3));
            this._flex_Ngan.ColumnInfo = "3,0,0,0,0,210,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"MaNgan\";Visibl" +
    "e:False;}\t2{Name:\"NoiDung\";}\t";
            this._flex_Ngan.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Ngan.ExtendLastCol = true;
            this._flex_Ngan.Font = new System.Drawing.Font("Times New Roman", 24.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_Ngan.IsShowFormSearch = true;
            this._flex_Ngan.Location = new System.Drawing.Point(528, 47);
            this._flex_Ngan.Name = "_flex_Ngan";
            this._flex_Ngan.Rows.Count = 0;
            this._flex_Ngan.Rows.DefaultSize = 42;
            this._flex_Ngan.Rows.Fixed = 0;
            this._flex_Ngan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_Ngan.ShowCellLabels = true;
            this._flex_Ngan.ShowCursor = true;
            this._flex_Ngan.Size = new System.Drawing.Size(240, 290);
            this._flex_Ngan.StyleInfo = resources.GetString("_flex_Ngan.StyleInfo");
            this._flex_Ngan.TabIndex = 7;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.Location = new System.Drawing.Point(528, 0);
            this.fennerelLableX2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(240, 47);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "CHỌN NGĂN SỐ";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel3
            // 
            this.fennerelPanel3.Controls.Add(this._flex_KichThuc);
            this.fennerelPanel3.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel3.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(528, 337);
            this.fennerelPanel3.TabIndex = 0;
            // 
            // _flex_KichThuc
            // 
            this._flex_KichThuc.AllowEditing = false;
            this._flex_KichThuc.AutoGenerateColumns = false;
            this._flex_KichThuc.AutoResize = false;
            this._flex_KichThuc.BorderStyle = ((C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum)(3));
            this._flex_KichThuc.ColumnInfo = resources.GetString("_flex_KichThuc.ColumnInfo");
            this._flex_KichThuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_KichThuc.ExtendLastCol = true;
            this._flex_KichThuc.Font = new System.Drawing.Font("Times New Roman", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_KichThuc.IsShowFormSearch = true;
            this._flex_KichThuc.Location = new System.Drawing.Point(0, 47);
            this._flex_KichThuc.Name = "_flex_KichThuc";
            this._flex_KichThuc.Rows.DefaultSize = 54;
            this._flex_KichThuc.Rows.Fixed = 0;
            this._flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_KichThuc.ShowCellLabels = true;
            this._flex_KichThuc.ShowCursor = true;
            this._flex_KichThuc.Size = new System.Drawing.Size(528, 290);
            this._flex_KichThuc.StyleInfo = resources.GetString("_flex_KichThuc.StyleInfo");
            this._flex_KichThuc.TabIndex = 6;
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(528, 47);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "CHỌN LOẠI NGĂN ";
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel8
            // 
            this.fennerelPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel8.Location = new System.Drawing.Point(0, 556);
            this.fennerelPanel8.Name = "fennerelPanel8";
            this.fennerelPanel8.Size = new System.Drawing.Size(768, 23);
            this.fennerelPanel8.TabIndex = 21;
            // 
            // fennerelPanel4
            // 
            this.fennerelPanel4.Controls.Add(this.btn_QuayLai);
            this.fennerelPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel4.Location = new System.Drawing.Point(0, 579);
            this.fennerelPanel4.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel4.Name = "fennerelPanel4";
            this.fennerelPanel4.Size = new System.Drawing.Size(768, 74);
            this.fennerelPanel4.TabIndex = 22;
            // 
            // btn_QuayLai
            // 
            this.btn_QuayLai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_QuayLai.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(3));
            this.btn_QuayLai.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_QuayLai.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QuayLai.Location = new System.Drawing.Point(496, 0);
            this.btn_QuayLai.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_QuayLai.Name = "btn_QuayLai";
            this.btn_QuayLai.Size = new System.Drawing.Size(272, 74);
            this.btn_QuayLai.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.btn_QuayLai.TabIndex = 0;
            this.btn_QuayLai.Text = "HỦY GIAO DỊCH";
            // 
            // ucl_GUIDO_V2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.fennerelPanel4);
            this.Controls.Add(this.fennerelPanel8);
            this.Controls.Add(this.plan_NganTu);
            this.Controls.Add(this.fennerelPanel7);
            this.Controls.Add(this.txt_DiaChi);
            this.Controls.Add(this.fennerelPanel6);
            this.Controls.Add(this.txt_NguoiNhan);
            this.Controls.Add(this.fennerelPanel5);
            this.Controls.Add(this.panle_DienThoai);
            this.Name = "ucl_GUIDO_V2";
            this.panle_DienThoai.ResumeLayout(false);
            this.panle_DienThoai.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDienThoai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NguoiNhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).EndInit();
            this.plan_NganTu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).EndInit();
            this.fennerelPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).EndInit();
            this.fennerelPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
