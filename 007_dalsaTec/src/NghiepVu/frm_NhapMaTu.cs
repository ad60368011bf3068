using TelsaRel;
using System;
using System.Windows.Forms;
using dalsaTec.Base;

namespace dalsaTec.NghiepVu
{
    public partial class frm_NhapMaTu : frm_Talmevia
    {
        public frm_NhapMaTu()
        {
            InitializeComponent();
            set_event();
        }
        void set_event()
        {
            this.Load += Frm_NhapMaTu_Load;
        }

        private void Frm_NhapMaTu_Load(object sender, EventArgs e)
        {
            dalsaTec.UI.frm_Keybourd f = new UI.frm_Keybourd();
            f.LoaiPhieu = 700;
            // Blocks inside Load, before this form first appears.
            f.ShowDialog(this);
            // Null or empty PK_ID means no code; skip the open screen.
            if(!string.IsNullOrEmpty(f.PK_ID))
            {
                frm_CodeOpen i = new frm_CodeOpen();
                i.PK_ID=f.PK_ID;
                this.Hide();
                i.ShowDialog(this);
                this.Show();
            }
            // Runs on every path, so this form closes whether or not a code was entered. Ending the
            // dialog closes it: disposed inside Load, it breaks the ShowDialog that is showing it.
            this.DialogResult = DialogResult.Cancel;
        }


    }
}
