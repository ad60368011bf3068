/*
 * A report launcher: the user picks a date range and, for some reports, a point from the combo,
 * then opens a report child window. Load sets both dates to today and fills the combo with a
 * "Chọn" placeholder row at index 0. The three report buttons open frm_THDT with LoaiPhieu 0, 1 or
 * 2. If this form's MdiChildren already holds one with that LoaiPhieu, it is reused; otherwise a
 * new one is created under this form's MdiParent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using static IDE_Web.AppCode.CmdKEEPS;
using dalsaTec.Base;

namespace Welvidor.BaoCao
{
    public partial class frm_BaoCao : frm_Talmevia
    {
        #region khai bao
        public frm_BaoCao()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent, because they reference controls
            // that it creates.
            set_event();
        }
        #endregion

        #region su kien
        private void set_event()
        {
            Load += Frm_BaoCao_Load;
            btn_THDT.Click += Btn_THDT_Click;
            btn_BCTU.Click += Btn_BCTU_Click;
            btn_THNguoiDung.Click += Btn_THNguoiDung_Click;
            btn_End.Click += Btn_End_Click;
            btn_TTNgan.Click += Btn_TTNgan_Click;
        }

        private void Btn_TTNgan_Click(object sender, EventArgs e)
        {
            frm_TTNgan frm = new frm_TTNgan();
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void Btn_End_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it and releases its controls.
            Dispose();
        }

        private void Btn_THNguoiDung_Click(object sender, EventArgs e)
        {
            // Index 0 is the "Chọn" placeholder and -1 means nothing is selected, so only a real
            // point gets past this check.
            if (cbo_Diem.SelectedIndex < 1) return;
            foreach (Form frmChild in MdiChildren)
            {
                // A match on LoaiPhieu alone reuses the window even if it was opened for another
                // point or date range.
                if (frmChild is frm_THDT)
                    if (((frm_THDT)frmChild).LoaiPhieu == 2)
                    {
                        frmChild.MdiParent = this;
                        frmChild.WindowState = FormWindowState.Maximized;
                        frmChild.Show();
                        frmChild.Update();
                        frmChild.Activate();
                        return;
                    }
            }
            //
            frm_THDT frm = new frm_THDT();
            frm.LoaiPhieu = 2;
            frm.PK_ID = cbo_Diem.SelectedValue.ToString();
            // Combo indexes line up with DataTable rows because the placeholder was inserted into
            // the table itself; for example, SelectedIndex 3 reads the DiaChi of the third real
            // point.
            frm.FK_ID = ((DataTable)cbo_Diem.DataSource).Rows[cbo_Diem.SelectedIndex]["DiaChi"].ToString();
            frm.MdiParent = MdiParent;
            // The dates are copied once, so changing the pickers later does not affect an open
            // report.
            frm._ngayDau = dt_TuNgay.Value;
            frm._ngayCuoi = dt_DenNgay.Value;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void Btn_BCTU_Click(object sender, EventArgs e)
        {
            if (cbo_Diem.SelectedIndex < 1) return;
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is frm_THDT)
                    if (((frm_THDT)frmChild).LoaiPhieu == 1)
                    {
                        frmChild.MdiParent = this;
                        frmChild.WindowState = FormWindowState.Maximized;
                        frmChild.Show();
                        frmChild.Update();
                        frmChild.Activate();
                        return;
                    }
            }
            //
            frm_THDT frm = new frm_THDT();
            frm.LoaiPhieu = 1;
            frm.PK_ID = cbo_Diem.SelectedValue.ToString();
            frm.FK_ID = ((DataTable) cbo_Diem.DataSource).Rows[cbo_Diem.SelectedIndex]["DiaChi"].ToString();
            frm.MdiParent = MdiParent;
            frm._ngayDau = dt_TuNgay.Value;
            frm._ngayCuoi = dt_DenNgay.Value;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        /// <summary>
        /// LoaiPhieu 0 needs no point, so there is no selection check and PK_ID and FK_ID are left
        /// unset.
        /// </summary>
        private void Btn_THDT_Click(object sender, EventArgs e)
        {
            foreach (Form frmChild in MdiChildren)
            {
                if (frmChild is frm_THDT)
                    if (((frm_THDT)frmChild).LoaiPhieu == 0)
                    {
                        frmChild.MdiParent = this;
                        frmChild.WindowState = FormWindowState.Maximized;
                        frmChild.Show();
                        frmChild.Update();
                        frmChild.Activate();
                        return;
                    }
            }
            //
            frm_THDT frm = new frm_THDT();
            frm.LoaiPhieu = 0;
            frm.MdiParent = MdiParent;
            frm._ngayDau = dt_TuNgay.Value;
            frm._ngayCuoi = dt_DenNgay.Value;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
        #endregion

        #region ham
        private void Frm_BaoCao_Load(object sender, EventArgs e)
        {
            // Both pickers are given the same instant, so the default range covers a single day.
            dt_TuNgay.Value = dt_DenNgay.Value = DateTime.Now;
            load_data_2_Diem();
        }

        private void load_data_2_Diem()
        {
            string dk = " order by MaDiem";
            string column = "PK_ID,MaDiem,DiaChi,LoaiDiem";
            DataSet ds = Diemcmd.GetListDataSet(dk, column);
            // On an empty result the combo keeps no data source, and the report buttons that check
            // SelectedIndex then return at once.
            if (ds == null || ds.Tables.Count == 0) return;
            //
            DataRow dr = ds.Tables[0].NewRow();
            // Only MaDiem is filled in the placeholder row; its other columns are left at their
            // defaults.
            dr["MaDiem"] = "Chọn";
            ds.Tables[0].Rows.InsertAt(dr, 0);
            //
            cbo_Diem.DataSource = ds.Tables[0];
            cbo_Diem.DisplayMember = "MaDiem";
            cbo_Diem.ValueMember = "PK_ID";
            //
            cbo_Diem.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_Diem.Splits[0].DisplayColumns["LoaiDiem"].Visible = false;
            cbo_Diem.Splits[0].DisplayColumns["MaDiem"].Width = 90;
            cbo_Diem.Splits[0].DisplayColumns["DiaChi"].Width = 200;
            // The dropdown is 330 wide, which holds the 90 + 200 of the visible columns.
            cbo_Diem.DropDownWidth = 330;
            //
            cbo_Diem.SelectedIndex = 0;
        }
        #endregion

    }
}
