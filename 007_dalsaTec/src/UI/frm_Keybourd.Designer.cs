using System;
using System.ComponentModel;
using System.Drawing;

namespace dalsaTec.UI
{
    public partial class frm_Keybourd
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.n0 = new TelsaRel.FENNERELButtonX();
            this.lbl_title = new TelsaRel.FENNERELLableX();
            this.txt_So = new TelsaRel.AZICTC1TextBox();
            this.fennerelPanel1 = new TelsaRel.FENNERELPanel();
            this.btn_enter = new TelsaRel.FENNERELButtonX();
            this.btn_End = new TelsaRel.FENNERELButtonX();
            this.btn_delete = new TelsaRel.FENNERELButtonX();
            this.btn_back = new TelsaRel.FENNERELButtonX();
            this.fennerelTableLayoutPanel1 = new TelsaRel.FENNERELTableLayoutPanel();
            this.n1 = new TelsaRel.FENNERELButtonX();
            this.n2 = new TelsaRel.FENNERELButtonX();
            this.n3 = new TelsaRel.FENNERELButtonX();
            this.n7 = new TelsaRel.FENNERELButtonX();
            this.n8 = new TelsaRel.FENNERELButtonX();
            this.n9 = new TelsaRel.FENNERELButtonX();
            this.n4 = new TelsaRel.FENNERELButtonX();
            this.n5 = new TelsaRel.FENNERELButtonX();
            this.n6 = new TelsaRel.FENNERELButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.txt_So)).BeginInit();
            this.fennerelPanel1.SuspendLayout();
            this.fennerelTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // n0
            this.n0.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.n0.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.n0.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.n0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n0.Location = new System.Drawing.Point(0, 431);
            this.n0.Name = "n0";
            this.n0.Size = new System.Drawing.Size(647, 84);
            this.n0.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.n0.TabIndex = 4;
            this.n0.Text = "0";
            // lbl_title
            this.lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.lbl_title.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_title.Location = new System.Drawing.Point(0, 0);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(647, 54);
            this.lbl_title.TabIndex = 10;
            this.lbl_title.Text = "NHẬP SỐ ĐT NGƯỜI NHẬN ĐỒ";
            this.lbl_title.TextAlignment = System.Drawing.StringAlignment.Center;
            // txt_So
            this.txt_So.FENNERELTypeData = TelsaRel.AZICTC1TextBox.eTypeData.String;
            this.txt_So.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_So.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_So.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_So.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F);
            this.txt_So.ForeColor = System.Drawing.Color.Red;
            this.txt_So.Location = new System.Drawing.Point(0, 54);
            this.txt_So.Name = "txt_So";
            this.txt_So.Size = new System.Drawing.Size(647, 53);
            this.txt_So.TabIndex = 11;
            this.txt_So.Tag = null;
            // fennerelPanel1
            this.fennerelPanel1.Controls.Add(this.btn_enter);
            this.fennerelPanel1.Controls.Add(this.btn_End);
            this.fennerelPanel1.Controls.Add(this.btn_delete);
            this.fennerelPanel1.Controls.Add(this.btn_back);
            this.fennerelPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.fennerelPanel1.Location = new System.Drawing.Point(503, 107);
            this.fennerelPanel1.Name = "fennerelPanel1";
            this.fennerelPanel1.Size = new System.Drawing.Size(144, 324);
            this.fennerelPanel1.TabIndex = 12;
            // btn_enter
            this.btn_enter.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_enter.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_enter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_enter.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_enter.Location = new System.Drawing.Point(0, 157);
            this.btn_enter.Name = "btn_enter";
            this.btn_enter.Size = new System.Drawing.Size(144, 110);
            this.btn_enter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_enter.TabIndex = 2;
            this.btn_enter.Text = "ENTER";
            // btn_End
            this.btn_End.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_End.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_End.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_End.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_End.Location = new System.Drawing.Point(0, 267);
            this.btn_End.Name = "btn_End";
            this.btn_End.Size = new System.Drawing.Size(144, 57);
            this.btn_End.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_End.TabIndex = 1;
            this.btn_End.Text = "THOÁT";
            // btn_delete
            this.btn_delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_delete.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_delete.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_delete.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_delete.Location = new System.Drawing.Point(0, 85);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(144, 72);
            this.btn_delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_delete.TabIndex = 0;
            this.btn_delete.Text = "DELETE";
            // btn_back
            this.btn_back.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_back.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_back.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_back.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_back.Location = new System.Drawing.Point(0, 0);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(144, 85);
            this.btn_back.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_back.TabIndex = 0;
            this.btn_back.Text = "BACKSPACE";
            // fennerelTableLayoutPanel1
            this.fennerelTableLayoutPanel1.ColumnCount = 3;
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.fennerelTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.fennerelTableLayoutPanel1.Controls.Add(this.n1, 0, 2);
            this.fennerelTableLayoutPanel1.Controls.Add(this.n2, 0, 2);
            this.fennerelTableLayoutPanel1.Controls.Add(this.n3, 0, 2);
            this.fennerelTableLayoutPanel1.Controls.Add(this.n7, 0, 0);
            this.fennerelTableLayoutPanel1.Controls.Add(this.n8, 1, 0);
            this.fennerelTableLayoutPanel1.Controls.Add(this.n9, 2, 0);
            this.fennerelTableLayoutPanel1.Controls.Add(this.n4, 0, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.n5, 1, 1);
            this.fennerelTableLayoutPanel1.Controls.Add(this.n6, 2, 1);
            this.fennerelTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fennerelTableLayoutPanel1.Location = new System.Drawing.Point(0, 107);
            this.fennerelTableLayoutPanel1.Name = "fennerelTableLayoutPanel1";
            this.fennerelTableLayoutPanel1.RowCount = 3;
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.fennerelTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.fennerelTableLayoutPanel1.Size = new System.Drawing.Size(503, 324);
            this.fennerelTableLayoutPanel1.TabIndex = 13;
            // n1
            this.n1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.n1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.n1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n1.Location = new System.Drawing.Point(3, 219);
            this.n1.Name = "n1";
            this.n1.Size = new System.Drawing.Size(161, 102);
            this.n1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.n1.TabIndex = 5;
            this.n1.Text = "7";
            // n2
            this.n2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.n2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.n2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n2.Location = new System.Drawing.Point(170, 219);
            this.n2.Name = "n2";
            this.n2.Size = new System.Drawing.Size(161, 102);
            this.n2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.n2.TabIndex = 4;
            this.n2.Text = "8";
            // n3
            this.n3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.n3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.n3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n3.Location = new System.Drawing.Point(337, 219);
            this.n3.Name = "n3";
            this.n3.Size = new System.Drawing.Size(163, 102);
            this.n3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.n3.TabIndex = 2;
            this.n3.Text = "9";
            // n7
            this.n7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.n7.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.n7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n7.Location = new System.Drawing.Point(3, 3);
            this.n7.Name = "n7";
            this.n7.Size = new System.Drawing.Size(161, 102);
            this.n7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.n7.TabIndex = 1;
            this.n7.Text = "1";
            // n8
            this.n8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.n8.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.n8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n8.Location = new System.Drawing.Point(170, 3);
            this.n8.Name = "n8";
            this.n8.Size = new System.Drawing.Size(161, 102);
            this.n8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.n8.TabIndex = 1;
            this.n8.Text = "2";
            // n9
            this.n9.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.n9.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.n9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n9.Location = new System.Drawing.Point(337, 3);
            this.n9.Name = "n9";
            this.n9.Size = new System.Drawing.Size(163, 102);
            this.n9.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.n9.TabIndex = 1;
            this.n9.Text = "3";
            // n4
            this.n4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.n4.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.n4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n4.Location = new System.Drawing.Point(3, 111);
            this.n4.Name = "n4";
            this.n4.Size = new System.Drawing.Size(161, 102);
            this.n4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.n4.TabIndex = 1;
            this.n4.Text = "4";
            // n5
            this.n5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.n5.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.n5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n5.Location = new System.Drawing.Point(170, 111);
            this.n5.Name = "n5";
            this.n5.Size = new System.Drawing.Size(161, 102);
            this.n5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.n5.TabIndex = 1;
            this.n5.Text = "5";
            // n6
            this.n6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.n6.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.n6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.n6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.n6.Location = new System.Drawing.Point(337, 111);
            this.n6.Name = "n6";
            this.n6.Size = new System.Drawing.Size(163, 102);
            this.n6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.n6.TabIndex = 1;
            this.n6.Text = "6";
            // frm_Keybourd
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 515);
            this.Controls.Add(this.fennerelTableLayoutPanel1);
            this.Controls.Add(this.fennerelPanel1);
            this.Controls.Add(this.txt_So);
            this.Controls.Add(this.lbl_title);
            this.Controls.Add(this.n0);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frm_Keybourd";
            this.Text = "Bàn phím";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            ((System.ComponentModel.ISupportInitialize)(this.txt_So)).EndInit();
            this.fennerelPanel1.ResumeLayout(false);
            this.fennerelTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TelsaRel.FENNERELButtonX n0;
        private TelsaRel.FENNERELLableX lbl_title;
        private TelsaRel.AZICTC1TextBox txt_So;
        private TelsaRel.FENNERELPanel fennerelPanel1;
        private TelsaRel.FENNERELButtonX btn_enter;
        private TelsaRel.FENNERELButtonX btn_End;
        private TelsaRel.FENNERELButtonX btn_delete;
        private TelsaRel.FENNERELButtonX btn_back;
        private TelsaRel.FENNERELTableLayoutPanel fennerelTableLayoutPanel1;
        private TelsaRel.FENNERELButtonX n1;
        private TelsaRel.FENNERELButtonX n2;
        private TelsaRel.FENNERELButtonX n3;
        private TelsaRel.FENNERELButtonX n7;
        private TelsaRel.FENNERELButtonX n8;
        private TelsaRel.FENNERELButtonX n9;
        private TelsaRel.FENNERELButtonX n4;
        private TelsaRel.FENNERELButtonX n5;
        private TelsaRel.FENNERELButtonX n6;

    }
}
