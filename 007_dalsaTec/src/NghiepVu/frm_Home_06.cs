/*
 * Shows up to three of the logged-in user's shipments with TinhTrang 40 for the current point. The
 * user picks a row in _flex_KichThuc, which reloads _flex_Ngan, then taps a _flex_Ngan row to send
 * a panel command for the selected shipment. On Load the form fills the header labels, the
 * shipment grid and _flex_KichThuc, and starts a 100 ms timer that disposes the form once 16 whole
 * seconds have passed since _date_colse. Grid activity and the return from each modal dialog move
 * _date_colse forward, and the timer is stopped around every dialog so the hidden form is not
 * disposed while the dialog is open.
 */
using C1.Win.C1FlexGrid;
using DevComponents.DotNetBar;
using IDE_Web.AppCode;
using TALVONIADataService.DataEngine;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using dalsaTec.AppCode;
using dalsaTec.Base;
using dalsaTec.UI;

namespace dalsaTec.NghiepVu
{
    public class frm_Home_06 : frm_Talmevia
    {
        /// <summary>
        /// Time of the last user activity, read by _timer_Tick to decide when the idle form
        /// disposes itself.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;
        /// <summary>
        /// Runs on the UI thread, so its Tick can call Dispose directly; it is enabled in Load and
        /// stopped on Disposed.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        public frm_Home_06()
        {
            InitializeComponent();
            Set_event();
        }
        private void Set_event()
        {
            this.Load += new EventHandler(Ucl_Home_06_Load);
            this.btn_QuayLai.Click += new EventHandler(Btn_QuayLai_Click);
            this.btn_NapTIen.Click += new EventHandler(Btn_NapTIen_Click);
            // _flex gets two RowColChange handlers: this one updates the address label, and the
            // one added below resets the idle time.
            this._flex.RowColChange += new EventHandler(_flex_RowColChange);
            this._flex_KichThuc.RowColChange += new EventHandler(_flex_KichThuc_RowColChange);
            this._flex_Ngan.Click += new EventHandler(_flex_Ngan_Click);
            this._flex.RowColChange += new EventHandler(_flex_RowColChange1);
            this._timer.Tick += new EventHandler(_timer_Tick);
            // Stops the timer when the form is disposed, so no Tick runs against a disposed form.
            this.Disposed += new EventHandler(Ucl_Home_06_Disposed);
        }
        private void Ucl_Home_06_Disposed(object sender, EventArgs e)
        {
            this._timer.Enabled = false;
        }
        /// <summary>
        /// Idle check. The TimeSpan is tested by component: Days, Hours or Minutes above zero, or
        /// Seconds above 15. For example, 15.9 s gives Seconds 15 and the form stays, while 16.0 s
        /// gives 16 and the form disposes; 1 min 2 s passes through Minutes. Any exception here is
        /// swallowed.
        /// </summary>
        private void _timer_Tick(object sender, EventArgs e)
        {
            try
            {
                TimeSpan tsDis = DateTime.Now - this._date_colse;
                if ((tsDis.Days > 0 || tsDis.Hours > 0 || tsDis.Minutes > 0 || tsDis.Seconds > 15))
                {
                    this._timer.Enabled = false;
                    this.Dispose();
                }
            }
            catch { }
        }
        private void _flex_RowColChange1(object sender, EventArgs e)
        {
            this._date_colse = DateTime.Now;
        }
        /// <summary>
        /// Both grids must have data. _flex has one fixed header row, so it needs more than one
        /// row, while _flex_Ngan has no fixed rows and needs at least one.
        /// </summary>
        private void _flex_Ngan_Click(object sender, EventArgs e)
        {
            // Kiem tra co du lieu ngan hay ko
            if (this._flex_Ngan.DataSource == null || this._flex_Ngan.Rows.Count == 0) return;
            // Kiem tra co du lieu va dong hay ko
            if (this._flex.DataSource == null || this._flex.Rows.Count <= 1) return;
            frm_MessageBox _frm_MsgBox = null;
            ObjLogDiem objLogDiem = new ObjLogDiem();
            // Buffer filled by the panel calls; only res[0] is read, after the status read.
            byte[] res = new byte[3];
            // MaNgan must look like "panel-channel" with both parts between 0 and 255. For
            // example, "2-15" gives panel 2 and channel 15; a value without '-' or a part outside
            // byte range throws here.
            string _MaNgan = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["MaNgan"].ToString();
            byte _ChanNgan = Convert.ToByte(_MaNgan.Split('-')[1]);
            byte _ChanPanel = Convert.ToByte(_MaNgan.Split('-')[0]);
            // Only a return of 0 from the open call leads on to the status read; any other value
            // goes straight to the failure log below.
            int trang_thai = Cmd._epanel.PanelOpenClock(_ChanPanel, _ChanNgan, ref res, CmdKEEPS.et_PortThietBi.ComLock);
            if (trang_thai == 0)
            {
                trang_thai = Cmd._epanel.PanelReadClockStatus(_ChanPanel, _ChanNgan, ref res);
                // Both conditions are needed: the status read must return 0 and res[0] must be 1.
                // Otherwise control falls through to the failure log after this block.
                if (trang_thai == 0 & res[0].ToString() == "1")
                {
                    // Update record for "Edit_LayDoShip": PK_SHIP and FK_NganID come from the
                    // selected rows, TinhTrang is fixed at 14, AddOrEdit is false, and every other
                    // field is DBNull.
                    DataEntity Values = new DataEntity();
                    Values.Add(new Entity("PK_SHIP", DbType.String, this._flex.Rows[this._flex.RowSel]["PK_SHIP"].ToString()));
                    Values.Add(new Entity("Coc", DbType.Decimal, System.DBNull.Value));
                    Values.Add(new Entity("DTNhan", DbType.String, System.DBNull.Value));
                    Values.Add(new Entity("FK_DiemID", DbType.Int32, System.DBNull.Value));
                    Values.Add(new Entity("FK_NganID", DbType.String, this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["PK_ID"].ToString()));
                    Values.Add(new Entity("FK_UserSendI", DbType.String, System.DBNull.Value));
                    Values.Add(new Entity("FK_UserShip", DbType.String, System.DBNull.Value));
                    Values.Add(new Entity("MoTa", DbType.String, System.DBNull.Value));
                    Values.Add(new Entity("NgayGiao", DbType.DateTime, System.DBNull.Value));
                    Values.Add(new Entity("NgayGui", DbType.DateTime, System.DBNull.Value));
                    Values.Add(new Entity("NgayNhan", DbType.DateTime, System.DBNull.Value));
                    Values.Add(new Entity("NguoiNhan", DbType.String, System.DBNull.Value));
                    Values.Add(new Entity("NoiNhan", DbType.String, System.DBNull.Value));
                    Values.Add(new Entity("Phi", DbType.Decimal, System.DBNull.Value));
                    Values.Add(new Entity("ThuHo", DbType.Decimal, System.DBNull.Value));
                    Values.Add(new Entity("TinhTrang", DbType.Int32, 14));
                    Values.Add(new Entity("NoiDung1", DbType.String, System.DBNull.Value));
                    Values.Add(new Entity("NoiDung2", DbType.String, System.DBNull.Value));
                    Values.Add(new Entity("AddOrEdit", DbType.Boolean, false));
                    // Finds the bound DataRow for this shipment, with single quotes doubled for
                    // the filter text, and takes the first match. PhiGui is then copied from the
                    // selected _flex_KichThuc row before the edit call runs, so the copy is kept
                    // whatever that call returns.
                    DataRow _Row = ((System.Data.DataTable)this._flex.DataSource).Select("PK_SHIP='" + Values["PK_SHIP"].EntityValue.ToString().Replace("'", "''") + "'")[0];
                    _Row["PhiGui"] = this._flex_KichThuc.Rows[this._flex_KichThuc.RowSel]["PhiNhan"];
                    int tinh_trang_them_moi = CmdKEEPS.ObjCmd.ExecuteObj(Values, "Edit_LayDoShip");
                    // Only a result of 100 counts as success; every other value goes to the
                    // log-and-message branch.
                    if (tinh_trang_them_moi == 100)
                    {
                        dalsaTec.NghiepVu.ColseOpen.Box.frm_ThongBaoMoTuGuiDo frm_ThongBao = new dalsaTec.NghiepVu.ColseOpen.Box.frm_ThongBaoMoTuGuiDo();
                        frm_ThongBao._TenNgan = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["NoiDung"].ToString();
                        frm_ThongBao.FK_ID = _MaNgan;
                        frm_ThongBao.PK_ID = this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["PK_ID"].ToString();
                        // Number of shipments before the removal below, since row 0 is the header.
                        frm_ThongBao.p_record = this._flex.Rows.Count - 1;
                        frm_ThongBao.p_Row = _Row;
                        frm_ThongBao.LOAIPHIEU = 81;
                        this.Hide();
                        this._timer.Enabled = false;
                        frm_ThongBao.ShowDialog(this);
                        // The selected shipment and _flex_Ngan row are removed only after the
                        // dialog closes, so RowSel still points at the rows that were used.
                        this._flex.Rows.Remove(this._flex.Rows[this._flex.RowSel]);
                        this._flex_Ngan.Rows.Remove(this._flex_Ngan.Rows[this._flex_Ngan.RowSel]);
                        // The idle time is reset only when shipments remain. If the last one was
                        // just handled and the dialog took more than 15 s since the last reset,
                        // the next tick disposes the form.
                        if (this._flex.Rows.Count > 1) this._date_colse = DateTime.Now;
                        this.Show();
                        this._timer.Enabled = true;
                    }
                    else
                    {
                        objLogDiem.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
                        objLogDiem.ID = Guid.NewGuid().ToString();
                        objLogDiem.IDPhieu = this._flex.Rows[this._flex.RowSel]["PK_SHIP"].ToString();
                        objLogDiem.LoaiPhieuID = 40;
                        objLogDiem.NgayTao = DateTime.Now;
                        objLogDiem.NoiDung = "Lỗi dữ liệu không xử lý được";
                        // Both phone numbers are stored Base64-encoded through
                        // CreateRequest.Base64Encode.
                        objLogDiem.UserIDCreate = AppCode.CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
                        objLogDiem.UserIDRevcie = AppCode.CreateRequest.Base64Encode(this._flex.Rows[this._flex.RowSel]["DTNhan"].ToString());
                        Cmd.LogDem_AddRecord(objLogDiem);
                        this._timer.Enabled = false;
                        _frm_MsgBox = new frm_MessageBox("Thông báo", "Lỗi dữ liệu, xin vui lòng đóng lại tủ và thao tác lại!", false);
                        _frm_MsgBox.ShowDialog(this);
                        this._date_colse = DateTime.Now;
                        this._timer.Enabled = true;
                    }
                    return;
                }
            }
            // Reached when the open call or the status read fails, or when res[0] is not 1. The
            // log record uses LoaiPhieuID 40 and names the _flex_Ngan row's NoiDung.
            objLogDiem.Diem = CmdKEEPS.et_DiemLogin.PK_ID;
            objLogDiem.ID = Guid.NewGuid().ToString();
            objLogDiem.IDPhieu = this._flex.Rows[this._flex.RowSel]["PK_SHIP"].ToString();
            objLogDiem.LoaiPhieuID = 40;
            objLogDiem.NgayTao = DateTime.Now;
            objLogDiem.NoiDung = "Ngăn tủ " + this._flex_Ngan.Rows[this._flex_Ngan.RowSel]["NoiDung"].ToString() + " ko mở được";
            objLogDiem.UserIDCreate = AppCode.CreateRequest.Base64Encode(CmdKEEPS.et_UserLogin.DienThoai);
            objLogDiem.UserIDRevcie = AppCode.CreateRequest.Base64Encode(this._flex.Rows[this._flex.RowSel]["DTNhan"].ToString());
            Cmd.LogDem_AddRecord(objLogDiem);
            this._timer.Enabled = false;
            _frm_MsgBox = new frm_MessageBox("Thông báo", "Ngăn tủ không mở được xin vui lòng chọn ngăn khác!", false);
            _frm_MsgBox.ShowDialog();
            this._date_colse = DateTime.Now;
            this._timer.Enabled = true;
        }
        /// <summary>
        /// Any selection change counts as activity. The selected row's PK_ID, the point id and the
        /// constant 7 are passed to Load_DataTable_Ngan_Tu, and any exception leaves _flex_Ngan
        /// unchanged.
        /// </summary>
        private void _flex_KichThuc_RowColChange(object sender, EventArgs e)
        {
            this._date_colse = DateTime.Now;
            try
            {
                if (this._flex_KichThuc.Rows.Count == 0) return;
                string KhoangCachID = this._flex_KichThuc.Rows[this._flex_KichThuc.RowSel]["PK_ID"].ToString();
                this._flex_Ngan.DataSource = Load_DataTable_Ngan_Tu(KhoangCachID, CmdKEEPS.et_DiemLogin.PK_ID.ToString(), 7);
            }
            catch { }
        }
        /// <summary>
        /// The catch covers a header or empty selection where reading NoiNhan fails; the label then
        /// keeps its old text.
        /// </summary>
        private void _flex_RowColChange(object sender, EventArgs e)
        {
            try
            {
                this.lbl_DC.Text = "Đ/c: " + this._flex.Rows[this._flex.RowSel]["NoiNhan"].ToString();
            }
            catch { }
        }
        /// <summary>
        /// The form is hidden and the timer stopped during the modal dialog. Afterwards Set_Titel
        /// refreshes the labels, because the dialog may change the user's balance, and the idle
        /// time restarts.
        /// </summary>
        private void Btn_NapTIen_Click(object sender, EventArgs e)
        {
            frm_NapTien _frm_NapTien = new frm_NapTien();
            _frm_NapTien.LOAIPHIEU = 56;
            this.Hide();
            this._timer.Enabled = false;
            _frm_NapTien.ShowDialog(this);
            this.Set_Titel();
            this._date_colse = DateTime.Now;
            this.Show();
            this._timer.Enabled = true;
        }
        private void Btn_QuayLai_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Order matters: header labels first, then the shipment grid, then _flex_KichThuc, whose
        /// binding can raise RowColChange and load _flex_Ngan. The idle time is set last, so the 16
        /// s window starts after loading.
        /// </summary>
        private void Ucl_Home_06_Load(object sender, EventArgs e)
        {
            this.Set_Titel();
            this._flex.Styles.Normal.WordWrap = true;
            Load_data_2_flex();
            this._flex_KichThuc.DataSource = Load_DataTable_Kich_Thuoc_Tu();
            this._timer.Enabled = true;
            this._timer.Interval = 100;
            this._date_colse = DateTime.Now;
        }
        /// <summary>
        /// The second argument carries a "top 3" column list, which limits the grid to three
        /// shipments. The sender's phone, name and email are joined with '$' in one NguoiGui
        /// column, and both ids are quote-escaped.
        /// </summary>
        private void Load_data_2_flex()
        {
            string _WhereClause = " and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString().Replace("'", "''")
                                + "' and FK_UserShip='" + CmdKEEPS.et_UserLogin.PK_ID.ToString().Replace("'", "''")
                                + "' and TinhTrang=40 order by NgayGui";
            string _OrderClause = " top 3 PK_SHIP,DTNhan,NoiNhan,Phi,Coc,MoTa,ThuHo,(select top 1 DienThoai+'$'+TenGoi+'$'+Email from T_Users where T_Users.PK_ID=T_LayDoShip.FK_UserSendI) as NguoiGui";
            System.Data.DataSet _dt = CmdKEEPS.LayDoShipCmd.GetListDataSet(_WhereClause, _OrderClause);
            if (_dt == null || _dt.Tables.Count == 0)
                return;
            // PhiGui is added before binding so the click handler can write the chosen fee into
            // the bound row.
            _dt.Tables[0].Columns.Add("PhiGui", typeof(decimal));
            this._flex.DataSource = _dt.Tables[0];
            // Starts at 1 to skip the fixed header row; each data row is 80 px tall to fit wrapped
            // text.
            for (int i = 1; i < this._flex.Rows.Count; i++)
            {
                this._flex.Rows[i].Height = 80;
            }
            this.lbl_title_01.Text = "BẠN ĐANG CÓ " + (this._flex.Rows.Count - 1).ToString() + " ĐƠN LẤY HÀNG CHỜ ĐƯA VÀO NGĂN TỦ";
        }
        /// <summary>
        /// Disposes the form and returns when no user is logged in. Otherwise it fills the name,
        /// the balance formatted with N0 (grouped, no decimals), and the point and contact labels.
        /// </summary>
        private void Set_Titel()
        {
            if (CmdKEEPS.et_UserLogin == null)
            {
                this.Dispose();
                return;
            }
            this.lbl_User.Text = CmdKEEPS.et_UserLogin.TenGoi;
            this.lbl_SoDu.Text = CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            this.lbl_DiaChi.Text = "Địa chỉ: " + CmdKEEPS.et_DiemLogin.DiaChi;
            this.lbl_DienThoai.Text = "Điện thoại: " + CmdKEEPS.et_TSTCLogin.DienThoai;
            this.lbl_Zalo.Text = "Zalo: " + CmdKEEPS.et_TSTCLogin.Zalo;
            this.lbl_Web.Text = "Website: " + CmdKEEPS.et_TSTCLogin.Ten2;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components, then the base form, which raises the Disposed event that
        /// stops the timer.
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
        /// Designer layout. _flex_Ngan binds hidden PK_ID and MaNgan columns plus a visible NoiDung
        /// column, which the click handler reads. _flex_Ngan and _flex_KichThuc set Rows.Fixed to
        /// 0, while _flex keeps a header row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Home_06));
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
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            this.lbl_DC = new TelsaRel.FENNERELLableX();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this._flex_Ngan = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this._flex_KichThuc = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel4 = new TelsaRel.FENNERELPanel();
            this.btn_NapTIen = new TelsaRel.FENNERELButtonX();
            this.btn_QuayLai = new TelsaRel.FENNERELButtonX();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pln_User.SuspendLayout();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).BeginInit();
            this.fennerelPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).BeginInit();
            this.fennerelPanel4.SuspendLayout();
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
            this.fennerelPanel1.TabIndex = 6;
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
            this.pln_User.TabIndex = 9;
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
            this.lbl_User.Text = "Nguyen Van A";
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
            this.fennerelTableLayoutPanel1.TabIndex = 10;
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
            this.lbl_Web.Text = "Website:  www.locker.example";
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
            this.lbl_title_01.Size = new System.Drawing.Size(764, 28);
            this.lbl_title_01.TabIndex = 11;
            this.lbl_title_01.Text = "BẠN ĐANG CÓ …. ĐƠN LẤY HÀNG CHỜ ĐƯA VÀO NGĂN TỦ";
            this.lbl_title_01.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _flex
            // 
            this._flex.AllowEditing = false;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this._flex.Dock = System.Windows.Forms.DockStyle.Top;
            this._flex.ExtendLastCol = true;
            this._flex.IsShowFormSearch = true;
            this._flex.Location = new System.Drawing.Point(0, 155);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 36;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(764, 186);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 12;
            // 
            // lbl_DC
            // 
            this.lbl_DC.AutoSize = true;
            this.lbl_DC.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DC.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_DC.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DC.ForeColor = System.Drawing.Color.Red;
            this.lbl_DC.Location = new System.Drawing.Point(0, 341);
            this.lbl_DC.Name = "lbl_DC";
            this.lbl_DC.Size = new System.Drawing.Size(764, 55);
            this.lbl_DC.TabIndex = 13;
            this.lbl_DC.Text = "BẠN ĐANG CÓ …. ĐƠN GỬI HÀNG CHỜ ĐƯA VÀO NGĂN TỦ  HỦY GIAO DỊCH  NẠP TIỀN MẶT";
            this.lbl_DC.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_DC.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lbl_DC.WordWrap = true;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this._flex_Ngan);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this.fennerelPanel3);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 396);
            this.fennerelPanel2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(764, 201);
            this.fennerelPanel2.TabIndex = 14;
            // 
            // _flex_Ngan
            // 
            this._flex_Ngan.AllowEditing = false;
            this._flex_Ngan.AutoGenerateColumns = false;
            this._flex_Ngan.AutoResize = false;
            this._flex_Ngan.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_Ngan.ColumnInfo = "3,0,0,0,0,180,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"MaNgan\";Visible:False;}\t2{Name:\"NoiDung\";}\t";
            this._flex_Ngan.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Ngan.ExtendLastCol = true;
            this._flex_Ngan.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_Ngan.IsShowFormSearch = true;
            this._flex_Ngan.Location = new System.Drawing.Point(528, 28);
            this._flex_Ngan.Name = "_flex_Ngan";
            this._flex_Ngan.Rows.DefaultSize = 36;
            this._flex_Ngan.Rows.Fixed = 0;
            this._flex_Ngan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_Ngan.ShowCellLabels = true;
            this._flex_Ngan.ShowCursor = true;
            this._flex_Ngan.Size = new System.Drawing.Size(236, 173);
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
            this.fennerelLableX2.Size = new System.Drawing.Size(236, 28);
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
            this.fennerelPanel3.Size = new System.Drawing.Size(528, 201);
            this.fennerelPanel3.TabIndex = 0;
            // 
            // _flex_KichThuc
            // 
            this._flex_KichThuc.AllowEditing = false;
            this._flex_KichThuc.AutoGenerateColumns = false;
            this._flex_KichThuc.AutoResize = false;
            this._flex_KichThuc.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_KichThuc.ColumnInfo = resources.GetString("_flex_KichThuc.ColumnInfo");
            this._flex_KichThuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_KichThuc.ExtendLastCol = true;
            this._flex_KichThuc.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_KichThuc.IsShowFormSearch = true;
            this._flex_KichThuc.Location = new System.Drawing.Point(0, 28);
            this._flex_KichThuc.Name = "_flex_KichThuc";
            this._flex_KichThuc.Rows.DefaultSize = 41;
            this._flex_KichThuc.Rows.Fixed = 0;
            this._flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_KichThuc.ShowCellLabels = true;
            this._flex_KichThuc.ShowCursor = true;
            this._flex_KichThuc.Size = new System.Drawing.Size(528, 173);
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
            this.fennerelLableX1.Size = new System.Drawing.Size(528, 28);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "CHỌN LOẠI NGĂN";
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel4
            // 
            this.fennerelPanel4.Controls.Add(this.btn_NapTIen);
            this.fennerelPanel4.Controls.Add(this.btn_QuayLai);
            this.fennerelPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel4.Location = new System.Drawing.Point(0, 597);
            this.fennerelPanel4.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel4.Name = "fennerelPanel4";
            this.fennerelPanel4.Size = new System.Drawing.Size(764, 74);
            this.fennerelPanel4.TabIndex = 15;
            // 
            // btn_NapTIen
            // 
            this.btn_NapTIen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTIen.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_NapTIen.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTIen.Location = new System.Drawing.Point(121, 12);
            this.btn_NapTIen.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_NapTIen.Name = "btn_NapTIen";
            this.btn_NapTIen.Size = new System.Drawing.Size(234, 52);
            this.btn_NapTIen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_NapTIen.TabIndex = 0;
            this.btn_NapTIen.Text = "NẠP TIỀN MẶT";
            this.btn_NapTIen.TextColor = System.Drawing.Color.Red;
            // 
            // btn_QuayLai
            // 
            this.btn_QuayLai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_QuayLai.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_QuayLai.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QuayLai.Location = new System.Drawing.Point(410, 12);
            this.btn_QuayLai.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_QuayLai.Name = "btn_QuayLai";
            this.btn_QuayLai.Size = new System.Drawing.Size(294, 52);
            this.btn_QuayLai.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_QuayLai.TabIndex = 0;
            this.btn_QuayLai.Text = "HỦY GIAO DỊCH";
            // 
            // frm_Home_06
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 733);
            this.Controls.Add(this.fennerelPanel4);
            this.Controls.Add(this.fennerelPanel2);
            this.Controls.Add(this.lbl_DC);
            this.Controls.Add(this._flex);
            this.Controls.Add(this.lbl_title_01);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.pln_User);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frm_Home_06";
            this.Text = "frm_Home_06";
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pln_User.ResumeLayout(false);
            this.pln_User.PerformLayout();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.fennerelPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).EndInit();
            this.fennerelPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).EndInit();
            this.fennerelPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        /// Shipment grid; its header row explains the Rows.Count - 1 and Rows.Count &lt;= 1 checks
        /// elsewhere.
        /// </summary>
        private TelsaRel.AZICTC1FlexGrid _flex;
        private TelsaRel.FENNERELLableX lbl_DC;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private TelsaRel.AZICTC1FlexGrid _flex_Ngan;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        private TelsaRel.AZICTC1FlexGrid _flex_KichThuc;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELPanel fennerelPanel4;
        private TelsaRel.FENNERELButtonX btn_NapTIen;
        private TelsaRel.FENNERELButtonX btn_QuayLai;
    }
}
