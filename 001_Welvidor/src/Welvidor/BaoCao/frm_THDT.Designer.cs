using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welvidor.BaoCao
{
    partial class frm_THDT
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private DevComponents.DotNetBar.Bar bar1;
        private TelsaRel.AZICTC1FlexGrid _flex;
        private DevComponents.DotNetBar.ButtonItem tol_Refshe;
        private DevComponents.DotNetBar.ButtonItem tol_excel;
        private DevComponents.DotNetBar.ButtonItem tol_printer;
        private DevComponents.DotNetBar.ButtonItem tol_Colse;
        
        private IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_THDT));
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this._flex = new TelsaRel.AZICTC1FlexGrid();
            this.tol_Refshe = new DevComponents.DotNetBar.ButtonItem();
            this.tol_excel = new DevComponents.DotNetBar.ButtonItem();
            this.tol_printer = new DevComponents.DotNetBar.ButtonItem();
            this.tol_Colse = new DevComponents.DotNetBar.ButtonItem();






            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();            
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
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
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // _flex
            //                  
            this._flex.AutoClipboard = true;
            
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this._flex.ColumnInfo = "5,1,0,0,0,85,Columns:0{Width:25;}\t";
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.ExtendLastCol = true;
            this._flex.IsShowFormSearch = true;
            this._flex.Location = new System.Drawing.Point(0, 25);
            this._flex.Name = "_flex";
            this._flex.Rows.DefaultSize = 22;
            this._flex.Rows.Fixed = 2;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this._flex.ShowCellLabels = true;            
            this._flex.ShowCursor = true;            
            this._flex.Size = new System.Drawing.Size(800, 425);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 1;            
            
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
            // frm_THDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this._flex);           
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;

            this.Name = "frm_THDT";
            this.Text = "Báo cáo tổng hợp doanh thu";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
