namespace KEEPING.DanhMuc
{
    partial class frm_DoiTuong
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DoiTuong));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.c1DbNavigator1 = new C1.Win.C1Input.C1DbNavigator();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txt_Saer = new DevComponents.DotNetBar.TextBoxItem();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.cbo_NHom = new C1.Win.C1List.C1Combo();
            this.cbo_Kieu = new System.Windows.Forms.ComboBox();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_NHom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.c1DbNavigator1);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.txt_Saer});
            this.bar1.Location = new System.Drawing.Point(0, 705);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1008, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // c1DbNavigator1
            // 
            this.c1DbNavigator1.ColorWhenHover = false;
            this.c1DbNavigator1.Dock = System.Windows.Forms.DockStyle.Right;
            this.c1DbNavigator1.Location = new System.Drawing.Point(771, 0);
            this.c1DbNavigator1.Name = "c1DbNavigator1";
            this.c1DbNavigator1.Size = new System.Drawing.Size(234, 22);
            this.c1DbNavigator1.TabIndex = 2;
            this.c1DbNavigator1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Tìm kiếm";
            // 
            // txt_Saer
            // 
            this.txt_Saer.Name = "txt_Saer";
            this.txt_Saer.TextBoxWidth = 250;
            this.txt_Saer.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.cbo_NHom);
            this.fennerelPanel1.Controls.Add(this.cbo_Kieu);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(1008, 42);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // cbo_NHom
            // 
            this.cbo_NHom.AddItemSeparator = ';';
            this.cbo_NHom.AutoCompletion = true;
            this.cbo_NHom.AutoDropDown = true;
            this.cbo_NHom.Caption = "";
            this.cbo_NHom.CaptionHeight = 17;
            this.cbo_NHom.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_NHom.ColumnCaptionHeight = 17;
            this.cbo_NHom.ColumnFooterHeight = 17;
            this.cbo_NHom.ColumnHeaders = false;
            this.cbo_NHom.ContentHeight = 15;
            this.cbo_NHom.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_NHom.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_NHom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_NHom.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_NHom.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_NHom.EditorHeight = 15;
            this.cbo_NHom.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_NHom.Images"))));
            this.cbo_NHom.ItemHeight = 15;
            this.cbo_NHom.Location = new System.Drawing.Point(295, 12);
            this.cbo_NHom.MatchEntryTimeout = ((long)(2000));
            this.cbo_NHom.MaxDropDownItems = ((short)(11));
            this.cbo_NHom.MaxLength = 32767;
            this.cbo_NHom.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_NHom.Name = "cbo_NHom";
            this.cbo_NHom.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_NHom.Size = new System.Drawing.Size(305, 21);
            this.cbo_NHom.TabIndex = 2;
            this.cbo_NHom.Text = "c1Combo1";
            this.cbo_NHom.PropBag = resources.GetString("cbo_NHom.PropBag");
            // 
            // cbo_Kieu
            // 
            this.cbo_Kieu.DropDownWidth = 300;
            this.cbo_Kieu.FormattingEnabled = true;
            this.cbo_Kieu.Items.AddRange(new object[] {
            "Chọn kiểu ĐT",
            "1: Bãi xe",
            "2: Loại xe",
            "3: Loại hàng"});
            this.cbo_Kieu.Location = new System.Drawing.Point(93, 12);
            this.cbo_Kieu.Name = "cbo_Kieu";
            this.cbo_Kieu.Size = new System.Drawing.Size(121, 21);
            this.cbo_Kieu.TabIndex = 1;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(243, 14);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(32, 15);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "Nhóm";
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(12, 12);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(75, 23);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Kiếu đối tượng";
            // 
            // _flex
            // 
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.ExtendLastCol = true;
            this._flex.IsShowFormSearch = true;
            this._flex.Location = new System.Drawing.Point(0, 42);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 22;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(1008, 663);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 1;
            // 
            // frm_DoiTuong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this._flex);
            this.Controls.Add(this.fennerelPanel1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Name = "frm_DoiTuong";
            this.Text = "Đối tượng";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.bar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            this.fennerelPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_NHom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Bar bar1;
        private C1.Win.C1Input.C1DbNavigator c1DbNavigator1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txt_Saer;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private System.Windows.Forms.ComboBox cbo_Kieu;
        private TelsaRel.AZICTC1FlexGrid _flex;
        private C1.Win.C1List.C1Combo cbo_NHom;
        private TelsaRel.FENNERELLableX fennerelLableX2;
    }
}
