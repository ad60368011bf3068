namespace Welvidor.ThietBi.Control.Sale
{
    partial class ucl_Home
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucl_Home));
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.btn_KiemTraTu = new TelsaRel.FENNERELButtonX();
            this.btn_Colse = new TelsaRel.FENNERELButtonX();
            this.btn_GuiDo = new TelsaRel.FENNERELButtonX();
            this.lbl_Title = new TelsaRel.FENNERELLableX();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            this.fennerelPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelPanel1
            // 
            this.fennerelPanel1.Controls.Add(this.btn_KiemTraTu);
            this.fennerelPanel1.Controls.Add(this.btn_Colse);
            this.fennerelPanel1.Controls.Add(this.btn_GuiDo);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelPanel1.Location = new System.Drawing.Point(0, 761);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(768, 263);
            this.fennerelPanel1.TabIndex = 1;
            // 
            // btn_KiemTraTu
            // 
            this.btn_KiemTraTu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_KiemTraTu.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_KiemTraTu.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_KiemTraTu.Location = new System.Drawing.Point(276, 135);
            this.btn_KiemTraTu.Name = "btn_KiemTraTu";
            this.btn_KiemTraTu.Size = new System.Drawing.Size(223, 55);
            this.btn_KiemTraTu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_KiemTraTu.TabIndex = 0;
            this.btn_KiemTraTu.Text = "KIỂM TRA TỦ";
            // 
            // btn_Colse
            // 
            this.btn_Colse.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Colse.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_Colse.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Colse.Location = new System.Drawing.Point(487, 44);
            this.btn_Colse.Name = "btn_Colse";
            this.btn_Colse.Size = new System.Drawing.Size(223, 55);
            this.btn_Colse.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Colse.TabIndex = 0;
            this.btn_Colse.Text = "HỦY GIAO DỊCH";
            // 
            // btn_GuiDo
            // 
            this.btn_GuiDo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_GuiDo.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_GuiDo.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_GuiDo.Location = new System.Drawing.Point(92, 44);
            this.btn_GuiDo.Name = "btn_GuiDo";
            this.btn_GuiDo.Size = new System.Drawing.Size(219, 55);
            this.btn_GuiDo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_GuiDo.TabIndex = 0;
            this.btn_GuiDo.Text = "ĐƯA ĐỒ SẠCH VÀO TỦ";
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;

            // 
            // 
            // 
            this.lbl_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Title.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(768, 38);
            this.lbl_Title.TabIndex = 2;
            this.lbl_Title.Text = "Bạn có 2 ngăn tủ chờ lấy đồ";
            this.lbl_Title.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // _flex
            // 
            this._flex.AllowEditing = false;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this._flex.ColumnInfo = resources.GetString("_flex.ColumnInfo");
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.ExtendLastCol = true;
            this._flex.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._flex.IsShowFormSearch = true;
            this._flex.Location = new System.Drawing.Point(0, 38);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 36;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex.ShowCellLabels = true;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(768, 723);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 3;
            
            // 
            // ucl_Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._flex);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.fennerelPanel1);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucl_Home";
            this.fennerelPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELPanel fennerelPanel1;

        private TelsaRel.FENNERELButtonX btn_GuiDo;
        private TelsaRel.FENNERELButtonX btn_Colse;
        private TelsaRel.FENNERELLableX lbl_Title;
        private TelsaRel.AZICTC1FlexGrid _flex;
        private TelsaRel.FENNERELButtonX btn_KiemTraTu;


    }
}
