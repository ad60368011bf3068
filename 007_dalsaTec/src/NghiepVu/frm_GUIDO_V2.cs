/*
 * Runs a locker screen: the user enters a phone number on a modal keypad, the number is looked up
 * as a registered account, and the user picks a compartment from grids, which is then opened over
 * the lock panel. LOAIPHIEU selects the _GuiDO_Ship, _GuiDo_Giat, _THUE_TU or _TU_THIEN flow, and
 * the phone lookup can switch between the first and third. PK_ID and p_row hold the matched
 * account; every phone edit clears them, and compartment clicks do nothing until a lookup succeeds
 * again. Each flow writes a record through a stored procedure, opens the lock and checks its
 * status, then shows a notice form or logs the failure and shows a message. _date_colse is a
 * shared last-activity stamp that a 100 ms timer checks, disposing the form after about 15 idle
 * seconds.
 */
using TelsaRel;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using DevComponents.DotNetBar;
using IDE_Web.AppCode;
using Newtonsoft.Json;
using TALVONIA.KEEP.ETL.DMS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using dalsaTec.AppCode;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using TALVONIADataService.DataEngine;
using dalsaTec.NghiepVu.ColseOpen;
using dalsaTec.NghiepVu.ColseOpen.Box;
using dalsaTec.UI;

namespace dalsaTec.NghiepVu
{
    public partial class frm_GUIDO_V2 : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Values LOAIPHIEU is compared against. _flex_Ngan_Click dispatches only on these four, so
        /// a LOAIPHIEU matching none of them, such as the default 0, makes a compartment click do
        /// nothing.
        /// </summary>
        const int _GuiDO_Ship = 100, _GuiDo_Giat = 200, _THUE_TU = 300, _TU_THIEN = 500;
        /// <summary>
        /// Last-activity time. User actions reset it to now, _timer_Tick disposes the form once it
        /// is too old, and the paths that open a lock move it 15 seconds back to force that close.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// Ticks run on the UI thread. Handlers disable the timer around their modal dialogs so the
        /// idle check cannot dispose the form while a dialog is open.
        /// </summary>
        System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// First row of the phone lookup result, with PhiGui, PhiNhan and Zalo columns added.
        /// Ship_GuiDo fills those columns and hands the row to the notice form. It is null whenever
        /// no account is matched.
        /// </summary>
        DataRow p_row = null;
        /// <summary>
        /// Keypad from the latest phone-box click, kept so the timeout can dispose it together with
        /// the form.
        /// </summary>
        dalsaTec.UI.frm_Keybourd keybourd = null;
        /// <summary>
        /// Flow selector. It must be set before the form loads, because Load reads it. The phone
        /// lookup and the phone-box click can move it between _GuiDO_Ship and _THUE_TU.
        /// </summary>
        public int LOAIPHIEU = 0;

        public frm_GUIDO_V2()
        {
            InitializeComponent();
            // Runs after InitializeComponent because every handler attaches to a designer-created
            // control.
            Set_event();
        }

        private void Set_event()
        {
            Load += Frm_GUIDO_V2_Load;
            btn_QuayLai.Click += Btn_QuayLai_Click;
            txt_SoDienThoai.Click += Txt_SoDienThoai_Click;
            txt_SoDienThoai.TextChanged += Txt_SoDienThoai_TextChanged;
            // The size grid reacts to Click rather than to a selection change, so clicking the
            // already selected size reloads its compartments again.
            _flex_KichThuc.Click += _flex_KichThuc_RowColChange;
            _flex_Ngan.Click += _flex_Ngan_Click;
            Disposed += Ucl_GUIDO_V2_Disposed;
            _timer.Tick += _timer_Tick;
        }

        /// <summary>
        /// Sets the phone label for the flows that ask for a sender, hides the footer, starts the
        /// idle timer and opens the keypad straight away.
        /// </summary>
        private void Frm_GUIDO_V2_Load(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            Set_Titel();
            plan_footer.Visible = false;
            if (LOAIPHIEU == _GuiDo_Giat)
            {
                lbl_SoDienThoai.Text = "Số điện thoại người gửi";
            }
            if (LOAIPHIEU == _TU_THIEN)
            {
                lbl_SoDienThoai.Text = "Số điện thoại người gửi";
            }

            _flex_KichThuc.SelectionMode = SelectionModeEnum.Default;

            _date_colse = DateTime.Now;
            // Enabling before the interval is set is harmless: both assignments finish before any
            // tick can be handled on this thread.
            _timer.Enabled = true;
            _timer.Interval = 100;


            txt_SoDienThoai.Focus();
            txt_SoDienThoai.Select();
            // Opens the keypad as a modal dialog, so Load does not return until the keypad closes.
            Txt_SoDienThoai_Click(sender, e);
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan Khoang = DateTime.Now - _date_colse;
                // The form stays open while the elapsed time has no days, hours or minutes and at
                // most 15 in its seconds part. For example, 15.8 s idle gives Seconds 15 and stays
                // open, 16.2 s gives 16 and closes, and 1 min 3 s closes because Minutes is 1.
                if ((Khoang.Days <= 0 && Khoang.Hours <= 0 && Khoang.Minutes <= 0) && Khoang.Seconds <= 15)
                {

                }
                else
                {
                    _timer.Enabled = false;
                    if (keybourd != null) keybourd.Dispose();
                    // Disposing raises Disposed, whose handler stops the timer. The empty catch
                    // keeps any error during teardown from escaping the tick.
                    this.Dispose();
                }
            }
            catch
            {
            }
        }

        private void Ucl_GUIDO_V2_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void _flex_Ngan_Click(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            // PK_ID is set only by a successful phone lookup, so nothing can be opened for an
            // unmatched number or before any rows are bound.
            if (_flex_Ngan.DataSource != null && _flex_Ngan.Rows.Count != 0 && string.IsNullOrEmpty(this.PK_ID) == false)
            {

                // Both _GuiDO_Ship and _THUE_TU go through Ship_GuiDo, which picks the stored
                // procedure from LOAIPHIEU.
                if (LOAIPHIEU == _GuiDO_Ship) Ship_GuiDo();
                if (LOAIPHIEU == _GuiDo_Giat) GiatDo();
                if (LOAIPHIEU == _TU_THIEN) TU_Thien();
                if (LOAIPHIEU == _THUE_TU) Ship_GuiDo();
            }
        }
        /// <summary>
        /// Creates a record through sv_Edit_Giat with status 20, then opens the selected
        /// compartment. On a confirmed open it shows the notice form. Otherwise it logs the failure
        /// and asks the user to choose another compartment.
        /// </summary>
        private void GiatDo()
        {
            ETL_Giat _model = new ETL_Giat();
            _model.PK_ID = System.Guid.NewGuid().ToString();
            _model.FK_DiemID = CmdKEEPS.et_DiemLogin.PK_ID;
            // Convert.ToInt32 throws on PK_ID text that is not an integer, so the grid's PK_ID
            // column must hold numeric ids.
            _model.FK_NganID = Convert.ToInt32(_flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString());
            _model.FK_UserID = Convert.ToInt32(this.PK_ID);
            _model.TinhTrang = 20;
            // Relies on the lookup having written "Địa chỉ: ..." into txt_DiaChi. The text between
            // the first and second colon is kept, so an address that contains a colon is cut at
            // it.
            _model.DiaChi = txt_DiaChi.Text.Split(':')[1];
            ObjLogDiem objLog = new ObjLogDiem();
            frm_MessageBox _Msg = null;
            // 100 is the only result treated as success. Any other value shows the record-creation
            // error and opens no lock.
            if (CmdKEEPS.ObjCmd.ExecuteObj(_model.Data, "sv_Edit_Giat") == 100)
            {
                byte[] data = new byte[3];
                _date_colse = DateTime.Now;
                // MaNgan has the form board-address. For example, "2-15" gives brd 2 and adr 15.
                // Parts above 255 or non-numeric parts make Convert.ToByte throw.
                byte adr = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[1]);
                byte brd = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[0]);
                int kq = Cmd._epanel.PanelOpenClock(brd, adr, ref data, CmdKEEPS.et_PortThietBi.ComLock);
                if (kq == 0)
                {
                    kq = Cmd._epanel.PanelReadClockStatus(brd, adr, ref data);
                    // A lock counts as open only when the open command returns 0, the status read
                    // also returns 0 and the first status byte is 1. Any other result falls
                    // through to the failure log below.
                    if (kq == 0 && data[0].ToString() == "1")
                    {
                        _timer.Enabled = false;
                        frm_ThongBaoMoTu frmShow = new frm_ThongBaoMoTu
                        {
                            PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString(),
                            FK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString(),
                            _TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString(),
                            LoaiPhieu = 71,
                        };
                        this.Hide();
                        _timer.Enabled = false;
                        frmShow.ShowDialog(this);
                        this.Show();
                        // Moves the stamp, last set before the lock was opened, 15 seconds back.
                        // Once one second has passed since then, the next tick sees 16 or more
                        // seconds and disposes the form, ending the session after the notice
                        // closes.
                        _date_colse = _date_colse.AddSeconds(-15);
                        _timer.Enabled = true;
                        return;
                    }
                }

                objLog.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                objLog.ID = Guid.NewGuid().ToString();
                objLog.IDPhieu = _model.PK_ID;
                objLog.LoaiPhieuID = 10;
                objLog.NgayTao = DateTime.Now;
                objLog.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được khi ko đăng nhập";
                // Both user fields take the Base64 text of the typed phone number.
                objLog.UserIDRevcie = objLog.UserIDCreate = AppCode.CreateRequest.Base64Encode(txt_SoDienThoai.Text);
                Cmd.LogDem_AddRecord(objLog);

                _timer.Enabled = false;
                _Msg = new dalsaTec.UI.frm_MessageBox("Hệ thống", "Không thể mở được ngăn tủ, xin vui lòng ngăn khác", false);
                _Msg.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
            else
            {

                _timer.Enabled = false;
                _Msg = new dalsaTec.UI.frm_MessageBox("Hệ thống", "Lỗi dữ liệu không thể tạo được phiếu giặt, xin vui lòng thử lại..!", false);
                _Msg.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }

        /// <summary>
        /// For _GuiDO_Ship it first checks whether the compartment already has a record with status
        /// 20. If so, it marks the compartment 13, drops it from the grid and stops. It then calls
        /// the send procedure and opens the lock on result 100.
        /// </summary>
        private void Ship_GuiDo()
        {
            if (LOAIPHIEU != _THUE_TU)
            {
                // Doubling single quotes keeps an id containing a quote from ending the SQL string
                // literal.
                string sql = " and FK_TuID='" + _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString().Replace("'", "''") + "' and TinhTrang=" + 20 + "";
                DataSet set = CmdKEEPS.GuiDoCmd.GetListDataSet(sql, " top 1 FK_TuID");
                if (set == null || set.Tables.Count == 0 || set.Tables[0].Rows.Count == 0)
                {
                }
                else
                {
                    _timer.Enabled = false;
                    sql = "update T_Diem_Ngan set TinhTrang=" + 13 + " where PK_ID='" + _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString().Replace("'", "''") + "'";
                    CmdKEEPS.ObjCmd.ExecuteObj(sql);
                    frm_MessageBox _Msg = new dalsaTec.UI.frm_MessageBox("Thông báo", "Ngăn tủ đã được sử dụng rồi, xin vui lòng chọn ngăn khác!", false);
                    // Removes the selected row before the message shows, so the grid no longer
                    // offers that compartment.
                    _flex_Ngan.Rows.Remove(_flex_Ngan.Rows[_flex_Ngan.RowSel]);
                    _Msg.ShowDialog(this);
                    _timer.Enabled = true;
                    return;
                }
            }
            DataEntity _DataEntity = new DataEntity();
            _DataEntity.Add(new Entity("PK_UserNhan", DbType.String, this.PK_ID));
            _DataEntity.Add(new Entity("FK_DiemID", DbType.String, CmdKEEPS.et_DiemLogin.PK_ID.ToString()));
            // FK_NhomTu comes from the size grid when it is shown. In rental mode that grid is
            // hidden, so the compartment's own LoaiNgan column is used instead.
            _DataEntity.Add(new Entity("FK_TuID", DbType.String, _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString()));
            if (_flex_KichThuc.Visible)
                _DataEntity.Add(new Entity("FK_NhomTu", DbType.String, _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString()));
            else
                _DataEntity.Add(new Entity("FK_NhomTu", DbType.String, _flex_Ngan.Rows[_flex_Ngan.RowSel]["LoaiNgan"].ToString()));
            _DataEntity.Add(new Entity("FK_UserGui", DbType.String, DBNull.Value));
            // FK_UserGui stays DBNull when no user is logged in.
            if (CmdKEEPS.et_UserLogin != null) _DataEntity["FK_UserGui"].EntityValue = CmdKEEPS.et_UserLogin.PK_ID.ToString();

            // _THUE_TU uses the rental procedure, and every other mode uses the standard one.
            string Sql_Proc = LOAIPHIEU == _THUE_TU ? "sb_GUiDo_Orther_THUETU" : "sb_GUiDo_Orther_V2";
            int ket_qua = CmdKEEPS.ObjCmd.ExecuteObj(_DataEntity, Sql_Proc);
            // -10 shows the not-enough-balance message and 100 opens the lock. Any other result
            // shows the generic creation error.
            if (ket_qua == -10)
            {
                _timer.Enabled = false;
                frm_MessageBox _Msg = new dalsaTec.UI.frm_MessageBox("Thông báo", "Số dư của người nhận không đủ để gửi đồ, xin vui lòng liên hệ với người nhận!", false);
                _Msg.ShowDialog(this);
                _timer.Enabled = true;
            }
            else if (ket_qua == 100)
            {
                byte[] data = new byte[3];
                string st = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
                byte adr = Convert.ToByte(st.Split('-')[1]);
                // Same board-address split of MaNgan as in GiatDo.
                byte brd = Convert.ToByte(st.Split('-')[0]);

                bool co_Thong_Bao = false;
                int kq = Cmd._epanel.PanelOpenClock(brd, adr, ref data, CmdKEEPS.et_PortThietBi.ComLock);
                if (kq == 0)
                {
                    kq = Cmd._epanel.PanelReadClockStatus(brd, adr, ref data);
                    if (kq == 0 && data[0].ToString() == "1")
                    {
                        co_Thong_Bao = true;
                        frm_ThongBaoMoTuGuiDo frmShow = new frm_ThongBaoMoTuGuiDo
                        {
                            _TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString(),
                            FK_ID = st,
                            PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString(),

                        };

                        // These three columns exist on p_row only because the phone lookup added
                        // them to the result table. A rented compartment (size grid hidden) carries
                        // no fees.
                        if (_flex_KichThuc.Visible)
                        {
                            p_row["PhiNhan"] = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiNhan"];
                            p_row["PhiGui"] = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PhiGui"];
                            p_row["Zalo"] = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["Zalo"];
                        }
                        else { p_row["PhiNhan"] = p_row["PhiGui"] = 0; p_row["Zalo"] = "0"; }
                        frmShow.p_Row = p_row;
                        frmShow.PK_UserID = Convert.ToInt32(this.PK_ID);
                        frmShow.LOAIPHIEU = 71;
                        this.Hide();
                        _timer.Enabled = false;
                        frmShow.ShowDialog(this);
                        this.Show();
                        // Forces the timeout after the notice closes, as in GiatDo.
                        _date_colse = _date_colse.AddSeconds(-15);
                        _timer.Enabled = true;
                        return;
                    }
                }
                if (co_Thong_Bao == false)
                {

                    ObjLogDiem objLog = new ObjLogDiem();
                    objLog.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                    objLog.ID = Guid.NewGuid().ToString();
                    // Unlike GiatDo's log, this one sets no IDPhieu, and UserIDCreate holds the
                    // logged-in user's Base64 phone number only when someone is logged in.
                    objLog.LoaiPhieuID = 20;
                    objLog.NgayTao = DateTime.Now;
                    objLog.NoiDung = "Ngăn tủ " + _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được!";
                    objLog.UserIDRevcie = AppCode.CreateRequest.Base64Encode(txt_SoDienThoai.Text);
                    if (CmdKEEPS.et_UserLogin != null) objLog.UserIDCreate = AppCode.CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
                    Cmd.LogDem_AddRecord(objLog);
                }
                _timer.Enabled = false;
                _date_colse = DateTime.Now;
                frm_MessageBox _Msg = new dalsaTec.UI.frm_MessageBox("Thông báo", "Ngăn tủ không mở được, Xin vui lòng chọn ngăn khác!", false);
                _Msg.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
            else
            {
                _date_colse = DateTime.Now;
                _timer.Enabled = false;
                frm_MessageBox _Msg = new dalsaTec.UI.frm_MessageBox("Thông báo", "Lỗi không tạo được phiếu gửi đồ, Xin vui lòng thử lại!", false);
                _Msg.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }
        /// <summary>
        /// Charity variant of GiatDo. The record gets status -20 and a description built from the
        /// phone number, and a confirmed open shows the notice with type 29.
        /// </summary>
        private void TU_Thien()
        {
            ETL_Giat _model = new ETL_Giat();
            _model.PK_ID = System.Guid.NewGuid().ToString();
            _model.FK_DiemID = CmdKEEPS.et_DiemLogin.PK_ID;
            _model.FK_NganID = Convert.ToInt32(_flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString());
            _model.FK_UserID = Convert.ToInt32(this.PK_ID);
            _model.TinhTrang = -20;
            _model.DiaChi = txt_DiaChi.Text.Split(':')[1];
            _model.MoTa = txt_SoDienThoai.Text + ": gửi đồ từ thiện";
            if (CmdKEEPS.ObjCmd.ExecuteObj(_model.Data, "sv_Edit_Giat") != 100)
            {
                frm_MessageBox _Msg = null;
                _timer.Enabled = false;
                _Msg = new dalsaTec.UI.frm_MessageBox("Hệ thống", "Lỗi dữ liệu không thể tạo được phiếu TỪ THIỆN, xin vui lòng thử lại..!", false);
                // This ShowDialog has no owner, unlike the other messages on this form.
                _Msg.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
            else
            {

                byte[] data = new byte[3];
                _date_colse = DateTime.Now;
                byte adr = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[1]);
                byte brd = Convert.ToByte(_flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString().Split('-')[0]);
                int kq = Cmd._epanel.PanelOpenClock(brd, adr, ref data, CmdKEEPS.et_PortThietBi.ComLock);

                if (kq == 0)
                {
                    kq = Cmd._epanel.PanelReadClockStatus(brd, adr, ref data);
                    if (kq == 0 && data[0].ToString() == "1")
                    {
                        _timer.Enabled = false;
                        frm_ThongBaoMoTu frmShow = new frm_ThongBaoMoTu
                        {
                            PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString(),
                            FK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString(),
                            _TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString().Replace("===>", "-").Split('-')[0].Trim(),

                            LoaiPhieu = 29,
                        };
                        this.Hide();
                        _timer.Enabled = false;
                        frmShow.ShowDialog(this);
                        this.Show();
                        _date_colse = _date_colse.AddSeconds(-15);
                        _timer.Enabled = true;
                        return;
                    }
                }
                _timer.Enabled = false;
                frm_MessageBox _Msg = new dalsaTec.UI.frm_MessageBox("Hệ thống", "Không thể mở được ngăn tủ, xin vui lòng ngăn khác", false);
                _Msg.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }
        /// <summary>
        /// Loads the compartments for the clicked size into _flex_Ngan and reports when none are
        /// free. Any exception is swallowed, leaving the grids as they were.
        /// </summary>
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            try
            {
                if (_flex_KichThuc.Rows.Count == 0) return;
                string id = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString();
                // The loader is given the size id, the logged-in point id and 5.
                _flex_Ngan.DataSource = Load_DataTable_Ngan_Tu(id, CmdKEEPS.et_DiemLogin.PK_ID.ToString(), 5);
                for (int i = 0; i < _flex_Ngan.Rows.Count; i++)
                {
                    _flex_Ngan.Rows[i].Height = 55;
                }
                _flex_Ngan.SelectionMode = SelectionModeEnum.Default;
                // An empty result shows a message with the timer paused, then restarts the idle
                // count from the moment the message closes.
                if (_flex_Ngan.Rows.Count == 0)
                {
                    _timer.Enabled = false;
                    frm_MessageBox _Msg = new dalsaTec.UI.frm_MessageBox("Thông báo", "Không còn ngăn trống!", false);
                    _Msg.ShowDialog(this);
                    _date_colse = DateTime.Now;
                    _timer.Enabled = true;
                }
                return;
            }
            catch
            {
            }
        }
        private void Ucl_GUIDO_V2_Load(object sender, EventArgs e)
        {
            Set_Titel();
            if (LOAIPHIEU == _GuiDo_Giat)
            {
                lbl_SoDienThoai.Text = "Số điện thoại người gửi";
            }

            _flex_KichThuc.SelectionMode = SelectionModeEnum.Default;

            _date_colse = DateTime.Now;
            _timer.Enabled = true;
            _timer.Interval = 100;

            txt_SoDienThoai.Focus();
            txt_SoDienThoai.Select();
            if (LOAIPHIEU != _GuiDo_Giat) Txt_SoDienThoai_Click(sender, e);
        }

        /// <summary>
        /// Binds the size list. Callers do this only while DataSource is null, so the list is
        /// loaded once per form.
        /// </summary>
        private void Bind_KichCo()
        {
            _flex_KichThuc.DataSource = Load_DataTable_Kich_Thuoc_Tu();
            for (int i = 0; i < _flex_KichThuc.Rows.Count; i++)
            {
                _flex_KichThuc.Rows[i].Height = 80;
            }
        }

        /// <summary>
        /// Runs on every edit of the phone box. Each change first clears the matched account and
        /// restores the placeholder texts, so a number that stops matching leaves nothing
        /// selectable. The lookup runs only when the text is exactly ten characters long.
        /// </summary>
        private void Txt_SoDienThoai_TextChanged(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            this.PK_ID = string.Empty;
            p_row = null;
            txt_NguoiNhan.Value = "Tên người nhận";
            txt_DiaChi.Value = "Địa chỉ";
            if (LOAIPHIEU == _GuiDo_Giat || LOAIPHIEU == _TU_THIEN) txt_NguoiNhan.Value = "Tên người gửi";
            if (txt_SoDienThoai.Text.Length == 10)
            {
                txt_NguoiNhan.Focus();
                txt_NguoiNhan.Select();
                // This one literal number gets the unregistered-account message without any
                // database query.
                if (txt_SoDienThoai.Text.Trim() == "0900000000")
                {
                    frm_MessageBox _Msg = new dalsaTec.UI.frm_MessageBox("Thông báo", "Số điện thoại này chưa đăng ký tài khoản, Xin vui lòng kiểm tra lại!", false);
                    _Msg.ShowDialog(this);
                }
                else
                {
                    string collNames = "PK_ID,TenGoi,DiaChi,Email,FK_QuanID";
                    // Looks up the account by phone, quoting the text as in Ship_GuiDo.
                    DataSet set = CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + txt_SoDienThoai.Text.Replace("'", "''") + "'", collNames);
                    // A null result or a result with no tables is reported as a network failure.
                    // An empty table is reported as an unregistered number.
                    if (set == null || set.Tables.Count == 0)
                    {
                        frm_MessageBox _Msg = null;
                        _Msg = new dalsaTec.UI.frm_MessageBox("Thông báo", "HỆ THỐNG BỊ MẤT MẠNG XIN VUI LÒNG THỬ LẠI SAU!", false);
                        _Msg.ShowDialog(this);
                        _date_colse = DateTime.Now;
                    }
                    else if (set.Tables[0].Rows.Count == 0)
                    {
                        txt_NguoiNhan.Value = "Tên người nhận";
                        if (LOAIPHIEU == _GuiDo_Giat || LOAIPHIEU == _TU_THIEN) txt_NguoiNhan.Value = "Tên người gửi";
                        txt_DiaChi.Value = "Địa chỉ";
                        frm_MessageBox _Msg = new dalsaTec.UI.frm_MessageBox("Thông báo", "Số điện thoại này chưa đăng ký tài khoản, Xin vui lòng kiểm tra lại!", false);
                        _Msg.ShowDialog(this);
                    }
                    else
                    {
                        txt_NguoiNhan.Value = "Tên người nhận: " + set.Tables[0].Rows[0]["TenGoi"].ToString();
                        txt_DiaChi.Value = "Địa chỉ: " + set.Tables[0].Rows[0]["DiaChi"].ToString();
                        if (LOAIPHIEU == _GuiDo_Giat || LOAIPHIEU == _TU_THIEN) txt_NguoiNhan.Value = "Tên người gửi: " + set.Tables[0].Rows[0]["TenGoi"].ToString();
                        // Setting PK_ID here is what later lets _flex_Ngan_Click proceed.
                        this.PK_ID = set.Tables[0].Rows[0]["PK_ID"].ToString();
                        // Adds the fee and Zalo columns that Ship_GuiDo writes into p_row before
                        // handing it on.
                        set.Tables[0].Columns.Add("PhiGui", typeof(decimal));
                        set.Tables[0].Columns.Add("PhiNhan", typeof(decimal));
                        set.Tables[0].Columns.Add("Zalo", typeof(string));
                        p_row = set.Tables[0].Rows[0];
                        if (LOAIPHIEU == _GuiDO_Ship)
                        {
                            // An account whose FK_QuanID is "25" switches _GuiDO_Ship to _THUE_TU.
                            // Txt_SoDienThoai_Click switches it back when a new number is entered.
                            if (set.Tables[0].Rows[0]["FK_QuanID"].ToString() == "25") LOAIPHIEU = _THUE_TU;
                        }

                        plan_NganTu.Visible = true;
                        pan_LoaiNgan.Visible = true;
                        // Non-rental modes show the size grid. Rental hides it and lists the
                        // user's compartments with status 25.
                        if (LOAIPHIEU != _THUE_TU)
                        {
                            if (_flex_KichThuc.DataSource == null) Bind_KichCo();
                        }
                        else
                        {
                            pan_LoaiNgan.Visible = false;
                            if (LOAIPHIEU == _TU_THIEN)
                            {
                                pan_LoaiNgan.Visible = true;
                                plan_footer.Visible = true;
                            }
                            else
                            {
                                Binding_NganTu(25.ToString());
                                // With no such compartment, it falls back to _GuiDO_Ship with the
                                // size grid shown.
                                if (_flex_Ngan.Rows.Count == 0)
                                {
                                    pan_LoaiNgan.Visible = true;
                                    if (_flex_KichThuc.DataSource == null) Bind_KichCo();
                                    LOAIPHIEU = _GuiDO_Ship;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the keypad for the phone box. While the keypad is open, the input panels, cancel
        /// button and compartment area are hidden.
        /// </summary>
        private void Txt_SoDienThoai_Click(object sender, EventArgs e)
        {
            try
            {
                plan_footer.Visible = false;
                // Undoes the rental switch so the next lookup decides the mode again from the
                // _GuiDO_Ship starting point.
                if (LOAIPHIEU == _THUE_TU) LOAIPHIEU = _GuiDO_Ship;
                _date_colse = DateTime.Now;
                panle_DienThoai.Visible=txt_DiaChi.Visible = txt_NguoiNhan.Visible = btn_QuayLai.Visible = plan_NganTu.Visible = false;
                keybourd = new frm_Keybourd();
                keybourd._txtBox = txt_SoDienThoai;
                keybourd.LoaiPhieu = LOAIPHIEU;
                keybourd.ShowDialog(this);
                // The compartment area stays hidden until a lookup succeeds and shows it again.
                // The catch swallows keypad errors, which can leave the panels hidden.
                panle_DienThoai.Visible=txt_DiaChi.Visible = txt_NguoiNhan.Visible = btn_QuayLai.Visible = true;
            }
            catch { }
        }
        private void Btn_QuayLai_Click(object sender, EventArgs e)
        {
            // Disposing raises Disposed, which stops the timer.
            this.Dispose();
        }

        private void Set_Titel()
        {
            // Fills the contact footer from the logged-in point and its settings object.
            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            lbl_Web.Text = "Website: " + CmdKEEPS.et_TSTCLogin.Ten2;
        }

        /// <summary>
        /// Binds _flex_Ngan to compartments of the current point with status I_TT, ordered by
        /// MaNgan. For "25" it lists at most 20 rows owned by the current account; otherwise it
        /// lists at most 5.
        /// </summary>
        private void Binding_NganTu(string I_TT)
        {
            // Empties the current table first. A cast to DataTable on a null source throws, and
            // the catch ignores that.
            try
            {
                (_flex_Ngan.DataSource as DataTable).Clear();
            }
            catch
            {
            }

            string sql = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and TinhTrang='" + I_TT + "'";
            if (I_TT == 25.ToString())
                sql += " and FK_UserID='" + this.PK_ID + "'";
            sql += " order by MaNgan";
            string collNames = " top  5 PK_ID,MaNgan,NoiDung,LoaiNgan";
            if (I_TT == 25.ToString()) collNames = " top  20 PK_ID,MaNgan,NoiDung,LoaiNgan";
            // CK is the Ten1 of the T_TSTC row whose PK_ID equals the compartment's LoaiNgan.
            collNames += ", (select top 1 Ten1 from T_TSTC where T_TSTC.PK_ID=T_Diem_Ngan.LoaiNgan) as CK";
            DataSet dset = CmdKEEPS.Diem_nganCmd.GetListDataSet(sql, collNames);
            // On a failed query it returns here, leaving the grid cleared but with no empty-list
            // message.
            if (dset == null || dset.Tables.Count == 0) return;
            _flex_Ngan.DataSource = dset.Tables[0];
            for (int i = 0; i < _flex_Ngan.Rows.Count; i++)
            {
                _flex_Ngan.Rows[i].Height = 55;
                // Appends "     ===>  " and CK to each NoiDung. TU_Thien relies on this separator
                // to recover the plain name.
                _flex_Ngan.Rows[i]["NoiDung"] = _flex_Ngan.Rows[i]["NoiDung"].ToString() + "     ===>  " + dset.Tables[0].Rows[i]["CK"].ToString();
            }

            _flex_Ngan.SelectionMode = SelectionModeEnum.Default;
            // An empty list shows the no-free-compartment message and restarts the idle count once
            // it closes.
            if (_flex_Ngan.Rows.Count == 0)
            {
                _timer.Enabled = false;
                frm_MessageBox _Msg = new dalsaTec.UI.frm_MessageBox("Thông báo", "Không còn ngăn trống!", false);
                _Msg.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }
    }
}
