namespace Welvidor.ThietBi.Control.DaiLy
{
    partial class ucl_home_03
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucl_home_03));
            this.lbl_title_01 = new TelsaRel.FENNERELLableX();
            this._flex_GuiDo = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel3 = new TelsaRel.FENNERELPanel();
            this.cbo_LoaiNgan = new C1.Win.C1List.C1Combo();
            this.cbo_Ngan = new C1.Win.C1List.C1Combo();
            this.btn_NapTIen = new TelsaRel.FENNERELButtonX();
            this.btn_QuayLai = new TelsaRel.FENNERELButtonX();
            this.btn_OK = new TelsaRel.FENNERELButtonX();
            this.fennerelPanel2 = new TelsaRel.FENNERELPanel();
            this._flex_Ngan = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this._flex_KichThuc = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).BeginInit();
            this.fennerelPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_LoaiNgan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Ngan)).BeginInit();
            this.fennerelPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).BeginInit();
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
            this.lbl_title_01.TabIndex = 5;
            this.lbl_title_01.Text = "QUÝ KHÁCH CÓ  5  ĐƠN HÀNG GỬI CHO KHÁCH";
            this.lbl_title_01.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _flex_GuiDo
            // 
            this._flex_GuiDo.AllowEditing = false;
            this._flex_GuiDo.AutoGenerateColumns = false;
            this._flex_GuiDo.AutoResize = false;
            this._flex_GuiDo.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this._flex_GuiDo.ColumnInfo = resources.GetString("_flex_GuiDo.ColumnInfo");
            this._flex_GuiDo.Dock = System.Windows.Forms.DockStyle.Top;
            this._flex_GuiDo.ExtendLastCol = true;
            this._flex_GuiDo.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_GuiDo.IsShowFormSearch = true;
            this._flex_GuiDo.Location = new System.Drawing.Point(0, 28);
            this._flex_GuiDo.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this._flex_GuiDo.Name = "_flex_GuiDo";
            this._flex_GuiDo.Rows.Count = 1;
            this._flex_GuiDo.Rows.DefaultSize = 36;
            this._flex_GuiDo.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_GuiDo.ShowCellLabels = true;
            this._flex_GuiDo.ShowCursor = true;
            this._flex_GuiDo.Size = new System.Drawing.Size(768, 231);
            this._flex_GuiDo.StyleInfo = resources.GetString("_flex_GuiDo.StyleInfo");
            this._flex_GuiDo.TabIndex = 8;
            // 
            // fennerelPanel3
            // 
            this.fennerelPanel3.Controls.Add(this.cbo_LoaiNgan);
            this.fennerelPanel3.Controls.Add(this.cbo_Ngan);
            this.fennerelPanel3.Controls.Add(this.btn_NapTIen);
            this.fennerelPanel3.Controls.Add(this.btn_QuayLai);
            this.fennerelPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel3.Location = new System.Drawing.Point(0, 486);
            this.fennerelPanel3.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel3.Name = "fennerelPanel3";
            this.fennerelPanel3.Size = new System.Drawing.Size(768, 126);
            this.fennerelPanel3.TabIndex = 11;
            // 
            // cbo_LoaiNgan
            // 
            this.cbo_LoaiNgan.AddItemSeparator = ';';
            this.cbo_LoaiNgan.AllowSort = false;
            this.cbo_LoaiNgan.AutoCompletion = true;
            this.cbo_LoaiNgan.AutoDropDown = true;
            this.cbo_LoaiNgan.Caption = "";
            this.cbo_LoaiNgan.CaptionHeight = 17;
            this.cbo_LoaiNgan.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_LoaiNgan.ColumnCaptionHeight = 17;
            this.cbo_LoaiNgan.ColumnFooterHeight = 17;
            // 
            // 
            // 
            this.cbo_LoaiNgan.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cbo_LoaiNgan.ContentHeight = 26;
            this.cbo_LoaiNgan.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_LoaiNgan.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.Right;
            this.cbo_LoaiNgan.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_LoaiNgan.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_LoaiNgan.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_LoaiNgan.EditorHeight = 26;
            this.cbo_LoaiNgan.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_LoaiNgan.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_LoaiNgan.Images"))));
            this.cbo_LoaiNgan.ItemHeight = 25;
            this.cbo_LoaiNgan.Location = new System.Drawing.Point(304, 87);
            this.cbo_LoaiNgan.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.cbo_LoaiNgan.MatchEntryTimeout = ((long)(2000));
            this.cbo_LoaiNgan.MaxDropDownItems = ((short)(11));
            this.cbo_LoaiNgan.MaxLength = 32767;
            this.cbo_LoaiNgan.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_LoaiNgan.Name = "cbo_LoaiNgan";
            this.cbo_LoaiNgan.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_LoaiNgan.Size = new System.Drawing.Size(273, 32);
            this.cbo_LoaiNgan.TabIndex = 7;
            this.cbo_LoaiNgan.Text = "c1Combo1";
            this.cbo_LoaiNgan.Visible = false;
            this.cbo_LoaiNgan.PropBag = resources.GetString("cbo_LoaiNgan.PropBag");
            // 
            // cbo_Ngan
            // 
            this.cbo_Ngan.AddItemSeparator = ';';
            this.cbo_Ngan.AutoCompletion = true;
            this.cbo_Ngan.AutoDropDown = true;
            this.cbo_Ngan.Caption = "";
            this.cbo_Ngan.CaptionHeight = 17;
            this.cbo_Ngan.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_Ngan.ColumnCaptionHeight = 17;
            this.cbo_Ngan.ColumnFooterHeight = 17;
            this.cbo_Ngan.ColumnHeaders = false;
            // 
            // 
            // 
            this.cbo_Ngan.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cbo_Ngan.ContentHeight = 26;
            this.cbo_Ngan.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_Ngan.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.Right;
            this.cbo_Ngan.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_Ngan.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Ngan.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_Ngan.EditorHeight = 26;
            this.cbo_Ngan.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_Ngan.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_Ngan.Images"))));
            this.cbo_Ngan.ItemHeight = 25;
            this.cbo_Ngan.Location = new System.Drawing.Point(42, 87);
            this.cbo_Ngan.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.cbo_Ngan.MatchEntryTimeout = ((long)(2000));
            this.cbo_Ngan.MaxDropDownItems = ((short)(11));
            this.cbo_Ngan.MaxLength = 32767;
            this.cbo_Ngan.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_Ngan.Name = "cbo_Ngan";
            this.cbo_Ngan.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_Ngan.Size = new System.Drawing.Size(232, 32);
            this.cbo_Ngan.TabIndex = 7;
            this.cbo_Ngan.Text = "c1Combo1";
            this.cbo_Ngan.Visible = false;
            this.cbo_Ngan.PropBag = resources.GetString("cbo_Ngan.PropBag");
            // 
            // btn_NapTIen
            // 
            this.btn_NapTIen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_NapTIen.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_NapTIen.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_NapTIen.Location = new System.Drawing.Point(121, 22);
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
            this.btn_QuayLai.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_QuayLai.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QuayLai.Location = new System.Drawing.Point(410, 22);
            this.btn_QuayLai.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_QuayLai.Name = "btn_QuayLai";
            this.btn_QuayLai.Size = new System.Drawing.Size(294, 52);
            this.btn_QuayLai.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_QuayLai.TabIndex = 0;
            this.btn_QuayLai.Text = "HỦY GIAO DỊCH";
            // 
            // btn_OK
            // 
            this.btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_OK.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.Location = new System.Drawing.Point(121, 690);
            this.btn_OK.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(234, 52);
            this.btn_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "CHẤP NHẬN";
            this.btn_OK.Visible = false;
            // 
            // fennerelPanel2
            // 
            this.fennerelPanel2.Controls.Add(this._flex_Ngan);
            this.fennerelPanel2.Controls.Add(this.fennerelLableX2);
            this.fennerelPanel2.Controls.Add(this.fennerelPanel1);
            this.fennerelPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelPanel2.Location = new System.Drawing.Point(0, 259);
            this.fennerelPanel2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelPanel2.Name = "fennerelPanel2";
            this.fennerelPanel2.Size = new System.Drawing.Size(768, 227);
            this.fennerelPanel2.TabIndex = 10;
            // 
            // _flex_Ngan
            // 
            this._flex_Ngan.AllowEditing = false;
            this._flex_Ngan.AutoGenerateColumns = false;
            this._flex_Ngan.AutoResize = false;
            this._flex_Ngan.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this._flex_Ngan.ColumnInfo = "3,0,0,0,0,180,Columns:0{Width:25;Name:\"PK_ID\";Visible:False;}\t1{Name:\"MaNgan\";Vis" +
    "ible:False;}\t2{Name:\"NoiDung\";}\t";
            this._flex_Ngan.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_Ngan.ExtendLastCol = true;
            this._flex_Ngan.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_Ngan.IsShowFormSearch = true;
            this._flex_Ngan.Location = new System.Drawing.Point(528, 28);
            this._flex_Ngan.Name = "_flex_Ngan";
            this._flex_Ngan.Rows.Count = 0;
            this._flex_Ngan.Rows.DefaultSize = 36;
            this._flex_Ngan.Rows.Fixed = 0;
            this._flex_Ngan.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_Ngan.ShowCellLabels = true;
            this._flex_Ngan.ShowCursor = true;
            this._flex_Ngan.Size = new System.Drawing.Size(240, 199);
            this._flex_Ngan.StyleInfo = resources.GetString("_flex_Ngan.StyleInfo");
            this._flex_Ngan.TabIndex = 7;
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.Location = new System.Drawing.Point(528, 0);
            this.fennerelLableX2.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(240, 28);
            this.fennerelLableX2.TabIndex = 0;
            this.fennerelLableX2.Text = "CHỌN NGĂN SỐ";
            this.fennerelLableX2.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this._flex_KichThuc);
            this.fennerelPanel1.Controls.Add(this.fennerelLableX1);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 0);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(528, 227);
            this.fennerelPanel1.TabIndex = 0;
            // 
            // _flex_KichThuc
            // 
            this._flex_KichThuc.AllowEditing = false;
            this._flex_KichThuc.AutoGenerateColumns = false;
            this._flex_KichThuc.AutoResize = false;
            this._flex_KichThuc.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this._flex_KichThuc.ColumnInfo = resources.GetString("_flex_KichThuc.ColumnInfo");
            this._flex_KichThuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex_KichThuc.ExtendLastCol = true;
            this._flex_KichThuc.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex_KichThuc.IsShowFormSearch = true;
            this._flex_KichThuc.Location = new System.Drawing.Point(0, 28);
            this._flex_KichThuc.Name = "_flex_KichThuc";
            this._flex_KichThuc.Rows.DefaultSize = 41;
            this._flex_KichThuc.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex_KichThuc.ShowCellLabels = true;
            this._flex_KichThuc.ShowCursor = true;
            this._flex_KichThuc.Size = new System.Drawing.Size(528, 199);
            this._flex_KichThuc.StyleInfo = resources.GetString("_flex_KichThuc.StyleInfo");
            this._flex_KichThuc.TabIndex = 6;
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Dock = System.Windows.Forms.DockStyle.Top;
            this.fennerelLableX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.Location = new System.Drawing.Point(0, 0);
            this.fennerelLableX1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(528, 28);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "CHỌN LOẠI NGĂN";
            this.fennerelLableX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ucl_home_03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(15F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fennerelPanel3);
            this.Controls.Add(this.fennerelPanel2);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this._flex_GuiDo);
            this.Controls.Add(this.lbl_title_01);
            this.Name = "ucl_home_03";
            ((System.ComponentModel.ISupportInitialize)(this._flex_GuiDo)).EndInit();
            this.fennerelPanel3.ResumeLayout(false);
            this.fennerelPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_LoaiNgan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Ngan)).EndInit();
            this.fennerelPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_Ngan)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex_KichThuc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELLableX lbl_title_01;
        private TelsaRel.AZICTC1FlexGrid _flex_GuiDo;
        private TelsaRel.FENNERELPanel fennerelPanel3;
        private TelsaRel.FENNERELButtonX btn_QuayLai;
        private TelsaRel.FENNERELPanel fennerelPanel2;
        private C1.Win.C1List.C1Combo cbo_Ngan;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private C1.Win.C1List.C1Combo cbo_LoaiNgan;
        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.AZICTC1FlexGrid _flex_KichThuc;
        private TelsaRel.AZICTC1FlexGrid _flex_Ngan;
        private TelsaRel.FENNERELButtonX btn_OK;
        private TelsaRel.FENNERELButtonX btn_NapTIen;
    }
}
