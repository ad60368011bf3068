namespace Welvidor.DanhMuc
{
    partial class frm_MatHang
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_MatHang));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this._flex_Path = new TelsaRel.AZICTC1FlexGrid();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.txt_Loai = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.txt_nhom = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.txt_Ten = new DevComponents.DotNetBar.TextBoxItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.txt_MaThe = new DevComponents.DotNetBar.TextBoxItem();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this._flex_Hang = new TelsaRel.AZICTC1FlexGrid();
            this.pic = new System.Windows.Forms.PictureBox();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Path)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Hang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.pic);
            this.fennerelPanel1.Controls.Add(this._flex_Path);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.fennerelPanel1.Location = new System.Drawing.Point(730, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(278, 729);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // _flex_Path
            // 
            this._flex_Path.AllowEditing = false;
            this._flex_Path.AutoGenerateColumns = false;
            this._flex_Path.AutoResize = false;
            this._flex_Path.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_Path.ColumnInfo = resources.GetString("_flex_Path.ColumnInfo");
            this._flex_Path.Dock = System.Windows.Forms.DockStyle.Top;
            this._flex_Path.ExtendLastCol = true;
            this._flex_Path.IsShowFormSearch = true;
            this._flex_Path.Location = new System.Drawing.Point(0, 0);
            this._flex_Path.Name = "_flex_Path";
            this._flex_Path.Rows.DefaultSize = 22;
            this._flex_Path.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_Path.ShowCellLabels = true;
            this._flex_Path.ShowCursor = true;
            this._flex_Path.Size = new System.Drawing.Size(278, 304);
            this._flex_Path.StyleInfo = resources.GetString("_flex_Path.StyleInfo");
            this._flex_Path.TabIndex = 0;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.txt_Loai,
            this.labelItem2,
            this.txt_nhom,
            this.labelItem3,
            this.txt_Ten,
            this.labelItem4,
            this.txt_MaThe});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(730, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "Loại";
            // 
            // txt_Loai
            // 
            this.txt_Loai.Name = "txt_Loai";
            this.txt_Loai.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Loai.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "Nhóm";
            // 
            // txt_nhom
            // 
            this.txt_nhom.Name = "txt_nhom";
            this.txt_nhom.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_nhom.TextBoxWidth = 120;
            this.txt_nhom.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "Tên";
            // 
            // txt_Ten
            // 
            this.txt_Ten.Name = "txt_Ten";
            this.txt_Ten.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_Ten.TextBoxWidth = 200;
            this.txt_Ten.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "Mã thẻ";
            // 
            // txt_MaThe
            // 
            this.txt_MaThe.Name = "txt_MaThe";
            this.txt_MaThe.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_MaThe.TextBoxWidth = 130;
            this.txt_MaThe.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar2.Location = new System.Drawing.Point(0, 704);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(730, 25);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 2;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // _flex_Hang
            // 
            this._flex_Hang.AutoGenerateColumns = false;
            this._flex_Hang.AutoResize = false;
            this._flex_Hang.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_Hang.ColumnInfo = resources.GetString("_flex_Hang.ColumnInfo");
            this._flex_Hang.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Hang.ExtendLastCol = true;
            this._flex_Hang.IsShowFormSearch = true;
            this._flex_Hang.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_Hang.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_Hang.Location = new System.Drawing.Point(0, 24);
            this._flex_Hang.Name = "_flex_Hang";
            this._flex_Hang.Rows.DefaultSize = 22;
            this._flex_Hang.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_Hang.ShowCellLabels = true;
            this._flex_Hang.ShowCursor = true;
            this._flex_Hang.Size = new System.Drawing.Size(730, 680);
            this._flex_Hang.StyleInfo = resources.GetString("_flex_Hang.StyleInfo");
            this._flex_Hang.TabIndex = 3;
            // 
            // pic
            // 
            this.pic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            this.pic.Location = new System.Drawing.Point(0, 304);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(278, 238);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic.TabIndex = 1;
            this.pic.TabStop = false;
            // 
            // frm_MatHang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this._flex_Hang);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.fennerelPanel1);
            this.DoubleBuffered = true;
            this.Name = "frm_MatHang";
            this.Text = "Danh mục mặt hàng";
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Path)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Hang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);

        }

        private TelsaRel.FENNERELPanel fennerelPanel1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.Bar bar2;
        private TelsaRel.AZICTC1FlexGrid _flex_Hang;
        private TelsaRel.AZICTC1FlexGrid _flex_Path;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.TextBoxItem txt_Loai;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.TextBoxItem txt_nhom;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.TextBoxItem txt_Ten;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.TextBoxItem txt_MaThe;
        private System.Windows.Forms.PictureBox pic;
    }
}
