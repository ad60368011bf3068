namespace Welvidor.ThietBi.Control.Box
{
    partial class uct_NapTien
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uct_NapTien));
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.z_Cong = new DevComponents.DotNetBar.TextBoxItem();
            this.btn_Back = new TelsaRel.FENNERELButtonX();
            this.bw = new System.ComponentModel.BackgroundWorker();
            this.fennerelTableLayoutPanel1 = new TelsaRel.FENNERELTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX1.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(760, 55);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Số tiền bạn đang nạp";
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _flex
            // 
            this._flex.AllowEditing = false;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Flat;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this._flex.Dock = System.Windows.Forms.DockStyle.Top;
            this._flex.ExtendLastCol = true;
            this._flex.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex.IsShowFormSearch = true;
            this._flex.Location = new System.Drawing.Point(0, 55);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 32;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(760, 232);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 1;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.z_Cong});
            this.bar1.Location = new System.Drawing.Point(0, 287);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(760, 33);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Image = ((System.Drawing.Image)(resources.GetObject("labelItem1.Image")));
            this.labelItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "=";
            // 
            // z_Cong
            // 
            this.z_Cong.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.z_Cong.Name = "z_Cong";
            this.z_Cong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.z_Cong.TextBoxWidth = 200;
            this.z_Cong.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // btn_Back
            // 
            this.btn_Back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Back.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Back.Image = ((System.Drawing.Image)(resources.GetObject("btn_Back.Image")));
            this.btn_Back.Location = new System.Drawing.Point(545, 3);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(212, 55);
            this.btn_Back.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Back.TabIndex = 3;
            this.btn_Back.Text = "Quay lại";
            // 
            // fennerelTableLayoutPanel1
            // 
            this.fennerelTableLayoutPanel1.ColumnCount = 2;
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.fennerelTableLayoutPanel1.Controls.Add(this.btn_Back, 1, 0);
            this.fennerelTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelTableLayoutPanel1.Location = new System.Drawing.Point(0, 320);
            this.fennerelTableLayoutPanel1.Name = "fennerelTableLayoutPanel1";
            this.fennerelTableLayoutPanel1.RowCount = 1;
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.fennerelTableLayoutPanel1.Size = new System.Drawing.Size(760, 61);
            this.fennerelTableLayoutPanel1.TabIndex = 4;
            // 
            // uct_NapTien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this._flex);
            this.Controls.Add(this.fennerelLableX1);
            this.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "uct_NapTien";
            this.Size = new System.Drawing.Size(760, 530);
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.AZICTC1FlexGrid _flex;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem z_Cong;
        private TelsaRel.FENNERELButtonX btn_Back;
        private System.ComponentModel.BackgroundWorker bw;
        private TelsaRel.FENNERELTableLayoutPanel fennerelTableLayoutPanel1;
    }
}
