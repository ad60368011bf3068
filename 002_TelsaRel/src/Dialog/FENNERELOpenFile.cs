/*
 * A small file-open choice dialog. It shows a file name in a read-only box and offers three
 * buttons: one sets p_MoThuMuc, one sets p_MoFile, and the third only closes. The constructor
 * stores the name, and the Load handler copies it into the box. After the form closes, the caller
 * reads the two public flags. If both are false, the form was closed by the third button.
 * ControlBox is false, so the title bar has no close button and the buttons are the intended way
 * out.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelsaRel.Dialog
{
    public class FENNERELOpenFile : DevComponents.DotNetBar.Office2007Form
    {
        private DevComponents.DotNetBar.ButtonX btn_MoThuMuc;
        private DevComponents.DotNetBar.ButtonX btn_MoFile;
        private DevComponents.DotNetBar.ButtonX btn_Thoat;
        public TelsaRel.FENNERELTextBoxX txt_FileName;
        /// <summary>
        /// Set to true just before Close, so a caller reading it after the form closes knows which
        /// button ended the dialog.
        /// </summary>
        public bool p_MoFile = false;
        public bool p_MoThuMuc = false;

        /// <summary>
        /// Held from construction until Load, because the text box only receives the value at that
        /// point.
        /// </summary>
        private string m_FileName = "";
        private System.ComponentModel.IContainer components = null;

        public FENNERELOpenFile(string i_FileName)
        {
            InitializeComponent();
            m_FileName = i_FileName;
            // Must run after InitializeComponent, because the buttons it wires are created there
            // and are null before it.
            set_event();
        }

        private void set_event()
        {
            this.Load += new EventHandler(this.frm_OpenFile_Load);
            this.btn_MoThuMuc.Click += new EventHandler(this.btn_MoThuMuc_Click);
            this.btn_MoFile.Click += new EventHandler(this.btn_MoFile_Click);
            this.btn_Thoat.Click += new EventHandler(this.btn_Thoat_Click);
        }

        private void frm_OpenFile_Load(object sender, EventArgs e)
        {
            this.txt_FileName.Value  = m_FileName;
        }

        private void btn_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_MoFile_Click(object sender, EventArgs e)
        {
            p_MoFile = true;
            this.Close();
        }

        private void btn_MoThuMuc_Click(object sender, EventArgs e)
        {
            p_MoThuMuc = true;
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.btn_MoThuMuc = new DevComponents.DotNetBar.ButtonX();
            this.btn_MoFile = new DevComponents.DotNetBar.ButtonX();
            this.btn_Thoat = new DevComponents.DotNetBar.ButtonX();
            this.txt_FileName = new TelsaRel.FENNERELTextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileName)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_MoThuMuc
            // 
            this.btn_MoThuMuc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_MoThuMuc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_MoThuMuc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_MoThuMuc.Location = new System.Drawing.Point(50, 67);
            this.btn_MoThuMuc.Name = "btn_MoThuMuc";
            this.btn_MoThuMuc.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlM);
            this.btn_MoThuMuc.Size = new System.Drawing.Size(75, 22);
            this.btn_MoThuMuc.TabIndex = 0;
            this.btn_MoThuMuc.Text = "Mở thư &mục";
            // 
            // btn_MoFile
            // 
            this.btn_MoFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_MoFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_MoFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_MoFile.Location = new System.Drawing.Point(131, 67);
            this.btn_MoFile.Name = "btn_MoFile";
            this.btn_MoFile.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlF);
            this.btn_MoFile.Size = new System.Drawing.Size(53, 22);
            this.btn_MoFile.TabIndex = 1;
            this.btn_MoFile.Text = "Mở &file";
            // 
            // btn_Thoat
            // 
            this.btn_Thoat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Thoat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Thoat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Thoat.Location = new System.Drawing.Point(191, 67);
            this.btn_Thoat.Name = "btn_Thoat";
            this.btn_Thoat.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlT);
            this.btn_Thoat.Size = new System.Drawing.Size(56, 22);
            this.btn_Thoat.TabIndex = 2;
            this.btn_Thoat.Text = "&Thoát";
            // 
            // txt_FileName
            // 
            this.txt_FileName.FENNERELTypeData = TelsaRel.FENNERELTextBoxX.eTypeData.FENNERELText;
            this.txt_FileName.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_FileName.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt_FileName.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_FileName.Location = new System.Drawing.Point(0, 0);
            this.txt_FileName.Multiline = true;
            this.txt_FileName.Name = "txt_FileName";
            this.txt_FileName.ReadOnly = true;
            this.txt_FileName.Size = new System.Drawing.Size(274, 61);
            this.txt_FileName.TabIndex = 24;
            this.txt_FileName.Tag = null;
            this.txt_FileName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            // 
            // frmOpenFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 103);
            this.ControlBox = false;
            this.Controls.Add(this.txt_FileName);
            this.Controls.Add(this.btn_Thoat);
            this.Controls.Add(this.btn_MoFile);
            this.Controls.Add(this.btn_MoThuMuc);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Open";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mở file";
            ((System.ComponentModel.ISupportInitialize)(this.txt_FileName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
