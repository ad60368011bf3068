/*
 * Drives a two-tab rental screen for the logged-in user's point. On the "Lập mới" tab, picking a
 * customer in _flex_KhachHang stores its key in PK_ID and loads that customer's rentals into
 * _flex_New. Each edit in _flex_New or _flex_DanhSach fills derived cells (item data, due date,
 * total, received or returned time) and then saves the row through ThueGuicmd.AddNew. Payment goes
 * through the "Thue_ThanhToan" command and stamps NgayTT on the row. Switching to "Danh sách"
 * reloads every rental of the point and refreshes today's revenue and the point's balance. Status
 * 100 counts as success for saves, payments and deletes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DevComponents.DotNetBar;
using static IDE_Web.AppCode.CmdKEEPS;
using TALVONIA.KEEP.ETL.DMS;
using TALVONIADataService.DataEngine;
using dalsaTec.Base;
namespace Welvidor.Giat
{
    public partial class frm_ThueXe : frm_Talmevia
    {
        /// <summary>
        /// InitializeComponent must run before set_event, because set_event attaches handlers to
        /// the controls it creates.
        /// </summary>
        public frm_ThueXe()
        {
            InitializeComponent();
            set_event();
        }
        /// <summary>
        /// Wires every form, grid, tab and toolbar handler once; calling it again would attach each
        /// handler twice.
        /// </summary>
        private void set_event()
        {
            this.Load += new EventHandler(frm_ThueXe_Load);
            _flex_KhachHang.KeyUp += new KeyEventHandler(_flex_KhachHang_KeyUp);
            _flex_KhachHang.RowColChange += new EventHandler(_flex_KhachHang_RowColChange);
            _flex_KhachHang.AfterEdit += new RowColEventHandler(_flex_KhachHang_AfterEdit);
            txt_KhachHang.TextChanged += new EventHandler(txt_KhachHang_TextChanged);
            _flex_New.AfterEdit += new RowColEventHandler(_flex_New_AfterEdit);
            _flex_New.RowColChange+=new EventHandler(_flex_New_RowColChange);
            tab_Control.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(tab_Control_SelectedTabChanged);
            btn_DT_SoDu.Click += new EventHandler(btn_DT_SoDu_Click);
            tol_New_ThanhToan.Click += new EventHandler(tol_New_ThanhToan_Click);
            _flex_DanhSach.RowColChange += new EventHandler(_flex_DanhSach_RowColChange);
            _flex_DanhSach .AfterEdit += new RowColEventHandler(_flex_DanhSach_AfterEdit);
            tol_Ds_ThanhToan.Click += new EventHandler(tol_Ds_ThanhToan_Click);
        }

        #region TAB DANH SÁCH
        /// <summary>
        /// Pays the rental selected in the list tab, after the user confirms.
        /// </summary>
        private void tol_Ds_ThanhToan_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so a Count of 1 means there are no data rows; a key shorter
            // than 12 characters means the row has not been saved yet.
            if ((_flex_DanhSach.Rows.Count == 1) || (_flex_DanhSach.Rows[_flex_DanhSach.RowSel]["PK_ID"].ToString().Length < 12)) return;
            if (MessageBoxEx.Show("Bạn có muốn thanh toán Xe lựa chọn không?", "Thanh toán", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // FK_ID is a shared form field; it is set here just before the payment call.
            FK_ID = _flex_DanhSach.Rows[_flex_DanhSach.RowSel]["PK_ID"].ToString();
            // The description takes the name of the rental's own customer.
            string i_NoiDung = _flex_DanhSach.Rows[_flex_DanhSach.RowSel]["TenGoi"].ToString() + " thanh toán "
                                + _flex_DanhSach.Rows[_flex_DanhSach.RowSel]["TenMatHang"].ToString() + " "
                                + _flex_DanhSach.Rows[_flex_DanhSach.RowSel]["NoiDung"].ToString();
            // Only a result of 100 counts as paid; the row is stamped locally, and the disabled
            // button stays off when the row is selected again, because NgayTT is no longer empty.
            if (ThanhToan(FK_ID, i_NoiDung) == 100)
            {
                _flex_DanhSach.Rows[_flex_DanhSach.RowSel]["NgayTT"] = DateTime.Now;
                tol_Ds_ThanhToan.Enabled=false;
            }
        }

        /// <summary>
        /// Fills the derived cells of an edited list row, then saves the row once an item, a status
        /// and a non-zero amount are present, and refreshes the footer total.
        /// </summary>
        private void _flex_DanhSach_AfterEdit(object sender, RowColEventArgs e)
        {
            Row r_ = _flex_DanhSach.Rows[e.Row];
            // Choosing an item first clears FK_HangID, so an empty combo selection leaves the row
            // without an item and the save guard below stops it.
            if (e.Col==_flex_DanhSach .Cols ["MaHang"].Index )
            {
                r_["FK_HangID"] = DBNull.Value;
                if (cbo_matHang.SelectedIndex > -1)
                {
                    r_["FK_HangID"] = cbo_matHang.SelectedValue;
                    r_["NoiDung"] = ((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["DVT"];
                    r_["TenMatHang"] = ((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["TenHang"];
                    if (r_["NgayLap"].ToString().Length == 0) r_["NgayLap"] = DateTime.Now;
                    // The item type sets the due date from NgayLap: 61 adds one day, 62 adds
                    // seven, 63 adds one calendar month; for example 31 Jan plus one month gives
                    // the last day of February, because AddMonths clamps to the month's end.
                    if (((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["Loai"].ToString() == "61")
                        r_["HanDung"] = Convert.ToDateTime(r_["NgayLap"]).AddDays(1);
                    else if (((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["Loai"].ToString() == "62")
                        r_["HanDung"] = Convert.ToDateTime(r_["NgayLap"]).AddDays(7);
                    else if (((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["Loai"].ToString() == "63")
                        r_["HanDung"] = Convert.ToDateTime(r_["NgayLap"]).AddMonths(1);
                    // The unit price is copied from the item's GiaBan, but ThanhTien is only
                    // recomputed when the SoLuong or DonGia cell itself is edited.
                    r_["DonGia"] = ((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["GiaBan"];


                    // A row with no status yet becomes status 31 and gets the current time as its
                    // received time.
                    if (r_["TinhTrang"].ToString().Length == 0)
                    {
                        r_["TinhTrang"] = 31;
                        r_["NgayNhan"] = DateTime.Now;
                    }
                   
                }
            }
            // Example: SoLuong 2.5 and DonGia 15,001 give 37,502.5, rounded away from zero to
            // 37,503.
            if (e.Col == _flex_DanhSach.Cols["SoLuong"].Index || e.Col == _flex_DanhSach.Cols["DonGia"].Index)
                r_["ThanhTien"] = Math.Round(Convert.ToDecimal(r_["SoLuong"]) * Convert.ToDecimal(r_["DonGia"]), 0, MidpointRounding.AwayFromZero);

            // Status 31 stamps the received time and status 35 stamps the return time; other
            // statuses leave both dates untouched.
            if (e.Col ==_flex_DanhSach .Cols["TinhTrang"].Index)
            {
                if (cbo_TT.SelectedIndex > -1)
                {
                    if(cbo_TT .SelectedValue.ToString()=="31")
                     r_["NgayNhan"] = DateTime .Now ;
                    if (cbo_TT.SelectedValue.ToString() == "35")
                        r_["NgayTra"] = DateTime.Now;
                }
            }
            

            // Rows with no chosen item (key shorter than 12 characters) or no status are not
            // saved.
            if (r_["FK_HangID"].ToString().Length < 12) return;
            if (r_["TinhTrang"].ToString().Length == 0) return;
            // The single & evaluates both conversions; the row is skipped only when quantity and
            // total are both zero.
            if (Convert.ToDecimal(r_["SoLuong"]) == decimal.Zero & Convert.ToDecimal(r_["ThanhTien"]) == decimal.Zero) return; 

            ETL_THUE M_ = new ETL_THUE();
            // A saved row (key longer than 12 characters, such as a 36-character GUID) is reloaded
            // so unedited fields keep their stored values; otherwise a new upper-case GUID becomes
            // its key.
            if (r_["PK_ID"].ToString().Length > 12)
                M_.Data = IDE_Web.AppCode.CmdKEEPS.ThueGuicmd.GetByID(r_["PK_ID"].ToString());
            else M_.PK_ID = Guid .NewGuid ().ToString ().ToUpper ();
            if (r_["NgayLap"].ToString().Length == 0) r_["NgayLap"] = DateTime.Now;
            M_.NgayLap = Convert.ToDateTime(r_["NgayLap"]);
            M_.FK_DiemID =Convert.ToInt32(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID);
            M_.FK_HangID = r_["FK_HangID"].ToString();
            // A listed rental keeps its own customer, read back with GetByID above.
            M_.DonGia = Convert.ToDecimal(r_["DonGia"]);
            M_.SoLuong = Convert.ToDecimal(r_["SoLuong"]);
            M_.ThanhTien = Convert.ToDecimal(r_["ThanhTien"]);

            if (r_["NgayNhan"].ToString().Length > 0) M_.NgayNhan = Convert.ToDateTime(r_["NgayNhan"]);
            if (r_["NgayTra"].ToString().Length > 0) M_.NgayTra = Convert.ToDateTime(r_["NgayTra"]);
            M_.NoiDung = r_["NoiDung"].ToString();
            M_.TinhTrang = Convert.ToInt32(r_["TinhTrang"]);
            if (r_["HanDung"].ToString().Length > 0)
                M_.HanDung = Convert.ToDateTime(r_["HanDung"]);

            // AddNew returns 100 on success; any other value shows an error and leaves the grid as
            // edited.
            int flag = IDE_Web.AppCode.CmdKEEPS.ThueGuicmd.AddNew(M_.Data);
            if (flag != 100)
            {
                MessageBoxEx.Show("Lưu thông tin không thành công!", "Lập mới ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                Z_DanhSach();
            }

        }

        /// <summary>
        /// Locks price, quantity and total and disables payment, then unlocks them only when the
        /// selected row has no payment time; errors such as a grid not yet bound are swallowed.
        /// </summary>
        private void _flex_DanhSach_RowColChange(object sender, EventArgs e)
        {
            try
            {
                Column DonGia = _flex_DanhSach.Cols["DonGia"];
                Column SoLuong = _flex_DanhSach.Cols["SoLuong"];
                Column ThanhTien = _flex_DanhSach.Cols["ThanhTien"];
                // AllowEditing is set per column, so the lock is recomputed on every row or column
                // change.
                tol_Ds_ThanhToan.Enabled = DonGia.AllowEditing = SoLuong.AllowEditing = ThanhTien.AllowEditing = false;
                if (_flex_DanhSach.Rows[_flex_DanhSach.RowSel]["NgayTT"].ToString().Length == 0)
                {
                    DonGia = _flex_DanhSach.Cols["DonGia"];
                    SoLuong = _flex_DanhSach.Cols["SoLuong"];
                    ThanhTien = _flex_DanhSach.Cols["ThanhTien"];
                    tol_Ds_ThanhToan.Enabled = DonGia.AllowEditing = SoLuong.AllowEditing = ThanhTien.AllowEditing = true;
                }
            }
            catch { }
        }

        #endregion

        #region TAB LẬP MỚI
        /// <summary>
        /// Same lock logic as the list tab, applied to the new-entry grid and its payment button.
        /// </summary>
        private void _flex_New_RowColChange(object sender, EventArgs e)
        {
            try
            {
                Column DonGia = _flex_New.Cols["DonGia"];
                Column SoLuong = _flex_New.Cols["SoLuong"];
                Column ThanhTien = _flex_New.Cols["ThanhTien"];
                tol_New_ThanhToan.Enabled = DonGia.AllowEditing = SoLuong.AllowEditing = ThanhTien.AllowEditing = false;
                // An unpaid row takes its price and quantity; unlike the list tab, this tab also
                // requires the row to be saved (key longer than 12 characters) before payment.
                if (_flex_New.Rows[_flex_New.RowSel]["NgayTT"].ToString().Length == 0)
                {
                    DonGia = _flex_New.Cols["DonGia"];
                    SoLuong = _flex_New.Cols["SoLuong"];
                    ThanhTien = _flex_New.Cols["ThanhTien"];
                    DonGia.AllowEditing = SoLuong.AllowEditing = ThanhTien.AllowEditing = true;
                    tol_New_ThanhToan.Enabled = _flex_New.Rows[_flex_New.RowSel]["PK_ID"].ToString().Length > 12;
                }
               
            }
            catch { }
        }


        /// <summary>
        /// Pays the selected row of the new-entry grid after confirmation, using the same rules as
        /// the list tab.
        /// </summary>
        private void tol_New_ThanhToan_Click (object sender, EventArgs  e)
        {
            if ((_flex_New.Rows.Count == 1) || (_flex_New.Rows[_flex_New.RowSel]["PK_ID"].ToString().Length < 12)) return;
            if (MessageBoxEx.Show("Bạn có muốn thanh toán Xe lựa chọn không?", "Thanh toán", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            FK_ID = _flex_New.Rows[_flex_New.RowSel]["PK_ID"].ToString();
            // The description takes the name from the customer row currently selected in
            // _flex_KhachHang, since _flex_New only holds that customer's rentals.
            string i_NoiDung = _flex_KhachHang.Rows[_flex_KhachHang.RowSel]["TenGoi"].ToString() + " thanh toán "
                                + _flex_New.Rows[_flex_New.RowSel]["TenMatHang"].ToString() + " "
                                + _flex_New.Rows[_flex_New.RowSel]["NoiDung"].ToString();
            // On status 100 the payment time is set locally and the button is disabled until
            // another row is selected.
            if (ThanhToan(FK_ID,i_NoiDung) == 100)
            {
                _flex_New.Rows[_flex_New.RowSel]["NgayTT"] = DateTime.Now;
                tol_New_ThanhToan.Enabled = false;
            }
                
        }
        #endregion

        #region TAB DANH SÁCH


        /// <summary>
        /// Shows today's paid revenue and the current balance of the logged-in point; both boxes
        /// are reset to 0 first so a failed query does not leave old figures.
        /// </summary>
        private void btn_DT_SoDu_Click(object sender, EventArgs e)
        {
            z_SoDu.Value = z_DoanhThu.Value = 0;
            // Sums ThanhTien over rentals of this point whose NgayTT falls after today's date and
            // before tomorrow's date, both built from the system clock.
            DataSet v_DS = IDE_Web.AppCode.CmdKEEPS.ThueGuicmd.GetListDataSet(" and FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID + "' and NgayTT>'" + DateTime.Now.ToString("yyyy/MM/dd") + "' and NgayTT<'" + DateTime.Now.AddDays(1).ToString("yyyy/MM/dd") + "'", " sum(ThanhTien) as TT ");
            if (v_DS == null || v_DS.Tables.Count == 0 || v_DS.Tables[0].Rows.Count == 0) { }
            else
                z_DoanhThu.Value = v_DS.Tables[0].Rows[0][0];

            // The balance is the SoTien field of the point record; if that record is not found,
            // the balance stays 0.
            ETL_Diem D_ = new ETL_Diem();
            
            D_.Data = IDE_Web.AppCode.CmdKEEPS.Diemcmd.GetByID(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID.ToString(), "SoTien");
            if (D_.Data == null) return;
            z_SoDu.Value = D_.SoTien;
        }

        #endregion


        #region SỰ KIỆN FORM

        /// <summary>
        /// Entering the list tab reloads all rentals of the point and refreshes revenue and
        /// balance; returning to the new-entry tab reloads nothing.
        /// </summary>
        private void tab_Control_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (e.NewTab == tab_DS)
            {
                load_data_filex_DS();
                btn_DT_SoDu_Click(sender, e);
            }


        }

        /// <summary>
        /// Completes and saves a row of the selected customer's rentals; with no customer selected,
        /// the edit is undone and cancelled.
        /// </summary>
        private void _flex_New_AfterEdit(object sender, RowColEventArgs e)
        {
            Row r_ = _flex_New.Rows[e.Row];
            // PK_ID holds the key of the selected customer row and is empty for the blank entry
            // row.
            if (string .IsNullOrEmpty (PK_ID )){

                r_[e.Col] = DBNull.Value;
                e.Cancel = true;
                return;
            }
            if (e.Col == _flex_New.Cols["MaHang"].Index)
            {
                r_["FK_HangID"] = DBNull.Value;
                if (cbo_matHang.SelectedIndex > -1)
                {
                    r_["FK_HangID"] = cbo_matHang.SelectedValue;
                    r_["NoiDung"] = ((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["DVT"];
                    r_["TenMatHang"] = ((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["TenHang"];
                    if (r_["NgayLap"].ToString().Length == 0) r_["NgayLap"] = DateTime.Now;
                    if (((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["Loai"].ToString() == "61")
                        r_["HanDung"] = Convert.ToDateTime(r_["NgayLap"]).AddDays(1);
                    else if (((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["Loai"].ToString() == "62")
                        r_["HanDung"] = Convert.ToDateTime(r_["NgayLap"]).AddDays(7);
                    else if (((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["Loai"].ToString() == "63")
                        r_["HanDung"] = Convert.ToDateTime(r_["NgayLap"]).AddMonths(1);
                    r_["DonGia"] = ((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["GiaBan"];
                }
            }
            if (e.Col == _flex_New.Cols["SoLuong"].Index || e.Col == _flex_New.Cols["DonGia"].Index)
                r_["ThanhTien"] = Math.Round(Convert.ToDecimal(r_["SoLuong"]) * Convert.ToDecimal(r_["DonGia"]), 0, MidpointRounding.AwayFromZero);

            if (e.Col == _flex_New.Cols["TinhTrang"].Index)
            {
                if (cbo_TT.SelectedIndex > -1)
                {
                    if (cbo_TT.SelectedValue.ToString() == "31")
                        r_["NgayNhan"] = DateTime.Now;
                    if (cbo_TT.SelectedValue.ToString() == "35")
                        r_["NgayTra"] = DateTime.Now;
                }
            }
            

            // A row needs an item key of at least 12 characters and a status before it is saved.
            if (r_["FK_HangID"].ToString().Length < 12 || r_["TinhTrang"].ToString().Length == 0) return;
            if (Convert.ToDecimal(r_["SoLuong"]) == decimal.Zero & Convert.ToDecimal(r_["ThanhTien"]) == decimal.Zero)return; ;

            ETL_THUE M_ = new ETL_THUE();
            if (r_["PK_ID"].ToString().Length > 12)
                M_.Data = IDE_Web.AppCode.CmdKEEPS.ThueGuicmd.GetByID(r_["PK_ID"].ToString());
            else M_.PK_ID = Guid.NewGuid().ToString().ToUpper();
            if (r_["NgayLap"].ToString().Length == 0) r_["NgayLap"] = DateTime.Now;
            M_.NgayLap = Convert.ToDateTime(r_["NgayLap"]);
            M_.FK_DiemID = Convert.ToInt32(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID);
            M_.FK_HangID = r_["FK_HangID"].ToString();
            // The rental is tied to the selected customer; customer keys are integers, as returned
            // by NhanViencmd.AddNew.
            M_.FK_UserID = Convert.ToInt32(PK_ID);
            M_.DonGia = Convert.ToDecimal(r_["DonGia"]);
            M_.SoLuong = Convert.ToDecimal(r_["SoLuong"]);
            M_.ThanhTien = Convert.ToDecimal(r_["ThanhTien"]);

            if (r_["NgayNhan"].ToString().Length > 0) M_.NgayNhan = Convert.ToDateTime(r_["NgayNhan"]);
            if (r_["NgayTra"].ToString().Length > 0) M_.NgayTra = Convert.ToDateTime(r_["NgayTra"]);
            M_.NoiDung = r_["NoiDung"].ToString();
            M_.TinhTrang = Convert.ToInt32(r_["TinhTrang"]);
            if (r_["HanDung"].ToString().Length > 0)
                M_.HanDung = Convert.ToDateTime(r_["HanDung"]);


            int flag = IDE_Web.AppCode.CmdKEEPS.ThueGuicmd.AddNew(M_.Data);
            if (flag != 100)
            {
                MessageBoxEx.Show("Lưu thông tin không thành công!", "Lập mới ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // A newly saved row receives the generated GUID, and a fresh blank row is appended
                // so one empty entry row always stays at the bottom.
                if (r_["PK_ID"].ToString().Length < 12)
                {
                    r_["PK_ID"] = M_.PK_ID;
                    AddnewRecord_New();
                }
                Z_New();
            }

        }

        /// <summary>
        /// Sets the start picker to the first day of the current month and the end picker to now,
        /// binds the item and status combos, opens the new-entry tab and loads customers.
        /// </summary>
        private void frm_ThueXe_Load(object sender, EventArgs e)
        {
            dt_TuNgay.Value = Convert.ToDateTime(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString() + "/01");
            dt_DenNgay.Value = DateTime.Now;

            // Only items with Loai from 60 to 69 are offered, which includes the 61, 62 and 63
            // due-date types.
            Bind_data_cbo_MatHang(" and Loai>59 and Loai<70 order by MaHang", cbo_matHang);
            Bind_data_cbo_TinhTrang(" and PK_ID in (31,35,60,61,62,63) order by PK_ID", cbo_TT);

            tab_Control.SelectedTab = tab_New;
            load_data_2_KhachHang();
            if(cbo_TT .DataSource !=null)
            {
                // The status filter lists the raw status keys, with "Tất cả" inserted at index 0
                // and selected by default.
                foreach (DataRow r_ in ((DataTable)cbo_TT .DataSource).Rows)
                {
                    cbo_Loc_TT.Items.Add(r_["PK_ID"].ToString());
                }
                cbo_Loc_TT.Items.Insert(0, "Tất cả");
                cbo_Loc_TT.SelectedIndex = 0;
            }



        }
        #endregion

        #region LẬP MỚI

        /// <summary>
        /// Loads the customers of the logged-in point (records with RoleName 0) and adds a blank
        /// row for entering a new customer.
        /// </summary>
        private void load_data_2_KhachHang()
        {
            String i_DK = " and FK_DienID='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID + "'  and RoleName='0' order by PK_ID";
            string i_Column = "PK_ID,DienThoai,TenGoi";
            DataSet v_DS = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(i_DK, i_Column);
            if (v_DS == null || v_DS.Tables.Count == 0) return;

            _flex_KhachHang.DataSource = v_DS.Tables[0];
            // The trailing blank row is where a new customer is typed; _flex_KhachHang_AfterEdit
            // saves it.
            AddNewRecord();
        }


        private void AddNewRecord()
        {
            DataRow R_ = ((DataTable)_flex_KhachHang.DataSource).NewRow();
            ((DataTable)_flex_KhachHang.DataSource).Rows.Add(R_);
        }

        /// <summary>
        /// Records the selected customer's key and reloads that customer's rentals.
        /// </summary>
        private void _flex_KhachHang_RowColChange(object sender, EventArgs e)
        {
            try
            {
                // PK_ID is cleared first, so if reading the cell throws it stays empty and
                // load_data_filex_New only clears the grid.
                PK_ID = string.Empty;
                PK_ID = _flex_KhachHang.Rows[_flex_KhachHang.RowSel]["PK_ID"].ToString();
            }
            catch { }
            load_data_filex_New();
        
        }



        /// <summary>
        /// Filters customers by phone or name containing the typed text; empty text uses "1=1",
        /// which shows every row.
        /// </summary>
        private void txt_KhachHang_TextChanged(object sender, EventArgs e)
        {
            string string_filter="1=1";
            // Single quotes are doubled for the RowFilter expression, so O'Ha becomes O''Ha; any
            // filter that still fails is swallowed.
            string i_Text = txt_KhachHang.Text.Trim().Replace("'", "''");
            if (i_Text.Length > 0) string_filter = "DienThoai like '%" + i_Text + "%' or TenGoi like '%" + i_Text + "%'";

            try
            {

                ((DataTable)_flex_KhachHang.DataSource).DefaultView.RowFilter = string_filter;
            }
            catch { }
                      
        }

        /// <summary>
        /// Delete removes a saved customer after confirmation; the header-only grid and the unsaved
        /// blank row are ignored.
        /// </summary>
        private void _flex_KhachHang_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || _flex_KhachHang.Rows.Count == 1) return;
            if (_flex_KhachHang.Rows[_flex_KhachHang.RowSel]["PK_ID"].ToString().Length == 0) return;

            if (MessageBoxEx.Show("Bạn có muốn xóa Khách lựa chọn không?", "Xóa khách", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            // The grid row is removed only when DELETE_BYID reports 100.
            if (DELETE_BYID(_flex_KhachHang.Rows[_flex_KhachHang.RowSel]["PK_ID"].ToString(), 0) == 100)
                _flex_KhachHang.Rows.Remove(_flex_KhachHang.Rows[_flex_KhachHang.RowSel]);


        }



        /// <summary>
        /// Saves a customer once both phone and name are non-blank, updating an existing record or
        /// creating a new one.
        /// </summary>
        private void _flex_KhachHang_AfterEdit(object sender, RowColEventArgs e)
        {   
            Row r_ = _flex_KhachHang.Rows[e.Row];
            if (r_["DienThoai"].ToString().Trim().Length == 0 || r_["TenGoi"].ToString().Trim().Length == 0) return;

            ETL_NhanVien M_NV = new ETL_NhanVien();
            // An existing customer is reloaded so fields not shown in the grid keep their stored
            // values.
            if (r_["PK_ID"].ToString().Length > 0)
                M_NV.Data = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetByID(r_["PK_ID"].ToString());

            M_NV.DienThoai = r_["DienThoai"].ToString().Trim();
            M_NV.TenGoi = r_["TenGoi"].ToString();
            // A new customer gets role 0, the logged-in point, a zero balance, a fresh salt and a
            // hashed default password.
            if (r_["PK_ID"].ToString().Length == 0)
            {
                M_NV.RoleName = 0;
                M_NV.FK_DienID = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID;
                M_NV.SoDu = 0;
                M_NV.SetMatKhau = TALVONIA.Security.Security.CreateSalt();
                M_NV.MatKhau = TALVONIA.Security.Security.Encrypt(TALVONIA.Enumerations.UserPasswordFormat.Hashed, "<DEFAULT_PASSWORD>", M_NV.SetMatKhau);
               
            }
            int flag = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.AddNew(M_NV.Data);
            // Results from -1 to 1 mean failure; any other value is the saved customer's key, for
            // example 57 becomes the new row's PK_ID.
            if (flag > -2 & flag < 2)
            {

                MessageBoxEx.Show("Lưu khách hàng không thành công!", "Lưu Khách", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                if (r_["PK_ID"].ToString().Length == 0)
                {
                    r_["PK_ID"] = flag;
                    AddNewRecord();
                }
            }
        
        }

        /// <summary>
        /// Clears and reloads the rentals of the selected customer; the try covers a grid that has
        /// no table bound yet.
        /// </summary>
        private void load_data_filex_New()
        {
            try
            {
                ((DataTable)_flex_New.DataSource).Clear();
            }
            catch { }

            if (string.IsNullOrEmpty(PK_ID)) return;

            // With an empty PK_ID the grid stays cleared; otherwise the customer's rentals are
            // loaded with mode 7.
            DataSet v_DS = LOAD_DATA(" and FK_UserID='" + PK_ID + "'", 7);
            if (v_DS == null || v_DS.Tables.Count == 0) return;

            v_DS.Tables[0].Columns.Add("MaThe", typeof(string));
            _flex_New.DataSource = v_DS.Tables[0];
            AddnewRecord_New();

            // Combo editors are set after binding, because the named columns exist only once the
            // table is bound.
            _flex_New.Cols["TinhTrang"].Editor = cbo_TT;
            _flex_New.Cols["MaHang"].Editor = cbo_matHang;
            Z_New();

        }

        /// <summary>
        /// Appends the blank entry row to the new-entry table.
        /// </summary>
        private void AddnewRecord_New()
        {
            DataRow R_ = ((DataTable)_flex_New.DataSource).NewRow();
            // Zeros instead of DBNull let Z_New and the save guard convert these cells, since
            // Convert.ToDecimal throws on DBNull.
            R_["SoLuong"] = R_["DonGia"] = R_["ThanhTien"] = 0;
            ((DataTable)_flex_New.DataSource).Rows.Add(R_);
        }

        /// <summary>
        /// Loads every rental of the logged-in point with mode 8 and sets the footer total.
        /// </summary>
        private void load_data_filex_DS()
        {
            try
            {
                ((DataTable)_flex_DanhSach.DataSource).Clear();
            }
            catch { }

            DataSet v_DS = LOAD_DATA(" and FK_DiemID='" + IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID + "'", 8);
            if (v_DS == null || v_DS.Tables.Count == 0) return;
            _flex_DanhSach.DataSource = v_DS.Tables[0];

       
            _flex_DanhSach.Cols["TinhTrang"].Editor = cbo_TT;
            
            _flex_DanhSach.Cols["MaHang"].Editor = cbo_matHang;

            try
            {
                // Compute returns DBNull for an empty table, so the conversion throws and is
                // swallowed, keeping the previous footer text.
                z_Cong_DS.Text = Convert.ToDecimal(((DataTable)_flex_DanhSach.DataSource).Compute("Sum(ThanhTien)", "1=1")).ToString("N0");
            }
            catch { }
           
        }


        /// <summary>
        /// Sends the rental key and payment description to the "Thue_ThanhToan" command and returns
        /// its status; callers treat 100 as paid.
        /// </summary>
        private int ThanhToan(string i_Phieu,string i_NoiDung)
        {
            DataEntity en = new DataEntity();
            en.Add(new Entity("PK_ID", DbType.String, i_Phieu));
            en.Add(new Entity("NoiDung", DbType.String, i_NoiDung));
            return IDE_Web.AppCode.CmdKEEPS.ObjCmd.ExecuteObj(en, "Thue_ThanhToan");
        }

        /// <summary>
        /// Recomputes the footer total of the new-entry grid, including the zero blank row.
        /// </summary>
        private void Z_New()
        {
            decimal Cong_ = 0;
            // The loop starts at 1 to skip the header row; the sum is shown with group separators
            // and no decimals under the current culture.
            for (int i = 1; i < _flex_New.Rows.Count; i++)
            {

                Cong_ = Cong_ + Convert.ToDecimal(_flex_New.Rows[i]["ThanhTien"]);
            }
            txt_ThanhTien.Text = Cong_.ToString("N0");
        }
        /// <summary>
        /// Recomputes the list footer after a save with the same loop; every row needs a
        /// convertible ThanhTien, or Convert.ToDecimal throws.
        /// </summary>
        private void Z_DanhSach()
        {
            decimal Cong_ = 0;
            for (int i = 1; i < _flex_DanhSach.Rows.Count; i++)
            {

                Cong_ = Cong_ + Convert.ToDecimal(_flex_DanhSach.Rows[i]["ThanhTien"]);
            }
            z_Cong_DS.Text = Cong_.ToString("N0");
        }

        #endregion
    }
}
