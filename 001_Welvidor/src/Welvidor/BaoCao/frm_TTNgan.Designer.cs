namespace Welvidor.BaoCao
{
    partial class frm_TTNgan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_TTNgan));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.tol_Refshe = new DevComponents.DotNetBar.ButtonItem();
            this.tol_excel = new DevComponents.DotNetBar.ButtonItem();
            this.tol_printer = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Colse = new DevComponents.DotNetBar.ButtonItem();
            this._Flex = new TelsaRel.AZICTC1FlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Flex)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tol_Refshe,
            this.tol_excel,
            this.tol_printer,
            this.tol_Colse});
            this.bar1.ItemSpacing = 8;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(800, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // tol_Refshe
            // 
            this.tol_Refshe.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Refshe.FontBold = true;
            this.tol_Refshe.ForeColor = System.Drawing.Color.Red;
            this.tol_Refshe.Image = ((System.Drawing.Image)(resources.GetObject("tol_Refshe.Image")));
            this.tol_Refshe.Name = "tol_Refshe";
            this.tol_Refshe.Text = "Làm tươi...";
            // 
            // tol_excel
            // 
            this.tol_excel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_excel.Image = ((System.Drawing.Image)(resources.GetObject("tol_excel.Image")));
            this.tol_excel.Name = "tol_excel";
            this.tol_excel.Text = "Xuất excel";
            // 
            // tol_printer
            // 
            this.tol_printer.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_printer.Image = ((System.Drawing.Image)(resources.GetObject("tol_printer.Image")));
            this.tol_printer.Name = "tol_printer";
            this.tol_printer.Text = "In";
            // 
            // tol_Colse
            // 
            this.tol_Colse.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tol_Colse.Image = ((System.Drawing.Image)(resources.GetObject("tol_Colse.Image")));
            this.tol_Colse.Name = "tol_Colse";
            this.tol_Colse.Text = "Đóng";
            // 
            // _Flex
            // 
            this._Flex.AllowEditing = false;
            this._Flex.AutoClipboard = true;
            this._Flex.AutoGenerateColumns = false;
            this._Flex.AutoResize = false;
            this._Flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._Flex.ColumnInfo = resources.GetString("_Flex.ColumnInfo");
            this._Flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Flex.ExtendLastCol = true;
            this._Flex.IsShowFormSearch = true;
            this._Flex.Location = new System.Drawing.Point(0, 25);
            this._Flex.Name = "_Flex";
            this._Flex.Rows.DefaultSize = 22;
            this._Flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._Flex.ShowCellLabels = true;
            this._Flex.ShowCursor = true;
            this._Flex.Size = new System.Drawing.Size(800, 425);
            this._Flex.StyleInfo = resources.GetString("_Flex.StyleInfo");
            this._Flex.TabIndex = 2;
            // 
            // frm_TTNgan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this._Flex);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Name = "frm_TTNgan";
            this.Text = "frm_TTNgan";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Flex)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem tol_Refshe;
        private DevComponents.DotNetBar.ButtonItem tol_excel;
        private DevComponents.DotNetBar.ButtonItem tol_printer;
        private DevComponents.DotNetBar.ButtonItem tol_Colse;
        private TelsaRel.AZICTC1FlexGrid _Flex;
    }
}
