/*
 * Lets a logged-in user place pending shipments into locker compartments. On load it fills the
 * header labels, the top grid with up to three of the user's shipments (oldest first) and the size
 * grid; picking a size row fills the compartment grid. Clicking a compartment checks the balance
 * against the selected shipment's fee, opens and checks the lock, records the shipment and then
 * shows a notice dialog. A 100 ms timer compares the time now with _date_colse, the last-activity
 * stamp that clicks and dialogs reset, and disposes the form once the user has been idle too long.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dalsaTec.Base;
using dalsaTec.AppCode;
using IDE_Web.AppCode;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using TALVONIADataService.DataEngine;
using dalsaTec.UI;

namespace dalsaTec.NghiepVu
{
    public partial class frm_Home_04 : frm_Talmevia
    {
        /// <summary>
        /// Idle-timeout timer; each handler that shows a modal dialog disables it first and
        /// re-enables it afterwards, so the form is not disposed while the dialog is open.
        /// </summary>
        Timer _timer = new Timer();
        /// <summary>
        /// Last-activity timestamp that _timer_Tick measures against; the handlers reset it to
        /// DateTime.Now on user activity and after each dialog closes.
        /// </summary>
        DateTime _date_colse = DateTime.Now;

        public frm_Home_04()
        {
            InitializeComponent();
           Set_event();
        }

        void Set_event()
        {
            Load += new System.EventHandler(Ucl_Home_04_Load);
            _flex_KichThuc.RowColChange += new System.EventHandler(this._flex_KichThuc_RowColChange);
            _flex_Ngan.Click += new System.EventHandler(this._flex_Ngan_Click);
            _flex.Click += new EventHandler(_flex_Click);
            btn_QuayLai.Click += new System.EventHandler(this.Btn_QuayLai_Click);
            btn_NapTIen.Click += new EventHandler(Btn_NapTIen_Click);
            
            this.Disposed += new EventHandler(Ucl_Home_04_Disposed);
            _timer.Tick+=new EventHandler(_timer_Tick);
            
            
        }

        void _flex_Click(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
        }

        /// <summary>
        /// Whole elapsed time above 15 seconds closes the form: 16 s gives Seconds 16 &gt; 15 and
        /// disposes, 15.9 s gives Seconds 15 and does not, and 1 min 5 s is caught by Minutes &gt;
        /// 0 even though Seconds is 5.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            try
            {  
            TimeSpan ss = DateTime.Now - _date_colse;
            if(ss.Days>0||ss.Hours>0||ss.Minutes>0|| ss.Seconds > 15)
            {
                _timer.Enabled = false;
                Dispose();
            }
            }
            catch
            {
            }
          
        }

        /// <summary>
        /// Stops the timer so Tick no longer runs once the form is disposed, whichever path
        /// disposed it.
        /// </summary>
        void Ucl_Home_04_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled =false;
        }

        /// <summary>
        /// Hides this form while the top-up dialog runs modally (LOAIPHIEU 54), then restarts the
        /// idle clock and calls Set_Titel so the balance label shows the updated SoDu.
        /// </summary>
        void Btn_NapTIen_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            frm_NapTien ucl = new frm_NapTien();
            ucl.LOAIPHIEU = 54;
            Hide();
            ucl.ShowDialog(this);
            Show();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
            Set_Titel();
        }
       

        private void Btn_QuayLai_Click(object sender, EventArgs e)
        {
           Dispose();
        }

        void _flex_Ngan_Click(object sender, EventArgs e)
        {



            // The compartment and size grids set Rows.Fixed = 0, so a count of 0 means no rows;
            // the shipment grid keeps its header row, so Count <= 1 there means no shipments.
            if (_flex_Ngan.DataSource == null || _flex_Ngan.Rows.Count == 0) return;
            frm_MessageBox f = null;
            ObjLogDiem log = new ObjLogDiem();
            if (_flex.DataSource == null || _flex.Rows.Count <= 1) return;
       
          
            // Fee of the selected shipment; if it exceeds the user's balance, a message is shown
            // and nothing is opened.
            decimal PhiShip=Convert.ToDecimal(_flex.Rows[_flex.RowSel]["Phi"]);
            if (PhiShip > CmdKEEPS.et_UserLogin.SoDu)
            {
                _timer.Enabled = false;
                _date_colse = DateTime.Now;
                f = new frm_MessageBox("Gửi đồ vào tủ", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                f.ShowDialog();
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
                return;
            }

            // Looks up the full DataRow of the selected shipment by PK_SHIP, because the grid row
            // alone is not used for MoTa, NoiNhan and DTNhan below.
            DataRow row = (_flex.DataSource as DataTable).Select("PK_SHIP='" + _flex.Rows[_flex.RowSel]["PK_SHIP"] + "'")[0];
            
           
           
            byte[] vote=new byte[3];
            // MaNgan is split on '-' into two bytes: "2-5" gives tang = 2 and cot = 5.
            string ngan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["MaNgan"].ToString();
            byte cot =Convert.ToByte(ngan.Split('-')[1]);
            byte tang =Convert.ToByte(ngan.Split('-')[0]) ;
            // Sends the open command, then reads the status back; only a zero result from both
            // calls and a first status byte of 1 lead to recording the shipment.
            int rs = AppCode.Cmd._epanel.PanelOpenClock(tang,cot,ref vote, CmdKEEPS.et_PortThietBi.ComLock);
            if (rs == 0) 
            {
                rs = Cmd._epanel.PanelReadClockStatus(tang, cot, ref vote);
                if (rs == 0 && vote[0].ToString() == "1")
                {
                    // Builds the parameters for the "Ship_form4" call: compartment, point, sending
                    // user, a description built from MoTa and NoiNhan, the fee and the shipment
                    // key.
                    DataEntity d = new DataEntity();
                    d.Add(new Entity("FK_NganTu", DbType.String, _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString()));
                    d.Add(new Entity("FK_DiemID", DbType.Int32, CmdKEEPS.et_DiemLogin.PK_ID));
                    d.Add(new Entity("FK_UserSendI", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    string noidung = "Phí ship đơn hàng " + row["MoTa"].ToString() + " đến " + row["NoiNhan"].ToString();
                    d.Add(new Entity("NoiDung", DbType.String,noidung));
                    d.Add(new Entity("Phi", DbType.Decimal, PhiShip));
                    d.Add(new Entity("PK_SHIP", DbType.String, row["PK_SHIP"].ToString()));
                    // Only a result of 100 takes the success path; any other value is logged with
                    // LoaiPhieuID 30 and shown as a system error, and the local balance is left
                    // unchanged.
                    if (CmdKEEPS.ObjCmd.ExecuteObj(d, "Ship_form4") == 100)
                    {
                        // Deducts the fee from the in-memory balance so the next Set_Titel call
                        // and later fee checks use it.
                        CmdKEEPS.et_UserLogin.SoDu -= Convert.ToDecimal(PhiShip);
                        ColseOpen.Box.frm_ThongBaoMoTuGuiDo ucl = new ColseOpen.Box.frm_ThongBaoMoTuGuiDo();
                        ucl._TenNgan = _flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString();
                        ucl.FK_ID = ngan;
                        ucl.PK_ID = _flex_Ngan.Rows[_flex_Ngan.RowSel]["PK_ID"].ToString();
                        // Number of pending shipments before this one is removed, since row 0 is
                        // the header.
                        ucl.p_record = _flex.Rows.Count-1;
                        ucl.p_Row = row;
                        ucl.LOAIPHIEU = 80;

                        _timer.Enabled =false;
                        Hide();
                        ucl.ShowDialog(this);
                       
                       // After the notice dialog closes, drops the stored shipment and the used
                       // compartment from their grids; labels and the idle clock are refreshed
                       // only when shipments remain.
                       _flex.Rows.Remove(_flex.Rows[_flex.RowSel]);
                       if (_flex.Rows.Count>1)
                       {
                           _date_colse = DateTime.Now;
                           Set_Titel();
                       }
                       _flex_Ngan.Rows.Remove(_flex_Ngan.Rows[_flex_Ngan.RowSel]);
                       _timer.Enabled = true;
                       Show();
                    }

                    else
                    {
                        log.Diem=CmdKEEPS.et_DiemLogin.PK_ID;
                        log.ID = Guid.NewGuid().ToString();
                        log.LoaiPhieuID = 30;
                        log.NgayTao = DateTime.Now;
                        log.NoiDung = "Lỗi dữ liệu không thế xử lý dc!";
                        log.UserIDRevcie = CreateRequest.Base64Encode(row["DTNhan"].ToString());
                        log.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
                        Cmd.LogDem_AddRecord(log);
                        _timer.Enabled = false;
                        f = new frm_MessageBox("Hệ thống", "Lỗi hệ thống, xin vui lòng đóng tủ và xử lý lại!", false);
                        f.ShowDialog();
                        _date_colse = DateTime.Now;
                        _timer.Enabled = true;
                    }
                    return;
                }
               
            }
            // Reached when the open command or the status read fails, or the status byte is not 1:
            // logs the compartment by its NoiDung text with Base64-encoded phone numbers and asks
            // the user to pick another compartment.
            log.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
            log.ID = Guid.NewGuid().ToString();
            log.LoaiPhieuID = 30;
            log.NgayTao = DateTime.Now;
            log.NoiDung = "Ngăn tủ "+_flex_Ngan.Rows[_flex_Ngan.RowSel]["NoiDung"].ToString()+" ko mở được!";
            log.UserIDRevcie = CreateRequest.Base64Encode(row["DTNhan"].ToString());
            log.UserIDCreate = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
            Cmd.LogDem_AddRecord(log);
            _timer.Enabled = false;
            f = new frm_MessageBox("Thông báo", "Ngăn tủ không mở được, Xin vui lòng chọn ngăn khác!", false);
            f.ShowDialog();
            _date_colse = DateTime.Now;
            _timer.Enabled = true;
        }
       
        /// <summary>
        /// Each size-row change counts as activity and reloads the compartment grid for that size's
        /// PK_ID, the login point's PK_ID and the value 5; any exception is swallowed, leaving the
        /// grid as it was.
        /// </summary>
        void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
            try
            {
                if (_flex_KichThuc.Rows.Count == 0) return;
                string PK_ID = _flex_KichThuc.Rows[_flex_KichThuc.RowSel]["PK_ID"].ToString();
                _flex_Ngan.DataSource = Load_DataTable_Ngan_Tu(PK_ID, CmdKEEPS.et_DiemLogin.PK_ID.ToString(), 5);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enables the timer before setting Interval to 100 ms and resets the activity stamp last,
        /// so the idle period starts when loading ends.
        /// </summary>
        void Ucl_Home_04_Load(object sender, EventArgs e)
        {
            Set_Titel();
            _flex.Styles.Normal.WordWrap = true;
            Load_data_2_filex();
            _flex_KichThuc.DataSource = Load_DataTable_Kich_Thuoc_Tu();
            _timer.Enabled = true;
            _timer.Interval =100;
            _date_colse = DateTime.Now;
        }

        void Load_data_2_filex()
        {
            // Filter and column list for the current user's shipments with TinhTrang = 0, ordered
            // by NgayGui; "top 3" limits the grid to three rows.
            string para = " and FK_UserSendI='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "' and TinhTrang=0 order by NgayGui";
            string colum = " top 3 PK_SHIP,DTNhan,MoTa,NgayNhan,ThuHo,Phi,Coc,NoiNhan";
            DataSet ds = CmdKEEPS.SHIPCmd.GetListDataSet(para, colum);
            if (ds == null || ds.Tables.Count == 0) return;
            _flex.DataSource = ds.Tables[0];
           
            // Starts at 1 to skip the header row, making each shipment row 80 px tall.
            for (int i = 1; i < _flex.Rows.Count; i++)
            {
                _flex.Rows[i].Height = 80;
            }
            // Count minus the header row gives the number of shipments shown, e.g. 3 rows plus
            // header yields "3".
            lbl_title_01.Text = "BẠN ĐANG CÓ " + (_flex.Rows.Count - 1).ToString() + " ĐƠN GỬI HÀNG CHỜ ĐƯA VÀO NGĂN TỦ";
        }

        /// <summary>
        /// Fills the user, balance (N0 format) and contact labels from the logged-in objects; with
        /// no logged-in user it disposes the form instead.
        /// </summary>
        void Set_Titel()
        {
            if (CmdKEEPS.et_UserLogin == null)
            {
                Dispose();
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
