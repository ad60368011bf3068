namespace Welvidor.ThietBi
{
    partial class frm_DieuKhien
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_DieuKhien));
            this.grp_Box = new TelsaRel.FENNERELGroupPanel();
            this.btn_N_Colse = new TelsaRel.FENNERELButtonX();
            this.btn_N_Write = new TelsaRel.FENNERELButtonX();
            this.btn_N_Open = new TelsaRel.FENNERELButtonX();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.tol_Start = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Stop = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Colse = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Config = new DevComponents.DotNetBar.ButtonItem();
            this.txt_NoiDung = new TelsaRel.AZICTC1TextBox();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.bw_MaVach = new System.ComponentModel.BackgroundWorker();
            this.txt_MaVach = new System.Windows.Forms.TextBox();
            this.bw_Lock = new System.ComponentModel.BackgroundWorker();
            this.grp_Lock = new TelsaRel.FENNERELGroupPanel();
            this.btn_Lock_Colse = new TelsaRel.FENNERELButtonX();
            this.fennerelButtonX2 = new TelsaRel.FENNERELButtonX();
            this.btn_Lock_Open = new TelsaRel.FENNERELButtonX();
            this.cbo_Lock = new System.Windows.Forms.ComboBox();
            this.btn_OpenLock = new TelsaRel.FENNERELButtonX();
            this.bw_Time = new System.ComponentModel.BackgroundWorker();
            this.grp_Box.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoiDung)).BeginInit();
            this.grp_Lock.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_Box
            // 
            this.grp_Box.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp_Box.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp_Box.Controls.Add(this.btn_N_Colse);
            this.grp_Box.Controls.Add(this.btn_N_Write);
            this.grp_Box.Controls.Add(this.btn_N_Open);
            this.grp_Box.Location = new System.Drawing.Point(0, 36);
            this.grp_Box.Margin = new System.Windows.Forms.Padding(4);
            this.grp_Box.Name = "grp_Box";
            this.grp_Box.Size = new System.Drawing.Size(240, 295);
            this.grp_Box.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp_Box.Style.BackColorGradientAngle = 90;
            this.grp_Box.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp_Box.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_Box.Style.BorderBottomWidth = 1;
            this.grp_Box.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_Box.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_Box.Style.BorderLeftWidth = 1;
            this.grp_Box.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_Box.Style.BorderRightWidth = 1;
            this.grp_Box.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_Box.Style.BorderTopWidth = 1;
            this.grp_Box.Style.CornerDiameter = 4;
            this.grp_Box.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp_Box.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp_Box.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_Box.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp_Box.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_Box.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_Box.TabIndex = 0;
            this.grp_Box.Text = "Box - Money";
            // 
            // btn_N_Colse
            // 
            this.btn_N_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_N_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_N_Colse.Enabled = false;
            this.btn_N_Colse.Location = new System.Drawing.Point(42, 173);
            this.btn_N_Colse.Margin = new System.Windows.Forms.Padding(4);
            this.btn_N_Colse.Name = "btn_N_Colse";
            this.btn_N_Colse.Size = new System.Drawing.Size(142, 48);
            this.btn_N_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_N_Colse.TabIndex = 0;
            this.btn_N_Colse.Text = "Colse";
            this.btn_N_Colse.Click += new System.EventHandler(this.btn_N_Colse_Click);
            // 
            // btn_N_Write
            // 
            this.btn_N_Write.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_N_Write.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_N_Write.Location = new System.Drawing.Point(42, 104);
            this.btn_N_Write.Margin = new System.Windows.Forms.Padding(4);
            this.btn_N_Write.Name = "btn_N_Write";
            this.btn_N_Write.Size = new System.Drawing.Size(142, 48);
            this.btn_N_Write.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_N_Write.TabIndex = 0;
            this.btn_N_Write.Text = "Write";
            // 
            // btn_N_Open
            // 
            this.btn_N_Open.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_N_Open.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_N_Open.Location = new System.Drawing.Point(42, 32);
            this.btn_N_Open.Margin = new System.Windows.Forms.Padding(4);
            this.btn_N_Open.Name = "btn_N_Open";
            this.btn_N_Open.Size = new System.Drawing.Size(142, 48);
            this.btn_N_Open.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_N_Open.TabIndex = 0;
            this.btn_N_Open.Text = "Open";
            // 
            // bar1
            // 
            this.bar1.AccessibleDescription = "bar1 (bar1)";
            this.bar1.AccessibleName = "bar1";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tol_Start,
            this.tol_Stop,
            this.tol_Colse,
            this.tol_Config});
            this.bar1.ItemSpacing = 10;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Margin = new System.Windows.Forms.Padding(4);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1123, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // tol_Start
            // 
            this.tol_Start.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Start.Image = ((System.Drawing.Image)(resources.GetObject("tol_Start.Image")));
            this.tol_Start.Name = "tol_Start";
            this.tol_Start.Text = "Start";
            // 
            // tol_Stop
            // 
            this.tol_Stop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Stop.Image = ((System.Drawing.Image)(resources.GetObject("tol_Stop.Image")));
            this.tol_Stop.Name = "tol_Stop";
            this.tol_Stop.Text = "Stop";
            // 
            // tol_Colse
            // 
            this.tol_Colse.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Colse.Image = ((System.Drawing.Image)(resources.GetObject("tol_Colse.Image")));
            this.tol_Colse.Name = "tol_Colse";
            this.tol_Colse.Text = "Colse";
            // 
            // tol_Config
            // 
            this.tol_Config.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Config.FontBold = true;
            this.tol_Config.ForeColor = System.Drawing.Color.Red;
            this.tol_Config.Image = ((System.Drawing.Image)(resources.GetObject("tol_Config.Image")));
            this.tol_Config.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tol_Config.Name = "tol_Config";
            this.tol_Config.Text = "Config";
            // 
            // txt_NoiDung
            // 
            this.txt_NoiDung.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.Text;
            this.txt_NoiDung.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_NoiDung.Dock = System.Windows.Forms.DockStyle.Right;
            this.txt_NoiDung.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_NoiDung.Location = new System.Drawing.Point(953, 28);
            this.txt_NoiDung.Multiline = true;
            this.txt_NoiDung.Name = "txt_NoiDung";
            this.txt_NoiDung.Size = new System.Drawing.Size(170, 506);
            this.txt_NoiDung.TabIndex = 2;
            this.txt_NoiDung.Tag = null;
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.Location = new System.Drawing.Point(4, 491);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(82, 28);
            this.fennerelLableX1.TabIndex = 4;
            this.fennerelLableX1.Text = "Mã vạch";
            // 
            // txt_MaVach
            // 
            this.txt_MaVach.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_MaVach.Location = new System.Drawing.Point(92, 491);
            this.txt_MaVach.Name = "txt_MaVach";
            this.txt_MaVach.Size = new System.Drawing.Size(381, 31);
            this.txt_MaVach.TabIndex = 5;
            // 
            // grp_Lock
            // 
            this.grp_Lock.CanvasColor = System.Drawing.SystemColors.Control;
            this.grp_Lock.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grp_Lock.Controls.Add(this.btn_Lock_Colse);
            this.grp_Lock.Controls.Add(this.fennerelButtonX2);
            this.grp_Lock.Controls.Add(this.btn_Lock_Open);
            this.grp_Lock.Location = new System.Drawing.Point(305, 28);
            this.grp_Lock.Margin = new System.Windows.Forms.Padding(4);
            this.grp_Lock.Name = "grp_Lock";
            this.grp_Lock.Size = new System.Drawing.Size(392, 295);
            this.grp_Lock.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grp_Lock.Style.BackColorGradientAngle = 90;
            this.grp_Lock.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grp_Lock.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_Lock.Style.BorderBottomWidth = 1;
            this.grp_Lock.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grp_Lock.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_Lock.Style.BorderLeftWidth = 1;
            this.grp_Lock.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_Lock.Style.BorderRightWidth = 1;
            this.grp_Lock.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grp_Lock.Style.BorderTopWidth = 1;
            this.grp_Lock.Style.CornerDiameter = 4;
            this.grp_Lock.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grp_Lock.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grp_Lock.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grp_Lock.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grp_Lock.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_Lock.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grp_Lock.TabIndex = 0;
            this.grp_Lock.Text = "Lock";
            // 
            // btn_Lock_Colse
            // 
            this.btn_Lock_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Lock_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Lock_Colse.Enabled = false;
            this.btn_Lock_Colse.Location = new System.Drawing.Point(42, 173);
            this.btn_Lock_Colse.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Lock_Colse.Name = "btn_Lock_Colse";
            this.btn_Lock_Colse.Size = new System.Drawing.Size(142, 48);
            this.btn_Lock_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Lock_Colse.TabIndex = 0;
            this.btn_Lock_Colse.Text = "Colse";
            // 
            // fennerelButtonX2
            // 
            this.fennerelButtonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.fennerelButtonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.fennerelButtonX2.Location = new System.Drawing.Point(42, 104);
            this.fennerelButtonX2.Margin = new System.Windows.Forms.Padding(4);
            this.fennerelButtonX2.Name = "fennerelButtonX2";
            this.fennerelButtonX2.Size = new System.Drawing.Size(142, 48);
            this.fennerelButtonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.fennerelButtonX2.TabIndex = 0;
            this.fennerelButtonX2.Text = "Write";
            // 
            // btn_Lock_Open
            // 
            this.btn_Lock_Open.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Lock_Open.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Lock_Open.Location = new System.Drawing.Point(42, 32);
            this.btn_Lock_Open.Margin = new System.Windows.Forms.Padding(4);
            this.btn_Lock_Open.Name = "btn_Lock_Open";
            this.btn_Lock_Open.Size = new System.Drawing.Size(142, 48);
            this.btn_Lock_Open.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Lock_Open.TabIndex = 0;
            this.btn_Lock_Open.Text = "Open";
            // 
            // cbo_Lock
            // 
            this.cbo_Lock.FormattingEnabled = true;
            this.cbo_Lock.Location = new System.Drawing.Point(193, 353);
            this.cbo_Lock.Name = "cbo_Lock";
            this.cbo_Lock.Size = new System.Drawing.Size(138, 26);
            this.cbo_Lock.TabIndex = 1;
            // 
            // btn_OpenLock
            // 
            this.btn_OpenLock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OpenLock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_OpenLock.Location = new System.Drawing.Point(193, 406);
            this.btn_OpenLock.Margin = new System.Windows.Forms.Padding(4);
            this.btn_OpenLock.Name = "btn_OpenLock";
            this.btn_OpenLock.Size = new System.Drawing.Size(142, 48);
            this.btn_OpenLock.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_OpenLock.TabIndex = 0;
            this.btn_OpenLock.Text = "Open lock";
            this.btn_OpenLock.Click += new System.EventHandler(this.btn_OpenLock_Click);
            // 
            // frm_DieuKhien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 534);
            this.Controls.Add(this.cbo_Lock);
            this.Controls.Add(this.txt_MaVach);
            this.Controls.Add(this.btn_OpenLock);
            this.Controls.Add(this.fennerelLableX1);
            this.Controls.Add(this.txt_NoiDung);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.grp_Lock);
            this.Controls.Add(this.grp_Box);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm_DieuKhien";
            this.Text = "Điều khiển thiết bị";
            this.grp_Box.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NoiDung)).EndInit();
            this.grp_Lock.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TelsaRel.FENNERELGroupPanel grp_Box;
        private TelsaRel.FENNERELButtonX btn_N_Colse;
        private TelsaRel.FENNERELButtonX btn_N_Write;
        private TelsaRel.FENNERELButtonX btn_N_Open;
        private System.ComponentModel.BackgroundWorker bw;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem tol_Start;
        private DevComponents.DotNetBar.ButtonItem tol_Stop;
        private DevComponents.DotNetBar.ButtonItem tol_Colse;
        private DevComponents.DotNetBar.ButtonItem tol_Config;
        private TelsaRel.AZICTC1TextBox txt_NoiDung;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private System.ComponentModel.BackgroundWorker bw_MaVach;
        private System.Windows.Forms.TextBox txt_MaVach;
        private System.ComponentModel.BackgroundWorker bw_Lock;
        private TelsaRel.FENNERELGroupPanel grp_Lock;
        private TelsaRel.FENNERELButtonX btn_Lock_Colse;
        private TelsaRel.FENNERELButtonX fennerelButtonX2;
        private TelsaRel.FENNERELButtonX btn_Lock_Open;
        private System.ComponentModel.BackgroundWorker bw_Time;
        private System.Windows.Forms.ComboBox cbo_Lock;
        private TelsaRel.FENNERELButtonX btn_OpenLock;
    }
}
