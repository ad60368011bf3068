/*
 * Shows a logged-in customer's locker screen with two grids, clean laundry waiting to be collected
 * and items sent to them waiting to be received at this point. Tapping a row pays from the account
 * balance and unlocks the matching compartment. Each click handler first checks the balance. It
 * then opens the compartment through Cmd._epanel and confirms its status. Only then does it record
 * the transaction with a stored procedure, deduct the balance locally and log any failure with
 * Cmd.LogDem_AddRecord. A 100 ms timer closes the form about ten seconds after _date_colse, which
 * handlers reset around their dialogs while pausing the timer; Set_Titel disposes the form
 * whenever no user is logged in.
 */
using TALVONIADataService.DataEngine;
using dalsaTec.UI;
using KEEPING.AppCode;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IDE_Web.AppCode;

namespace Welvidor.ThietBi.Control.New
{ 
    /// <summary>
    /// Full-screen kiosk form whose behaviour depends on the grids, the idle timer below and the
    /// shared session objects in CmdKEEPS.
    /// </summary>
    public class frm_Home_02 : dalsaTec.Base.frm_Talmevia
    {
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private System.Windows.Forms.Button lbl_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private TelsaRel.FENNERELPanel pln_User;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELLableX lbl_SoDu;
        private TelsaRel.FENNERELLableX lbl_User;
        private TelsaRel.FENNERELLableX fennerelLableX7;
        private TelsaRel.FENNERELTableLayoutPanel fennerelTableLayoutPanel1;
        private TelsaRel.FENNERELLableX lbl_Zalo;
        private TelsaRel.FENNERELLableX lbl_Web;
        private TelsaRel.FENNERELLableX lbl_DienThoai;
        private TelsaRel.FENNERELLableX lbl_DiaChi;
        private TelsaRel.FENNERELLableX lbl_title_01;
        /// <summary>
        /// The code treats Rows.Count 1 as an empty list, meaning only the header row is left, and
        /// the title shows Rows.Count - 1 items.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _filex;
        private TelsaRel.FENNERELLableX lbl_GuiDo;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private TelsaRel.FENNERELButtonX btn_NapTien;
        private TelsaRel.FENNERELButtonX btn_huyGiaoDich;
        /// <summary>
        /// Switched to zero fixed rows when loaded, so here Rows.Count 0 means empty and every row
        /// is a data row.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex_GuiDo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// _date_colse holds the time of the last activity; _timer_Tick compares it with now, so
        /// handlers reset it and disable _timer around modal dialogs to keep the form from closing
        /// while a message is open.
        /// </summary>
        Timer _timer = new Timer(); DateTime _date_colse = DateTime.Now; 
        public frm_Home_02()
        {
            // The controls must exist before set_event attaches handlers to them.
            InitializeComponent();
            set_event();
        }
        /// <summary>
        /// Wires every handler; the timer is first started in the Load handler once data is loaded.
        /// </summary>
        void set_event()
        {
            btn_NapTien.Click += btn_NapTien_Click;
            btn_huyGiaoDich.Click += btn_huyGiaoDich_Click;
            this.Load += ucl_Home_02_Load;
            this.Disposed += ucl_Home_02_Disposed;
            _timer.Tick += _timer_Tick;
            _filex.Click += _filex_Click;
            _flex_GuiDo.Click += _flex_GuiDo_Click;
        }

        void _flex_GuiDo_Click(object sender, EventArgs e)
        {
            // Rows.Fixed is 0 for this grid, so a count of 0 means there is no row to act on.
            if (_flex_GuiDo.Rows.Count == 0) return;
            ObjLogDiem et_LogKhoa = new ObjLogDiem();
            frm_MessageBox frm = null;
            // Amount due is ThuHo + PhiNhan, plus PhiGui when ChiuPhi is true; PhiNhan is the
            // storage fee already recomputed by load_data_2_filex_NhanDO. E.g. ThuHo 100000,
            // PhiNhan 15000 and PhiGui 10000 with ChiuPhi gives 125000.
            decimal _Gia =Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ThuHo"]) +
                Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PhiNhan"]);
            if (Convert.ToBoolean(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ChiuPhi"]))
                _Gia += Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PhiGui"]);
             // Not enough balance: pause the idle timer during the message, restart the idle clock
             // after it, and stop without touching the locker.
             if (CmdKEEPS.et_UserLogin.SoDu < _Gia) 
             {
                 _timer.Enabled = false; 
                 _date_colse = DateTime.Now;
                 frm = new frm_MessageBox("Thông báo số dư", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!",
                 false);
                 frm.ShowDialog();
                 _date_colse = DateTime.Now;
                 _timer.Enabled = true; 
                 return; 
             } 
             // Fetches the bound DataRow by PK_ID to reach columns such as MaTu and NguoiGui;
             // indexing [0] requires the key to be present in the table.
             DataRow tmp_DataRow = ((DataTable)_flex_GuiDo.DataSource).Select("PK_ID='" +
                 _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"] + "'")[0]; 
             Byte[] _KQ = new byte[3]; 
             // MaTu has the form group-compartment, e.g. "2-15" gives _NhomID 2 and _NganID 15;
             // each part must fit in a byte.
             Byte _NganID = Convert.ToByte(tmp_DataRow["MaTu"].ToString().Split('-')[1]);
             Byte _NhomID =Convert.ToByte(tmp_DataRow["MaTu"].ToString().Split('-')[0]); 
             // A return of 0 means the open command went through; the status read must then report
             // 1 in _KQ[0] before any money is booked, so a compartment that did not open is not
             // charged.
             int result = Cmd._epanel.PanelOpenClock(_NhomID,_NganID,ref _KQ, CmdKEEPS.et_PortThietBi.ComLock);
             if (result == 0)
             {
                result = Cmd._epanel.PanelReadClockStatus(_NhomID, _NganID, ref _KQ);
                if (result == 0 && _KQ[0].ToString() == "1")
                {
                    // NoiDung1 to NoiDung4 are the texts passed to the stored procedure: who the
                    // collected money is for, the pickup fee at this point's address, the
                    // receiver's collection amount and the storage period from 20:00 of NgayLap to
                    // the row's Now.
                    string _NoiDungKH = "Tiền thu hộ cho " + tmp_DataRow["NguoiGui"].ToString();
                    DataEntity _Data = new DataEntity();
                    _Data.Add(new Entity("PK_ID", System.Data.DbType.String, tmp_DataRow["PK_ID"].ToString()));
                    _Data.Add(new Entity("NoiDung1", System.Data.DbType.String, _NoiDungKH));
                    _NoiDungKH = "Phí nhận đồ tại " + CmdKEEPS.et_DiemLogin.DiaChi;
                    _Data.Add(new Entity("NoiDung2", System.Data.DbType.String, _NoiDungKH));
                    _NoiDungKH = tmp_DataRow["NguoiNhan"].ToString() + " thu hộ tiền nhờ thu: " +
                        Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["ThuHo"]).ToString("N0"); 
                     _Data.Add(new Entity("NoiDung3", System.Data.DbType.String, _NoiDungKH));
                     DateTime Now = Convert.ToDateTime(tmp_DataRow["Now"]); 
                     _NoiDungKH = "Phí lưu đồ tại tủ từ 20g ngày " +
                         Convert.ToDateTime(tmp_DataRow["NgayLap"]).ToString("dd/MM") +
                         " đến " + Now.ToString("HH") + " giờ " + Now.ToString("mm") + " phút ngày " +
                         Now.ToString("dd/MM"); 
                     _Data.Add(new Entity("NoiDung4", System.Data.DbType.String, _NoiDungKH));
                     _Data.Add(new Entity("PhiGui", System.Data.DbType.Decimal, Convert.ToDecimal(tmp_DataRow["PhiGui"])));
                     _Data.Add(new Entity("PhiNhan ", System.Data.DbType.Decimal, Convert.ToDecimal(tmp_DataRow["PhiNhan"])));
                     _Data.Add(new Entity("FK_NguoiNhan", System.Data.DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                     _Data.Add(new Entity("ThuHo", System.Data.DbType.Decimal, Convert.ToDecimal(tmp_DataRow["ThuHo"]))); 
                     // diem_NhanDoGui reports success with 100; only then is the local balance
                     // reduced by _Gia, the same amount checked above.
                     if (CmdKEEPS.ObjCmd.ExecuteObj(_Data, "diem_NhanDoGui") == 100) 
                     {
                         CmdKEEPS.et_UserLogin.SoDu=CmdKEEPS.et_UserLogin.SoDu-_Gia;
                         ColseOpen.Box.ThongBaoMoTu_LayDo _frmThongBaoMở = new ColseOpen.Box.ThongBaoMoTu_LayDo();
                         _frmThongBaoMở.p_Row = tmp_DataRow;
                         _frmThongBaoMở.LOAIPHIEU = 51;
                         // Hide the form and stop the timer while the notice runs; Set_Titel then
                         // refreshes the balance and may dispose the form if the session ended, so
                         // IsDisposed is checked before the grid is touched.
                         this.Hide();
                         _timer.Enabled = false;
                         _frmThongBaoMở.ShowDialog(this);
                         Set_Titel();
                         if (this.IsDisposed) return;
                         // Remove the opened row; the idle clock is reset only while rows remain,
                         // otherwise a later tick closes the form once the old _date_colse is more
                         // than ten seconds past.
                         _flex_GuiDo.Rows.Remove(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]);
                         if (_flex_GuiDo.Rows.Count > 0)
                             _date_colse = DateTime.Now;
                         _timer.Enabled = true; this.Show();
                         return;
                     }
                     // The compartment opened but the database call failed: log it against the row
                     // and return without a message or timer change.
                     et_LogKhoa.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                     et_LogKhoa.ID = Guid.NewGuid().ToString();
                     et_LogKhoa.IDPhieu = tmp_DataRow["PK_ID"].ToString();
                     et_LogKhoa.LoaiPhieuID = 21;
                     et_LogKhoa.NgayTao = DateTime.Now;
                     et_LogKhoa.NoiDung = "Lỗi hệ thống xử lý dữ liệu, tủ có mở ";
                     // Both user fields hold the logged-in phone number encoded by
                     // CreateRequest.Base64Encode.
                     et_LogKhoa.UserIDCreate = et_LogKhoa.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                     Cmd.LogDem_AddRecord(et_LogKhoa);return; } } 
             // Reached when the open command or the status read fails: log the compartment as not
             // opened, then show a retry message with the timer paused.
             et_LogKhoa.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
            et_LogKhoa.ID = Guid.NewGuid().ToString();
            et_LogKhoa.IDPhieu = tmp_DataRow["PK_ID"].ToString();
            et_LogKhoa.LoaiPhieuID = 21;
            et_LogKhoa.NgayTao = DateTime.Now;
            et_LogKhoa.NoiDung = "Ngăn tủ " + tmp_DataRow["Tu"].ToString() + " ko mở được";
            et_LogKhoa.UserIDCreate = et_LogKhoa.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
            Cmd.LogDem_AddRecord(et_LogKhoa); 
            _timer.Enabled = false;
            _date_colse = DateTime.Now; 
            frm = new frm_MessageBox("Thông báo", "Không mở được ngăn tủ, xin vui lòng thử lại!",
                false);
            frm.ShowDialog(); 
            _date_colse = DateTime.Now; 
            _timer.Enabled = true;
            return; 
        }

        void _filex_Click(object sender, EventArgs e)
        {
            // Only the header row left means nothing to collect.
            if (_filex.Rows.Count == 1) return;
            frm_MessageBox frm = null;
            ObjLogDiem et_LogKhoa = new ObjLogDiem();
            // PK_ID keeps the selected key for the database call and the notice form below.
            PK_ID = _filex.Rows[_filex.RowSel]["PK_ID"].ToString();
            DataRow[] Tmp = ((DataTable)_filex.DataSource).Select("PK_ID='" + PK_ID + "'");
            if (Tmp.Length == 0) return;  
            // Unlike the other grid, this handler restarts the idle clock as soon as a row is
            // picked.
            _date_colse = DateTime.Now; 
            // Here the amount due is just the row's SoTien; no storage fee is computed for this
            // list.
            if (CmdKEEPS.et_UserLogin.SoDu < Convert.ToDecimal(Tmp[0]["SoTien"])) 
            {
                _timer.Enabled = false; 
                frm = new frm_MessageBox("Thông báo số dư", "Số dư của bạn không đủ để thanh toán...!",
                 false); frm.ShowDialog();
                 _date_colse = DateTime.Now; 
                _timer.Enabled = true; 
                } 
            else 
                { 
                    Byte[] _KQ = new byte[3]; 
                    // MaNgan uses the same group-compartment form as MaTu in the other handler.
                    Byte _NganID = Convert.ToByte(Tmp[0]["MaNgan"].ToString().Split('-')[1]); 
                    Byte _NhomID = Convert.ToByte(Tmp[0]["MaNgan"].ToString().Split('-')[0]); 
                    int result = Cmd._epanel.PanelOpenClock(_NhomID, _NganID, ref _KQ, CmdKEEPS.et_PortThietBi.ComLock); 
                    if (result == 0) 
                    {
                        result = Cmd._epanel.PanelReadClockStatus(_NhomID, _NganID, ref _KQ);
                        if (result == 0 && _KQ[0].ToString() == "1") 
                        { 
                            // Passes TinhTrang 42 to Xuong_GiaoDo_Sale, while load_data_2_filex
                            // lists only status 41.
                            string _NoiDungKH = "Lấy đồ tại ngăn tủ " + Tmp[0]["NoiDung"].ToString() + ", địa chỉ " + CmdKEEPS.et_DiemLogin.DiaChi; DataEntity _Data = new DataEntity(); _Data.Add(new Entity("PK_ID", System.Data.DbType.String, PK_ID));
                            _Data.Add(new Entity("NoiDung", System.Data.DbType.String, _NoiDungKH));
                            _Data.Add(new Entity("FK_SaleGiao ", System.Data.DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                            _Data.Add(new Entity("TinhTrang", System.Data.DbType.Int32, 42));
                            _Data.Add(new Entity("FK_NganID", System.Data.DbType.Int32, Convert.ToInt32(Tmp[0]["FK_NganID"].ToString())));
                            // On 100 the balance drops by SoTien before the notice form opens.
                            if (CmdKEEPS.ObjCmd.ExecuteObj(_Data, "Xuong_GiaoDo_Sale") == 100)
                            {
                                ColseOpen.Box.frm_ThongBaoLayDo _frmThongBaoMo = new ColseOpen.Box.frm_ThongBaoLayDo(); 
                                _frmThongBaoMo.PK_ID = PK_ID; 
                                _frmThongBaoMo._TenNgan = Tmp[0]["FK_NganID"].ToString(); 
                                _frmThongBaoMo.FK_ID = Tmp[0]["MaNgan"].ToString(); 
                                _frmThongBaoMo._TenNgan = Tmp[0]["NoiDung"].ToString();
                                _frmThongBaoMo.SoTien = Convert.ToDecimal(Tmp[0]["SoTien"]);
                                CmdKEEPS.et_UserLogin.SoDu = CmdKEEPS.et_UserLogin.SoDu - _frmThongBaoMo.SoTien;
                                _timer.Enabled = false; 
                                this.Hide(); 
                                _frmThongBaoMo.ShowDialog(this);
                                Set_Titel(); 
                                if (this.IsDisposed) return;
                                // Only the idle-clock reset depends on rows remaining; the timer
                                // is re-enabled in either case.
                                _filex.Rows.Remove(_filex.Rows[_filex.RowSel]);
                                if (_filex.Rows.Count > 1)
                                    _date_colse = DateTime.Now; _timer.Enabled = true;
                                this.Show(); 
                                return; 
                            }
                            // Same database-failure logging as the other grid, with its own
                            // LoaiPhieuID.
                            et_LogKhoa.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                            et_LogKhoa.ID = Guid.NewGuid().ToString();
                            et_LogKhoa.IDPhieu = PK_ID;
                            et_LogKhoa.LoaiPhieuID = 11;
                            et_LogKhoa.NgayTao = DateTime.Now;
                            et_LogKhoa.NoiDung = "Lỗi hệ thống xử lý dữ liệu, tủ có mở ";
                            et_LogKhoa.UserIDCreate = et_LogKhoa.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString());
                            // After the closing braces comes the open-failure path: log the
                            // compartment by its NoiDung, then pause the timer for the retry
                            // message; the idle clock was already reset at the click.
                            Cmd.LogDem_AddRecord(et_LogKhoa);return; } } et_LogKhoa.Diem = CmdKEEPS.et_DiemLogin.PK_ID; et_LogKhoa.ID = Guid.NewGuid().ToString(); et_LogKhoa.IDPhieu = PK_ID; et_LogKhoa.LoaiPhieuID = 11; et_LogKhoa.NgayTao = DateTime.Now; et_LogKhoa.NoiDung = "Ngăn tủ " + Tmp[0]["NoiDung"].ToString() + " ko mở được"; et_LogKhoa.UserIDCreate = et_LogKhoa.UserIDRevcie = CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai.ToString()); Cmd.LogDem_AddRecord(et_LogKhoa); _timer.Enabled = false; 
                            frm = new frm_MessageBox("Thông báo", "Không mở được ngăn tủ, xin vui lòng thử lại!", false); 
                            frm.ShowDialog();
                            _date_colse = DateTime.Now;
                            _timer.Enabled = true; } 
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            // The Seconds component must exceed 10, so 10.9 s keeps the form open and 11 s closes
            // it; any whole minute, hour or day also closes it.
            TimeSpan tSpan = DateTime.Now - _date_colse;
            if (tSpan.Days > 0 || tSpan.Hours > 0 || tSpan.Minutes > 0 || tSpan.Seconds > 10) 
            {
                _timer.Enabled = false;
                this.Dispose();
            }
            // Runs on every tick, even right after the Dispose above; the empty catch discards any
            // exception from the label update.
            try{
            lbl_title_01.Text = "QUÝ KHÁCH CÓ " + (_filex.Rows.Count - 1).ToString()+ " NGĂN ĐỒ GIẶT SẠCH CHỜ LẤY";}
            catch { 
            }
        }
      
        void ucl_Home_02_Disposed(object sender, EventArgs e)
        {
            // Stops ticks once the form is gone, whether it was disposed by the timer, a button or
            // Set_Titel.
            _timer.Enabled = false;
        }
        void ucl_Home_02_Load(object sender, EventArgs e)
        {
            // Labels are filled first; with no logged-in user the form is disposed and nothing is
            // loaded.
            Set_Titel();
            _flex_GuiDo.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            if (CmdKEEPS.et_UserLogin == null)
                this.Dispose(); 
            else 
            {
                load_data_2_filex();
                load_data_2_filex_NhanDO();
                _timer.Enabled = true;
                // With 100 ms ticks, the idle check fires within a tenth of a second of passing
                // the limit.
                _timer.Interval = 100;
                _date_colse = DateTime.Now; 
            } 
        }

        private void btn_huyGiaoDich_Click(object sender, EventArgs e)
        {
            // Cancel disposes the form, and the Disposed handler then stops the timer.
            this.Dispose();
        }

        private void btn_NapTien_Click(object sender, EventArgs e)
        {
            // Follows the same hide, pause, refresh, IsDisposed check and resume sequence as the
            // row handlers, so the topped-up balance shows on return.
            frm_NapTien frmNapThênTiền = new frm_NapTien();
            frmNapThênTiền.LOAIPHIEU = 52;
            this.Hide(); 
            _timer.Enabled = false;
            frmNapThênTiền.ShowDialog(this);
            Set_Titel(); 
            if (this.IsDisposed) return;
            _date_colse = DateTime.Now;
            _timer.Enabled = true; 
            this.Show(); 
        }
        #region Frome Functiojn 
        void load_data_2_filex()
        { 
            // Lists items at this point for this user with TinhTrang 41; the IDs are concatenated
            // into the filter text.
            string _txt = " and T_Giat.FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "' and T_Giat.TinhTrang=41 " + "and T_Giat.FK_UserID='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "'";
            DataSet _ds = LOAD_DATA(_txt, 16); 
            // With no result the grid keeps its designer state.
            if (_ds == null || _ds.Tables.Count == 0)
            {
                return;
            } 
            _filex.DataSource = _ds.Tables[0];
             // A lone header row means no items, so the grid and its title are hidden.
             if (_filex.Rows.Count == 1) 
                 _filex.Visible = lbl_title_01.Visible = false; 
        }
        void load_data_2_filex_NhanDO() 
        { 
            string _txt = " and FK_UserNhan='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "' and TinhTrang in ('20','22') and FK_DiemID='"
                                          + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "'";
            DataSet _ds = LOAD_DATA_WEB(_txt, 52);
            // Hidden first so that an empty or failed query leaves the section hidden.
            lbl_GuiDo.Visible = _flex_GuiDo.Visible = false;
            if (_ds == null || _ds.Tables.Count == 0 || _ds.Tables[0].Rows.Count == 0) return;
            lbl_GuiDo.Visible = _flex_GuiDo.Visible = true;
            lbl_GuiDo.Text = "QUÝ KHÁCH CÓ " + _ds.Tables[0].Rows.Count.ToString() + " NGĂN ĐỒ GỬI CHỜ NHẬN ";
            // Click, Caption and ZZZ_Phi are display columns added to the table before it is
            // bound.
            _ds.Tables[0].Columns.Add("Click", typeof(string));
            _ds.Tables[0].Columns.Add("Caption", typeof(string));
            _ds.Tables[0].Columns.Add("ZZZ_Phi", typeof(decimal));
            foreach (DataRow row in _ds.Tables[0].Rows) 
            {
                row["Click"] = "Bấm mở ngăn--->";
                row["Caption"] ="Phí lưu đồ";
                DateTime _Now = Convert.ToDateTime(row["Now"]);
                DateTime _NgayNhanDo = Convert.ToDateTime(row["NgayLap"]); 
                // PhiNhan is overwritten with the storage fee. On the same day it is (hour -
                // HourDayBiiling + 1) times the row's PhiNhan from the billing hour on, else 0;
                // e.g. billing hour 20, time 22:10 and rate 5000 give 15000. On a later day it is
                // IsRequire times whole days, e.g. 10000 over 2 days gives 20000.
                if (_Now.Date == _NgayNhanDo.Date) 
                {
                    if (_Now.Hour >= CmdKEEPS.et_PortThietBi.HourDayBiiling)
                        row["PhiNhan"] = Math.Round((decimal)(_Now.Hour - CmdKEEPS.et_PortThietBi.HourDayBiiling + 1) * Convert.ToDecimal(row["PhiNhan"]), 0, MidpointRounding.AwayFromZero);
                         else row["PhiNhan"] = 0; row["ZZZ_Phi"] = (Convert.ToDecimal(row["ThuHo"]) + Convert.ToDecimal(row["PhiNhan"])); if (Convert.ToBoolean(row["ChiuPhi"])) row["ZZZ_Phi"] = (Convert.ToDecimal(row["ZZZ_Phi"]) + Convert.ToDecimal(row["PhiGui"])); 
                } else { TimeSpan _tmp = _Now.Date - _NgayNhanDo.Date; row["PhiNhan"] = Math.Round(Convert.ToDecimal(row["IsRequire"]) * _tmp.Days, 0, MidpointRounding.AwayFromZero); row["ZZZ_Phi"] = (Convert.ToDecimal(row["ThuHo"]) + Convert.ToDecimal(row["PhiNhan"])); if (Convert.ToBoolean(row["ChiuPhi"])) row["ZZZ_Phi"] = (Convert.ToDecimal(row["ZZZ_Phi"]) + Convert.ToDecimal(row["PhiGui"])); }
            }
            _flex_GuiDo.DataSource = _ds.Tables[0];
            // With no fixed rows every grid row is a data row, so RowSel points straight at a
            // record.
            _flex_GuiDo.Rows.Fixed = 0;
            lbl_GuiDo.Visible = _flex_GuiDo.Visible = true;

            _flex_GuiDo.Dock = DockStyle.Fill; 
            if (_flex_GuiDo.Rows.Count == 0)
            {
                lbl_GuiDo.Visible = _flex_GuiDo.Visible = false;
                _filex.Dock = DockStyle.Fill;
            }
            // Blue text marks the Click cell as the tap target, and rows are set 50 high for
            // touch.
            _flex_GuiDo.Cols["Click"].StyleDisplay.ForeColor = Color.Blue;
            for (int i = 0; i < _flex_GuiDo.Rows.Count; i++) 
            {
                _flex_GuiDo.Rows[i].Height = 50;
            } 
        }
        void Set_Titel()
        { 
            // Also called after each child dialog: a cleared session disposes the form, which
            // callers detect through IsDisposed.
            if (CmdKEEPS.et_UserLogin == null) 
                this.Dispose(); 
            else 
            {
                lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi; 
                lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
                lbl_DiaChi.Text = "Địa chỉ: " +CmdKEEPS.et_DiemLogin.DiaChi ; 
                lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai; 
                lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            }
        }
        #endregion    

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is applied from the last-added control back. The header panels take the top and
        /// the button and contact panels the bottom. _flex_GuiDo, added first, fills what remains.
        /// Both grids take their columns and styles from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Home_02));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.lbl_Title = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pln_User = new TelsaRel.FENNERELPanel();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.lbl_SoDu = new TelsaRel.FENNERELLableX();
            this.lbl_User = new TelsaRel.FENNERELLableX();
            this.fennerelLableX7 = new TelsaRel.FENNERELLableX();
            this.fennerelTableLayoutPanel1 = new TelsaRel.FENNERELTableLayoutPanel();
            this.lbl_Zalo = new TelsaRel.FENNERELLableX();
            this.lbl_Web = new TelsaRel.FENNERELLableX();
            this.lbl_DienThoai = new TelsaRel.FENNERELLableX();
            this.lbl_DiaChi = new TelsaRel.FENNERELLableX();
            this.lbl_title_01 = new TelsaRel.FENNERELLableX();
            this._filex = new TelsaRel.AZICTC1FlexGrid();
            this.lbl_GuiDo = new TelsaRel.FENNERELLableX();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.btn_NapTien = new TelsaRel.FENNERELButtonX();
            this.btn_huyGiaoDich = new TelsaRel.FENNERELButtonX();
            this._flex_GuiDo = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pln_User.SuspendLayout();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filex)).BeginInit();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.lbl_Title);
            this.fennerelPanel1.Controls.Add(this.pictureBox1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(764, 100);
            this.fennerelPanel1.TabIndex = 2;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Font = new System.Drawing.Font("Times New Roman", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = System.Drawing.Color.Green;
            this.lbl_Title.Location = new System.Drawing.Point(111, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(653, 100);
            this.lbl_Title.TabIndex = 1;
            this.lbl_Title.Text = "  HỆ THỐNG TỦ THÔNG MINH";
            this.lbl_Title.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(111, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pln_User
            // 
            this.pln_User.Controls.Add(this.fennerelLableX4);
            this.pln_User.Controls.Add(this.lbl_SoDu);
            this.pln_User.Controls.Add(this.lbl_User);
            this.pln_User.Controls.Add(this.fennerelLableX7);
            this.pln_User.Dock = System.Windows.Forms.DockStyle.Top;
            this.pln_User.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pln_User.Location = new System.Drawing.Point(0, 100);
            this.pln_User.Margin = new System.Windows.Forms.Padding(4);
            this.pln_User.Name = "pln_User";
            this.pln_User.Size = new System.Drawing.Size(764, 27);
            this.pln_User.TabIndex = 5;
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.AutoSize = true;
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Dock = System.Windows.Forms.DockStyle.Right;
            this.fennerelLableX4.Location = new System.Drawing.Point(629, 0);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(80, 26);
            this.fennerelLableX4.TabIndex = 3;
            this.fennerelLableX4.Text = "SỐ DƯ:  ";
            // 
            // lbl_SoDu
            // 
            this.lbl_SoDu.AutoSize = true;
            this.lbl_SoDu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SoDu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SoDu.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_SoDu.ForeColor = System.Drawing.Color.Red;
            this.lbl_SoDu.Location = new System.Drawing.Point(709, 0);
            this.lbl_SoDu.Name = "lbl_SoDu";
            this.lbl_SoDu.Size = new System.Drawing.Size(55, 26);
            this.lbl_SoDu.TabIndex = 2;
            this.lbl_SoDu.Text = "50.000";
            // 
            // lbl_User
            // 
            this.lbl_User.AutoSize = true;
            this.lbl_User.BackColor = System.Drawing.Color.Transparent;
            this.lbl_User.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_User.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_User.ForeColor = System.Drawing.Color.Red;
            this.lbl_User.Location = new System.Drawing.Point(258, 0);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new System.Drawing.Size(131, 26);
            this.lbl_User.TabIndex = 1;
            this.lbl_User.Text = "Tran Van Binh";
            // 
            // fennerelLableX7
            // 
            this.fennerelLableX7.AutoSize = true;
            this.fennerelLableX7.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX7.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelLableX7.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX7.Name = "fennerelLableX7";
            this.fennerelLableX7.Size = new System.Drawing.Size(258, 26);
            this.fennerelLableX7.TabIndex = 0;
            this.fennerelLableX7.Text = "CHÀO MỪNG QUÝ KHÁCH:  ";
            // 
            // fennerelTableLayoutPanel1
            // 
            this.fennerelTableLayoutPanel1.ColumnCount = 2;
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_Zalo, 1, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_Web, 0, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_DienThoai, 1, 0);
            this.fennerelTableLayoutPanel1.Controls.Add(this.lbl_DiaChi, 0, 0);
            this.fennerelTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelTableLayoutPanel1.Location = new System.Drawing.Point(0, 661);
            this.fennerelTableLayoutPanel1.Name = "fennerelTableLayoutPanel1";
            this.fennerelTableLayoutPanel1.RowCount = 2;
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Size = new System.Drawing.Size(764, 72);
            this.fennerelTableLayoutPanel1.TabIndex = 6;
            // 
            // lbl_Zalo
            // 
            this.lbl_Zalo.AutoSize = true;
            this.lbl_Zalo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Zalo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Zalo.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Zalo.Location = new System.Drawing.Point(385, 39);
            this.lbl_Zalo.Name = "lbl_Zalo";
            this.lbl_Zalo.Size = new System.Drawing.Size(52, 26);
            this.lbl_Zalo.TabIndex = 3;
            this.lbl_Zalo.Text = "Zalo: ";
            // 
            // lbl_Web
            // 
            this.lbl_Web.AutoSize = true;
            this.lbl_Web.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Web.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Web.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Web.Location = new System.Drawing.Point(3, 39);
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.Size = new System.Drawing.Size(191, 26);
            this.lbl_Web.TabIndex = 2;
            this.lbl_Web.Text = "Website:  www.kiosk.example";
            // 
            // lbl_DienThoai
            // 
            this.lbl_DienThoai.AutoSize = true;
            this.lbl_DienThoai.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DienThoai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DienThoai.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DienThoai.Location = new System.Drawing.Point(385, 3);
            this.lbl_DienThoai.Name = "lbl_DienThoai";
            this.lbl_DienThoai.Size = new System.Drawing.Size(97, 26);
            this.lbl_DienThoai.TabIndex = 1;
            this.lbl_DienThoai.Text = "Điện thoại: ";
            // 
            // lbl_DiaChi
            // 
            this.lbl_DiaChi.AutoSize = true;
            this.lbl_DiaChi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DiaChi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DiaChi.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DiaChi.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lbl_DiaChi.Location = new System.Drawing.Point(3, 3);
            this.lbl_DiaChi.Name = "lbl_DiaChi";
            this.lbl_DiaChi.Size = new System.Drawing.Size(81, 26);
            this.lbl_DiaChi.TabIndex = 0;
            this.lbl_DiaChi.Text = "Địa chi:  ";
            // 
            // lbl_title_01
            // 
            this.lbl_title_01.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title_01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_title_01.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_title_01.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title_01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_title_01.Location = new System.Drawing.Point(0, 127);
            this.lbl_title_01.Name = "lbl_title_01";
            this.lbl_title_01.Size = new System.Drawing.Size(764, 38);
            this.lbl_title_01.TabIndex = 7;
            this.lbl_title_01.Text = "QUÝ KHÁCH CÓ  05  NGĂN ĐỒ GIẶT SẠCH CHỜ LẤY";
            this.lbl_title_01.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _filex
            // 
            this._filex.AllowEditing = false;
            this._filex.AutoGenerateColumns = false;
            this._filex.AutoResize = false;
            this._filex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._filex.ColumnInfo = resources.GetString("_filex.ColumnInfo");
            this._filex.Dock = System.Windows.Forms.DockStyle.Top;
            this._filex.ExtendLastCol = true;
            this._filex.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._filex.IsShowFormSearch = true;
            this._filex.Location = new System.Drawing.Point(0, 165);
            this._filex.Name = "_filex";
            this._filex.Rows.DefaultSize = 36;
            this._filex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._filex.ShowCellLabels = true;
            this._filex.ShowCursor = true;
            this._filex.Size = new System.Drawing.Size(764, 110);
            this._filex.StyleInfo = resources.GetString("_filex.StyleInfo");
            this._filex.TabIndex = 8;
            // 
            // lbl_GuiDo
            // 
            this.lbl_GuiDo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_GuiDo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_GuiDo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_GuiDo.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_GuiDo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_GuiDo.Location = new System.Drawing.Point(0, 275);
            this.lbl_GuiDo.Name = "lbl_GuiDo";
            this.lbl_GuiDo.Size = new System.Drawing.Size(764, 38);
            this.lbl_GuiDo.TabIndex = 9;
            this.lbl_GuiDo.Text = "QUÝ KHÁCH CÓ  03  NGĂN ĐỒ GỬI CHỜ NHẬN";
            this.lbl_GuiDo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this.btn_NapTien);
            this.fennerelPanel2.Controls.Add(this.btn_huyGiaoDich);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 456);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(764, 205);
            this.fennerelPanel2.TabIndex = 10;
            // 
            // btn_NapTien
            // 
            this.btn_NapTien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTien.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_NapTien.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTien.Location = new System.Drawing.Point(444, 27);
            this.btn_NapTien.Name = "btn_NapTien";
            this.btn_NapTien.Size = new System.Drawing.Size(236, 68);
            this.btn_NapTien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_NapTien.TabIndex = 0;
            this.btn_NapTien.Text = "NẠP TIỀN MẶT";
            this.btn_NapTien.TextColor = System.Drawing.Color.Red;
            // 
            // btn_huyGiaoDich
            // 
            this.btn_huyGiaoDich.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_huyGiaoDich.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_huyGiaoDich.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_huyGiaoDich.Location = new System.Drawing.Point(46, 25);
            this.btn_huyGiaoDich.Name = "btn_huyGiaoDich";
            this.btn_huyGiaoDich.Size = new System.Drawing.Size(236, 70);
            this.btn_huyGiaoDich.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_huyGiaoDich.TabIndex = 0;
            this.btn_huyGiaoDich.Text = "HUỶ GIAO DỊCH";
            // 
            // _flex_GuiDo
            // 
            this._flex_GuiDo.AllowEditing = false;
            this._flex_GuiDo.AutoGenerateColumns = false;
            this._flex_GuiDo.AutoResize = false;
            this._flex_GuiDo.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_GuiDo.ColumnInfo = resources.GetString("_flex_GuiDo.ColumnInfo");
            this._flex_GuiDo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_GuiDo.ExtendLastCol = true;
            this._flex_GuiDo.Font = new System.Drawing.Font("Times New Roman", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_GuiDo.IsShowFormSearch = true;
            this._flex_GuiDo.Location = new System.Drawing.Point(0, 313);
            this._flex_GuiDo.Name = "_flex_GuiDo";
            this._flex_GuiDo.Rows.Count = 1;
            this._flex_GuiDo.Rows.DefaultSize = 38;
            this._flex_GuiDo.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_GuiDo.ShowCellLabels = true;
            this._flex_GuiDo.ShowCursor = true;
            this._flex_GuiDo.Size = new System.Drawing.Size(764, 143);
            this._flex_GuiDo.StyleInfo = resources.GetString("_flex_GuiDo.StyleInfo");
            this._flex_GuiDo.TabIndex = 11;
            // 
            // frm_Home_02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 733);
            this.Controls.Add(this._flex_GuiDo);
            this.Controls.Add(this.fennerelPanel2);
            this.Controls.Add(this.lbl_GuiDo);
            this.Controls.Add(this._filex);
            this.Controls.Add(this.lbl_title_01);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.pln_User);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_Home_02";
            this.Text = "frm_Home_02";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pln_User.ResumeLayout(false);
            this.pln_User.PerformLayout();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filex)).EndInit();
            this.fennerelPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
