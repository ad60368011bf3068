namespace Welvidor.ThietBi.Control.Sale
{
    partial class ucl_ChoDo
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucl_ChoDo));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this._fex_Giat = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this._flex_KichThuc = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this.btn_Back = new TelsaRel.FENNERELButtonX();
            this._flex_Ngan = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._fex_Giat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).BeginInit();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this._fex_Giat);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel1.Controls.Add(this._flex_KichThuc);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(545, 1024);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // _fex_Giat
            // 
            this._fex_Giat.AllowEditing = false;
            this._fex_Giat.AutoGenerateColumns = false;
            this._fex_Giat.AutoResize = false;
            this._fex_Giat.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._fex_Giat.ColumnInfo = resources.GetString("_fex_Giat.ColumnInfo");
            this._fex_Giat.Dock = System.Windows.Forms.DockStyle.Fill;
            this._fex_Giat.ExtendLastCol = true;
            this._fex_Giat.IsShowFormSearch = true;
            this._fex_Giat.Location = new System.Drawing.Point(0, 41);
            this._fex_Giat.Name = "_fex_Giat";
            this._fex_Giat.Rows.DefaultSize = 36;
            this._fex_Giat.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._fex_Giat.ShowCellLabels = true;
            this._fex_Giat.ShowCursor = true;
            this._fex_Giat.Size = new System.Drawing.Size(545, 812);
            this._fex_Giat.StyleInfo = resources.GetString("_fex_Giat.StyleInfo");
            this._fex_Giat.TabIndex = 6;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelLableX2.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fennerelLableX2.Location = new System.Drawing.Point(0, 853);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(545, 39);
            this.fennerelLableX2.TabIndex = 5;
            this.fennerelLableX2.Text = "Chọn kích cỡ ngăn tủ";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _flex_KichThuc
            // 
            this._flex_KichThuc.AllowEditing = false;
            this._flex_KichThuc.AutoGenerateColumns = false;
            this._flex_KichThuc.AutoResize = false;
            this._flex_KichThuc.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_KichThuc.ColumnInfo = "2,0,0,0,0,205,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"Ten1\";}\t";
            this._flex_KichThuc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._flex_KichThuc.ExtendLastCol = true;
            this._flex_KichThuc.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_KichThuc.IsShowFormSearch = true;
            this._flex_KichThuc.Location = new System.Drawing.Point(0, 892);
            this._flex_KichThuc.Name = "_flex_KichThuc";
            this._flex_KichThuc.Rows.DefaultSize = 41;
            this._flex_KichThuc.Rows.Fixed = 0;
            this._flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_KichThuc.ShowCellLabels = true;
            this._flex_KichThuc.ShowCursor = true;
            this._flex_KichThuc.Size = new System.Drawing.Size(545, 132);
            this._flex_KichThuc.StyleInfo = resources.GetString("_flex_KichThuc.StyleInfo");
            this._flex_KichThuc.TabIndex = 4;
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX1.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.ForeColor = System.Drawing.Color.White;
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(545, 41);
            this.fennerelLableX1.TabIndex = 1;
            this.fennerelLableX1.Text = "Danh sách phiếu";
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this.btn_Back);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel2.Location = new System.Drawing.Point(545, 924);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(223, 100);
            this.fennerelPanel2.TabIndex = 1;
            // 
            // btn_Back
            // 
            this.btn_Back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Back.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Back.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Back.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Back.Image = ((System.Drawing.Image)(resources.GetObject("btn_Back.Image")));
            this.btn_Back.Location = new System.Drawing.Point(0, 0);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(223, 58);
            this.btn_Back.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Back.TabIndex = 1;
            this.btn_Back.Text = "Quay lại";
            // 
            // _flex_Ngan
            // 
            this._flex_Ngan.AllowEditing = false;
            this._flex_Ngan.AutoGenerateColumns = false;
            this._flex_Ngan.AutoResize = false;
            this._flex_Ngan.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_Ngan.ColumnInfo = "3,0,0,0,0,180,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"MaNgan\";Visible:False;}\t2{Name:\"NoiDung\";}\t";
            this._flex_Ngan.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Ngan.ExtendLastCol = true;
            this._flex_Ngan.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_Ngan.IsShowFormSearch = true;
            this._flex_Ngan.Location = new System.Drawing.Point(545, 0);
            this._flex_Ngan.Name = "_flex_Ngan";
            this._flex_Ngan.Rows.DefaultSize = 36;
            this._flex_Ngan.Rows.Fixed = 0;
            this._flex_Ngan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_Ngan.ShowCellLabels = true;
            this._flex_Ngan.ShowCursor = true;
            this._flex_Ngan.Size = new System.Drawing.Size(223, 924);
            this._flex_Ngan.StyleInfo = resources.GetString("_flex_Ngan.StyleInfo");
            this._flex_Ngan.TabIndex = 3;
            // 
            // ucl_ChoDo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._flex_Ngan);
            this.Controls.Add(this.fennerelPanel2);
            this.Controls.Add(this.fennerelPanel1);
            this.Name = "ucl_ChoDo";
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._fex_Giat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).EndInit();
            this.fennerelPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.AZICTC1FlexGrid _flex_KichThuc;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private TelsaRel.FENNERELButtonX btn_Back;
        private TelsaRel.AZICTC1FlexGrid _flex_Ngan;
        private TelsaRel.AZICTC1FlexGrid _fex_Giat;
        private TelsaRel.FENNERELLableX fennerelLableX2;
    }
}
