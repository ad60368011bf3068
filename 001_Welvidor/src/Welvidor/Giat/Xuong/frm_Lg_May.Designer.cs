namespace Welvidor.Giat.Xuong
{
    partial class frm_Lg_May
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Welvidor.Giat.Xuong.frm_Lg_May));
         
            this.fennerelLableX1 = new TelsaRel.FENNERELLableX();
            this.fennerelLableX2 = new TelsaRel.FENNERELLableX();
            this.cbo_may = new C1.Win.C1List.C1Combo();
            this.btn_OK = new TelsaRel.FENNERELButtonX();
            this.btn_Cancel = new TelsaRel.FENNERELButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_may)).BeginInit();
            this.SuspendLayout();
            // 
            // fennerelLableX1
            // 
            this.fennerelLableX1.AutoSize = true;
            this.fennerelLableX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX1.Location = new System.Drawing.Point(4, 22);
            this.fennerelLableX1.Name = "fennerelLableX1";
            this.fennerelLableX1.Size = new System.Drawing.Size(529, 26);
            this.fennerelLableX1.TabIndex = 0;
            this.fennerelLableX1.Text = "Chuyển các phiếu được chọn   sang danh sách của Xưởng nhận";
            // 
            // fennerelLableX2
            // 
            this.fennerelLableX2.AutoSize = true;
            this.fennerelLableX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.fennerelLableX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.fennerelLableX2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fennerelLableX2.Location = new System.Drawing.Point(33, 78);
            this.fennerelLableX2.Name = "fennerelLableX2";
            this.fennerelLableX2.Size = new System.Drawing.Size(163, 21);
            this.fennerelLableX2.TabIndex = 1;
            this.fennerelLableX2.Text = "Nhận vào khoang nào:";
            // 
            // cbo_may
            // 
            this.cbo_may.AddItemSeparator = ';';
            this.cbo_may.AutoCompletion = true;
            this.cbo_may.AutoDropDown = true;
            this.cbo_may.Caption = "";
            this.cbo_may.CaptionHeight = 17;
            this.cbo_may.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_may.ColumnCaptionHeight = 17;
            this.cbo_may.ColumnFooterHeight = 17;
            this.cbo_may.ColumnHeaders = false;
            this.cbo_may.ContentHeight = 21;
            this.cbo_may.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbo_may.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.CenterBottom;
            this.cbo_may.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbo_may.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_may.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbo_may.EditorHeight = 21;
            this.cbo_may.Images.Add(((System.Drawing.Image)(resources.GetObject("cbo_may.Images"))));
            this.cbo_may.ItemHeight = 15;
            this.cbo_may.Location = new System.Drawing.Point(202, 78);
            this.cbo_may.MatchEntryTimeout = ((long)(2000));
            this.cbo_may.MaxDropDownItems = ((short)(11));
            this.cbo_may.MaxLength = 32767;
            this.cbo_may.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbo_may.Name = "cbo_may";
            this.cbo_may.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbo_may.Size = new System.Drawing.Size(140, 27);
            this.cbo_may.TabIndex = 0;
            this.cbo_may.Text = "c1Combo1";
            this.cbo_may.PropBag = resources.GetString("cbo_may.PropBag");
            // 
            // btn_OK
            // 
            this.btn_OK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_OK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.Image")));
            this.btn_OK.Location = new System.Drawing.Point(133, 149);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(105, 29);
            this.btn_OK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "Chấp nhận";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(264, 149);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(105, 29);
            this.btn_Cancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Hủy bỏ";
            // 
            // frm_Lg_May
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 204);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cbo_may);
            this.Controls.Add(this.fennerelLableX2);
            this.Controls.Add(this.fennerelLableX1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.Name = "frm_Lg_May";
            this.Text = "Nhận vào khoang nào";
            ((System.ComponentModel.ISupportInitialize)(this.cbo_may)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TelsaRel.FENNERELLableX fennerelLableX1;
        private TelsaRel.FENNERELLableX fennerelLableX2;
        private C1.Win.C1List.C1Combo cbo_may;
        private TelsaRel.FENNERELButtonX btn_OK;
        private TelsaRel.FENNERELButtonX btn_Cancel;

    }
}
