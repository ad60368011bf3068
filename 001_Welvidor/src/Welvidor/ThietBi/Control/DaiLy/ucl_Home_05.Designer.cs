namespace Welvidor.ThietBi.Control.DaiLy
{
    partial class ucl_Home_05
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucl_Home_05));
            this.lbl_title_01 = new TelsaRel.FENNERELLableX();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            this.lbl_DC = new TelsaRel.FENNERELLableX();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this.btn_NapTIen = new TelsaRel.FENNERELButtonX();
            this.btn_QuayLai = new TelsaRel.FENNERELButtonX();
            this.btn_OpenBox = new TelsaRel.FENNERELButtonX();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.fennerelPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_title_01
            // 
            this.lbl_title_01.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title_01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_title_01.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_title_01.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title_01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_title_01.Location = new System.Drawing.Point(0, 0);
            this.lbl_title_01.Name = "lbl_title_01";
            this.lbl_title_01.Size = new System.Drawing.Size(768, 28);
            this.lbl_title_01.TabIndex = 7;
            this.lbl_title_01.Text = "BẠN ĐANG CÓ …. ĐƠN GỬI HÀNG CHỜ ĐƯA VÀO NGĂN TỦ";
            this.lbl_title_01.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _flex
            // 
            this._flex.AllowEditing = false;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this._flex.Dock = System.Windows.Forms.DockStyle.Top;
            this._flex.ExtendLastCol = true;
            this._flex.IsShowFormSearch = true;
            this._flex.Location = new System.Drawing.Point(0, 28);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 36;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(768, 278);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 8;
            // 
            // lbl_DC
            // 
            this.lbl_DC.AutoSize = true;
            this.lbl_DC.BackColor = System.Drawing.Color.Transparent;
            this.lbl_DC.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_DC.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_DC.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DC.ForeColor = System.Drawing.Color.Red;
            this.lbl_DC.Location = new System.Drawing.Point(0, 306);
            this.lbl_DC.Name = "lbl_DC";
            this.lbl_DC.Size = new System.Drawing.Size(768, 55);
            this.lbl_DC.TabIndex = 9;
            this.lbl_DC.Text = "BẠN ĐANG CÓ …. ĐƠN GỬI HÀNG CHỜ ĐƯA VÀO NGĂN TỦ  HỦY GIAO DỊCH  NẠP TIỀN MẶT";
            this.lbl_DC.TextAlignment = System.Drawing.StringAlignment.Center;
            this.lbl_DC.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lbl_DC.WordWrap = true;
            // 
            // fennerelPanel3
            // 
            this.fennerelPanel3.Controls.Add(this.btn_NapTIen);
            this.fennerelPanel3.Controls.Add(this.btn_OpenBox);
            this.fennerelPanel3.Controls.Add(this.btn_QuayLai);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel3.Location = new System.Drawing.Point(0, 361);
            this.fennerelPanel3.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(768, 90);
            this.fennerelPanel3.TabIndex = 13;
            // 
            // btn_NapTIen
            // 
            this.btn_NapTIen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTIen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_NapTIen.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTIen.Location = new System.Drawing.Point(235, 10);
            this.btn_NapTIen.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_NapTIen.Name = "btn_NapTIen";
            this.btn_NapTIen.Size = new System.Drawing.Size(234, 52);
            this.btn_NapTIen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_NapTIen.TabIndex = 0;
            this.btn_NapTIen.Text = "NẠP TIỀN MẶT";
            this.btn_NapTIen.TextColor = System.Drawing.Color.Red;
            // 
            // btn_QuayLai
            // 
            this.btn_QuayLai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_QuayLai.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_QuayLai.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QuayLai.Location = new System.Drawing.Point(497, 10);
            this.btn_QuayLai.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_QuayLai.Name = "btn_QuayLai";
            this.btn_QuayLai.Size = new System.Drawing.Size(242, 52);
            this.btn_QuayLai.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_QuayLai.TabIndex = 0;
            this.btn_QuayLai.Text = "HỦY GIAO DỊCH";
            // 
            // btn_OpenBox
            // 
            this.btn_OpenBox.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OpenBox.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_OpenBox.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OpenBox.Location = new System.Drawing.Point(8, 7);
            this.btn_OpenBox.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_OpenBox.Name = "btn_OpenBox";
            this.btn_OpenBox.Size = new System.Drawing.Size(200, 52);
            this.btn_OpenBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_OpenBox.TabIndex = 0;
            this.btn_OpenBox.Text = "MỞ TỦ";
            // 
            // ucl_Home_05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelPanel3);
            this.Controls.Add(this.lbl_DC);
            this.Controls.Add(this._flex);
            this.Controls.Add(this.lbl_title_01);
            this.Name = "ucl_Home_05";
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.fennerelPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TelsaRel.FENNERELLableX lbl_title_01;
        private TelsaRel.AZICTC1FlexGrid _flex;
        private TelsaRel.FENNERELLableX lbl_DC;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        private TelsaRel.FENNERELButtonX btn_NapTIen;
        private TelsaRel.FENNERELButtonX btn_QuayLai;
        private TelsaRel.FENNERELButtonX btn_OpenBox;
    }
}
