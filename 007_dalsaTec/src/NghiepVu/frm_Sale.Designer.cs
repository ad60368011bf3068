using System;
using System.Data;

namespace dalsaTec.NghiepVu
{
    public class frm_Sale : Base.frm_Talmevia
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
        private TelsaRel.FENNERELLableX lbl_Caption;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private TelsaRel.FENNERELButtonX btn_KiemTraTu;
        private TelsaRel.FENNERELButtonX btn_Colse;
        private TelsaRel.FENNERELButtonX btn_GuiDo;
        private TelsaRel.AZICTC1FlexGrid _flex;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private DateTime _date_colse = DateTime.Now;

        public frm_Sale()
        {
            this.InitializeComponent();
            this.set_event();
        }

        private void set_event()
        {
            base.Load += Frm_Sale_Load;
            base.Disposed += Frm_Sale_Disposed;
            btn_GuiDo.Click += btn_GuiDo_Click;
            btn_Colse.Click += btn_Colse_Click;
            _timer.Tick += _timer_Tick;
            _flex.Click += _flex_Click;
            this.btn_KiemTraTu.Click += new System.EventHandler(this.Btn_KiemTraTu_Click);
        }

        private void Btn_KiemTraTu_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            frm_Sale_TestBox frm_Sale_TestBox = new frm_Sale_TestBox();
            base.Hide();
            frm_Sale_TestBox.ShowDialog(this);
            this._date_colse = DateTime.Now;
            _timer.Enabled = true;
            base.Show();
        }

        private void _flex_Click(object sender, EventArgs e)
        {
            if (this._flex.Rows.Count == 1) return;
            _date_colse = DateTime.Now;
            try
            {
                byte[] arg_Result = new byte[3];
                byte _ngan = Convert.ToByte(this._flex.Rows[this._flex.RowSel]["MaNgan"].ToString().Split('-')[1]);
                byte _board = Convert.ToByte(this._flex.Rows[this._flex.RowSel]["MaNgan"].ToString().Split('-')[0]);

                int i = dalsaTec.AppCode.Cmd._epanel.PanelOpenClock(_board, _ngan, ref arg_Result, IDE_Web.AppCode.CmdKEEPS.et_PortThietBi.ComLock);
                if (i==0)
                {
                    i = dalsaTec.AppCode.Cmd._epanel.PanelReadClockStatus(_board, _ngan, ref arg_Result);
                    if (i==0 && arg_Result[0].ToString()=="1")
                    {
                        TALVONIA.KEEP.ETL.DMS.ETL_Giat _g = new TALVONIA.KEEP.ETL.DMS.ETL_Giat();
                        _g.Data = IDE_Web.AppCode.CmdKEEPS.Giatcmd.GetByID(_flex.Rows[this._flex.RowSel]["PK_ID"].ToString(), null);
                        _g.FK_SaleID = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.PK_ID;
                        _g.TinhTrang = 21;

                        //Neu thuc hien thanh cong 
                        if (IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(_g.Data, "sv_Edit_Giat") == 100)
                        {
                            ColseOpen.frm_ThongBaoLayDo frm = new ColseOpen.frm_ThongBaoLayDo();
                            frm.PK_ID = this._flex.Rows[this._flex.RowSel]["PK_ID"].ToString();
                            frm.FK_ID = this._flex.Rows[this._flex.RowSel]["MaNgan"].ToString();
                            frm._TenKhach = this._flex.Rows[this._flex.RowSel]["TenGoi"].ToString() + " - ĐT: " + this._flex.Rows[this._flex.RowSel]["DienThoai"].ToString();
                            frm._TenNgan = this._flex.Rows[this._flex.RowSel]["NoiDung"].ToString();
                            base.Hide();
                            _timer.Enabled = false;
                            frm.ShowDialog(this);
                            _flex.Rows.Remove(this._flex.Rows[this._flex.RowSel]);
                            if (this._flex.Rows.Count > 1) _date_colse = DateTime.Now;
                            _timer.Enabled = true;
                            base.Show();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _timer.Enabled = false;
                base.Show();
                System.Windows.Forms.MessageBox.Show(this, ex.Message);
                _date_colse = DateTime.Now;
                _timer.Enabled = true;
            }
        }

        private void Frm_Sale_Disposed(object sender, EventArgs e)
        {
            _timer.Enabled = false;
        }

        private void Frm_Sale_Load(object sender, EventArgs e)
        {
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin == null)
            {
                base.Dispose();
                return;
            }
            this.lbl_User.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.TenGoi;
            this.lbl_SoDu.Text = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.SoDu.ToString("N0");
            this.lbl_DiaChi.Text = "Địa chỉ: " + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.DiaChi;
            this.lbl_DienThoai.Text = "Điện thoại: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.DienThoai;
            this.lbl_Zalo.Text = "Zalo: " + IDE_Web.AppCode.CmdKEEPS.et_TSTCLogin.Zalo;
            load_data_2_Filx();
            this._timer.Enabled = true;
            this._timer.Interval = 100;
            _date_colse = DateTime.Now;
        }

        private void btn_Colse_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            base.Dispose();
        }

        private void btn_GuiDo_Click(object sender, EventArgs e)
        {
            _timer.Enabled = false;
            frm_ChoDo frm_ChoDo = new frm_ChoDo();
            base.Hide();
            frm_ChoDo.ShowDialog(this);
            base.Show();
            _timer.Enabled = true;
        }

        private void load_data_2_Filx()
        {
            string arg_Where = " and T_Giat.FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_DiemLogin.PK_ID.ToString().Replace("'", "''") + "' and T_Giat.TinhTrang=20 ";
            DataSet _db = this.LOAD_DATA(arg_Where, 16);
            if (_db == null || _db.Tables.Count == 0) return;
            this._flex.DataSource = _db.Tables[0];
        }

        private void _flex_RowColChange(object sender, EventArgs e)
        {

        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            TimeSpan tstg = DateTime.Now - _date_colse;
            if (tstg.Days > 0 || tstg.Hours>0 || tstg.Minutes>3)
            {
                _timer.Enabled = false;
                Dispose();
            }
            if (_timer.Enabled)
            {
                this.lbl_Caption.Text = "Bạn có " + (this._flex.Rows.Count-1).ToString() + " ngăn tủ chờ lấy đồ";
                lbl_Title.Update();
                this.btn_GuiDo.Enabled = true;
                if (_flex.Rows.Count > 1) btn_GuiDo.Enabled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Sale));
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
            this.lbl_Caption = new TelsaRel.FENNERELLableX();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.btn_KiemTraTu = new TelsaRel.FENNERELButtonX();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.btn_GuiDo = new TelsaRel.FENNERELButtonX();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pln_User.SuspendLayout();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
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
            this.fennerelPanel1.TabIndex = 1;
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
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
            this.pln_User.TabIndex = 4;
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
            this.lbl_User.Text = "Nguyen Van An";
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
            this.fennerelTableLayoutPanel1.TabIndex = 5;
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
            this.lbl_Web.Text = "Website:  www.smartlocker.example";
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
            this.lbl_DiaChi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lbl_DiaChi.Location = new System.Drawing.Point(3, 3);
            this.lbl_DiaChi.Name = "lbl_DiaChi";
            this.lbl_DiaChi.Size = new System.Drawing.Size(81, 26);
            this.lbl_DiaChi.TabIndex = 0;
            this.lbl_DiaChi.Text = "Địa chi:  ";
            // 
            // lbl_Caption
            // 
            this.lbl_Caption.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Caption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Caption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Caption.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Caption.Location = new System.Drawing.Point(0, 127);
            this.lbl_Caption.Name = "lbl_Caption";
            this.lbl_Caption.Size = new System.Drawing.Size(764, 38);
            this.lbl_Caption.TabIndex = 6;
            this.lbl_Caption.Text = "Bạn có 2 ngăn tủ chờ lấy đồ";
            this.lbl_Caption.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this.btn_KiemTraTu);
            this.fennerelPanel2.Controls.Add(this.btn_Colse);
            this.fennerelPanel2.Controls.Add(this.btn_GuiDo);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 398);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(764, 263);
            this.fennerelPanel2.TabIndex = 7;
            // 
            // btn_KiemTraTu
            // 
            this.btn_KiemTraTu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_KiemTraTu.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_KiemTraTu.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_KiemTraTu.Location = new System.Drawing.Point(276, 135);
            this.btn_KiemTraTu.Name = "btn_KiemTraTu";
            this.btn_KiemTraTu.Size = new System.Drawing.Size(223, 55);
            this.btn_KiemTraTu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_KiemTraTu.TabIndex = 0;
            this.btn_KiemTraTu.Text = "KIỂM TRA TỦ";
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Colse.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Colse.Location = new System.Drawing.Point(487, 44);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(223, 55);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Colse.TabIndex = 0;
            this.btn_Colse.Text = "HỦY GIAO DỊCH";
            // 
            // btn_GuiDo
            // 
            this.btn_GuiDo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_GuiDo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_GuiDo.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_GuiDo.Location = new System.Drawing.Point(92, 44);
            this.btn_GuiDo.Name = "btn_GuiDo";
            this.btn_GuiDo.Size = new System.Drawing.Size(219, 55);
            this.btn_GuiDo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_GuiDo.TabIndex = 0;
            this.btn_GuiDo.Text = "ĐƯA ĐỒ SẠCH VÀO TỦ";
            // 
            // _flex
            // 
            this._flex.AllowEditing = false;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Fixed3D;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.ExtendLastCol = true;
            this._flex.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex.IsShowFormSearch = true;
            this._flex.Location = new System.Drawing.Point(0, 165);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 36;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(764, 233);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 8;
            // 
            // frm_Sale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 733);
            this.Controls.Add(this._flex);
            this.Controls.Add(this.fennerelPanel2);
            this.Controls.Add(this.lbl_Caption);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.pln_User);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frm_Sale";
            this.Text = "frm_Sale";
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pln_User.ResumeLayout(false);
            this.pln_User.PerformLayout();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.PerformLayout();
            this.fennerelPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
    }
}
