namespace Welvidor.ThietBi.Control.DaiLy
{
    partial class ucl_Home_02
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucl_Home_02));
            this.lbl_title_01 = new TelsaRel.FENNERELLableX();
            this._filex = new TelsaRel.AZICTC1FlexGrid();
            this.lbl_GuiDo = new TelsaRel.FENNERELLableX();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.btn_NapTien = new TelsaRel.FENNERELButtonX();
            this.btn_huyGiaoDich = new TelsaRel.FENNERELButtonX();
            this._flex_GuiDo = new TelsaRel.AZICTC1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this._filex)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).BeginInit();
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
            this.lbl_title_01.Size = new System.Drawing.Size(768, 38);
            this.lbl_title_01.TabIndex = 4;
            this.lbl_title_01.Text = "QUÝ KHÁCH CÓ  05  NGĂN ĐỒ GIẶT SẠCH CHỜ LẤY";
            this.lbl_title_01.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _filex
            // 
            this._filex.AllowEditing = false;
            this._filex.AutoGenerateColumns = false;
            this._filex.AutoResize = false;
            this._filex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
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
            this._filex.Size = new System.Drawing.Size(768, 110);
            this._filex.StyleInfo = resources.GetString("_filex.StyleInfo");
            this._filex.TabIndex = 5;
            // 
            // lbl_GuiDo
            // 
            this.lbl_GuiDo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbl_GuiDo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_GuiDo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_GuiDo.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_GuiDo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_GuiDo.Location = new System.Drawing.Point(0, 148);
            this.lbl_GuiDo.Name = "lbl_GuiDo";
            this.lbl_GuiDo.Size = new System.Drawing.Size(768, 38);
            this.lbl_GuiDo.TabIndex = 6;
            this.lbl_GuiDo.Text = "QUÝ KHÁCH CÓ  03  NGĂN ĐỒ GỬI CHỜ NHẬN";
            this.lbl_GuiDo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.btn_NapTien);
            this.fennerelPanel1.Controls.Add(this.btn_huyGiaoDich);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 581);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(768, 443);
            this.fennerelPanel1.TabIndex = 8;
            // 
            // btn_NapTien
            // 
            this.btn_NapTien.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTien.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_NapTien.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTien.Location = new System.Drawing.Point(444, 27);
            this.btn_NapTien.Name = "btn_NapTien";
            this.btn_NapTien.Size = new System.Drawing.Size(236, 68);
            this.btn_NapTien.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_NapTien.TabIndex = 0;
            this.btn_NapTien.Text = "NẠP TIỀN MẶT";
            this.btn_NapTien.TextColor = System.Drawing.Color.Red;
            // 
            // btn_huyGiaoDich
            // 
            this.btn_huyGiaoDich.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_huyGiaoDich.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_huyGiaoDich.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_huyGiaoDich.Location = new System.Drawing.Point(46, 25);
            this.btn_huyGiaoDich.Name = "btn_huyGiaoDich";
            this.btn_huyGiaoDich.Size = new System.Drawing.Size(236, 70);
            this.btn_huyGiaoDich.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btn_huyGiaoDich.TabIndex = 0;
            this.btn_huyGiaoDich.Text = "HUỶ GIAO DỊCH";
            // 
            // _flex_GuiDo
            // 
            this._flex_GuiDo.AllowEditing = false;
            this._flex_GuiDo.AutoGenerateColumns = false;
            this._flex_GuiDo.AutoResize = false;
            this._flex_GuiDo.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this._flex_GuiDo.ColumnInfo = resources.GetString("_flex_GuiDo.ColumnInfo");
            this._flex_GuiDo.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_GuiDo.ExtendLastCol = true;
            this._flex_GuiDo.Font = new System.Drawing.Font("Times New Roman", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_GuiDo.IsShowFormSearch = true;
            this._flex_GuiDo.Location = new System.Drawing.Point(0, 186);
            this._flex_GuiDo.Name = "_flex_GuiDo";
            this._flex_GuiDo.Rows.Count = 1;
            this._flex_GuiDo.Rows.DefaultSize = 38;
            this._flex_GuiDo.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_GuiDo.ShowCellLabels = true;
            this._flex_GuiDo.ShowCursor = true;
            this._flex_GuiDo.Size = new System.Drawing.Size(768, 395);
            this._flex_GuiDo.StyleInfo = resources.GetString("_flex_GuiDo.StyleInfo");
            this._flex_GuiDo.TabIndex = 9;
            // 
            // ucl_Home_02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._flex_GuiDo);
            this.Controls.Add(this.fennerelPanel1);
            this.Controls.Add(this.lbl_GuiDo);
            this.Controls.Add(this._filex);
            this.Controls.Add(this.lbl_title_01);
            this.Name = "ucl_Home_02";
            ((System.ComponentModel.ISupportInitialize)(this._filex)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELLableX lbl_title_01;
        private TelsaRel.AZICTC1FlexGrid _filex;
        private TelsaRel.FENNERELLableX lbl_GuiDo;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELButtonX btn_NapTien;
        private TelsaRel.FENNERELButtonX btn_huyGiaoDich;
        private TelsaRel.AZICTC1FlexGrid _flex_GuiDo;


    }
}
