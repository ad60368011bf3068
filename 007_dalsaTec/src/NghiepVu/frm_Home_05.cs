/*
 * Lists the logged-in user's orders for the logged-in locker point in a grid and lets the user
 * open the matching compartment, pay the deposit, top up cash or leave. The grid is filled on
 * Load, and each row-selection change shows that order's NoiNhan value in lbl_DC. Opening a box
 * checks the balance against the row's Coc, drives the lock through Cmd._epanel, then records the
 * deposit through CmdKEEPS.ObjCmd, or logs a failure record instead. A 100 ms timer disposes the
 * form once more than 15 seconds pass after _date_colse, so each action that shows a modal dialog
 * stops the timer and then resets _date_colse before restarting it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using IDE_Web.AppCode;
using TALVONIADataService.DataEngine;
using dalsaTec.AppCode;
using dalsaTec.Base;
using dalsaTec.UI;

namespace dalsaTec.NghiepVu
{
    public partial class frm_Home_05 : frm_Talmevia
    {
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and may dispose the form
        /// directly.
        /// </summary>
        Timer _timer = new Timer();
        /// <summary>
        /// Holds the time of the last user activity, and the idle check measures from it.
        /// </summary>
        DateTime _date_colse = DateTime.Now;
        public frm_Home_05()
        {
            InitializeComponent();
            Set_event();
        }

        private void Set_event()
        {
            // Set_Titel runs inside this Load handler and can dispose the form before the grid is
            // filled.
            this.Load += new EventHandler(Ucl_Home_05_Load);
            btn_QuayLai.Click += new EventHandler(Btn_QuayLai_Click);
            btn_NapTIen.Click += new EventHandler(Btn_NapTIen_Click);
            _flex.RowColChange += new EventHandler(_flex_RowColChange);
            btn_OpenBox.Click += new EventHandler(Btn_OpenBox_Click);
            this.Disposed += new EventHandler(Ucl_Home_05_Disposed);
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan ts = DateTime.Now - _date_colse;
                // The check passes once 16 or more seconds have elapsed: 15.9 s gives Seconds 15
                // and the form stays, 16.0 s gives 16 and it closes, and 1 min 5 s closes through
                // Minutes.
                if (ts.Days > 0 || ts.Hours > 0 || ts.Minutes > 0 || ts.Seconds > 15)
                {
                    _timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch
            {
            }
        }

        private void Ucl_Home_05_Disposed(object sender, EventArgs e)
        {
            // Stops the timer so no tick runs against a disposed form, including after a close
            // from the back button.
            _timer.Enabled = false;
        }

        private void Btn_OpenBox_Click(object sender, EventArgs e)
        {
            // A row count of 1 means only the header row exists, and a null DataSource means the
            // load found nothing.
            if (_flex.Rows.Count == 1 || _flex.DataSource == null) return;
            dalsaTec.UI.frm_MessageBox xBox = null;
            AppCode.ObjLogDiem xLg = new AppCode.ObjLogDiem();
            string Pk_Ship = _flex.Rows[_flex.RowSel]["PK_SHIP"].ToString();
            DataRow[] xx = ((DataTable)_flex.DataSource).Select("PK_SHIP='" + Pk_Ship + "'");
            if (xx.Length == 0)
                return;
            decimal coc = Convert.ToDecimal(xx[0]["Coc"]);
            // The deposit needs the cached balance to be at least the row's Coc, and an equal
            // balance passes.
            if (CmdKEEPS.et_UserLogin.SoDu < coc)
            {
                _timer.Enabled = false;
                xBox = new UI.frm_MessageBox("SHIP lấy đồ đi giao", "Số dư không đủ để đặt cọc, đề nghị nạp tiền vào tài khoản!", false);
                xBox.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
            else
            {

                byte[] Od = new byte[3];
                // NganTu is built by the grid query as MaNgan + '$' + NoiDung, and MaNgan is read
                // as cabinet-compartment, so "2-5$x" gives idTu 2 and idNgan 5. Both parts must be
                // numbers from 0 to 255 for Convert.ToByte.
                string StrNganTu = xx[0]["NganTu"].ToString().Split('$')[0];
                byte idNgan = Convert.ToByte(StrNganTu.Split('-')[1]);
                byte idTu = Convert.ToByte(StrNganTu.Split('-')[0]);



                // The result code 0 is treated as success, and the status read that follows must
                // report "1" in Od[0] before any data is written.
                int kq = Cmd._epanel.PanelOpenClock(idTu, idNgan, ref Od, CmdKEEPS.et_PortThietBi.ComLock);
                if (kq == 0)
                {
                    kq = Cmd._epanel.PanelReadClockStatus(idTu, idNgan, ref Od);
                    if (kq == 0 & Od[0].ToString() == "1")
                    {
                        DataEntity _entu = new DataEntity();
                        _entu.Add(new Entity("FK_NganTu", System.Data.DbType.Int32, Convert.ToInt32(xx[0]["FK_NganID"])));
                        _entu.Add(new Entity("FK_DiemID", System.Data.DbType.Int32, CmdKEEPS.et_DiemLogin.PK_ID));
                        _entu.Add(new Entity("FK_UserShip", System.Data.DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));

                        string StrNguoiGui = xx[0]["NguoiGui"].ToString();
                        string[] arrNguoiGui = StrNguoiGui.Split('$');
                        // NguoiGui comes as DienThoai$TenGoi$Email, and only the first two parts
                        // are kept, so "P$N$E" becomes "P,N".
                        StrNguoiGui = arrNguoiGui[0] + (arrNguoiGui.Length > 1 ? "," + arrNguoiGui[1] : "");
                        string NodungGD = "Tiền cọc giao đơn hàng của  " + StrNguoiGui;

                        _entu.Add(new Entity("NoiDung", System.Data.DbType.String, NodungGD));
                        _entu.Add(new Entity("Coc", System.Data.DbType.Decimal, coc));
                        _entu.Add(new Entity("PK_SHIPID", System.Data.DbType.String, xx[0]["PK_SHIP"].ToString()));

                        // Only a return value of 100 counts as a saved record. Any other value
                        // falls through to the data-error log, even though the lock has already
                        // opened.
                        if (CmdKEEPS.ObjCmd.ExecuteObj(_entu, "Ship_form5") == 100)//inset Data
                        {
                            // The deposit now held is taken from the balance shown and checked.
                            CmdKEEPS.et_UserLogin.SoDu -= coc;
                            ColseOpen.Box.ThongBaoMoTu_LayDo xfrm_Sag = new ColseOpen.Box.ThongBaoMoTu_LayDo();
                            xfrm_Sag.p_Row = xx[0];
                            xfrm_Sag.LOAIPHIEU = 56;
                            _timer.Enabled = false;
                            this.Hide();
                            xfrm_Sag.ShowDialog(this);
                            // The row removed is the one still selected when the dialog closes.
                            _flex.Rows.Remove(_flex.Rows[_flex.RowSel]);
                            // When no order rows remain, the older time is kept, so the next tick
                            // closes the form if 15 seconds have passed since that time.
                            if (_flex.Rows.Count > 1)
                            {
                                _date_colse = DateTime.Now;
                            }
                            this.Show();
                            _timer.Enabled = true;
                            return;
                        }


                        xLg.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                        xLg.ID = Guid.NewGuid().ToString();
                        xLg.IDPhieu = xx[0]["PK_SHIP"].ToString();
                        xLg.LoaiPhieuID = 31;
                        xLg.NgayTao = DateTime.Now;
                        xLg.NoiDung = "Lỗi dữ liệu, Tủ đã mở mà ";
                        xLg.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
                        xLg.UserIDRevcie = CreateRequest.Base64Encode(xx[0]["DTNhan"].ToString());
                        Cmd.LogDem_AddRecord(xLg);
                        _timer.Enabled = false;
                        xBox = new UI.frm_MessageBox("Hệ thống", "Lỗi dữ liệu xin vui lòng đóng tủ và thao tác lại ", false);
                        xBox.ShowDialog();
                        _date_colse = DateTime.Now;
                        _timer.Enabled = true;
                        return;

                    }
                }
                // Both a failed open and a status other than "1" end here. The message takes the
                // text after '$' in NganTu.
                xLg.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                xLg.ID = Guid.NewGuid().ToString();
                xLg.IDPhieu = xx[0]["PK_SHIP"].ToString();
                xLg.LoaiPhieuID = 31;
                xLg.NgayTao = DateTime.Now;
                xLg.NoiDung = "Ngăn tủ  " + xx[0]["NganTu"].ToString().Split('$')[1] + " ko mở được";
                xLg.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
                xLg.UserIDRevcie = CreateRequest.Base64Encode(xx[0]["DTNhan"].ToString());
                Cmd.LogDem_AddRecord(xLg);
                _timer.Enabled = false;
                xBox = new UI.frm_MessageBox("Hệ thống", "Ngăn tủ không mở được xin vui lòng chọn thử lại...! ", false);
                xBox.ShowDialog(this);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;

            }
        }

        private void _flex_RowColChange(object sender, EventArgs e)
        {
            // Any selection change counts as activity and restarts the idle window.
            _date_colse = DateTime.Now;
            lbl_DC.Text = "";
            try
            {
                string Pk_Ship = _flex.Rows[_flex.RowSel]["PK_SHIP"].ToString();
                DataRow[] xx = ((DataTable)_flex.DataSource).Select("PK_SHIP='" + Pk_Ship + "'");
                if (xx.Length == 0)
                    return;
                lbl_DC.Text = xx[0]["NoiNhan"].ToString();
            }
            catch
            {
                // Any failure, such as a grid with no DataSource yet, leaves the label empty.
                lbl_DC.Text = "";
            }
        }

        private void Ucl_Home_05_Load(object sender, EventArgs e)
        {
            Set_Titel();
            // Set_Titel disposes the form when no user is logged in, so loading stops at this
            // point.
            if (this.IsDisposed) return;
            _flex.Styles.Normal.WordWrap = true;
            Load_data_2_grid();
            _timer.Enabled = true;
            // The interval is set after Enabled. Both are set within this handler before the first
            // tick can run on the UI thread.
            _timer.Interval = 100;
            _date_colse = DateTime.Now;
        }

        private void Btn_NapTIen_Click(object sender, EventArgs e)
        {
            frm_NapTien frm_se = new frm_NapTien();
            frm_se.LOAIPHIEU = 55;
            this.Hide();
            _timer.Enabled = false;
            frm_se.ShowDialog(this);
            // Refreshes the labels so that a balance changed during top-up is shown.
            Set_Titel();
            _date_colse = DateTime.Now;
            this.Show();
            _timer.Enabled = true;

        }

        private void Btn_QuayLai_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        private void Load_data_2_grid()
        {
            // Selects this point's orders with TinhTrang 20 that are linked to the current user
            // through T_SHIP_User, oldest NgayGiao first.
            string Where = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID + "' and TinhTrang=20 and PK_SHIP in (select FK_SHIP from T_SHIP_User where FK_UserID='" + CmdKEEPS.et_UserLogin.PK_ID + "') order by NgayGiao";

            string Get_list_Fell_Search = "PK_SHIP,NgayGiao,NoiNhan,DTNhan,MoTa,ThuHo,Coc,Phi,FK_NganID,NgayNhan,NguoiNhan";
            Get_list_Fell_Search += ",(select top 1 MaNgan+'$'+NoiDung from T_Diem_Ngan where T_Diem_Ngan.PK_ID=T_SHIP.FK_NganID) as NganTu";
            Get_list_Fell_Search += ",(select top 1 DienThoai+'$'+TenGoi+'$'+Email from T_Users where T_Users.PK_ID=T_SHIP.FK_UserSendI) as NguoiGui";


            DataSet ds = CmdKEEPS.SHIPCmd.GetListDataSet(Where, Get_list_Fell_Search);
            // On an empty result the grid keeps no DataSource, which is why Btn_OpenBox_Click
            // checks for null.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;

            _flex.DataSource = ds.Tables[0];
            // Row 0 is the header, so heights start at row 1, and the order count is Rows.Count
            // minus 1.
            for (int i = 1; i < _flex.Rows.Count; i++)
            {
                _flex.Rows[i].Height = 80;
            }
            lbl_title_01.Text = "BẠN ĐANG CÓ " + (_flex.Rows.Count - 1) + " ĐƠN HÀNG ĐỢI GIAO";
        }
        private void Set_Titel()
        {
            // With no logged-in user the form closes itself, and the callers check IsDisposed or
            // simply return.
            if (CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }
            lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");

            lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            lbl_Web.Text = "Website: " + CmdKEEPS.et_TSTCLogin.Ten2;
        }
    }
}
