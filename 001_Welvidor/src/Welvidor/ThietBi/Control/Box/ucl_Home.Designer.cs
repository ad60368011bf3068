namespace Welvidor.ThietBi.Control.Box
{
    partial class ucl_Home
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucl_Home));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.cbo_Lock = new System.Windows.Forms.ComboBox();
            this.fennerelButtonX1 = new TelsaRel.FENNERELButtonX();
            this.btn_OpenLock = new TelsaRel.FENNERELButtonX();
            this.btn_NapTien = new TelsaRel.FENNERELButtonX();
            this.btn_GuiDo_Khach = new TelsaRel.FENNERELButtonX();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.btn_GuiDo = new TelsaRel.FENNERELButtonX();
            this.lbl_title = new TelsaRel.FENNERELLableX();
            this._filex = new TelsaRel.AZICTC1FlexGrid();
            this.lbl_GuiDo = new TelsaRel.FENNERELLableX();
            this._flex_GuiDo = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._filex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.cbo_Lock);
            this.fennerelPanel1.Controls.Add(this.fennerelButtonX1);
            this.fennerelPanel1.Controls.Add(this.btn_OpenLock);
            this.fennerelPanel1.Controls.Add(this.btn_NapTien);
            this.fennerelPanel1.Controls.Add(this.btn_GuiDo_Khach);
            this.fennerelPanel1.Controls.Add(this.btn_Colse);
            this.fennerelPanel1.Controls.Add(this.btn_GuiDo);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 557);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(700, 443);
            this.fennerelPanel1.TabIndex = 1;
            // 
            // cbo_Lock
            // 
            this.cbo_Lock.FormattingEnabled = true;
            this.cbo_Lock.Location = new System.Drawing.Point(19, 254);
            this.cbo_Lock.Name = "cbo_Lock";
            this.cbo_Lock.Size = new System.Drawing.Size(138, 27);
            this.cbo_Lock.TabIndex = 3;
            this.cbo_Lock.SelectedIndexChanged += new System.EventHandler(this.cbo_Lock_SelectedIndexChanged);
            // 
            // fennerelButtonX1
            // 
            this.fennerelButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.fennerelButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.fennerelButtonX1.Location = new System.Drawing.Point(437, 233);
            this.fennerelButtonX1.Margin = new System.Windows.Forms.Padding(4);
            this.fennerelButtonX1.Name = "fennerelButtonX1";
            this.fennerelButtonX1.Size = new System.Drawing.Size(142, 48);
            this.fennerelButtonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fennerelButtonX1.TabIndex = 2;
            this.fennerelButtonX1.Text = "Read Status";
            this.fennerelButtonX1.Click += new System.EventHandler(this.fennerelButtonX1_Click);
            // 
            // btn_OpenLock
            // 
            this.btn_OpenLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OpenLock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_OpenLock.Location = new System.Drawing.Point(259, 233);
            this.btn_OpenLock.Margin = new System.Windows.Forms.Padding(4);
            this.btn_OpenLock.Name = "btn_OpenLock";
            this.btn_OpenLock.Size = new System.Drawing.Size(142, 48);
            this.btn_OpenLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_OpenLock.TabIndex = 2;
            this.btn_OpenLock.Text = "Open lock";
            this.btn_OpenLock.Click += new System.EventHandler(this.btn_OpenLock_Click);
            // 
            // btn_NapTien
            // 
            this.btn_NapTien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTien.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_NapTien.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTien.Location = new System.Drawing.Point(397, 127);
            this.btn_NapTien.Name = "btn_NapTien";
            this.btn_NapTien.Size = new System.Drawing.Size(236, 68);
            this.btn_NapTien.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_NapTien.TabIndex = 0;
            this.btn_NapTien.Text = "NẠP TIỀN MẶT";
            this.btn_NapTien.TextColor = System.Drawing.Color.Red;
            // 
            // btn_GuiDo_Khach
            // 
            this.btn_GuiDo_Khach.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_GuiDo_Khach.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_GuiDo_Khach.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_GuiDo_Khach.Location = new System.Drawing.Point(397, 29);
            this.btn_GuiDo_Khach.Name = "btn_GuiDo_Khach";
            this.btn_GuiDo_Khach.Size = new System.Drawing.Size(236, 70);
            this.btn_GuiDo_Khach.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_GuiDo_Khach.TabIndex = 0;
            this.btn_GuiDo_Khach.Text = "GỬI ĐỒ CHO KHÁCH";
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Colse.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Colse.Location = new System.Drawing.Point(106, 125);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(236, 70);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Colse.TabIndex = 0;
            this.btn_Colse.Text = "HỦY GIAO DỊCH";
            // 
            // btn_GuiDo
            // 
            this.btn_GuiDo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_GuiDo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_GuiDo.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_GuiDo.Location = new System.Drawing.Point(106, 29);
            this.btn_GuiDo.Name = "btn_GuiDo";
            this.btn_GuiDo.Size = new System.Drawing.Size(236, 70);
            this.btn_GuiDo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_GuiDo.TabIndex = 0;
            this.btn_GuiDo.Text = "GỬI ĐỒ GIẶT VÀO TỦ";
            // 
            // lbl_title
            // 
            this.lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_title.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(700, 38);
            this.lbl_title.TabIndex = 2;
            this.lbl_title.Text = "Bạn có 2 ngăn tủ chờ lấy đồ";
            this.lbl_title.TextAlignment = System.Drawing.StringAlignment.Center;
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
            this._filex.Location = new System.Drawing.Point(0, 38);
            this._filex.Name = "_filex";
            this._filex.Rows.DefaultSize = 36;
            this._filex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._filex.ShowCellLabels = true;
            this._filex.ShowCursor = true;
            this._filex.Size = new System.Drawing.Size(700, 110);
            this._filex.StyleInfo = resources.GetString("_filex.StyleInfo");
            this._filex.TabIndex = 3;
            // 
            // lbl_GuiDo
            // 
            this.lbl_GuiDo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_GuiDo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_GuiDo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_GuiDo.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_GuiDo.Location = new System.Drawing.Point(0, 148);
            this.lbl_GuiDo.Name = "lbl_GuiDo";
            this.lbl_GuiDo.Size = new System.Drawing.Size(700, 38);
            this.lbl_GuiDo.TabIndex = 4;
            this.lbl_GuiDo.Text = "Có 2 ngăn tủ khách gửi đồ cho bạn";
            this.lbl_GuiDo.TextAlignment = System.Drawing.StringAlignment.Center;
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
            this._flex_GuiDo.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_GuiDo.IsShowFormSearch = true;
            this._flex_GuiDo.Location = new System.Drawing.Point(0, 186);
            this._flex_GuiDo.Name = "_flex_GuiDo";
            this._flex_GuiDo.Rows.Count = 1;
            this._flex_GuiDo.Rows.DefaultSize = 36;
            this._flex_GuiDo.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_GuiDo.ShowCellLabels = true;
            this._flex_GuiDo.ShowCursor = true;
            this._flex_GuiDo.Size = new System.Drawing.Size(700, 371);
            this._flex_GuiDo.StyleInfo = resources.GetString("_flex_GuiDo.StyleInfo");
            this._flex_GuiDo.TabIndex = 5;
            // 
            // ucl_Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._flex_GuiDo);
            this.Controls.Add(this.lbl_GuiDo);
            this.Controls.Add(this._filex);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.fennerelPanel1);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucl_Home";
            this.Size = new System.Drawing.Size(700, 1000);
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._filex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).EndInit();
            this.ResumeLayout(false);

        }

        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELButtonX btn_NapTien;
        private TelsaRel.FENNERELButtonX btn_GuiDo;
        private TelsaRel.FENNERELButtonX btn_Colse;
        private TelsaRel.FENNERELLableX lbl_title;
        private TelsaRel.AZICTC1FlexGrid _filex;
        private TelsaRel.FENNERELButtonX btn_GuiDo_Khach;
        private TelsaRel.FENNERELLableX lbl_GuiDo;
        private TelsaRel.AZICTC1FlexGrid _flex_GuiDo;
        private System.Windows.Forms.ComboBox cbo_Lock;
        private TelsaRel.FENNERELButtonX btn_OpenLock;
        private TelsaRel.FENNERELButtonX fennerelButtonX1;
    }
}
