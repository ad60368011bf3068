namespace dalsaTec.NghiepVu
{
    partial class frm_GUIDO_V2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_GUIDO_V2));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.lbl_Title = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.fennerelTableLayoutPanel1 = new TelsaRel.FENNERELTableLayoutPanel();
            this.lbl_Zalo = new TelsaRel.FENNERELLableX();
            this.lbl_Web = new TelsaRel.FENNERELLableX();
            this.lbl_DienThoai = new TelsaRel.FENNERELLableX();
            this.lbl_DiaChi = new TelsaRel.FENNERELLableX();
            this.panle_DienThoai = new TelsaRel.FENNERELPanel();
            this.txt_SoDienThoai = new TelsaRel.AZICTC1TextBox();
            this.lbl_SoDienThoai = new System.Windows.Forms.Label();
            this.fennerelPanel5 = new TelsaRel.FENNERELPanel();
            this.txt_NguoiNhan = new TelsaRel.AZICTC1TextBox();
            this.fennerelPanel6 = new TelsaRel.FENNERELPanel();
            this.txt_DiaChi = new TelsaRel.AZICTC1TextBox();
            this.plan_footer = new TelsaRel.FENNERELPanel();
            this.fennerelLableX5 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX4 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel4 = new TelsaRel.FENNERELPanel();
            this.btn_QuayLai = new TelsaRel.FENNERELButtonX();
            this.fennerelPanel8 = new TelsaRel.FENNERELPanel();
            this.plan_NganTu = new TelsaRel.FENNERELPanel();
            this._flex_Ngan = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.pan_LoaiNgan = new TelsaRel.FENNERELPanel();
            this._flex_KichThuc = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            this.panle_DienThoai.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDienThoai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NguoiNhan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).BeginInit();
            this.plan_footer.SuspendLayout();
            this.fennerelPanel4.SuspendLayout();
            this.plan_NganTu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).BeginInit();
            this.pan_LoaiNgan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).BeginInit();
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
            this.fennerelPanel1.TabIndex = 3;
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
            this.fennerelTableLayoutPanel1.Location = new System.Drawing.Point(0, 700);
            this.fennerelTableLayoutPanel1.Name = "fennerelTableLayoutPanel1";
            this.fennerelTableLayoutPanel1.RowCount = 2;
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.fennerelTableLayoutPanel1.Size = new System.Drawing.Size(764, 72);
            this.fennerelTableLayoutPanel1.TabIndex = 7;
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
            this.lbl_DiaChi.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lbl_DiaChi.Location = new System.Drawing.Point(3, 3);
            this.lbl_DiaChi.Name = "lbl_DiaChi";
            this.lbl_DiaChi.Size = new System.Drawing.Size(81, 26);
            this.lbl_DiaChi.TabIndex = 0;
            this.lbl_DiaChi.Text = "Địa chi:  ";
            // 
            // panle_DienThoai
            // 
            this.panle_DienThoai.Controls.Add(this.txt_SoDienThoai);
            this.panle_DienThoai.Controls.Add(this.lbl_SoDienThoai);
            this.panle_DienThoai.Dock = System.Windows.Forms.DockStyle.Top;
            this.panle_DienThoai.Font = new System.Drawing.Font("Times New Roman", 20.25F);
            this.panle_DienThoai.Location = new System.Drawing.Point(0, 100);
            this.panle_DienThoai.Name = "panle_DienThoai";
            this.panle_DienThoai.Size = new System.Drawing.Size(764, 41);
            this.panle_DienThoai.TabIndex = 8;
            // 
            // txt_SoDienThoai
            // 
            this.txt_SoDienThoai.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_SoDienThoai.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SoDienThoai.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_SoDienThoai.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_SoDienThoai.Location = new System.Drawing.Point(289, 0);
            this.txt_SoDienThoai.Name = "txt_SoDienThoai";
            this.txt_SoDienThoai.Size = new System.Drawing.Size(475, 39);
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
            this.fennerelPanel5.Location = new System.Drawing.Point(0, 141);
            this.fennerelPanel5.Name = "fennerelPanel5";
            this.fennerelPanel5.Size = new System.Drawing.Size(764, 23);
            this.fennerelPanel5.TabIndex = 14;
            // 
            // txt_NguoiNhan
            // 
            this.txt_NguoiNhan.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_NguoiNhan.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_NguoiNhan.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_NguoiNhan.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_NguoiNhan.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_NguoiNhan.Location = new System.Drawing.Point(0, 164);
            this.txt_NguoiNhan.Name = "txt_NguoiNhan";
            this.txt_NguoiNhan.Size = new System.Drawing.Size(764, 38);
            this.txt_NguoiNhan.TabIndex = 15;
            this.txt_NguoiNhan.Tag = null;
            this.txt_NguoiNhan.Value = "Tên người nhận";
            // 
            // fennerelPanel6
            // 
            this.fennerelPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel6.Location = new System.Drawing.Point(0, 202);
            this.fennerelPanel6.Name = "fennerelPanel6";
            this.fennerelPanel6.Size = new System.Drawing.Size(764, 23);
            this.fennerelPanel6.TabIndex = 16;
            // 
            // txt_DiaChi
            // 
            this.txt_DiaChi.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_DiaChi.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DiaChi.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_DiaChi.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_DiaChi.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DiaChi.Location = new System.Drawing.Point(0, 225);
            this.txt_DiaChi.Name = "txt_DiaChi";
            this.txt_DiaChi.Size = new System.Drawing.Size(764, 38);
            this.txt_DiaChi.TabIndex = 17;
            this.txt_DiaChi.Tag = null;
            this.txt_DiaChi.Value = "Địa chỉ";
            // 
            // plan_footer
            // 
            this.plan_footer.Controls.Add(this.fennerelLableX5);
            this.plan_footer.Controls.Add(this.fennerelLableX4);
            this.plan_footer.Controls.Add(this.fennerelLableX3);
            this.plan_footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plan_footer.Location = new System.Drawing.Point(0, 584);
            this.plan_footer.Name = "plan_footer";
            this.plan_footer.Size = new System.Drawing.Size(764, 116);
            this.plan_footer.TabIndex = 24;
            // 
            // fennerelLableX5
            // 
            this.fennerelLableX5.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX5.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX5.ForeColor = System.Drawing.Color.Red;
            this.fennerelLableX5.Location = new System.Drawing.Point(0, 52);
            this.fennerelLableX5.Name = "fennerelLableX5";
            this.fennerelLableX5.Size = new System.Drawing.Size(764, 23);
            this.fennerelLableX5.TabIndex = 2;
            this.fennerelLableX5.Text = "ĐỒ TỪ THIỆN SẼ ĐƯỢC GỬI ĐẾN ĐÚNG NƠI CẦN NHẬN ";
            // 
            // fennerelLableX4
            // 
            this.fennerelLableX4.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX4.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX4.ForeColor = System.Drawing.Color.Red;
            this.fennerelLableX4.Location = new System.Drawing.Point(0, 29);
            this.fennerelLableX4.Name = "fennerelLableX4";
            this.fennerelLableX4.Size = new System.Drawing.Size(764, 23);
            this.fennerelLableX4.TabIndex = 1;
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX3.ForeColor = System.Drawing.Color.Green;
            this.fennerelLableX3.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(764, 29);
            this.fennerelLableX3.TabIndex = 0;
            this.fennerelLableX3.Text = "SMART LOCKER TRÂN TRỌNG CÁM ƠN.!";
            // 
            // fennerelPanel4
            // 
            this.fennerelPanel4.Controls.Add(this.btn_QuayLai);
            this.fennerelPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel4.Location = new System.Drawing.Point(0, 510);
            this.fennerelPanel4.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel4.Name = "fennerelPanel4";
            this.fennerelPanel4.Size = new System.Drawing.Size(764, 74);
            this.fennerelPanel4.TabIndex = 25;
            // 
            // btn_QuayLai
            // 
            this.btn_QuayLai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_QuayLai.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_QuayLai.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_QuayLai.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QuayLai.Location = new System.Drawing.Point(492, 0);
            this.btn_QuayLai.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_QuayLai.Name = "btn_QuayLai";
            this.btn_QuayLai.Size = new System.Drawing.Size(272, 74);
            this.btn_QuayLai.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_QuayLai.TabIndex = 0;
            this.btn_QuayLai.Text = "HỦY GIAO DỊCH";
            // 
            // fennerelPanel8
            // 
            this.fennerelPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel8.Location = new System.Drawing.Point(0, 487);
            this.fennerelPanel8.Name = "fennerelPanel8";
            this.fennerelPanel8.Size = new System.Drawing.Size(764, 23);
            this.fennerelPanel8.TabIndex = 26;
            // 
            // plan_NganTu
            // 
            this.plan_NganTu.Controls.Add(this._flex_Ngan);
            this.plan_NganTu.Controls.Add(this.fennerelLableX2);
            this.plan_NganTu.Controls.Add(this.pan_LoaiNgan);
            this.plan_NganTu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plan_NganTu.Location = new System.Drawing.Point(0, 263);
            this.plan_NganTu.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.plan_NganTu.Name = "plan_NganTu";
            this.plan_NganTu.Size = new System.Drawing.Size(764, 224);
            this.plan_NganTu.TabIndex = 27;
            // 
            // _flex_Ngan
            // 
            this._flex_Ngan.AllowEditing = false;
            this._flex_Ngan.AutoGenerateColumns = false;
            this._flex_Ngan.AutoResize = false;
            this._flex_Ngan.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_Ngan.ColumnInfo = "4,0,0,0,0,210,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"MaNgan\";Visible:False;}\t2{Name:\"NoiDung\";}\t3{Name:\"LoaiNgan\";Visible:False;}\t";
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
            this._flex_Ngan.Size = new System.Drawing.Size(236, 177);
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
            this.fennerelLableX2.Size = new System.Drawing.Size(236, 47);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "CHỌN NGĂN SỐ";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // pan_LoaiNgan
            // 
            this.pan_LoaiNgan.Controls.Add(this._flex_KichThuc);
            this.pan_LoaiNgan.Controls.Add(this.fennerelLableX1);
            this.pan_LoaiNgan.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_LoaiNgan.Location = new System.Drawing.Point(0, 0);
            this.pan_LoaiNgan.Name = "pan_LoaiNgan";
            this.pan_LoaiNgan.Size = new System.Drawing.Size(528, 224);
            this.pan_LoaiNgan.TabIndex = 0;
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
            this._flex_KichThuc.Font = new System.Drawing.Font("Times New Roman", 32.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_KichThuc.IsShowFormSearch = true;
            this._flex_KichThuc.Location = new System.Drawing.Point(0, 47);
            this._flex_KichThuc.Name = "_flex_KichThuc";
            this._flex_KichThuc.Rows.DefaultSize = 54;
            this._flex_KichThuc.Rows.Fixed = 0;
            this._flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex_KichThuc.ShowCellLabels = true;
            this._flex_KichThuc.ShowCursor = true;
            this._flex_KichThuc.Size = new System.Drawing.Size(528, 177);
            this._flex_KichThuc.StyleInfo = resources.GetString("_flex_KichThuc.StyleInfo");
            this._flex_KichThuc.TabIndex = 7;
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
            // frm_GUIDO_V2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 772);
            this.Controls.Add(this.plan_NganTu);
            this.Controls.Add(this.fennerelPanel8);
            this.Controls.Add(this.fennerelPanel4);
            this.Controls.Add(this.plan_footer);
            this.Controls.Add(this.txt_DiaChi);
            this.Controls.Add(this.fennerelPanel6);
            this.Controls.Add(this.txt_NguoiNhan);
            this.Controls.Add(this.fennerelPanel5);
            this.Controls.Add(this.panle_DienThoai);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frm_GUIDO_V2";
            this.Text = "frm_GUIDO_V2";
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.PerformLayout();
            this.panle_DienThoai.ResumeLayout(false);
            this.panle_DienThoai.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SoDienThoai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NguoiNhan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DiaChi)).EndInit();
            this.plan_footer.ResumeLayout(false);
            this.fennerelPanel4.ResumeLayout(false);
            this.plan_NganTu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).EndInit();
            this.pan_LoaiNgan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).EndInit();
            this.ResumeLayout(false);

        }

        private TelsaRel.FENNERELPanel fennerelPanel1;
        private System.Windows.Forms.Button lbl_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private TelsaRel.FENNERELTableLayoutPanel fennerelTableLayoutPanel1;
        private TelsaRel.FENNERELLableX lbl_Zalo;
        private TelsaRel.FENNERELLableX lbl_Web;
        private TelsaRel.FENNERELLableX lbl_DienThoai;
        private TelsaRel.FENNERELLableX lbl_DiaChi;
        private TelsaRel.FENNERELPanel panle_DienThoai;
        private TelsaRel.AZICTC1TextBox txt_SoDienThoai;
        private System.Windows.Forms.Label lbl_SoDienThoai;
        private TelsaRel.FENNERELPanel fennerelPanel5;
        private TelsaRel.AZICTC1TextBox txt_NguoiNhan;
        private TelsaRel.FENNERELPanel fennerelPanel6;
        private TelsaRel.AZICTC1TextBox txt_DiaChi;
        private TelsaRel.FENNERELPanel plan_footer;
        private TelsaRel.FENNERELLableX fennerelLableX5;
        private TelsaRel.FENNERELLableX fennerelLableX4;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private TelsaRel.FENNERELPanel fennerelPanel4;
        private TelsaRel.FENNERELButtonX btn_QuayLai;
        private TelsaRel.FENNERELPanel fennerelPanel8;
        private TelsaRel.FENNERELPanel plan_NganTu;
        private TelsaRel.AZICTC1FlexGrid _flex_Ngan;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELPanel pan_LoaiNgan;
        private TelsaRel.AZICTC1FlexGrid _flex_KichThuc;
        private TelsaRel.FENNERELLableX fennerelLableX1;
    }
}
