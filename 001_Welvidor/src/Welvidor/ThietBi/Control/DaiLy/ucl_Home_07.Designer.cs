namespace Welvidor.ThietBi.Control.DaiLy
{
    partial class ucl_Home_07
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucl_Home_07));
            this.lbl_title_01 = new TelsaRel.FENNERELLableX();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this.btn_NapTIen = new TelsaRel.FENNERELButtonX();
            this.btn_QuayLai = new TelsaRel.FENNERELButtonX();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.fennerelPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_title_01
            // 
            this.lbl_title_01.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_title_01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_title_01.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_title_01.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_title_01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_title_01.Location = new System.Drawing.Point(0, 0);
            this.lbl_title_01.Name = "lbl_title_01";
            this.lbl_title_01.Size = new System.Drawing.Size(768, 28);
            this.lbl_title_01.TabIndex = 8;
            this.lbl_title_01.Text = "BẠN ĐANG CÓ …. ĐƠN LẤY HÀNG TẠI TỦ";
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
            this._flex.TabIndex = 10;
            // 
            // fennerelPanel3
            // 
            this.fennerelPanel3.Controls.Add(this.btn_NapTIen);
            this.fennerelPanel3.Controls.Add(this.btn_QuayLai);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel3.Location = new System.Drawing.Point(0, 306);
            this.fennerelPanel3.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(768, 90);
            this.fennerelPanel3.TabIndex = 14;
            // 
            // btn_NapTIen
            // 
            this.btn_NapTIen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTIen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_NapTIen.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTIen.Location = new System.Drawing.Point(121, 19);
            this.btn_NapTIen.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_NapTIen.Name = "btn_NapTIen";
            this.btn_NapTIen.Size = new System.Drawing.Size(234, 52);
            this.btn_NapTIen.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_NapTIen.TabIndex = 0;
            this.btn_NapTIen.Text = "NẠP TIỀN MẶT";
            this.btn_NapTIen.TextColor = System.Drawing.Color.Red;
            // 
            // btn_QuayLai
            // 
            this.btn_QuayLai.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_QuayLai.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_QuayLai.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QuayLai.Location = new System.Drawing.Point(410, 19);
            this.btn_QuayLai.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_QuayLai.Name = "btn_QuayLai";
            this.btn_QuayLai.Size = new System.Drawing.Size(294, 52);
            this.btn_QuayLai.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_QuayLai.TabIndex = 0;
            this.btn_QuayLai.Text = "HỦY GIAO DỊCH";
            // 
            // ucl_Home_07
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelPanel3);
            this.Controls.Add(this._flex);
            this.Controls.Add(this.lbl_title_01);
            this.Name = "ucl_Home_07";
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.fennerelPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELLableX lbl_title_01;
        private TelsaRel.AZICTC1FlexGrid _flex;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        private TelsaRel.FENNERELButtonX btn_NapTIen;
        private TelsaRel.FENNERELButtonX btn_QuayLai;
    }
}
