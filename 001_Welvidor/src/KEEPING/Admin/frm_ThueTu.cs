/*
 * Edits rental records shown in a grid and in the panel above it. The grid lists every rental, or
 * only one customer's when a caller sets KHACH_HANG before showing the form. Picking a row stores
 * its key in PK_ID and loads the record into the panel, and the toolbar saves, deletes, pays,
 * expires or changes the compartment of that record. _KhachHang and _Diem hold the chosen customer
 * and point. One of them must be resolved first, from KHACH_HANG on Load or by phone lookup when
 * leaving the phone box, before the compartment list can load and a save can pass.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using TALVONIA.Enumerations;
using TALVONIA.KEEP.ETL.DMS;
using dalsaTec.Base;
using TALVONIADataService.DataEngine;
using static IDE_Web.AppCode.CmdKEEPS;
using TelsaRel.Helper;
using TelsaRel;

namespace KEEPING.Admin
{
    public partial class frm_ThueTu : frm_Talmevia
    {

        /// <summary>
        /// Only the switch in set_ButtonClick reads these values, except DelForm, whose value 8 is
        /// also passed as the compartment-change action code.
        /// </summary>
        private enum ButtonClick
        {
            Newform = 4,
            Saveform = 3,
            DelForm = 8,
            LockForm = 9
        }

        #region Bien toan cuc
        /// <summary>
        /// Customer key kept as text; SaveForm refuses to run while it is empty and converts it
        /// with Convert.ToInt32.
        /// </summary>
        public string _KhachHang = string.Empty;
        public string _Diem = string.Empty;
        /// <summary>
        /// Set by the caller before the form loads; when not empty it filters the grid and locks
        /// the customer fields.
        /// </summary>
        public string KHACH_HANG = string.Empty;
        /// <summary>
        /// Created once, on the first grid load that returns a table, so later reloads do not add
        /// another filter row.
        /// </summary>
        C1FlexGridFilterRow f_RowFter = null;
        public string Tengoi;
        /// <summary>
        /// Copied into the text boxes on Load, but only when KHACH_HANG is set.
        /// </summary>
        public string SoDienThoai;
        #endregion

        #region Ham khoi tao
        public frm_ThueTu()
        {
            // Handlers are attached after InitializeComponent because they reference the controls
            // it creates.
            InitializeComponent();
            set_event();
        }
        #endregion

        #region Ham su kien
        void set_event()
        {
            this.Load += new EventHandler(Frm_ThueTu_Load);
            tol_Colse.Click += new EventHandler(Tol_Colse_Click);
            txt_SoDienThoai.Leave += new EventHandler(Txt_SoDienThoai_Leave);
            _flex.RowColChange += new EventHandler(_flex_RowColChange);
            tol_Del.Click += new EventHandler(Tol_Del_Click);
            tol_save.Click += new EventHandler(Tol_save_Click);
            tol_Pay.Click += new EventHandler(Tol_Pay_Click);
            tol_lock.Click += new EventHandler(Tol_lock_Click);
            tol_New.Click += new EventHandler(Tol_New_Click);
            tol_Change.Click += new EventHandler(Tol_Change_Click);
        }


        void Tol_Change_Click(object sender, EventArgs e)
        {
            this.IsPay_Change_or_EndDate((int)ButtonClick.DelForm);
        }
        void Tol_New_Click(object sender, EventArgs e)
        {
            set_ButtonClick(ButtonClick.Newform);
        }
        void Tol_lock_Click(object sender, EventArgs e)
        {
            this.IsPay_Change_or_EndDate(15);
        }
        void Tol_Pay_Click(object sender, EventArgs e)
        {
            this.IsPay_Change_or_EndDate(10);
        }
        void Tol_save_Click(object sender, EventArgs e)
        {
            this.SaveForm();
        }
        void Tol_Del_Click(object sender, EventArgs e)
        {
            DialogResult dlr = DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa dữ liệu lựa chọn không?", "Xóa dữ liệu", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dlr == DialogResult.No)
                return;
            // The grid row is removed and the panel reset only when the call returns 100; any
            // other result leaves both unchanged.
            int iReturn = this.DELETE_BYID(PK_ID, 13);
            if (iReturn == 100)
            {
                _flex.Rows.Remove(_flex.Rows[_flex.RowSel]);
                set_ButtonClick(ButtonClick.DelForm);

            }
        }
        void _flex_RowColChange(object sender, EventArgs e)
        {
            // Selections on the first two grid rows load nothing.
            if (_flex.RowSel < 2)
                return;
            // Any exception while reading the row is swallowed, so the panel keeps the previous
            // record.
            try
            {
                PK_ID = _flex.Rows[_flex.RowSel]["PK_ID"].ToString();
                this.Hearder();
                this.set_ButtonClick(ButtonClick.LockForm);
            }
            catch { }
        }

        /// <summary>
        /// Reloads the selected record by PK_ID into the panel. _Diem is set before the compartment
        /// list reloads, so the list belongs to the record's point, and it is filled before
        /// SelectedValue is assigned so the value can match. In fixed-customer mode the combo keeps
        /// the list loaded on Load, and the phone and name boxes are left as they are.
        /// </summary>
        void Hearder()
        {
            ETL_ThueTu khach = new ETL_ThueTu();
            khach.Data = THUE_TUCmd.GetByID(PK_ID, null);
            this.ch_HH.Checked = khach.TinhTrang;
            dt_TuNgay.Value = khach.TuNgay;
            dt_DenNgay.Value = khach.DenNgay;
            _KhachHang = khach.FK_UserID.ToString();
            dc_SoTien.Value = khach.SoTien;
            txt_GhiChu.Value = khach.GhiChu;
            ch_Ispay.Checked = khach.IsPay;
            _Diem = khach.FK_DiemID.ToString();
            if (!txt_SoDienThoai.ReadOnly)
                Load_data_2_cbo_NganSo();
            cbo_NganSo.SelectedValue = khach.FK_SoNganID;
            // If assigning the payment date throws, the picker text is cleared instead.
            try { dt_NgayTT.Value = khach.NgayTT; }
            catch
            {
                dt_NgayTT.Text = "";
            }

            if (txt_SoDienThoai.ReadOnly) return;
            //Load lại Khách hàng
            ETL_NhanVien nv = new ETL_NhanVien();
            nv.Data = NhanViencmd.GetByID(_KhachHang, "DienThoai,TenGoi");
            txt_SoDienThoai.Value = nv.DienThoai;
            txt_tenGoi.Value = nv.TenGoi;

        }

        void Txt_SoDienThoai_Leave(object sender, EventArgs e)
        {
            // Lookup runs only for a new record in editable mode, so an edited record's customer
            // cannot be switched here.
            if (!string.IsNullOrEmpty(PK_ID) || txt_SoDienThoai.ReadOnly)
                return;
            // Single quotes are doubled to keep the typed phone inside the SQL string literal.
            string strWhere = " and DienThoai='" + txt_SoDienThoai.Text.Trim().Replace("'", "''") + "'";
            string strRetunFileds = "PK_ID,FK_DienID,TenGoi";
            DataSet ds = NhanViencmd.GetListDataSet(strWhere, strRetunFileds);
            // The first matching row wins when several share a phone number; with no match the
            // fields keep their old values.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                txt_tenGoi.Value = ds.Tables[0].Rows[0]["TenGoi"];
                _KhachHang = ds.Tables[0].Rows[0]["PK_ID"].ToString();
                _Diem = ds.Tables[0].Rows[0]["FK_DienID"].ToString();
                Load_data_2_cbo_NganSo();
            }

        }

        void Tol_Colse_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        void Frm_ThueTu_Load(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(KHACH_HANG))
            {
                _KhachHang = KHACH_HANG;
                txt_SoDienThoai.Value = SoDienThoai;
                txt_tenGoi.Value = Tengoi;
                txt_SoDienThoai.ReadOnly = true;
                this.Load_data_2_cbo_NganSo();
            }
            this.Load_data_2_fielx();
        }

        /// <summary>
        /// Sets panel values and toolbar state for each form state.
        /// </summary>
        void set_ButtonClick(ButtonClick i_Click)
        {
            switch (i_Click)
            {
                #region New Form
                case ButtonClick.Newform:
                    PK_ID = string.Empty;
                    _KhachHang = string.Empty;
                    tol_Pay.Enabled = tol_Change.Enabled = tol_Del.Enabled = tol_lock.Enabled = false;
                    tol_save.Enabled = true;
                    txt_GhiChu.Value = "";
                    dt_TuNgay.Value = DateTime.Now;
                    // AddMonths clamps to the month end, so a start of 31 January gives an end of
                    // 28 or 29 February.
                    dt_DenNgay.Value = DateTime.Now.AddMonths(1);
                    dc_SoTien.Value = 0;
                    ch_HH.Checked = ch_Ispay.Checked = false;
                    cbo_NganSo.SelectedIndex = -1;
                    if (!string.IsNullOrEmpty(KHACH_HANG))
                    {
                        _KhachHang = KHACH_HANG;
                        // This branch only runs when KHACH_HANG is set, so both boxes always
                        // become read-only here.
                        txt_tenGoi.ReadOnly = txt_SoDienThoai.ReadOnly = !string.IsNullOrEmpty(KHACH_HANG);
                    }
                    else
                    {
                        txt_tenGoi.Value = txt_SoDienThoai.Value = "";
                    }

                    txt_SoDienThoai.Focus();
                    txt_SoDienThoai.Select();
                    break;
                #endregion

                #region Save Form
                case ButtonClick.Saveform:
                    tol_Del.Enabled = tol_Pay.Enabled = tol_Change.Enabled = tol_lock.Enabled = true;
                    break;
                #endregion

                #region Del Form
                case ButtonClick.DelForm:
                    set_ButtonClick(ButtonClick.Newform);
                    break;
                #endregion

                #region Lock Form
                // Enables every button, then disables Pay for a paid rental and Expire for an
                // expired one.
                case ButtonClick.LockForm:
                    tol_lock.Enabled = tol_Pay.Enabled = tol_Del.Enabled = tol_Change.Enabled = tol_save.Enabled = true;
                    if (ch_Ispay.Checked) tol_Pay.Enabled = false;
                    if (ch_HH.Checked) tol_lock.Enabled = false;
                    break;
                #endregion

                default:
                    break;
            }

        }

        /// <summary>
        /// The customer is checked before the compartment, so only the first missing item is
        /// reported.
        /// </summary>
        void SaveForm()
        {
            if (string.IsNullOrEmpty(_KhachHang))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Bạn chưa nhập khách hàng");
                txt_SoDienThoai.Focus();
                return;
            }
            else if (cbo_NganSo.SelectedIndex == -1)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Bạn chưa nhập ngăn số");
                cbo_NganSo.Focus();
                return;
            }

            ETL_ThueTu bsc = new ETL_ThueTu();
            // An existing record is re-read so stored fields the panel does not edit are sent back
            // unchanged; a new one gets a fresh GUID key.
            if (!string.IsNullOrEmpty(PK_ID))
                bsc.Data = THUE_TUCmd.GetByID(PK_ID, null);
            else
                bsc.PK_ID = Guid.NewGuid().ToString();
            // IsAction goes out as 4 for an insert and is changed to 3 below for an update.
            bsc.Data.Add(new Entity("IsAction", System.Data.DbType.Int32, 4));
            bsc.FK_DiemID = Convert.ToInt32(_Diem);
            bsc.DenNgay = dt_DenNgay.Value;
            bsc.FK_SoNganID = Convert.ToInt32(cbo_NganSo.SelectedValue.ToString());
            bsc.FK_UserID = Convert.ToInt32(_KhachHang);
            bsc.GhiChu = txt_GhiChu.Text;
            // A new rental is stored as unpaid; an edit keeps the stored payment flag.
            if (string.IsNullOrEmpty(PK_ID))
                bsc.IsPay = false;
            bsc.SoTien = Convert.ToDecimal(dc_SoTien.Text);
            bsc.TinhTrang = ch_HH.Checked;
            bsc.TuNgay = dt_TuNgay.Value;
            int iReturn = 0;
            if (!string.IsNullOrEmpty(PK_ID))
            {
                bsc.Data["IsAction"].EntityValue = 3;
                iReturn = THUE_TUCmd.Update(bsc.Data);
            }
            else
                iReturn = THUE_TUCmd.AddNew(bsc.Data);

            // On success the grid is reloaded and the form reset to a new entry, which clears the
            // PK_ID set just before.
            if (iReturn == 100)
            {
                PK_ID = bsc.PK_ID;
                Load_data_2_fielx();
                set_ButtonClick(ButtonClick.Newform);
            }


        }

        /// <summary>
        /// Needs a selected record in PK_ID. The note is built from the current combo and date
        /// pickers, so these must show the record's values.
        /// </summary>
        void IsPay_Change_or_EndDate(int isAction)
        {
            ETL_ThueTu bsc = new ETL_ThueTu();
            bsc.Data = THUE_TUCmd.GetByID(PK_ID, null);
            // Action 10 records payment, 15 marks the rental expired and 8 changes the
            // compartment. All three send the rental as paid with a new note; Edit_THUETU keeps of
            // it what its action changes.
            bsc.Data.Add(new Entity("IsAction", System.Data.DbType.Int32, isAction));
            bsc.NgayTT = dt_NgayTT.Value;
            bsc.IsPay = true;
            bsc.GhiChu = "Thanh toán tiền thuê tủ ngăn số " + cbo_NganSo.Text + " từ ngày " + dt_TuNgay.Value.ToString("dd/MM/yyyy") + " đến ngày " + dt_DenNgay.Value.ToString("dd/MM/yyyy");
            bsc.TinhTrang = true;
            bsc.FK_SoNganID = Convert.ToInt32(cbo_NganSo.SelectedValue.ToString());
            int iReturn = THUE_TUCmd.Update(bsc.Data);
            if (iReturn == 100)
            {
                // Only actions 10 and 15 update a local checkbox; action 8 leaves both as they
                // were before LockForm recomputes the buttons.
                if (isAction == 10)
                    this.ch_Ispay.Checked = true;
                if (isAction == 15)
                    this.ch_HH.Checked = true;
                this.set_ButtonClick(ButtonClick.LockForm);
            }


        }

        void Load_data_2_fielx()
        {
            // " and 1=1" adds no real filter, so every rental is listed unless KHACH_HANG narrows
            // it to one customer.
            string strWhere = " and 1=1";
            if (!string.IsNullOrEmpty(KHACH_HANG))
                strWhere = " and FK_UserID='" + KHACH_HANG.Replace("'", "''") + "'";
            DataSet ds = LOAD_DATA(strWhere, 24);
            // A null or empty result leaves the grid showing its previous data.
            if (ds == null || ds.Tables.Count == 0)
                return;
            _flex.DataSource = ds.Tables[0];
            if (f_RowFter == null)
                f_RowFter = new C1FlexGridFilterRow(_flex);
        }

        void Load_data_2_cbo_NganSo()
        {
            // Lists the compartments of the current point whose status is one of the listed codes,
            // sorted by their text; quotes in _Diem are doubled.
            string strWhere = " and FK_DiemID='" + (_Diem ?? string.Empty).Replace("'", "''") + "' and TinhTrang in (10,25,26)  order by NoiDung";
            string getfields = "PK_ID,NoiDung";
            DataSet ds = Diem_nganCmd.GetListDataSet(strWhere, getfields);
            // The source is cleared before the result is checked, so a failed query leaves the
            // combo empty, not stale.
            cbo_NganSo.DataSource = null;
            if (ds == null || ds.Tables.Count == 0)
                return;
            cbo_NganSo.DataSource = ds.Tables[0];
            cbo_NganSo.DisplayMember = "NoiDung";
            cbo_NganSo.ValueMember = "PK_ID";
            cbo_NganSo.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            // The text column takes the combo width less 20 pixels, about 86 for the designed
            // width of 106.
            cbo_NganSo.Splits[0].DisplayColumns["NoiDung"].Width = cbo_NganSo.Width - 20;
            // Nothing is preselected; Hearder sets SelectedValue afterward, and SaveForm rejects
            // an index of -1.
            cbo_NganSo.SelectedIndex = -1;
        }
        #endregion

    }
}
