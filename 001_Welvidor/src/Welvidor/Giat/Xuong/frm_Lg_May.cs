/*
 * Fills a combo with the machines of the logged-in user's point, headed by a "Chọn" placeholder
 * row, and waits for a choice. OK stores the chosen row's PK_ID in the form's PK_ID and disposes
 * the form, while Cancel clears PK_ID first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TALVONIA.Enumerations;

namespace Welvidor.Giat.Xuong
{
    public partial class frm_Lg_May : dalsaTec.Base.frm_Talmevia
    {
        public frm_Lg_May()
        {
            InitializeComponent();
            set_event();
        }

        private void set_event()
        {
            this.Load += new EventHandler(frm_Lg_May_Load);
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            btn_OK.Click += new EventHandler(btn_OK_Click);
        }

        private void frm_Lg_May_Load(object sender, EventArgs e)
        {
            load_data_2_May();
        }
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder and -1 means nothing is selected, so both keep the form
            // open.
            if (cbo_may.SelectedIndex < 1) return;

            PK_ID = cbo_may.SelectedValue.ToString();

            this.Dispose();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            PK_ID = string.Empty;
            this.Dispose();
        }
        private void load_data_2_May()
        {
            // Single quotes are doubled so the ID stays inside its SQL string literal.
            string sqlwhere = " and FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID.ToString().Replace("'", "''") + "' order by MaMay";
            string cols = "PK_ID,MaMay,LoaiMay";
            DataSet dtSet = IDE_Web.AppCode.CmdKEEPS.Maycmd.GetListDataSet(sqlwhere, cols);
            if (dtSet == null || dtSet.Tables.Count==0) return;
            // The placeholder has no PK_ID and sits at index 0, which OK rejects.
            DataRow dr = dtSet.Tables[0].NewRow();
            dr["MaMay"] = "Chọn";
            dtSet.Tables[0].Rows.InsertAt(dr, 0);

            cbo_may.DataSource = dtSet.Tables[0];
            cbo_may.DisplayMember = "MaMay";
            cbo_may.ValueMember = "PK_ID";
            cbo_may.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_may.Splits[0].DisplayColumns["MaMay"].Width = 80;
            cbo_may.Splits[0].DisplayColumns["LoaiMay"].Width = 100;
            cbo_may.DropDownWidth = 200;
            // Start on the placeholder so the user must pick a real machine.
            cbo_may.SelectedIndex = 0;
        }
    }

}
