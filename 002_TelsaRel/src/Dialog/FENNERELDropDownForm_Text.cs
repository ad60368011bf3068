/*
 * Drop-down editor that lets the user edit a C1 input control's text in a larger multiline box.
 * Whenever the owner control's value changes, its text is copied into the box. When the drop-down
 * posts its changes, the box's text is written back as the owner's value. On load the form takes
 * the owner's width, and the box fills the area above a bottom-docked label.
 */
using System;
using C1.Win.C1Input;
using TelsaRel.FormBase;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace TelsaRel.Dialog
{
    public class FENNERELDropDownForm_Text : C1.Win.C1Input.DropDownForm
    {
        #region Khai bao Bien
        private FENNERELLableX fennerelLableX8;
        private FENNERELTextBoxX txt_TieuDe;

        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Contructor
        public FENNERELDropDownForm_Text()
        {
            InitializeComponent();
            setEvent();
        }
        #endregion

        #region SetEvent

        private void setEvent()
        {
            this.Load += new EventHandler(frm_SX_DropDownForm_Load);
            this.PostChanges += new EventHandler(frm_SX_DropDownForm_PostChanges);
            this.OwnerControlValueChanged += new EventHandler(frm_SX_DropDownForm_OwnerControlValueChanged);
        }


        #endregion

        #region Event

        private void frm_SX_DropDownForm_Load(object sender, EventArgs e)
        {
            // Matching the owner's width lines the drop-down up under the control it edits,
            // whatever the designer width of 604.
            this.Width = OwnerControl.Width;
        }

        private void frm_SX_DropDownForm_OwnerControlValueChanged(object sender, EventArgs e)
        {
            // Refreshing the box here means editing always starts from the owner's current text
            // rather than from a value left over from an earlier drop-down.
            txt_TieuDe.Value = OwnerControl.Text;

        }
        /// <summary>
        /// Casts OwnerControl to C1TextBox, so this form must be attached to a C1TextBox or a
        /// subclass of it, or the cast throws InvalidCastException.
        /// </summary>
        private void frm_SX_DropDownForm_PostChanges(object sender, EventArgs e)
        {
            ((C1TextBox)this.OwnerControl).Value = txt_TieuDe.Text;
        }
        #endregion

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
            this.txt_TieuDe = new TelsaRel.FENNERELTextBoxX();
            this.fennerelLableX8 = new TelsaRel.FENNERELLableX();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TieuDe)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_TieuDe
            // 
            this.txt_TieuDe.FENNERELTypeData = TelsaRel.FENNERELTextBoxX.eTypeData.FENNERELText;
            this.txt_TieuDe.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((((C1.Win.C1Input.FormatInfoInheritFlags.CultureName | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.MaskInfo) 
            | C1.Win.C1Input.FormatInfoInheritFlags.ClipMode) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NegativeSign)));
            this.txt_TieuDe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_TieuDe.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((((((C1.Win.C1Input.FormatInfoInheritFlags.CultureName | C1.Win.C1Input.FormatInfoInheritFlags.CalendarInfo) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.MaskInfo) 
            | C1.Win.C1Input.FormatInfoInheritFlags.ClipMode) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NegativeSign)));
            this.txt_TieuDe.Location = new System.Drawing.Point(0, 0);
            this.txt_TieuDe.Multiline = true;
            this.txt_TieuDe.Name = "txt_TieuDe";
            this.txt_TieuDe.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_TieuDe.Size = new System.Drawing.Size(604, 98);
            this.txt_TieuDe.TabIndex = 108;
            this.txt_TieuDe.Tag = null;
            // 
            // fennerelLableX8
            // 
            this.fennerelLableX8.AutoSize = true;
            this.fennerelLableX8.BackColor = System.Drawing.Color.Transparent;
            this.fennerelLableX8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fennerelLableX8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.fennerelLableX8.Location = new System.Drawing.Point(0, 98);
            this.fennerelLableX8.Name = "fennerelLableX8";
            this.fennerelLableX8.Size = new System.Drawing.Size(122, 15);
            this.fennerelLableX8.TabIndex = 107;
            this.fennerelLableX8.Text = "Ctrl+Enter: Xuống dòng";
            // 
            // frm_SX_DropDownForm
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(604, 113);
            this.Controls.Add(this.txt_TieuDe);
            this.Controls.Add(this.fennerelLableX8);
            this.Name = "frm_SX_DropDownForm";
            ((System.ComponentModel.ISupportInitialize)(this.txt_TieuDe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

         }

    }
}
