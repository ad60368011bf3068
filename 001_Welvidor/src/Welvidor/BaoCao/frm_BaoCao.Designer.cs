namespace Welvidor.BaoCao
{
    partial class frm_BaoCao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_BaoCao));
            this.fennerelGroupPanel1 = new TelsaRel.FENNERELGroupPanel();
            this.dt_DenNgay = new TelsaRel.FENNERELDateTimePicker();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.dt_TuNgay = new TelsaRel.FENNERELDateTimePicker();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.btn_THDT = new TelsaRel.FENNERELButtonX();
            this.btn_BCTU = new TelsaRel.FENNERELButtonX();
            this.fennerelLableX3 = new TelsaRel.FENNERELLableX();
            this.cbo_Diem = new C1.Win.C1List.C1Combo();
            this.btn_THNguoiDung = new TelsaRel.FENNERELButtonX();
            this.btn_TTNgan = new TelsaRel.FENNERELButtonX();
            this.btn_End = new TelsaRel.FENNERELButtonX();
            this.fennerelGroupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Diem)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelGroupPanel1
            // 
            this.fennerelGroupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.fennerelGroupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.fennerelGroupPanel1.Controls.Add(this.dt_DenNgay);
            this.fennerelGroupPanel1.Controls.Add(this.fennerelLableX2);
            this.fennerelGroupPanel1.Controls.Add(this.dt_TuNgay);
            this.fennerelGroupPanel1.Controls.Add(this.fennerelLableX1);
            this.fennerelGroupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelGroupPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelGroupPanel1.Name = "fennerelGroupPanel1";
            this.fennerelGroupPanel1.Size = new System.Drawing.Size(800, 69);
            // 
            // 
            // 
            this.fennerelGroupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.fennerelGroupPanel1.Style.BackColorGradientAngle = 90;
            this.fennerelGroupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.fennerelGroupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fennerelGroupPanel1.Style.BorderBottomWidth = 1;
            this.fennerelGroupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.fennerelGroupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fennerelGroupPanel1.Style.BorderLeftWidth = 1;
            this.fennerelGroupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fennerelGroupPanel1.Style.BorderRightWidth = 1;
            this.fennerelGroupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.fennerelGroupPanel1.Style.BorderTopWidth = 1;
            this.fennerelGroupPanel1.Style.CornerDiameter = 4;
            this.fennerelGroupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.fennerelGroupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.fennerelGroupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.fennerelGroupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.fennerelGroupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.fennerelGroupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelGroupPanel1.TabIndex = 0;
            this.fennerelGroupPanel1.Text = "Kỳ báo cáo";
            // 
            // dt_DenNgay
            // 
            this.dt_DenNgay.CustomFormat = "dd/MM/yyyy";
            this.dt_DenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_DenNgay.Location = new System.Drawing.Point(393, 13);
            this.dt_DenNgay.Name = "dt_DenNgay";
            this.dt_DenNgay.Size = new System.Drawing.Size(104, 20);
            this.dt_DenNgay.TabIndex = 12;
            this.dt_DenNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(335, 13);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(49, 15);
            this.fennerelLableX2.TabIndex = 13;
            this.fennerelLableX2.Text = "Đến ngày";
            // 
            // dt_TuNgay
            // 
            this.dt_TuNgay.CustomFormat = "dd/MM/yyyy";
            this.dt_TuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_TuNgay.Location = new System.Drawing.Point(213, 13);
            this.dt_TuNgay.Name = "dt_TuNgay";
            this.dt_TuNgay.Size = new System.Drawing.Size(104, 20);
            this.dt_TuNgay.TabIndex = 11;
            this.dt_TuNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(156, 13);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(42, 15);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Từ ngày";
            // 
            // btn_THDT
            // 
            this.btn_THDT.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_THDT.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_THDT.Location = new System.Drawing.Point(263, 102);
            this.btn_THDT.Name = "btn_THDT";
            this.btn_THDT.Size = new System.Drawing.Size(153, 43);
            this.btn_THDT.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_THDT.TabIndex = 1;
            this.btn_THDT.Text = "Tổng hợp doanh thu";
            // 
            // btn_BCTU
            // 
            this.btn_BCTU.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_BCTU.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_BCTU.Location = new System.Drawing.Point(263, 170);
            this.btn_BCTU.Name = "btn_BCTU";
            this.btn_BCTU.Size = new System.Drawing.Size(153, 43);
            this.btn_BCTU.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_BCTU.TabIndex = 1;
            this.btn_BCTU.Text = "Báo cáo tủ";
            // 
            // fennerelLableX3
            // 
            this.fennerelLableX3.AutoSize = true;
            this.fennerelLableX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX3.Location = new System.Drawing.Point(18, 107);
            this.fennerelLableX3.Name = "fennerelLableX3";
            this.fennerelLableX3.Size = new System.Drawing.Size(41, 21);
            this.fennerelLableX3.TabIndex = 10;
            this.fennerelLableX3.Text = "Điểm";
            // 
            // cbo_Diem
            // 
            this.cbo_Diem.AddItemSeparator = ';';
            this.cbo_Diem.AutoCompletion = true;
            this.cbo_Diem.AutoDropDown = true;
            this.cbo_Diem.Caption = "";
            this.cbo_Diem.CaptionHeight = 17;
            this.cbo_Diem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Diem.ColumnCaptionHeight = 17;
            this.cbo_Diem.ColumnFooterHeight = 17;
            this.cbo_Diem.ColumnHeaders = false;
            this.cbo_Diem.ContentHeight = 15;
            this.cbo_Diem.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Diem.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDropFixed;
            this.cbo_Diem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Diem.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Diem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Diem.EditorHeight = 15;
            this.cbo_Diem.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Diem.Images"))));
            this.cbo_Diem.ItemHeight = 15;
            this.cbo_Diem.Location = new System.Drawing.Point(18, 134);
            this.cbo_Diem.MatchEntryTimeout = ((long)(2000));
            this.cbo_Diem.MaxDropDownItems = ((short)(11));
            this.cbo_Diem.MaxLength = 32767;
            this.cbo_Diem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Diem.Name = "cbo_Diem";
            this.cbo_Diem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Diem.Size = new System.Drawing.Size(149, 21);
            this.cbo_Diem.TabIndex = 9;
            this.cbo_Diem.Text = "c1Combo1";
            this.cbo_Diem.PropBag = resources.GetString("cbo_Diem.PropBag");
            // 
            // btn_THNguoiDung
            // 
            this.btn_THNguoiDung.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_THNguoiDung.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_THNguoiDung.Location = new System.Drawing.Point(459, 102);
            this.btn_THNguoiDung.Name = "btn_THNguoiDung";
            this.btn_THNguoiDung.Size = new System.Drawing.Size(153, 43);
            this.btn_THNguoiDung.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_THNguoiDung.TabIndex = 1;
            this.btn_THNguoiDung.Text = "Tổng hợp người dùng";
            // 
            // btn_TTNgan
            // 
            this.btn_TTNgan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_TTNgan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_TTNgan.Location = new System.Drawing.Point(459, 170);
            this.btn_TTNgan.Name = "btn_TTNgan";
            this.btn_TTNgan.Size = new System.Drawing.Size(153, 43);
            this.btn_TTNgan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_TTNgan.TabIndex = 1;
            this.btn_TTNgan.Text = "Tình trạng ngăn";
            // 
            // btn_End
            // 
            this.btn_End.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_End.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_End.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_End.Location = new System.Drawing.Point(338, 260);
            this.btn_End.Name = "btn_End";
            this.btn_End.Size = new System.Drawing.Size(307, 43);
            this.btn_End.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_End.TabIndex = 1;
            this.btn_End.Text = "KẾT THÚC";
            // 
            // frm_BaoCao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.fennerelLableX3);
            this.Controls.Add(this.cbo_Diem);
            this.Controls.Add(this.btn_End);
            this.Controls.Add(this.btn_TTNgan);
            this.Controls.Add(this.btn_BCTU);
            this.Controls.Add(this.btn_THNguoiDung);
            this.Controls.Add(this.btn_THDT);
            this.Controls.Add(this.fennerelGroupPanel1);
            this.DoubleBuffered = true;
            this.Name = "frm_BaoCao";
            this.Text = "Báo cáo";
            this.fennerelGroupPanel1.ResumeLayout(false);
            this.fennerelGroupPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Diem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelsaRel.FENNERELGroupPanel fennerelGroupPanel1;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELDateTimePicker dt_DenNgay;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELDateTimePicker dt_TuNgay;
        private TelsaRel.FENNERELButtonX btn_THDT;
        private TelsaRel.FENNERELButtonX btn_BCTU;
        private TelsaRel.FENNERELLableX fennerelLableX3;
        private C1.Win.C1List.C1Combo cbo_Diem;
        private TelsaRel.FENNERELButtonX btn_THNguoiDung;
        private TelsaRel.FENNERELButtonX btn_TTNgan;
        private TelsaRel.FENNERELButtonX btn_End;
    }
}
