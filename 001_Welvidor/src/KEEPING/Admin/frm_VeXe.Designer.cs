namespace KEEPING.Admin
{
    partial class frm_VeXe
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_VeXe));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.c1DbNavigator1 = new C1.Win.C1Input.C1DbNavigator();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txt_Saer = new DevComponents.DotNetBar.TextBoxItem();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.cbo_Nhom = new TelsaRel.AZICTC1Combo();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Nhom)).BeginInit();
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
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 0;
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
            this.c1DbNavigator1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Tìm kiếm";
            // 
            // txt_Saer
            // 
            this.txt_Saer.Name = "txt_Saer";
            this.txt_Saer.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Saer.TextBoxWidth = 250;
            this.txt_Saer.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.cbo_Nhom);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(1008, 49);
            this.fennerelPanel1.TabIndex = 2;
            // 
            // cbo_Nhom
            // 
            this.cbo_Nhom.AddItemSeparator = ';';
            this.cbo_Nhom.AutoCompletion = true;
            this.cbo_Nhom.AutoDropDown = true;
            this.cbo_Nhom.Caption = "";
            this.cbo_Nhom.CaptionHeight = 17;
            this.cbo_Nhom.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Nhom.ColumnCaptionHeight = 17;
            this.cbo_Nhom.ColumnFooterHeight = 17;
            this.cbo_Nhom.ContentHeight = 15;
            this.cbo_Nhom.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Nhom.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.LeftDown;
            this.cbo_Nhom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Nhom.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Nhom.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Nhom.EditorHeight = 15;
            this.cbo_Nhom.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Nhom.Images"))));
            this.cbo_Nhom.ItemHeight = 15;
            this.cbo_Nhom.Location = new System.Drawing.Point(68, 12);
            this.cbo_Nhom.MatchEntryTimeout = ((long)(2000));
            this.cbo_Nhom.MaxDropDownItems = ((short)(11));
            this.cbo_Nhom.MaxLength = 32767;
            this.cbo_Nhom.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Nhom.Name = "cbo_Nhom";
            this.cbo_Nhom.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Nhom.Size = new System.Drawing.Size(121, 21);
            this.cbo_Nhom.TabIndex = 4;
            this.cbo_Nhom.Text = "fennerelC1Combo1";
            this.cbo_Nhom.PropBag = resources.GetString("cbo_Nhom.PropBag");
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(21, 15);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(36, 15);
            this.fennerelLableX2.TabIndex = 3;
            this.fennerelLableX2.Text = "Bãi xe:";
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
            this._flex.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex.Location = new System.Drawing.Point(0, 49);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 22;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(1008, 656);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 3;
            // 
            // frm_VeXe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this._flex);
            this.Controls.Add(this.fennerelPanel1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Name = "frm_VeXe";
            this.Text = "Xé xe";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.bar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            this.fennerelPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Nhom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txt_Saer;
        private C1.Win.C1Input.C1DbNavigator c1DbNavigator1;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.AZICTC1Combo cbo_Nhom;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.AZICTC1FlexGrid _flex;
    }
}
