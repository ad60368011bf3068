namespace Welvidor.DanhMuc
{
    partial class frm_DMTinhTrang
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
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // _flex
            // 
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex.ColumnInfo = "3,1,0,0,0,95,Columns:0{Width:22;AllowEditing:False;}\t1{Name:\"PK_ID\";Caption:\"Mã\";Width:80;}\t2{Name:\"Ten1\";Caption:\"Tình trạng\";Width:300;}\t";
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.ExtendLastCol = true;
            this._flex.IsShowFormSearch = true;
            this._flex.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex.Location = new System.Drawing.Point(0, 0);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 22;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(1008, 729);
            this._flex.TabIndex = 0;
            // 
            // frm_DMTinhTrang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this._flex);
            this.DoubleBuffered = true;
            this.Name = "frm_DMTinhTrang";
            this.Text = "DM Tình trạng";
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TelsaRel.AZICTC1FlexGrid _flex;
    }
}
