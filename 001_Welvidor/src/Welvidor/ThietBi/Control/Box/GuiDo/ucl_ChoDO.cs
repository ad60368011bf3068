/*
 * A touch-screen panel that lists the logged-in user's rows with TinhTrang '3' in a grid, lets the
 * user pick a compartment type and a free compartment, then charges the fee and opens that locker.
 * On load the grid fills first, then the type combo; picking a type reloads the compartment combo,
 * and moving through grid rows sets the type to match. The OK button checks the selection and
 * balance, opens and reads the lock, records the deposit through "diem_GuiDo", lowers the cached
 * balance and shows ucl_ThongBaoMoTuGuiDo. A 100 ms timer returns to home once the combos have
 * gone unchanged for more than 30 seconds.
 */
using System;
using dalsaTec.UI;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.Win.C1Input;
using TALVONIADataService;
using TALVONIADataService.DataEngine;
using TelsaRel;
using System.Drawing;
using IDE_Web.AppCode;
using KEEPING.AppCode;

namespace Welvidor.ThietBi.Control.Box.GuiDo
{
    public class ucl_ChoDo : ulc_Base
    {
        private FENNERELLableX lbl_GuiDo;
        private AZICTC1FlexGrid _flex_GuiDo;
        private FENNERELPanel fennerelPanel2;
        private FENNERELPanel fennerelPanel3;
        private FENNERELButtonX btn_QuayLai;
        private FENNERELLableX fennerelLableX1;
        private C1Combo cbo_LoaiNgan;
        private C1Combo cbo_Ngan;
        private FENNERELLableX fennerelLableX2;
        private FENNERELButtonX btn_OK;
        private Timer _timer = new Timer();
        /// <summary>
        /// Time of the last combo change; the timer measures idle time from here, so any handler
        /// that resets it keeps the screen open.
        /// </summary>
        private DateTime _date_colse = DateTime.Now;

        /// <summary>
        /// InitializeComponent must run first because set_event attaches handlers to controls it
        /// creates.
        /// </summary>
        public ucl_ChoDo()
        {
            InitializeComponent();
            set_event();
        }
        private void set_event()
        {
            this.Load += new EventHandler(ucl_ChoDo_Load);
            this.Disposed += new EventHandler(ucl_ChoDo_Disposed);
            btn_QuayLai.Click += new EventHandler(btn_QuayLai_Click);
            btn_OK.Click += new EventHandler(btn_OK_Click);
            cbo_LoaiNgan.SelectedValueChanged += new EventHandler(cbo_LoaiNgan_SelectedValueChanged);
            _timer.Tick += new EventHandler(_timer_Tick);
            cbo_Ngan.SelectedValueChanged += new EventHandler(cbo_Ngan_SelectedValueChanged);
            _flex_GuiDo.RowColChange += new EventHandler(_flex_GuiDo_RowColChange);
        }

        /// <summary>
        /// Sets the type combo to the selected row's FK_Ngan, which raises
        /// cbo_LoaiNgan_SelectedValueChanged and reloads compartments when the value changes. Any
        /// error, such as having no data row, is swallowed.
        /// </summary>
        private void _flex_GuiDo_RowColChange(object sender, EventArgs e)
        {
            try
            {
                string fk_ngan = _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["FK_Ngan"].ToString();
                cbo_LoaiNgan.SelectedValue = fk_ngan;
            }
            catch { }
        }

        private void cbo_Ngan_SelectedValueChanged(object sender, EventArgs e)
        {
            _date_colse = DateTime.Now;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            // The check reads TimeSpan components, not TotalSeconds, so 30.9 s does not trigger
            // (Seconds is 30) but 31 s does, and 1 min 05 s triggers through Minutes.
            TimeSpan _date_wait = (DateTime.Now - _date_colse);
            int _seconds = _date_wait.Seconds;
            if (_date_wait.Days > 0 || _date_wait.Hours > 0 || _date_wait.Minutes > 0 || _seconds > 30)
            {
                // Disabled before navigating so later ticks don't open home again.
                _timer.Enabled = false;
                (this.ParentForm as frm_Main).AddControlToPalen(new home(), true);
            }
        }
        /// <summary>
        /// Rebuilds the compartment list for the new type and counts as activity.
        /// </summary>
        private void cbo_LoaiNgan_SelectedValueChanged(object sender, EventArgs e)
        {
            load_data_2_cbo_Tu();
            _date_colse = DateTime.Now;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // A count of 1 means only the header row, so there is nothing to send.
            if (_flex_GuiDo.Rows.Count == 1) return;

            if (cbo_Ngan.SelectedIndex == -1)
            {
                frm_MessageBox _frm = new frm_MessageBox("Gửi đồ cho khách", "Bạn chưa chọn Ngăn tủ!", false);
                _frm.ShowDialog();
                return;
            }
            //Kiểm tra số dư tài khoản
            decimal _phiGui = Convert.ToDecimal(((DataTable)cbo_LoaiNgan.DataSource).Rows[cbo_LoaiNgan.SelectedIndex]["PhiGui"]);
            // Fee comes from the type combo's row at SelectedIndex and is compared with the
            // balance cached in et_UserLogin, not a fresh server value.
            if (_phiGui > CmdKEEPS.et_UserLogin.SoDu)
            {
                frm_MessageBox _frm = new frm_MessageBox("Gửi đồ cho khách", "Số dư thanh toán không đủ, đề nghị nạp tiền vào tài khoản!", false);
                _frm.ShowDialog();
                return;
            }
            //Lấy dư liệu
            DataRow _row = ((DataTable)_flex_GuiDo.DataSource).Select("PK_ID='" + _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString() + "'")[0];
            // Copies the chosen type's fee into the row, so the stored fee and the row passed on
            // below agree.
            _row["PhiGui"] = ((DataTable)cbo_LoaiNgan.DataSource).Rows[cbo_LoaiNgan.SelectedIndex]["PhiGui"];
            //Mở ngăn tủ
            byte[] _data = new byte[3];
            // MaNgan is split on '-' as cabinet then compartment, e.g. "3-12" gives Tu 3, Ngan 12;
            // each part must parse as a byte (0–255).
            string _strNgan = ((DataTable)cbo_Ngan.DataSource).Rows[cbo_Ngan.SelectedIndex]["MaNgan"].ToString();
            byte Ngan = Convert.ToByte(_strNgan.Split(new char[] { '-' })[1]);
            byte Tu = Convert.ToByte(_strNgan.Split(new char[] { '-' })[0]);
            // Opens the lock on the ComLock port; 0 is taken as success, and anything else ends
            // the click silently.
            int kq = Cmd._epanel.PanelOpenClock(Tu, Ngan, ref _data, CmdKEEPS.et_PortThietBi.ComLock);
            if (kq == 0)
            {
                // The deposit is recorded only when the status read returns 0 and the first status
                // byte is 1.
                kq = Cmd._epanel.PanelReadClockStatus(Tu, Ngan, ref _data);
                if (kq == 0 & _data[0].ToString() == "1")
                {
                    // Parameters for the "diem_GuiDo" command: item id, two description texts,
                    // fee, sender, login point and compartment id.
                    DataEntity _entityUpGui = new DataEntity();
                    _entityUpGui.Add(new Entity("PK_ID", DbType.String, _row["PK_ID"].ToString()));
                    _entityUpGui.Add(new Entity("NoiDung1", DbType.String, "Phí gửi đồ cho " + _row["NguoiNhan"].ToString()));
                    _entityUpGui.Add(new Entity("NoiDung2", DbType.String, CmdKEEPS.et_UserLogin.DienThoai + " gửi đồ tại "
                        + CmdKEEPS.et_DiemLogin.DiaChi + " nhờ thu hộ" ));
                    _entityUpGui.Add(new Entity("PhiGui", DbType.Decimal, Convert.ToDecimal(_row["PhiGui"])));
                    _entityUpGui.Add(new Entity("FK_NguoiGui", DbType.Int32, CmdKEEPS.et_UserLogin.PK_ID));
                    _entityUpGui.Add(new Entity("FK_Diem", DbType.String, CmdKEEPS.et_DiemLogin.PK_ID.ToString()));
                    _entityUpGui.Add(new Entity("FK_nganTu", DbType.String, cbo_Ngan.SelectedValue.ToString()));
                    int _kq2 = CmdKEEPS.ObjCmd.ExecuteObj(_entityUpGui, "diem_GuiDo");
                    // Only a result of 100 counts as success; the local balance is reduced by the
                    // fee just stored and the confirmation screen is shown.
                    if (_kq2 == 100)
                    {
                        CmdKEEPS.et_UserLogin.SoDu -= Convert.ToDecimal(_row["PhiGui"]);
                        ucl_ThongBaoMoTuGuiDo _frm = new ucl_ThongBaoMoTuGuiDo();
                        _frm._TenNgan = cbo_Ngan.Text;
                        _frm.FK_ID = ((DataTable)cbo_Ngan.DataSource).Rows[cbo_Ngan.SelectedIndex]["MaNgan"].ToString();
                        _frm.PK_ID = cbo_Ngan.SelectedValue.ToString();
                        // Rows.Count - 1 excludes the header, giving the number of data rows.
                        _frm.p_record = _flex_GuiDo.Rows.Count - 1;
                        _frm.p_Row = _row;
                        (this.ParentForm as frm_Main).AddControlToPalen(_frm,false);
                    }
                }
            }
        }

        private void btn_QuayLai_Click(object sender, EventArgs e)
        {
            (this.ParentForm as frm_Main).AddControlToPalen(new ucl_Home(),false);
        }

        /// <summary>
        /// Stops the timer so it cannot tick after the control is gone.
        /// </summary>
        private void ucl_ChoDo_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void ucl_ChoDo_Load(object sender, EventArgs e)
        {
            // The grid must load before types, since load_data_2_KichThuoc reads the grid's
            // selected FK_Ngan.
            load_data_2_filex_NhanDO();
            load_data_2_KichThuoc();//Load loại ngăn, lấy ra danh sách ngăn tủ.
            _timer.Enabled = true;
            _timer.Interval = 100;
            // Starts the idle window from the moment the screen loads.
            _date_colse = DateTime.Now;
        }

        /// <summary>
        /// Builds a filter fragment for the current user and TinhTrang '3' and passes it to
        /// LOAD_DATA_WEB; a null or empty result leaves the grid unchanged.
        /// </summary>
        private void load_data_2_filex_NhanDO()
        {
            string iID = @" and FK_UserGui='" + CmdKEEPS.et_UserLogin.PK_ID.ToString() + "' and TinhTrang='3'";

            DataSet _data = LOAD_DATA_WEB(iID, 52);
            if (_data == null || _data.Tables.Count == 0) return;
            _flex_GuiDo.DataSource = _data.Tables[0];
        }

        /// <summary>
        /// Loads the type rows whose PK_ID is 16, 17 or 18 into cbo_LoaiNgan, keeping PhiGui as a
        /// visible column that OK later reads by index.
        /// </summary>
        private void load_data_2_KichThuoc()
        {
            cbo_LoaiNgan.Text = "";
            string iWhere = @" and PK_ID in (16,17,18) order by PK_ID";
            string iField = @"PK_ID,Ten1,PhiGui";
            DataSet _data = CmdKEEPS.TSTCmd.GetListDataSet(iWhere, iField);
            if (_data == null || _data.Tables.Count == 0) return;
            cbo_LoaiNgan.DisplayMember = "Ten1";
            cbo_LoaiNgan.ValueMember = "PK_ID";
            cbo_LoaiNgan.DataSource = _data.Tables[0];
            cbo_LoaiNgan.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_LoaiNgan.Splits[0].DisplayColumns["PhiGui"].Width = 100;
            cbo_LoaiNgan.Splits[0].DisplayColumns["PhiGui"].DataColumn.NumberFormat = "N0";
            cbo_LoaiNgan.Splits[0].DisplayColumns["PhiGui"].DataColumn.Caption = "Phí gửi";
            cbo_LoaiNgan.Splits[0].DisplayColumns["Ten1"].DataColumn.Caption = "Kích cỡ";
            cbo_LoaiNgan.Splits[0].DisplayColumns["Ten1"].HeadingStyle.HorizontalAlignment = C1.Win.C1List.AlignHorzEnum.Center;
            cbo_LoaiNgan.Splits[0].DisplayColumns["PhiGui"].HeadingStyle.HorizontalAlignment = C1.Win.C1List.AlignHorzEnum.Center;
            cbo_LoaiNgan.Splits[0].DisplayColumns["PhiGui"].HeadingStyle.ForeColor = Color.YellowGreen;
            cbo_LoaiNgan.Splits[0].DisplayColumns["Ten1"].HeadingStyle.ForeColor = Color.Red;
            cbo_LoaiNgan.Splits[0].DisplayColumns["Ten1"].Width = 250;
            cbo_LoaiNgan.DropDownWidth = 380;
            // Selecting index 0 fires the change handler and loads compartments; the next line
            // then switches to the grid row's type when a data row exists.
            cbo_LoaiNgan.SelectedIndex = 0;
            if (_flex_GuiDo.Rows.Count > 1)
                cbo_LoaiNgan.SelectedValue = _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["FK_Ngan"].ToString();
        }

        /// <summary>
        /// Clears the compartment combo first so a missing type or failed query leaves it empty
        /// rather than showing the previous type's compartments.
        /// </summary>
        private void load_data_2_cbo_Tu()
        {
            cbo_Ngan.DataSource = null;
            cbo_Ngan.Text = "";
            if (cbo_LoaiNgan.SelectedIndex == -1) return;
            try
            {
                // Matches this login point's compartments with Khoa '2', TinhTrang '10' and the
                // chosen type, sorted by MaNgan and capped at 10.
                string iWhere = @" and FK_DiemID='" + CmdKEEPS.et_DiemLogin.PK_ID.ToString() + "'"
                               + " and Khoa='2' and TinhTrang='10' and LoaiNgan='" + cbo_LoaiNgan.SelectedValue.ToString() + "' order by MaNgan";
                string iFied = @" top 10 PK_ID,MaNgan,NoiDung";
                DataSet _data = CmdKEEPS.Diem_nganCmd.GetListDataSet(iWhere, iFied);
                if (_data == null || _data.Tables.Count == 0) return;
                cbo_Ngan.DisplayMember = "NoiDung";
                cbo_Ngan.ValueMember = "PK_ID";
                cbo_Ngan.DataSource = _data.Tables[0];
                cbo_Ngan.Splits[0].DisplayColumns["PK_ID"].Visible = false;
                cbo_Ngan.Splits[0].DisplayColumns["MaNgan"].Visible = false;
                cbo_Ngan.Splits[0].DisplayColumns["NoiDung"].Width = cbo_Ngan.Width - 20;
                cbo_Ngan.DropDownWidth = cbo_Ngan.Width;
                // Picks the first compartment so OK has a selection by default.
                if (_data.Tables[0].Rows.Count > 0) cbo_Ngan.SelectedIndex = 0;
            }
            catch { }
        }
        #region [ Code Explanation: Designer Generated Code - Avoid using ]

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Top-docked controls are added bottom-first, so lbl_GuiDo ends at the top, followed by
        /// the grid, the type/compartment panel and the button panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucl_ChoDo));
            this.lbl_GuiDo = new TelsaRel.FENNERELLableX();
            this._flex_GuiDo = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.cbo_Ngan = new C1.Win.C1List.C1Combo();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.cbo_LoaiNgan = new C1.Win.C1List.C1Combo();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this.btn_OK = new TelsaRel.FENNERELButtonX();
            this.btn_QuayLai = new TelsaRel.FENNERELButtonX();
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).BeginInit();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Ngan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_LoaiNgan)).BeginInit();
            this.fennerelPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_GuiDo
            // 
            this.lbl_GuiDo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_GuiDo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_GuiDo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_GuiDo.Font = new System.Drawing.Font("Times New Roman", 18F);
            this.lbl_GuiDo.Location = new System.Drawing.Point(0, 0);
            this.lbl_GuiDo.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.lbl_GuiDo.Name = "lbl_GuiDo";
            this.lbl_GuiDo.Size = new System.Drawing.Size(700, 26);
            this.lbl_GuiDo.TabIndex = 5;
            this.lbl_GuiDo.Text = "DANH SÁCH ĐƠN GỬI HÀNG ĐANG CHỜ";
            this.lbl_GuiDo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _flex_GuiDo
            // 
            this._flex_GuiDo.AllowEditing = false;
            this._flex_GuiDo.AutoGenerateColumns = false;
            this._flex_GuiDo.AutoResize = false;
            this._flex_GuiDo.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_GuiDo.ColumnInfo = resources.GetString("_flex_GuiDo.ColumnInfo");
            this._flex_GuiDo.Dock = System.Windows.Forms.DockStyle.Top;
            this._flex_GuiDo.ExtendLastCol = true;
            this._flex_GuiDo.Font = new System.Drawing.Font("Times New Roman", 20.25F);
            this._flex_GuiDo.IsShowFormSearch = true;
            this._flex_GuiDo.Location = new System.Drawing.Point(0, 26);
            this._flex_GuiDo.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this._flex_GuiDo.Name = "_flex_GuiDo";
            this._flex_GuiDo.Rows.Count = 1;
            this._flex_GuiDo.Rows.DefaultSize = 36;
            this._flex_GuiDo.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_GuiDo.ShowCellLabels = true;
            this._flex_GuiDo.ShowCursor = true;
            this._flex_GuiDo.Size = new System.Drawing.Size(700, 311);
            this._flex_GuiDo.StyleInfo = resources.GetString("_flex_GuiDo.StyleInfo");
            this._flex_GuiDo.TabIndex = 7;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this.cbo_Ngan);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this.cbo_LoaiNgan);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 337);
            this.fennerelPanel2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(700, 79);
            this.fennerelPanel2.TabIndex = 8;
            // 
            // cbo_Ngan
            // 
            this.cbo_Ngan.AddItemSeparator = ';';
            this.cbo_Ngan.AutoCompletion = true;
            this.cbo_Ngan.AutoDropDown = true;
            this.cbo_Ngan.Caption = "";
            this.cbo_Ngan.CaptionHeight = 17;
            this.cbo_Ngan.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Ngan.ColumnCaptionHeight = 17;
            this.cbo_Ngan.ColumnFooterHeight = 17;
            this.cbo_Ngan.ColumnHeaders = false;
            this.cbo_Ngan.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cbo_Ngan.ContentHeight = 26;
            this.cbo_Ngan.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Ngan.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.BothLeft;
            this.cbo_Ngan.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Ngan.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.cbo_Ngan.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Ngan.EditorHeight = 26;
            this.cbo_Ngan.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.cbo_Ngan.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Ngan.Images"))));
            this.cbo_Ngan.ItemHeight = 25;
            this.cbo_Ngan.Location = new System.Drawing.Point(441, 41);
            this.cbo_Ngan.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.cbo_Ngan.MatchEntryTimeout = ((long)(2000));
            this.cbo_Ngan.MaxDropDownItems = ((short)(11));
            this.cbo_Ngan.MaxLength = 32767;
            this.cbo_Ngan.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Ngan.Name = "cbo_Ngan";
            this.cbo_Ngan.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Ngan.Size = new System.Drawing.Size(192, 32);
            this.cbo_Ngan.TabIndex = 7;
            this.cbo_Ngan.Text = "c1Combo1";
            this.cbo_Ngan.PropBag = resources.GetString("cbo_Ngan.PropBag");
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.fennerelLableX2.Location = new System.Drawing.Point(441, 4);
            this.fennerelLableX2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(76, 28);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "Ngăn tủ";
            // 
            // cbo_LoaiNgan
            // 
            this.cbo_LoaiNgan.AddItemSeparator = ';';
            this.cbo_LoaiNgan.AllowSort = false;
            this.cbo_LoaiNgan.AutoCompletion = true;
            this.cbo_LoaiNgan.AutoDropDown = true;
            this.cbo_LoaiNgan.Caption = "";
            this.cbo_LoaiNgan.CaptionHeight = 17;
            this.cbo_LoaiNgan.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_LoaiNgan.ColumnCaptionHeight = 17;
            this.cbo_LoaiNgan.ColumnFooterHeight = 17;
            this.cbo_LoaiNgan.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cbo_LoaiNgan.ContentHeight = 26;
            this.cbo_LoaiNgan.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_LoaiNgan.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.BothLeft;
            this.cbo_LoaiNgan.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_LoaiNgan.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.cbo_LoaiNgan.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_LoaiNgan.EditorHeight = 26;
            this.cbo_LoaiNgan.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.cbo_LoaiNgan.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_LoaiNgan.Images"))));
            this.cbo_LoaiNgan.ItemHeight = 25;
            this.cbo_LoaiNgan.Location = new System.Drawing.Point(47, 41);
            this.cbo_LoaiNgan.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.cbo_LoaiNgan.MatchEntryTimeout = ((long)(2000));
            this.cbo_LoaiNgan.MaxDropDownItems = ((short)(11));
            this.cbo_LoaiNgan.MaxLength = 32767;
            this.cbo_LoaiNgan.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_LoaiNgan.Name = "cbo_LoaiNgan";
            this.cbo_LoaiNgan.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_LoaiNgan.Size = new System.Drawing.Size(273, 32);
            this.cbo_LoaiNgan.TabIndex = 7;
            this.cbo_LoaiNgan.Text = "c1Combo1";
            this.cbo_LoaiNgan.PropBag = resources.GetString("cbo_LoaiNgan.PropBag");
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.fennerelLableX1.Location = new System.Drawing.Point(27, 4);
            this.fennerelLableX1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(95, 28);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Loại ngăn";
            // 
            // fennerelPanel3
            // 
            this.fennerelPanel3.Controls.Add(this.btn_OK);
            this.fennerelPanel3.Controls.Add(this.btn_QuayLai);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel3.Location = new System.Drawing.Point(0, 416);
            this.fennerelPanel3.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(700, 126);
            this.fennerelPanel3.TabIndex = 9;
            // 
            // btn_OK
            // 
            this.btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_OK.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold);
            this.btn_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.Image")));
            this.btn_OK.Location = new System.Drawing.Point(120, 48);
            this.btn_OK.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(200, 64);
            this.btn_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "Chấp nhận";
            // 
            // btn_QuayLai
            // 
            this.btn_QuayLai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_QuayLai.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_QuayLai.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold);
            this.btn_QuayLai.Image = ((System.Drawing.Image)(resources.GetObject("btn_QuayLai.Image")));
            this.btn_QuayLai.Location = new System.Drawing.Point(514, 48);
            this.btn_QuayLai.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_QuayLai.Name = "btn_QuayLai";
            this.btn_QuayLai.Size = new System.Drawing.Size(200, 64);
            this.btn_QuayLai.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_QuayLai.TabIndex = 0;
            this.btn_QuayLai.Text = "Quay lại";
            // 
            // ucl_ChoDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelPanel3);
            this.Controls.Add(this.fennerelPanel2);
            this.Controls.Add(this._flex_GuiDo);
            this.Controls.Add(this.lbl_GuiDo);
            this.Margin = new System.Windows.Forms.Padding(20, 17, 20, 17);
            this.Name = "ucl_ChoDo";
            this.Size = new System.Drawing.Size(700, 1024);
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).EndInit();
            this.fennerelPanel2.ResumeLayout(false);
            this.fennerelPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Ngan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_LoaiNgan)).EndInit();
            this.fennerelPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
