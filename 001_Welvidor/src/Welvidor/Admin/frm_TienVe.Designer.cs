namespace Welvidor.Admin
{
    partial class frm_TienVe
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_TienVe));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.btn_TimKiem = new TelsaRel.FENNERELButtonX();
            this.dt_DenNgay = new TelsaRel.FENNERELDateTimePicker();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.dt_TuNgay = new TelsaRel.FENNERELDateTimePicker();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.c1DbNavigator1 = new C1.Win.C1Input.C1DbNavigator();
            this.lbl_status = new DevComponents.DotNetBar.LabelItem();
            this.tab_Control = new TelsaRel.FENNERELTabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_THPS = new TelsaRel.AZICTC1FlexGrid();
            this.tab_PS = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.grid_CK = new TelsaRel.AZICTC1FlexGrid();
            this.tab_CKKHACH = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.grid_Nap = new TelsaRel.AZICTC1FlexGrid();
            this.tab_CKNAP = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this._flex_Dem_PS = new TelsaRel.AZICTC1FlexGrid();
            this.tab_NapTien = new DevComponents.DotNetBar.TabItem(this.components);
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Control)).BeginInit();
            this.tab_Control.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_THPS)).BeginInit();
            this.tabControlPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_CK)).BeginInit();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Nap)).BeginInit();
            this.tabControlPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Dem_PS)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.btn_Colse);
            this.fennerelPanel1.Controls.Add(this.btn_TimKiem);
            this.fennerelPanel1.Controls.Add(this.dt_DenNgay);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel1.Controls.Add(this.dt_TuNgay);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(800, 67);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Colse.Image = ((System.Drawing.Image)(resources.GetObject("btn_Colse.Image")));
            this.btn_Colse.Location = new System.Drawing.Point(366, 13);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(106, 32);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Colse.TabIndex = 3;
            this.btn_Colse.Text = "Đóng";
            // 
            // btn_TimKiem
            // 
            this.btn_TimKiem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_TimKiem.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_TimKiem.Image = ((System.Drawing.Image)(resources.GetObject("btn_TimKiem.Image")));
            this.btn_TimKiem.Location = new System.Drawing.Point(229, 13);
            this.btn_TimKiem.Name = "btn_TimKiem";
            this.btn_TimKiem.Size = new System.Drawing.Size(106, 32);
            this.btn_TimKiem.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_TimKiem.TabIndex = 2;
            this.btn_TimKiem.Text = "Tìm kiếm";
            // 
            // dt_DenNgay
            // 
            this.dt_DenNgay.CustomFormat = "dd/MM/yyyy";
            this.dt_DenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_DenNgay.Location = new System.Drawing.Point(81, 39);
            this.dt_DenNgay.Name = "dt_DenNgay";
            this.dt_DenNgay.Size = new System.Drawing.Size(104, 20);
            this.dt_DenNgay.TabIndex = 1;
            this.dt_DenNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Location = new System.Drawing.Point(23, 39);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(49, 15);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "Đến ngày";
            // 
            // dt_TuNgay
            // 
            this.dt_TuNgay.CustomFormat = "dd/MM/yyyy";
            this.dt_TuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_TuNgay.Location = new System.Drawing.Point(81, 13);
            this.dt_TuNgay.Name = "dt_TuNgay";
            this.dt_TuNgay.Size = new System.Drawing.Size(104, 20);
            this.dt_TuNgay.TabIndex = 0;
            this.dt_TuNgay.Value = new System.DateTime(2009, 10, 16, 0, 0, 0, 0);
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Location = new System.Drawing.Point(23, 13);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(42, 15);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Từ ngày";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.c1DbNavigator1);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lbl_status});
            this.bar1.Location = new System.Drawing.Point(0, 432);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(800, 18);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // c1DbNavigator1
            // 
            this.c1DbNavigator1.ColorWhenHover = false;
            this.c1DbNavigator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.c1DbNavigator1.Location = new System.Drawing.Point(0, 0);
            this.c1DbNavigator1.Name = "c1DbNavigator1";
            this.c1DbNavigator1.Size = new System.Drawing.Size(234, 22);
            this.c1DbNavigator1.TabIndex = 3;
            this.c1DbNavigator1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // lbl_status
            // 
            this.lbl_status.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_status.ForeColor = System.Drawing.Color.Red;
            this.lbl_status.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Text = "labelItem1";
            // 
            // tab_Control
            // 
            this.tab_Control.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tab_Control.CanReorderTabs = true;
            this.tab_Control.Controls.Add(this.tabControlPanel1);
            this.tab_Control.Controls.Add(this.tabControlPanel4);
            this.tab_Control.Controls.Add(this.tabControlPanel3);
            this.tab_Control.Controls.Add(this.tabControlPanel2);
            this.tab_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Control.Location = new System.Drawing.Point(0, 67);
            this.tab_Control.Name = "tab_Control";
            this.tab_Control.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tab_Control.SelectedTabIndex = 1;
            this.tab_Control.Size = new System.Drawing.Size(800, 365);
            this.tab_Control.TabIndex = 3;
            this.tab_Control.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Control.Tabs.Add(this.tab_PS);
            this.tab_Control.Tabs.Add(this.tab_NapTien);
            this.tab_Control.Tabs.Add(this.tab_CKNAP);
            this.tab_Control.Tabs.Add(this.tab_CKKHACH);
            this.tab_Control.Text = "fennerelTabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this._flex_THPS);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(800, 339);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tab_PS;
            // 
            // _flex_THPS
            // 
            this._flex_THPS.AutoGenerateColumns = false;
            this._flex_THPS.AutoResize = false;
            this._flex_THPS.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_THPS.ColumnInfo = resources.GetString("_flex_THPS.ColumnInfo");
            this._flex_THPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_THPS.ExtendLastCol = true;
            this._flex_THPS.IsShowFormSearch = true;
            this._flex_THPS.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_THPS.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_THPS.Location = new System.Drawing.Point(1, 1);
            this._flex_THPS.Name = "_flex_THPS";
            this._flex_THPS.Rows.DefaultSize = 22;
            this._flex_THPS.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_THPS.ShowCellLabels = true;
            this._flex_THPS.ShowCursor = true;
            this._flex_THPS.Size = new System.Drawing.Size(798, 337);
            this._flex_THPS.StyleInfo = resources.GetString("_flex_THPS.StyleInfo");
            this._flex_THPS.TabIndex = 4;
            // 
            // tab_PS
            // 
            this.tab_PS.AttachedControl = this.tabControlPanel1;
            this.tab_PS.Name = "tab_PS";
            this.tab_PS.Text = "Tổng hợp PS";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.grid_CK);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(800, 339);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tab_CKKHACH;
            // 
            // grid_CK
            // 
            this.grid_CK.AutoGenerateColumns = false;
            this.grid_CK.AutoResize = false;
            this.grid_CK.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_CK.ColumnInfo = resources.GetString("grid_CK.ColumnInfo");
            this.grid_CK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_CK.ExtendLastCol = true;
            this.grid_CK.IsShowFormSearch = true;
            this.grid_CK.Location = new System.Drawing.Point(1, 1);
            this.grid_CK.Name = "grid_CK";
            this.grid_CK.Rows.DefaultSize = 22;
            this.grid_CK.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_CK.ShowCellLabels = true;
            this.grid_CK.ShowCursor = true;
            this.grid_CK.Size = new System.Drawing.Size(798, 337);
            this.grid_CK.StyleInfo = resources.GetString("grid_CK.StyleInfo");
            this.grid_CK.TabIndex = 1;
            // 
            // tab_CKKHACH
            // 
            this.tab_CKKHACH.AttachedControl = this.tabControlPanel4;
            this.tab_CKKHACH.Name = "tab_CKKHACH";
            this.tab_CKKHACH.Text = "CK cho khách";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.grid_Nap);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(800, 339);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tab_CKNAP;
            // 
            // grid_Nap
            // 
            this.grid_Nap.AutoGenerateColumns = false;
            this.grid_Nap.AutoResize = false;
            this.grid_Nap.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.grid_Nap.ColumnInfo = resources.GetString("grid_Nap.ColumnInfo");
            this.grid_Nap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_Nap.ExtendLastCol = true;
            this.grid_Nap.IsShowFormSearch = true;
            this.grid_Nap.Location = new System.Drawing.Point(1, 1);
            this.grid_Nap.Name = "grid_Nap";
            this.grid_Nap.Rows.DefaultSize = 22;
            this.grid_Nap.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_Nap.ShowCellLabels = true;
            this.grid_Nap.ShowCursor = true;
            this.grid_Nap.Size = new System.Drawing.Size(798, 337);
            this.grid_Nap.StyleInfo = resources.GetString("grid_Nap.StyleInfo");
            this.grid_Nap.TabIndex = 0;
            // 
            // tab_CKNAP
            // 
            this.tab_CKNAP.AttachedControl = this.tabControlPanel3;
            this.tab_CKNAP.Name = "tab_CKNAP";
            this.tab_CKNAP.Text = "CK NẠP TIỀN";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this._flex_Dem_PS);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 26);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(800, 339);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tab_NapTien;
            // 
            // _flex_Dem_PS
            // 
            this._flex_Dem_PS.AutoGenerateColumns = false;
            this._flex_Dem_PS.AutoResize = false;
            this._flex_Dem_PS.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_Dem_PS.ColumnInfo = resources.GetString("_flex_Dem_PS.ColumnInfo");
            this._flex_Dem_PS.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Dem_PS.ExtendLastCol = true;
            this._flex_Dem_PS.IsShowFormSearch = true;
            this._flex_Dem_PS.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_Dem_PS.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_Dem_PS.Location = new System.Drawing.Point(1, 1);
            this._flex_Dem_PS.Name = "_flex_Dem_PS";
            this._flex_Dem_PS.Rows.DefaultSize = 22;
            this._flex_Dem_PS.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_Dem_PS.ShowCellLabels = true;
            this._flex_Dem_PS.ShowCursor = true;
            this._flex_Dem_PS.Size = new System.Drawing.Size(798, 337);
            this._flex_Dem_PS.StyleInfo = resources.GetString("_flex_Dem_PS.StyleInfo");
            this._flex_Dem_PS.TabIndex = 3;
            // 
            // tab_NapTien
            // 
            this.tab_NapTien.AttachedControl = this.tabControlPanel2;
            this.tab_NapTien.Name = "tab_NapTien";
            this.tab_NapTien.Text = "Nạp tiền điểm";
            // 
            // frm_TienVe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tab_Control);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.Name = "frm_TienVe";
            this.Text = "Theo dõi dòng tiền về";
            this.fennerelPanel1.ResumeLayout(false);
            this.fennerelPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.bar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DbNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Control)).EndInit();
            this.tab_Control.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_THPS)).EndInit();
            this.tabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_CK)).EndInit();
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_Nap)).EndInit();
            this.tabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Dem_PS)).EndInit();
            this.ResumeLayout(false);

        }

        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELButtonX btn_Colse;
        private TelsaRel.FENNERELButtonX btn_TimKiem;
        private TelsaRel.FENNERELDateTimePicker dt_DenNgay;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private TelsaRel.FENNERELDateTimePicker dt_TuNgay;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private DevComponents.DotNetBar.Bar bar1;
        private TelsaRel.FENNERELTabControl tab_Control;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tab_PS;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_NapTien;
        private TelsaRel.AZICTC1FlexGrid _flex_THPS;
        private TelsaRel.AZICTC1FlexGrid _flex_Dem_PS;
        private C1.Win.C1Input.C1DbNavigator c1DbNavigator1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tab_CKKHACH;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tab_CKNAP;
        private TelsaRel.AZICTC1FlexGrid grid_Nap;
        private TelsaRel.AZICTC1FlexGrid grid_CK;
        private DevComponents.DotNetBar.LabelItem lbl_status;
    }
}
