namespace Welvidor.Admin
{
    partial class frm_Module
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Module));
            this._flex_M = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.btn_Save = new TelsaRel.FENNERELButtonX();
            this._flex_CT = new TelsaRel.AZICTC1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this._flex_M)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_CT)).BeginInit();
            this.SuspendLayout();
            // 
            // _flex_M
            // 
            this._flex_M.AllowAddNew = true;
            this._flex_M.AutoGenerateColumns = false;
            this._flex_M.AutoResize = false;
            this._flex_M.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_M.ColumnInfo = resources.GetString("_flex_M.ColumnInfo");
            this._flex_M.Dock = System.Windows.Forms.DockStyle.Left;
            this._flex_M.ExtendLastCol = true;
            this._flex_M.IsShowFormSearch = true;
            this._flex_M.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_M.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_M.Location = new System.Drawing.Point(0, 0);
            this._flex_M.Name = "_flex_M";
            this._flex_M.Rows.DefaultSize = 22;
            this._flex_M.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_M.ShowCellLabels = true;
            this._flex_M.ShowCursor = true;
            this._flex_M.Size = new System.Drawing.Size(430, 375);
            this._flex_M.StyleInfo = resources.GetString("_flex_M.StyleInfo");
            this._flex_M.TabIndex = 0;
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.btn_Colse);
            this.fennerelPanel1.Controls.Add(this.btn_Save);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel1.Location = new System.Drawing.Point(430, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(467, 60);
            this.fennerelPanel1.TabIndex = 2;
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Colse.Image = ((System.Drawing.Image)(resources.GetObject("btn_Colse.Image")));
            this.btn_Colse.Location = new System.Drawing.Point(300, 12);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(97, 33);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Colse.TabIndex = 0;
            this.btn_Colse.Text = "Đóng";
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.Location = new System.Drawing.Point(128, 13);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(114, 33);
            this.btn_Save.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Save.TabIndex = 0;
            this.btn_Save.Text = "Lưu phân quyền";
            // 
            // _flex_CT
            // 
            this._flex_CT.AllowAddNew = true;
            this._flex_CT.AutoGenerateColumns = false;
            this._flex_CT.AutoResize = false;
            this._flex_CT.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex_CT.ColumnInfo = resources.GetString("_flex_CT.ColumnInfo");
            this._flex_CT.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_CT.ExtendLastCol = true;
            this._flex_CT.IsShowFormSearch = true;
            this._flex_CT.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_CT.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this._flex_CT.Location = new System.Drawing.Point(430, 60);
            this._flex_CT.Name = "_flex_CT";
            this._flex_CT.Rows.DefaultSize = 22;
            this._flex_CT.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this._flex_CT.ShowCellLabels = true;
            this._flex_CT.ShowCursor = true;
            this._flex_CT.Size = new System.Drawing.Size(467, 315);
            this._flex_CT.StyleInfo = resources.GetString("_flex_CT.StyleInfo");
            this._flex_CT.TabIndex = 3;
            // 
            // frm_Module
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 375);
            this.Controls.Add(this._flex_CT);
            this.Controls.Add(this.fennerelPanel1);
            this.Controls.Add(this._flex_M);
            this.DoubleBuffered = true;
            this.Name = "frm_Module";
            this.Text = "Modlue";
            ((System.ComponentModel.ISupportInitialize)(this._flex_M)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_CT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.AZICTC1FlexGrid _flex_M;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELButtonX btn_Colse;
        private TelsaRel.FENNERELButtonX btn_Save;
        private TelsaRel.AZICTC1FlexGrid _flex_CT;
    }
}
