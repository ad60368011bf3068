/*
 * Shows up to three pickup orders waiting at the current locker point for the logged-in customer,
 * and lets the customer collect one by clicking its row. Load_data_2_flex queries the orders and
 * scales each PhiNhan by the hours stored past the drop-off day. _flex_Click checks the balance,
 * opens the compartment through the panel driver, reads its status, and records the pickup via
 * "LdShip_Finish". A 100 ms timer disposes the form once about 15 s pass since _date_colse. Every
 * handler that shows a child dialog stops the timer first, so the form is not disposed under it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IDE_Web.AppCode;
using TALVONIADataService.DataEngine;
using dalsaTec.AppCode;
using dalsaTec.UI;

namespace dalsaTec.NghiepVu
{
    public partial class frm_Home_07 : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Idle-close timer; Ucl_Home_07_Load starts it and sets a 100 ms interval.
        /// </summary>
        private Timer _timer = new Timer();
        /// <summary>
        /// Start of the idle countdown read by _timer_Tick; resetting it to now gives the customer
        /// another 15 s.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;

        public frm_Home_07()
        {
            InitializeComponent();
            Set_event();
        }

        private void Set_event()
        {
            this.Load += Ucl_Home_07_Load;
            btn_QuayLai.Click += Btn_QuayLai_Click;
            btn_NapTIen.Click += Btn_NapTIen_Click;
            _flex.Click += _flex_Click;
            _timer.Tick += _timer_Tick;
            // Disposing the form stops the timer, so Tick does not run against a disposed form.
            this.Disposed += Ucl_Home_07_Disposed;
        }

        private void Ucl_Home_07_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan elapsed = DateTime.Now - _date_colse;
                // Closes once the elapsed time has any whole minute, hour or day, or more than 15
                // whole seconds. For example, 15.9 s keeps the form open (Seconds is 15), and 16.0
                // s closes it.
                if (!(elapsed.Days <= 0 && elapsed.Hours <= 0 && elapsed.Minutes <= 0) || elapsed.Seconds > 15)
                {
                    _timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch
            {
            }
        }

        private void _flex_Click(object sender, EventArgs e)
        {
            // Only the fixed header row is left, so there is no order to act on.
            if (_flex.Rows.Count == 1) return;
            frm_MessageBox frmMessage = null;
            ObjLogDiem log = new ObjLogDiem();
            string pkShip = _flex.Rows[_flex.RowSel]["PK_SHIP"].ToString();
            // Looks up the bound DataTable row by the key, which carries the fee already scaled in
            // Load_data_2_flex.
            DataRow row = ((DataTable)_flex.DataSource).Select("PK_SHIP='" + pkShip + "'")[0];
            decimal phiNhan = Convert.ToDecimal(row["PhiNhan"]);
            if (CmdKEEPS.et_UserLogin.SoDu < phiNhan)
            {
                _timer.Enabled = false;
                frmMessage = new frm_MessageBox("Thông báo số dư", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                frmMessage.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
                return;
            }

            // NganTu has the form "board-lock$name". For example, "2-5$A1" gives boardNo 2, lockNo
            // 5 and tenNgan "A1"; either number must fit in a byte.
            string maNgan = row["NganTu"].ToString().Split('$')[0];
            string tenNgan = row["NganTu"].ToString().Split('$')[1];
            byte[] status = new byte[3];
            byte lockNo = Convert.ToByte(maNgan.Split('-')[1]);
            byte boardNo = Convert.ToByte(maNgan.Split('-')[0]);
            int result = dalsaTec.AppCode.Cmd._epanel.PanelOpenClock(boardNo, lockNo, ref status, CmdKEEPS.et_PortThietBi.ComLock);
            // A result of 0 is treated as the open command succeeding; a nonzero result falls
            // through to the open-failure log below.
            if (result == 0)
            {
                result = dalsaTec.AppCode.Cmd._epanel.PanelReadClockStatus(boardNo, lockNo, ref status);
                // The order is finished only when the status read succeeds and its first byte is
                // 1.
                if (result == 0 & status[0].ToString() == "1")
                {
                    DataEntity entity = new DataEntity();
                    entity.Add(new Entity("PK_ID", DbType.String, pkShip));
                    string noiDung = "Khách đã nhận đơn lấy hàng của " + row["DTNhan"].ToString() + ", tại " + row["NoiNhan"].ToString();
                    entity.Add(new Entity("NoiDung1", DbType.String, noiDung));
                    noiDung = "Phí ship đơn lấy hàng của " + row["DTNhan"].ToString() + ", tại " + row["NoiNhan"].ToString();
                    entity.Add(new Entity("NoiDung2", DbType.String, noiDung));
                    noiDung = "Hoàn tiền đặt cọc ship đơn lấy hàng của " + row["DTNhan"].ToString() + ", tại " + row["NoiNhan"].ToString();
                    entity.Add(new Entity("NoiDung3", DbType.String, noiDung));
                    noiDung = "Phí lưu đồ để qua ngày đơn lấy hàng của " + row["DTNhan"].ToString() + ", tại " + row["NoiNhan"].ToString();
                    entity.Add(new Entity("NoiDung4", DbType.String, noiDung));
                    entity.Add(new Entity("PhiNhan", DbType.Decimal, phiNhan));
                    // A return of 100 is treated as the order being finished; the four texts and
                    // the fee go along with the key.
                    if (CmdKEEPS.ObjCmd.ExecuteObj(entity, "LdShip_Finish") == 100)
                    {
                        // Mirrors the charge in the cached user, so later balance checks and
                        // Set_Titel see it without reloading.
                        CmdKEEPS.et_UserLogin.SoDu -= phiNhan;
                        ColseOpen.Box.ThongBaoMoTu_LayDo frmThongBao = new ColseOpen.Box.ThongBaoMoTu_LayDo();
                        frmThongBao.p_Row = row;
                        frmThongBao.LOAIPHIEU = 57;
                        this.Hide();
                        _timer.Enabled = false;
                        frmThongBao.ShowDialog(this);
                        _flex.Rows.Remove(_flex.Rows[_flex.RowSel]);
                        // When the last order is gone, the countdown is not restarted, so the next
                        // tick closes the form if 15 s have passed since the last reset.
                        if (_flex.Rows.Count > 1)
                        {
                            _date_colse = DateTime.Now;
                            Set_Titel();
                        }
                        this.Show();
                        _timer.Enabled = true;
                        return;
                    }
                    // The compartment opened but the order was not recorded. This is only logged:
                    // no message is shown and the countdown keeps running.
                    log.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                    log.ID = Guid.NewGuid().ToString();
                    log.IDPhieu = pkShip;
                    log.LoaiPhieuID = 41;
                    log.NgayTao = DateTime.Now;
                    log.NoiDung = "Lỗi dữ liệu không xử lý được đơn, tủ vẫn mở.";
                    log.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
                    log.UserIDRevcie = CreateRequest.Base64Encode(row["DTNhan"].ToString());
                    dalsaTec.AppCode.Cmd.LogDem_AddRecord(log);
                    return;
                }
            }
            // Reached when the open command or the status read fails. The failure is logged, and a
            // retry message is shown.
            log.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
            log.ID = Guid.NewGuid().ToString();
            log.IDPhieu = pkShip;
            log.LoaiPhieuID = 41;
            log.NgayTao = DateTime.Now;
            log.NoiDung = "Ngăn tủ " + tenNgan + " ko mở được";
            log.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
            log.UserIDRevcie = CreateRequest.Base64Encode(row["DTNhan"].ToString());
            dalsaTec.AppCode.Cmd.LogDem_AddRecord(log);
            _timer.Enabled = false;
            frmMessage = new frm_MessageBox("Thông báo", "Không mở được ngăn tủ, xin vui lòng thử lại", false);
            frmMessage.ShowDialog(this);
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }

        private void Btn_NapTIen_Click(object sender, EventArgs e)
        {
            frm_NapTien frmNapTien = new frm_NapTien();
            frmNapTien.LOAIPHIEU = 57;
            this.Hide();
            _timer.Enabled = false;
            frmNapTien.ShowDialog(this);
            // The top-up dialog may change the balance, so the labels are refreshed before showing
            // the form again.
            Set_Titel();
            _date_colse = DateTime.Now;
            this.Show();
            _timer.Enabled = true;
        }

        private void Btn_QuayLai_Click(object sender, EventArgs e)
        {
            // Closes the form; the Disposed handler stops the timer.
            this.Dispose();
        }

        private void Ucl_Home_07_Load(object sender, EventArgs e)
        {
            // Set_Titel may dispose the form when no user is logged in.
            Set_Titel();
            Load_data_2_flex();
            _timer.Enabled = true;
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }

        private void Load_data_2_flex()
        {
            // Picks orders at this point sent to this user with TinhTrang 41, oldest first.
            string where = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and FK_UserSendI='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "' and TinhTrang=41 order by NgayGui";
            string select = " top 3 PK_SHIP,DTNhan,NoiNhan,Phi,Coc,MoTa,ThuHo,(select top 1 DienThoai+'$'+TenGoi+'$'+Email from T_Users where T_Users.PK_ID=T_LayDoShip.FK_UserShip) as NguoiGiao";
            select += " , (select top 1 MaNgan+'$'+NoiDung from T_Diem_Ngan where T_Diem_Ngan.PK_ID=T_LayDoShip.FK_NganID) as NganTu";
            select += ",(select top 1 T_TSTC.PhiNhan from T_TSTC inner join T_Diem_Ngan on T_TSTC.PK_ID=T_Diem_Ngan.LoaiNgan where T_Diem_Ngan.PK_ID=T_LayDoShip.FK_NganID) as PhiNhan ";
            select += ",NgayGui,NguoiNhan";
            DataSet ds = CmdKEEPS.LayDoShipCmd.GetListDataSet(where, select);
            // With no result, the grid stays unbound and the title keeps its placeholder text.
            if (ds == null || ds.Tables.Count == 0) return;
            _flex.DataSource = ds.Tables[0];
            // Starts at 1 because row 0 is the grid header.
            for (int index = 1; index < _flex.Rows.Count; index++)
            {
                _flex.Rows[index].Height = 80;
                DateTime ngayGui = Convert.ToDateTime(_flex.Rows[index]["NgayGui"]);
                DateTime now = DateTime.Now;
                // Orders collected on their drop-off day cost nothing.
                if (now.Date == ngayGui.Date)
                {
                    _flex.Rows[index]["PhiNhan"] = 0;
                }
                else
                {
                    ngayGui = ngayGui.Date.AddDays(1);
                    TimeSpan span = now - ngayGui;
                    if (now.Date == ngayGui.Date) span = now.TimeOfDay - ngayGui.TimeOfDay;
                    // Elapsed hours, taken to hundredths, are rounded up: any nonzero hundredths
                    // add a whole hour. For example, drop-off at 10:00 and pickup at 03:20 the
                    // next day gives 3.33 h, so 4 h is billed, and 5.00 h bills 5 h.
                    decimal soGio = Math.Ceiling(Math.Round(Convert.ToDecimal(span.TotalHours), 2, MidpointRounding.AwayFromZero));
                    // The hourly rate is multiplied by the billed hours and rounded to a whole
                    // amount. For example, a rate of 1,500 over 26 hours gives 39,000.
                    _flex.Rows[index]["PhiNhan"] = Math.Round(Convert.ToDecimal(_flex.Rows[index]["PhiNhan"]) * soGio, 0, MidpointRounding.AwayFromZero);
                }
            }
            ((DataTable)_flex.DataSource).AcceptChanges();
            // The count excludes the header row.
            lbl_title_01.Text = "BẠN ĐANG CÓ " + (_flex.Rows.Count - 1).ToString() + " ĐƠN LẤY HÀNG TẠI TỦ";
        }

        private void Set_Titel()
        {
            // Without a logged-in user there is no balance or name to show, so the form closes.
            if (CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
            }
            else
            {
                lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
                // "N0" formats the balance with the current culture's group separators and no
                // decimals.
                lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
                lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
                lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
                lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            }
        }
    }
}
