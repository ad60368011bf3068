/*
 * Runs the laundry-ticket screen, which has two modes chosen by comparing the inherited LoaiPhieu
 * with _CUA_HANG and _TAI_TU. In shop mode, picking a customer in _flex_KhachHang stores that
 * customer's id in the inherited PK_ID and loads the customer's tickets into _flex_Phieu. Picking
 * a ticket then loads its detail lines into _flex_CT, the grid shared by both ticket tabs and
 * docked under them. In either mode, the list tab loads tickets for a date range into _flex_DS.
 * Edits to ticket and line cells are saved at once through the CmdKEEPS command objects, with a
 * return of 100 treated as success. After the first successful save of the trailing blank row, a
 * new blank row is appended, so the grid keeps an empty entry row. The new-customer tab edits one
 * customer record at a time, and the Pk_UserID field decides whether Save creates a record or
 * updates one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TelsaRel;
using TelsaRel.Helper;
using C1.Win.C1FlexGrid;
using DevComponents.DotNetBar;
using dalsaTec.Base;
using TALVONIADataService.DataEngine;
using System.Diagnostics;
using TALVONIA.KEEP.ETL.DMS;
using Newtonsoft.Json;
using KEEPING.AppCode;
namespace Welvidor.Giat
{
    public partial class frm_Giat : frm_Talmevia
    {
        /// <summary>
        /// Both constants are compared with the inherited LoaiPhieu in the Load handler, in the
        /// list query filter and when choosing which email to send.
        /// </summary>
        const int _CUA_HANG = 10;
        const int _TAI_TU = 20;
        //LoaiPhieu = 20 la tai tu/ = 10 tai cua hang

        string Pk_UserID = string.Empty;
        /// <summary>
        /// Filter row for _filex_Users. load_data_2_KhachHang builds it only while this field is
        /// null, so a reload does not attach a second filter row.
        /// </summary>
        C1FlexGridFilterRow f_Fielter = null;
        /// <summary>
        /// Filter row for _flex_DS, created once by load_data_2_filex_Ds under the same null check.
        /// </summary>
        C1FlexGridFilterRow f_Rowfilter = null;
        public frm_Giat()
        {
            // Controls must exist before set_event attaches handlers to them, so
            // InitializeComponent runs first.
            InitializeComponent();
            set_event();
        }
        private void set_event()
        {
            Load += frm_Giat_Load;
            tab_Control.SelectedTabChanged += tab_Control_SelectedTabChanged;

            _flex_KhachHang.RowColChange += _flex_KhachHang_RowColChange;
            txt_KhachHang.TextChanged += txt_KhachHang_TextChanged;
            _flex_Phieu.AfterEdit +=_flex_Phieu_AfterEdit;
            _flex_Phieu.RowColChange+=_flex_Phieu_RowColChange;
            _flex_Phieu.KeyUp+=_flex_Phieu_KeyUp;

            _flex_CT.AfterEdit+=_flex_CT_AfterEdit;
            _flex_CT.KeyUp+=_flex_CT_KeyUp;

            _flex_DS.RowColChange+=_flex_DS_RowColChange;
            _flex_DS.AfterEdit+=_flex_DS_AfterEdit;
            _flex_DS.AfterDataRefresh+=_flex_DS_AfterDataRefresh;


            btn_DT_SoDu.Click+=btn_DT_SoDu_Click;

            btn_Export.Click+=Btn_Export_Click;
            btn_SendMail.Click+=btn_SendMail_Click;

            _filex_Users.RowColChange+=_filex_Users_RowColChange;
            btn_Save.Click+=Btn_Save_Click;
            btn_New.Click+=Btn_New_Click;
        }

        /// <summary>
        /// chống ký tự ' trong câu lệnh
        /// </summary>
        string SqlValue(object i_Value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal in the filter
            // strings built below; for example a'b becomes a''b. Convert.ToString turns null into
            // an empty string.
            return Convert.ToString(i_Value).Replace("'", "''");
        }

        void Btn_Export_Click(object sender, EventArgs e)
        {
            // A row count of 1 means the grid holds only its fixed header row, so there is nothing
            // to export.
            if (_flex_DS.Rows.Count == 1) return;
            SaveFileDialog _dialog = new SaveFileDialog();
            _dialog.InitialDirectory = @"C:";
            _dialog.Filter = "Excel file|*.xls|Text file |*.txt|All file|*.*";
            _dialog.Title = "Save an Excel File";
            _dialog.ShowDialog();
            // Cancelling the dialog leaves FileName empty, and the export is then skipped.
            if (_dialog.FileName.Trim().Length == 0)
                return;
            // AsDisplayed writes the formatted cell text, so the sheet matches what the grid
            // shows.
            this._flex_DS.SaveExcel(_dialog.FileName, "Sheet1", FileFlags.AsDisplayed);
            // Opens the saved file in its associated program. A Win32Exception, such as when no
            // program is associated, is ignored and the file stays saved.
            try { System.Diagnostics.Process.Start(_dialog.FileName); } catch (System.ComponentModel.Win32Exception) { }
        }

        void _flex_DS_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            try
            {
                // Sums SoTien under the view's current RowFilter, so the footer total follows the
                // filter row. An empty match gives DBNull, which Convert.ToDecimal rejects, and
                // the catch then leaves the previous text in place.
                z_Tien_DS.Text=Convert.ToDecimal(((DataTable)_flex_DS.DataSource).Compute("Sum(SoTien)", ((DataTable)_flex_DS.DataSource).DefaultView.RowFilter)).ToString("N0");
            }catch
            {

            }
        }

        void Btn_New_Click(object sender, EventArgs e)
        {
            try
            {
                ((DataTable)_flex_THPS.DataSource).Clear();
            }catch
            {

            }
            // An empty Pk_UserID is what makes the next Save create a new customer instead of
            // updating one.
            Pk_UserID = string.Empty;
            txt_DiaChi.Value = txt_DienThoai.Value = txt_Email.Value = txt_Face.Value = txt_MoTa.Value = txt_SoDu.Value = txt_ten.Value = txt_TenGoi.Value = txt_Zalo.Value ="";
            // txt_SoDu was set to "" on the line above; this second assignment wins, so both
            // numeric boxes start at 0.
            txt_SoCho.Value= txt_SoDu.Value = 0;
            btn_Save.Enabled = true; 
            txt_DienThoai.Focus(); txt_DienThoai.Select();
        }

        void Btn_Save_Click(object sender, EventArgs e)
        {
            Save();
        }

        void _filex_Users_RowColChange(object sender, EventArgs e)
        {
            // Cleared first, so that if reading the selected row fails, no stale id from a
            // previous customer remains for Save to update.
            Pk_UserID = string.Empty;
            try
            {
                Pk_UserID = _filex_Users.Rows[_filex_Users.RowSel]["PK_ID"].ToString();
                LoadHearder();
            }catch
            {

            }
        }
        void LoadHearder()
        {
            var _data = new ETL_NhanVien();
            // Fetches the stored record by Pk_UserID, then copies it into the edit boxes. The
            // history grid is refreshed last so that it matches this customer.
            _data.Data = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetByID(Pk_UserID);
            txt_DiaChi.Value = _data.DiaChi;
            txt_DienThoai.Value = _data.DienThoai;
            txt_Email.Value = _data.Email;
            txt_Face.Value = _data.Face;
            txt_MoTa.Value = _data.MoTa;
            txt_SoDu.Value = _data.SoDu;
            txt_ten.Value = _data.Ten;
            txt_TenGoi.Value = _data.TenGoi;
            txt_Zalo.Value = _data.Zalo;
            txt_SoCho.Value=_data.SoCho;
            load_data_2_filex_THPS();
        }
        void load_data_2_filex_THPS()
        {
            try
            {
                ((DataTable)_flex_THPS.DataSource).Clear();
            }catch
            {

            }
            // With no customer selected, the history grid stays cleared and its totals keep their
            // old text.
            if (string.IsNullOrEmpty(Pk_UserID))
                return;
            string _query="select PK_ID,NgayLap,NoiDung,PSTang,PSGiam,SoDu,SoCho from T_Users_PS where ";
                   // Loads the history for this customer, newest NgayLap first; rows with the same
                   // NgayLap are ordered by ascending SoDu.
                   _query+=" FK_UserID='"+SqlValue(Pk_UserID)+"' order by NgayLap desc,SoDu  asc ";
            var _ds=IDE_Web.AppCode.CmdKEEPS.ObjCmd.GetListDataSet(_query);
            if (_ds == null || _ds.Tables.Count == 0) return;
            _flex_THPS.DataSource = _ds.Tables[0];
            try
            {
                // The "1=1" filter sums every history row. An empty table yields DBNull, and the
                // catch skips the update.
                z_PSGiam.Text=Convert.ToDecimal(_ds.Tables[0].Compute("sum(PSGiam)","1=1")).ToString("N0");
                z_PSTang.Text=Convert.ToDecimal(_ds.Tables[0].Compute("sum(PSTang)","1=1")).ToString("N0");
            }catch
            {
            }
        }

        /// <summary>
        /// lưu khách hàng
        /// </summary>
        void Save()
        {
            var _data = new ETL_NhanVien();
            // When editing, the stored record is loaded first so fields this form does not show
            // keep their values.
            if (!string.IsNullOrEmpty(Pk_UserID))
                _data.Data = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetByID(Pk_UserID);

            _data.DiaChi = txt_DiaChi.Text;
            _data.DienThoai = txt_DienThoai.Text;
            _data.Email = txt_Email.Text;
            _data.Face = txt_Face.Text;
            if (string.IsNullOrEmpty(Pk_UserID))
            {
                // New customers get the logged-in user's FK_DienID, a fresh salt with a PBKDF2
                // hash of a fixed initial password, RoleName 0 (the role load_data_2_KhachHang
                // lists) and zero SoDu and SoCho.
                _data.FK_DienID = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID;
                string _salt = TALVONIA.Security.Security.CreateSalt();
                _data.MatKhau = TALVONIA.Security.Security.Encrypt(TALVONIA.Enumerations.UserPasswordFormat.PBKDF2, "123456", _salt);
                _data.SetMatKhau = _salt;
                _data.RoleName = 0;
                _data.SoDu = 0;_data.SoCho = 0;
            }
            _data.MoTa = txt_MoTa.Text;
            _data.Ten= txt_ten.Text;
            _data.TenGoi= txt_TenGoi.Text;
            _data.Zalo = txt_Zalo.Text;
            // AddNew returns an id. Any value from -1 to 1 counts as failure: 0 or 1 shows the
            // error, while 2 or higher is taken as the saved id.
            int _ID = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.AddNew(_data.Data);
            if (_ID > -2 & _ID < 2) { DevComponents.DotNetBar.MessageBoxEx.Show("Lưu không thành công!", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            else
            {
                DataRow _rowuser;
                if (string.IsNullOrEmpty(Pk_UserID))
                {
                    // A new customer gets a fresh row carrying the returned id.
                    _rowuser = ((DataTable)_filex_Users.DataSource).NewRow();
                    _rowuser["PK_ID"] = _ID;
                }
                else
                {
                    // When editing, the customer's row is expected to be in _filex_Users already;
                    // it is found by PK_ID and taken as the first match.
                    _rowuser = ((DataTable)_filex_Users.DataSource).Select("PK_ID='" + Pk_UserID + "'")[0];
                }
                _rowuser["Ten"] = _data.Ten;
                _rowuser["TenGoi"] = _data.TenGoi;
                _rowuser["DienThoai"] = _data.DienThoai;
                _rowuser["SoDu"] = _data.SoDu;
                // Only a new customer is added to the grids: it goes at the top of _filex_Users
                // and is copied into the customer-tab table with ImportRow.
                if (string.IsNullOrEmpty(Pk_UserID))
                {
                    ((DataTable)_filex_Users.DataSource).Rows.InsertAt(_rowuser,0);
                    ((DataTable)_flex_KhachHang.DataSource).ImportRow(_rowuser);
                    // The cursor follows the customer it was on past the insert (and shows him); back onto the new one.
                    _filex_Users.Row = _filex_Users.FindRow(_ID.ToString(), _filex_Users.Rows.Fixed, _filex_Users.Cols["PK_ID"].Index, false, true, false);
                }
                // This keeps PK_ID on the saved customer; ticket saves on the customer tab write
                // it as FK_UserID. Pk_UserID makes the next save edit this customer.
                PK_ID = Pk_UserID = _ID.ToString();
            }
        }
        void SendMail_TaiCuaHang()
        {
            // Builds the "laundry finished" message for the ticket selected in _flex_DS. ID1
            // carries the customer's email as Base64.
            KEEPING.AppCode.WinEmail _msg = new KEEPING.AppCode.WinEmail();
            _msg.ID1 = KEEPING.AppCode.CreateRequest.Base64Encode(_flex_DS.Rows[_flex_DS.RowSel]["Email"].ToString());
            // Five characters from a new GUID are appended to the subject, so consecutive messages
            // get different subjects.
            _msg.Title1 = "Thông báo đồ giặt của quý khách đã xong từ freshwash.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            // Takes the text after the first '-' in Khach as the greeting name; for example "X-Y"
            // gives "Y". The value must contain a '-'.
            _msg.Body1 = "Kính chào quý khách " + _flex_DS.Rows[_flex_DS.RowSel]["Khach"].ToString().Split('-')[1] + " <br/> <br/>";
            _msg.Body1 += " Đồ giặt của quý khách ngày " + _flex_DS.Rows[_flex_DS.RowSel]["NgayLap"].ToString() + ", Chúng tôi đã giặt xong <br/>";
            _msg.Body1 += "<html> <head><style>table, td, th {  border: 1px solid black;}table {  width: 100%;  border-collapse: collapse;}</style></head> <body>  <table > <tr><th>Tên đồ cần giặt </th> <th>ĐVT</th> <th>Số lượng </th>   </tr> ";

            // Lists the lines currently in _flex_CT, which belong to the selected ticket. Rows
            // with empty GhiChu are skipped, including the blank entry row.
            for (int i = 1; i < _flex_CT.Rows.Count; i++)
            {
                if (_flex_CT.Rows[i]["GhiChu"].ToString().Length == 0)
                    continue;
                _msg.Body1 += "<tr><td>" + _flex_CT.Rows[i]["GhiChu"].ToString() + "</td><td>" + _flex_CT.Rows[i]["DVT"].ToString() + "</td><td>" + Convert.ToDecimal(_flex_CT.Rows[i]["SoLuong"]).ToString("N2") + "</td></tr>";
            }
            _msg.Body1 += "</table> </body> </html> <br/>";
            _msg.Body1 += "Đề nghị Quý khách kiểm tra lại nội dung trên, nếu thấy có bất cứ vấn đề gì, xin hãy phản hồi lại trực tiếp từ thư này trong vòng 5 tiếng để chúng tôi kịp thời tiếp nhận và xử lý.  <br/> Nếu không phản hồi gì xin vui lòng sắp xếp thời gian cửa hàng nhận đồ.  <br/> Trân trọng cảm ơn Quý khách đã tin tưởng sử dụng dịch vụ của FreshWash.";
            // The message is sent as JSON in a POST request. Any failure is swallowed and the
            // response is not read.
            var json = JsonConvert.SerializeObject(_msg);
            string url = "http://api.freshwash.example/Service.svc/Win/SendMail.html";
            var httpResponse = "";
            try
            {
                httpResponse = CreateRequest.webRequest(url, json, null, "POST");
            }
            catch
            {

            }
        }
        void btn_SendMail_Click(object sender, EventArgs e)
        {
            // Does nothing when the list holds only the header row. Otherwise the mode picks
            // either the receipt mail or the finished mail.
            if (_flex_DS.Rows.Count == 1) return;

            if (LoaiPhieu == _TAI_TU)
                SendEmail();
            if (LoaiPhieu == _CUA_HANG)
                SendMail_TaiCuaHang();
        }
        void btn_DT_SoDu_Click(object sender, EventArgs e)
        {
            load_data_2_filex_Ds();
        }

        void _flex_DS_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Row == 1) return;
            Row _currentRow = _flex_DS.Rows[e.Row];

            // Choosing a machine clears FK_MayID. If the combo has a selection, it stores the
            // machine id, stamps NgayTT with the current time and copies that machine's LoaiMay
            // into TinhTrang.
            if (e.Col == _flex_DS.Cols["May"].Index)
            {
                _currentRow["FK_MayID"] = DBNull.Value;
                if (cbo_May.SelectedIndex > -1)
                {
                    _currentRow["FK_MayID"] = cbo_May.SelectedValue;
                    _currentRow["NgayTT"] = DateTime.Now;
                    _currentRow["TinhTrang"] = ((DataTable)cbo_May.DataSource).Rows[cbo_May.SelectedIndex]["LoaiMay"];
                }
            }
            if (e.Col == _flex_DS.Cols["TinhTrang"].Index)
            {
                // A status cell left with no combo selection is stored as DBNull.
                if (cbo_TT.SelectedIndex == -1) _currentRow[e.Col] = DBNull.Value;
            }

            // A ticket row is not saved until it has a status.
            if (_currentRow["TinhTrang"].ToString().Length == 0) return;
            var _data = new ETL_Giat();
            // A stored PK_ID is a 36-character GUID string, so a length over 12 marks an existing
            // ticket. Otherwise a new uppercase GUID is created.
            if (_currentRow["PK_ID"].ToString().Length > 12)
                _data.Data = IDE_Web.AppCode.CmdKEEPS.Giatcmd.GetByID(_currentRow["PK_ID"].ToString());
            else
                _data.PK_ID = Guid.NewGuid().ToString().ToUpper();

            // Defaults to 0 when no machine is set.
            _data.FK_MayID = 0;
            if (_currentRow["FK_MayID"].ToString().Length > 0)
                _data.FK_MayID = Convert.ToInt32(_currentRow["FK_MayID"]);

            // The workshop is always the logged-in user's FK_DienID.
            _data.FK_XuongGiat = Convert.ToInt32(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID);
            _data.MoTa = _currentRow["MoTa"].ToString();
            _data.NgayLap = Convert.ToDateTime(_currentRow["NgayLap"]);
            if (_currentRow["NgayTT"].ToString().Length > 0)
                _data.NgayTT = Convert.ToDateTime(_currentRow["NgayTT"]);
            _data.TinhTrang = Convert.ToInt32(_currentRow["TinhTrang"]);
            // Adds a NoiDungHT field with fixed text to the saved data.
            _data.Data.Add(new Entity("NoiDungHT", DbType.String, "Trả đồ giặt cho "));

            int _ID = IDE_Web.AppCode.CmdKEEPS.Giatcmd.AddNew(_data.Data);
            if (_ID != 100)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu phiếu không thành công!", "Lưu phiếu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void _flex_DS_RowColChange(object sender, EventArgs e)
        {
            string _PK_ID=string.Empty;
            // The counter shows the selected row over the data-row count; the header is excluded,
            // so row 3 of 10 tickets reads "3/10".
            txt_Record_ds.Text=_flex_DS.RowSel + "/" + (_flex_DS.Rows.Count - 1);
            try
            {
                _PK_ID=_flex_DS.Rows[_flex_DS.RowSel]["PK_ID"].ToString();
                // Loads the lines of the selected ticket. The status is passed along because it
                // decides whether lines can be edited. If reading the id or the status fails, the
                // catch below clears the lines grid instead.
                load_data_2_flex_CT(_PK_ID,Convert.ToInt32(_flex_DS.Rows[_flex_DS.RowSel]["TinhTrang"]));
                
            }catch
            {
                _PK_ID=string.Empty;
                load_data_2_flex_CT(_PK_ID,0);
            }
        }

        void _flex_Phieu_KeyUp(object sender, KeyEventArgs e)
        {
            // Deleting a ticket needs the Delete key, at least one data row, RoleName 2, a stored
            // PK_ID and the user's confirmation.
            if (e.KeyCode != Keys.Delete || _flex_Phieu.Rows.Count == 1) return;
            if (IDE_Web.AppCode.CmdKEEPS.et_UserLogin.RoleName != 2) return;
            string _pkID = _flex_Phieu.Rows[_flex_Phieu.RowSel]["PK_ID"].ToString();
            if (_pkID.Length < 12) return;

            if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa Phiếu lựa chọn không?", "Xóa phiếu", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            // The grid row is removed only when DELETE_BYID returns 100.
            if (DELETE_BYID(_pkID, 5) == 100) _flex_Phieu.Rows.Remove(_flex_Phieu.Rows[_flex_Phieu.RowSel]);
        }
        void _flex_CT_KeyUp(object sender, KeyEventArgs e)
        {
            // Deletion is blocked while the lines grid is read-only, which load_data_2_flex_CT
            // sets for statuses of 34 and above.
            if (!(e.KeyCode == Keys.Delete && _flex_CT.Rows.Count != 1) || !_flex_CT.AllowEditing) return;
            if (!(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.RoleName == 2)) return;
            if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa chi tiết phiếu lựa chọn không?", "Xóa chi tiết", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            // ListBox selection mode allows several rows to be selected. Each selected stored line
            // is deleted, and unsaved rows are skipped.
            foreach (Row _currentrow in _flex_CT.Rows.Selected)
            {
                if (_currentrow["PK_ID"].ToString().Length < 12) continue;
                if (DELETE_BYID(_currentrow["PK_ID"].ToString(), 4) == 100) _flex_CT.Rows.Remove(_currentrow);
            }
            // Totals are recomputed after deletion. On the customer tab, the new line total is
            // also written into the ticket's SoTien and the ticket total is summed again.
            CongTienHang();
            if (tab_Control.SelectedTab == tab_KhachHang)
            {
                _flex_Phieu.Rows[_flex_Phieu.RowSel]["SoTien"] = z_Cong_Hang.Text;
                CongPhieu();
            }
        }
        void _flex_CT_AfterEdit(object sender, RowColEventArgs e)
        {
            Row _currentRow = _flex_CT.Rows[e.Row];

            // A card code typed into MaThe is looked up in the goods table behind cbo_matHang. A
            // match fills the goods code, id, name, unit and sale price, then recomputes the
            // amount.
            if (e.Col == _flex_CT.Cols["MaThe"].Index)
            {
                if (_currentRow[e.Col].ToString().Trim().Length > 0)
                {
                    DataRow[] _rowmat = ((DataTable)cbo_matHang.DataSource).Select("MaThe='" + _currentRow[e.Col].ToString().Trim() + "'");
                    if (_rowmat.Length>0)
                    {
                        _currentRow["MaHang"] = _rowmat[0]["MaHang"];

                        _currentRow["FK_MatHangID"] = _rowmat[0]["PK_ID"];
                        _currentRow["GhiChu"] = _rowmat[0]["TenHang"];
                        _currentRow["DVT"] = _rowmat[0]["DVT"];
                        _currentRow["DonGia"] = _rowmat[0]["GiaBan"];
                        _flex_CT.Select(e.Row, _flex_CT.Cols["SoLuong"].Index -1);
                        try
                        {
                            // The amount is SoLuong × DonGia rounded to whole units, with halves
                            // rounded away from zero; for example 0.5 × 25 = 12.5 becomes 13. A
                            // failed conversion leaves the amount as it was.
                            _currentRow["ThanhTien"] =Math.Round( Convert.ToDecimal(_currentRow["SoLuong"])*Convert.ToDecimal(_currentRow["DonGia"]),0,MidpointRounding.AwayFromZero);
                        }catch
                        {
                        }
                    }
                }
            }
            // Choosing goods from the combo fills the same fields from the selected combo row.
            // With no selection, FK_MatHangID is cleared.
            if (e.Col == _flex_CT.Cols["MaHang"].Index)
            {
                _currentRow["FK_MatHangID"] = DBNull.Value;
                if (cbo_matHang.SelectedIndex > -1)
                {
                    _currentRow["FK_MatHangID"] = cbo_matHang.SelectedValue;
                    _currentRow["GhiChu"] = ((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["TenHang"];
                    _currentRow["DVT"] = ((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["DVT"];
                    _currentRow["DonGia"] = ((DataTable)cbo_matHang.DataSource).Rows[cbo_matHang.SelectedIndex]["GiaBan"];
                    _flex_CT.Select(e.Row, _flex_CT.Cols["SoLuong"].Index -1);
                    try
                    {
                        _currentRow["ThanhTien"] =Math.Round( Convert.ToDecimal(_currentRow["SoLuong"])*Convert.ToDecimal(_currentRow["DonGia"]),0,MidpointRounding.AwayFromZero);
                    }catch
                    {
                    }
                }
            }
            // Editing the quantity or the price recomputes the amount with the same rounding.
            if (e.Col == _flex_CT.Cols["SoLuong"].Index || e.Col == _flex_CT.Cols["DonGia"].Index)
            {
                try
                {
                    _currentRow["ThanhTien"] =Math.Round( Convert.ToDecimal(_currentRow["SoLuong"])*Convert.ToDecimal(_currentRow["DonGia"]),0,MidpointRounding.AwayFromZero);
                }catch
                {
                }
            }

            // A line is saved only when it has goods (an id of at least 12 characters) and its
            // quantity and amount are not both zero.
            if (_currentRow["FK_MatHangID"].ToString().Length < 12 || (Convert.ToDecimal(_currentRow["SoLuong"]) == 0 & Convert.ToDecimal(_currentRow["ThanhTien"]) == 0)) return;
            var _data = new ETL_GiatCT();

            if (_currentRow["PK_ID"].ToString().Length > 12)
                _data.Data = IDE_Web.AppCode.CmdKEEPS.GiatCTcmd.GetByID(_currentRow["PK_ID"].ToString());
            else
                _data.PK_ID = Guid.NewGuid().ToString().ToUpper();
            _data.FK_MatHangID = _currentRow["FK_MatHangID"].ToString();
            _data.STT = Convert.ToInt32(_currentRow["STT"]);
            _data.SoLuong = Convert.ToDecimal(_currentRow["SoLuong"]);
            _data.DonGia = Convert.ToDecimal(_currentRow["DonGia"]);
            _data.ThanhTien = Convert.ToDecimal(_currentRow["ThanhTien"]);
            _data.GhiChu = _currentRow["GhiChu"].ToString();
            // The parent ticket is the one selected on the customer tab, or otherwise the one
            // selected in the list.
            if (tab_Control.SelectedTab == tab_KhachHang)
                _data.FK_ID = _flex_Phieu.Rows[_flex_Phieu.RowSel]["PK_ID"].ToString();
            else
                _data.FK_ID = _flex_DS.Rows[_flex_DS.RowSel]["PK_ID"].ToString();

            int _ID = IDE_Web.AppCode.CmdKEEPS.GiatCTcmd.AddNew(_data.Data);
            if (!(_ID == 100))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu chi tiết phiếu không thành công!", "Lưu chi tiết", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            else
            {
                // The PK_ID check must run before the new id is written back. Only the first save
                // of the blank entry row appends another blank row.
                if (_currentRow["PK_ID"].ToString().Length < 12) AddNew_CT();
                _currentRow["PK_ID"] = _data.PK_ID;
                // Line totals are refreshed after each save. On the customer tab, the ticket's
                // SoTien and the ticket total follow.
                CongTienHang();
                if (tab_Control.SelectedTab == tab_KhachHang)
                {
                    _flex_Phieu.Rows[_flex_Phieu.RowSel]["SoTien"] = z_Cong_Hang.Text;
                    CongPhieu();
                }
            }
        }

        void _flex_Phieu_RowColChange(object sender, EventArgs e)
        {
            string _PK_ID = string.Empty;
            // Same counter and line loading as the list tab, but for the customer's tickets.
            txt_Record.Text = _flex_Phieu.RowSel + "/" + (_flex_Phieu.Rows.Count - 1);
            try
            {
                _PK_ID = _flex_Phieu.Rows[_flex_Phieu.RowSel]["PK_ID"].ToString();
                load_data_2_flex_CT(_PK_ID, Convert.ToInt32(_flex_Phieu.Rows[_flex_Phieu.RowSel]["TinhTrang"]));
            }
            catch
            {
                _PK_ID = string.Empty;
                load_data_2_flex_CT(_PK_ID, 0);
            }
        }
        void _flex_Phieu_AfterEdit(object sender, RowColEventArgs e)
        {
            Row _currentRow = _flex_Phieu.Rows[e.Row];

            if (e.Col == _flex_Phieu.Cols["May"].Index)
            {
                _currentRow["FK_MayID"] = DBNull.Value;
                if (cbo_May.SelectedIndex > -1)
                {
                    _currentRow["FK_MayID"] = cbo_May.SelectedValue;
                    _currentRow["NgayTT"] = DateTime.Now;
                    _currentRow["TinhTrang"] = ((DataTable)cbo_May.DataSource).Rows[cbo_May.SelectedIndex]["LoaiMay"];
                }
            }
            if (e.Col == _flex_Phieu.Cols["TinhTrang"].Index)
            {
                if (cbo_TT.SelectedIndex == -1) _currentRow[e.Col] = DBNull.Value;
            }

            if (_currentRow["TinhTrang"].ToString().Length == 0) return;
            var _data = new ETL_Giat();
            // Same save path as the list tab. In addition, a new ticket records the logged-in
            // user's point in FK_DiemID.
            if (_currentRow["PK_ID"].ToString().Length > 12)
                _data.Data = IDE_Web.AppCode.CmdKEEPS.Giatcmd.GetByID(_currentRow["PK_ID"].ToString());
            else
            {
                _data.PK_ID = Guid.NewGuid().ToString().ToUpper();
                _data.FK_DiemID = Convert.ToInt32(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID);
            }
            _data.FK_MayID = 0;
            if (_currentRow["FK_MayID"].ToString().Length > 0)
                _data.FK_MayID = Convert.ToInt32(_currentRow["FK_MayID"]);
            // The customer comes from the inherited PK_ID, which is set by choosing a row in
            // _flex_KhachHang or by Save.
            _data.FK_UserID = Convert.ToInt32(PK_ID);
            _data.FK_XuongGiat = Convert.ToInt32(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID);
            _data.MoTa = _currentRow["MoTa"].ToString();
            _data.NgayLap = Convert.ToDateTime(_currentRow["NgayLap"]);
            if (_currentRow["NgayTT"].ToString().Length > 0)
                _data.NgayTT = Convert.ToDateTime(_currentRow["NgayTT"]);
            _data.TinhTrang = Convert.ToInt32(_currentRow["TinhTrang"]);
            _data.Data.Add(new Entity("NoiDungHT", DbType.String, "Trả đồ giặt cho "));
            int _ID = IDE_Web.AppCode.CmdKEEPS.Giatcmd.AddNew(_data.Data);
            if (_ID == 100)
            {
                // Appends a fresh blank ticket row after the entry row is first saved, then stores
                // the new id.
                if (_currentRow["PK_ID"].ToString().Length < 12) AddNew_Phieu();
                _currentRow["PK_ID"] = _data.PK_ID;
            }
            else
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu phiếu không thành công!", "Lưu phiếu", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void _flex_KhachHang_RowColChange(object sender, EventArgs e)
        {
            try
            {
                // Cleared first, so that a failed read leaves no customer and
                // load_data_2_filex_Phieu only clears the ticket grid.
                PK_ID = string.Empty;
                PK_ID = _flex_KhachHang.Rows[_flex_KhachHang.RowSel]["PK_ID"].ToString();
            }catch
            {
                
            }
            load_data_2_filex_Phieu();
        }
        void txt_KhachHang_TextChanged(object sender, EventArgs e)
        {
            // An empty search shows all rows. Otherwise rows whose DienThoai or TenGoi contain the
            // text are shown; for example, typing 09 keeps any phone number containing 09.
            string _filter = "1=1";
            if (txt_KhachHang.Text.Trim().Length > 0)
                _filter = "DienThoai like '%" + txt_KhachHang.Text.Trim() + "%' or TenGoi like '%" + txt_KhachHang.Text.Trim() + "%'";
            try
            {
                ((DataTable)_flex_KhachHang.DataSource).DefaultView.RowFilter = _filter;
            }catch
            {

            }
        }
        void _flex_KhachHang_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || _flex_KhachHang.Rows.Count == 1) return;
            if (_flex_KhachHang.Rows[_flex_KhachHang.RowSel]["PK_ID"].ToString().Length == 0) return;
            if (((DataTable)_flex_Phieu.DataSource).Select("PK_ID is not null").Length != 0) return;
            if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa Khách lựa chọn không?", "Xóa khách", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            if (DELETE_BYID(_flex_KhachHang.Rows[_flex_KhachHang.RowSel]["PK_ID"].ToString(), 0) == 100) _flex_KhachHang.Rows.Remove(_flex_KhachHang.Rows[_flex_KhachHang.RowSel]);
        }
        void _flex_KhachHang_AfterEdit(object sender, RowColEventArgs e)
        {
            Row _currentRow = _flex_KhachHang.Rows[e.Row];
            if (_currentRow["DienThoai"].ToString().Trim().Length == 0 || _currentRow["TenGoi"].ToString().Trim().Length == 0) return;
            var _data = new ETL_NhanVien();
            if (_currentRow["PK_ID"].ToString().Length > 0)
                _data.Data = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetByID(_currentRow["PK_ID"].ToString());
            _data.DienThoai = _currentRow["DienThoai"].ToString().Trim();
            _data.TenGoi = _currentRow["TenGoi"].ToString();
            if (_currentRow["PK_ID"].ToString().Length == 0)
            {
                _data.RoleName = 0;
                _data.FK_DienID = IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID;
                _data.SoDu = 0;
                _data.SetMatKhau = TALVONIA.Security.Security.CreateSalt();
                _data.MatKhau = TALVONIA.Security.Security.Encrypt(TALVONIA.Enumerations.UserPasswordFormat.PBKDF2, "wecare", _data.SetMatKhau);
            }
            int _ID = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.AddNew(_data.Data);

            if (_ID > -2 & _ID < 2)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu khách hàng không thành công!", "Lưu Khách", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (_currentRow["PK_ID"].ToString().Length == 0)
            {
                _currentRow["PK_ID"] = _ID;
                AddNewRecord();
            }
        }
        void tab_Control_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // The lines grid and its total bar are shown on both ticket tabs and hidden on the
            // new-customer tab.
            bar1.Visible = _flex_CT.Visible = true;
            if (e.NewTab == tab_TaoMoi)
            {
                bar1.Visible = _flex_CT.Visible = false;
                return;
            }
            // The previous lines and their total are cleared on every switch between the ticket
            // tabs. The catch covers a grid that has no data source yet.
            try
            {
                ((DataTable)_flex_CT.DataSource).Clear();
                z_Cong_Hang.Text = "";
            }catch
            {

            }

            if (e.NewTab == tab_KhachHang)
            {
                try
                {
                    // Moves both grids to their last row, which is the blank entry row. Errors
                    // from grids with no data source are ignored.
                    _flex_KhachHang.Select(_flex_KhachHang.Rows.Count - 1, 1);
                    _flex_Phieu.Select(_flex_Phieu.Rows.Count - 1, 1);
                }catch
                {

                }
            }
            else if (e.NewTab == tab_Phieu)
            {
                // Entering the list tab reloads it with the current dates before the to-date is
                // moved to now.
                load_data_2_filex_Ds();
                dt_DenNgay.Value = DateTime.Now;
            }
        }
        void frm_Giat_Load(object sender, EventArgs e)
        {
            // The from-date starts at the first day of the current month at midnight. The dates
            // are set first, because opening the list tab below already loads the list.
            dt_TuNgay.Value = Convert.ToDateTime(DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString() + "/01");
            dt_DenNgay.Value = DateTime.Now;
            // Starts on the customer tab. Tủ mode (_TAI_TU) switches to the list tab and hides the
            // new-customer tab. Any other value takes the shop path, which shows the customer tab
            // and loads the customers.
            tab_Control.SelectedTab = tab_KhachHang;
            this.Text = "Giặt đồ từ tủ";
            if (LoaiPhieu == _TAI_TU)
            {
                tab_Control.SelectedTab = tab_Phieu;
                tab_TaoMoi.Visible = false;
            }
            else
            {
                this.Text = "Giặt đồ tại cửa hàng";
                tab_KhachHang.Visible = true;
                load_data_2_KhachHang();
            }
            // The combos are filled last. Statuses are limited to LoaiID 1 with PK_ID from 20 to
            // 49, and goods to Loai 51 ordered by MaHang.
            load_data_2_cbo_May();
            Bind_data_cbo_TinhTrang("and LoaiID=1 and PK_ID>19 and PK_ID<50 order by PK_ID", cbo_TT);
            Bind_data_cbo_MatHang(" and Loai=51 order by MaHang", cbo_matHang);
        }
        /// <summary>
        /// khách hangg tai diem
        /// </summary>
        void load_data_2_KhachHang()
        {
            // The filter text is passed through the "Cod" entity. It lists only RoleName 0
            // customers of the logged-in user's point.
            string _filter = " and FK_DienID='" + SqlValue(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID) + "'  and RoleName='0' ";
            var _data = new DataEntity();
            _data.Add(new Entity("Cod", DbType.String, _filter));
            _data.Add(new Entity("LoaiID", DbType.Int32, 0));
            var _ds = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(_data, "Load_DMS");
            if (_ds == null || _ds.Tables.Count == 0) return;
            // The same table feeds _filex_Users, while the customer tab gets an independent Copy.
            // Save keeps the two in step by adding new customers to both.
            _filex_Users.DataSource = _ds.Tables[0];
            if (f_Fielter == null) f_Fielter = new C1FlexGridFilterRow(_filex_Users);
            _flex_KhachHang.DataSource = _ds.Tables[0].Copy();
        }
        void AddNewRecord()
        {
            DataRow _newRow = ((DataTable)_flex_KhachHang.DataSource).NewRow();
            ((DataTable)_flex_KhachHang.DataSource).Rows.Add(_newRow);
        }
        /// <summary>
        /// load máy
        /// </summary>
        void load_data_2_cbo_May()
        {
            // Lists the machines of the logged-in user's point, ordered by MaMay.
            string _where = " and FK_DiemID='" + SqlValue(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID) + "' order by MaMay";
            string _field = "PK_ID,MaMay,LoaiMay";
            var _ds = IDE_Web.AppCode.CmdKEEPS.Maycmd.GetListDataSet(_where, _field);
            if (_ds == null || _ds.Tables.Count == 0) return;
            cbo_May.DataSource = _ds.Tables[0];
            cbo_May.DisplayMember = "MaMay";
            cbo_May.ValueMember = "PK_ID";
            // Only MaMay is shown. LoaiMay stays in the bound table because the AfterEdit handlers
            // copy it into TinhTrang.
            cbo_May.Splits[0].DisplayColumns["PK_ID"].Visible = false;
            cbo_May.Splits[0].DisplayColumns["MaMay"].Width = cbo_May.Width - 20;
            cbo_May.Splits[0].DisplayColumns["LoaiMay"].Visible = false;
        }
        /// <summary>
        /// phieu cua khach hang
        /// </summary>
        void load_data_2_filex_Phieu()
        {
            try
            {
                ((DataTable)(_flex_Phieu.DataSource)).Clear();
            }catch
            {
                
            }
            // With no customer selected, the ticket grid stays empty and the total keeps its old
            // text.
            if (string.IsNullOrEmpty(PK_ID)) return;
            // Tickets are limited to the selected customer and to the logged-in user's workshop
            // (FK_XuongGiat).
            string _where = " and FK_UserID='" + SqlValue(PK_ID) + "' and FK_XuongGiat='" + SqlValue(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID) + "'";
            var _ds = LOAD_DATA(_where, 3);
            if (_ds == null || _ds.Tables.Count == 0) return;
            _flex_Phieu.DataSource = _ds.Tables[0];
            // The blank entry row is added before the cursor moves to the last row, so the cursor
            // lands on it.
            AddNew_Phieu();
            _flex_Phieu.Cols["TinhTrang"].Editor = cbo_TT;
            _flex_Phieu.Cols["May"].Editor = cbo_May;
            _flex_Phieu.Select(_flex_Phieu.Rows.Count - 1,1);
            try
            {
                // The sum runs after the blank row is added. That row's SoTien is 0, so the total
                // is unchanged.
                z_Cong_phieu.Text=Convert.ToDecimal(_ds.Tables[0].Compute("Sum(SoTien)","1=1")).ToString("N0");
            }catch
            {

            }
        }
        void AddNew_Phieu()
        {
            // Sets SoTien and NgayLap in advance, because saving a ticket converts NgayLap and the
            // totals add up SoTien.
            DataRow _newRow = ((DataTable)_flex_Phieu.DataSource).NewRow();
            _newRow["SoTien"] = 0;
            _newRow["NgayLap"] = DateTime.Now;
            ((DataTable)_flex_Phieu.DataSource).Rows.Add(_newRow);
        }
        /// <summary>
        /// lst dich vu 
        /// </summary>
        /// <param name="i_ID"></param>
        void load_data_2_flex_CT(string i_ID,int i_TT)
        {
            try
            {
                ((DataTable)(_flex_CT.DataSource)).Clear();
               
            }catch
            {
            }
            // Lines are read-only by default. They become editable below only for a loaded ticket
            // whose status is under 34.
            _flex_CT.AllowEditing = false;
            if (string.IsNullOrEmpty(i_ID)) return;
            string _where = " and T_GiatCT.FK_ID='" + SqlValue(i_ID) + "'";
            var _ds = LOAD_DATA(_where, 4);
            if (_ds == null || _ds.Tables.Count == 0) return;
            // MaThe is not returned by the query. It is added locally so a card code can be typed
            // in and looked up.
            _ds.Tables[0].Columns.Add("MaThe", typeof(string));
            _flex_CT.DataSource = _ds.Tables[0];
            AddNew_CT();
            if (i_TT < 34) _flex_CT.AllowEditing = true;
            _flex_CT.Cols["MaHang"].Editor = cbo_matHang;
            CongTienHang();
        }
        void AddNew_CT()
        {
            DataRow _newRow = ((DataTable)(_flex_CT.DataSource)).NewRow();
            // STT takes the row count including the header, which equals the new row's number;
            // with the header and 3 lines, the new row gets STT 4.
            _newRow["STT"] = _flex_CT.Rows.Count;
            _newRow["SoLuong"] = _newRow["DonGia"] = _newRow["ThanhTien"] = 0;
            ((DataTable)(_flex_CT.DataSource)).Rows.Add(_newRow);

        }
        /// <summary>
        /// ham cộng tiền hàng
        /// </summary>
        void CongTienHang()
        {
            decimal _Cong_Hang = 0;
            // Sums ThanhTien over the data rows; row 0 is the header.
            for (int i = 1; i < _flex_CT.Rows.Count; i++)
            {
                _Cong_Hang += Convert.ToDecimal(_flex_CT.Rows[i]["ThanhTien"]);
            }
            z_Cong_Hang.Text = _Cong_Hang.ToString("N0");
        }

        /// <summary>
        /// ham cộng tiền phiếu
        /// </summary>
        void CongPhieu()
        {
            try
            {
                // Sums SoTien over every ticket row. An empty table yields DBNull, and the catch
                // keeps the old text.
                z_Cong_phieu.Text = Convert.ToDecimal(((DataTable)(_flex_Phieu.DataSource)).Compute("Sum(SoTien)","1=1")).ToString("N0");
            }
            catch
            {

            }
        }

        void load_data_2_filex_Ds()
        {
            try
            {
                ((DataTable)(_flex_DS.DataSource)).Clear();
                z_Tien_DS.Text = "";
            }
            catch
            {

            }
            // Tủ mode lists tickets worked at this workshop but taken in at a different point.
            // Shop mode replaces the whole filter with tickets taken in at this point.
            string _filter = " and  FK_XuongGiat='" + SqlValue(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID) + "'";
                   _filter += " and FK_DiemID!='" + SqlValue(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID) + "'";
            if (LoaiPhieu == _CUA_HANG)
                _filter = " and FK_DiemID='" + SqlValue(IDE_Web.AppCode.CmdKEEPS.et_UserLogin.FK_DienID) + "'";
            // The dates are cut to whole days, and the end date is moved forward one day and
            // compared with <. A to-date on the 16th therefore includes every ticket dated on the
            // 16th.
            _filter+=" and NgayLap>='"+dt_TuNgay.Value.ToString("yyyy/MM/dd")+"' and NgayLap<'"+dt_DenNgay.Value.AddDays(1).ToString("yyyy/MM/dd")+"'";
            var _ds = LOAD_DATA(_filter, 5);
            if (_ds == null || _ds.Tables.Count == 0) return;
            _flex_DS.DataSource = _ds.Tables[0];
            // The filter row is created on the first load only. The editors are re-bound after
            // each load.
            if (f_Rowfilter == null) f_Rowfilter = new C1FlexGridFilterRow(_flex_DS);
            _flex_DS.Cols["TinhTrang"].Editor = cbo_TT;
            _flex_DS.Cols["May"].Editor = cbo_May;
            try
            {
                z_Tien_DS.Text=Convert.ToDecimal(((DataTable)_flex_DS.DataSource).Compute("Sum(SoTien)","1=1")).ToString("N0");
            }catch
            {
            }
        }
        void SendEmail()
        {
            // Builds the receipt message for tủ mode from the selected list row and the lines in
            // _flex_CT, using the same rules as SendMail_TaiCuaHang. It adds NgayTT as the
            // expected return time.
            KEEPING.AppCode.WinEmail _msg = new KEEPING.AppCode.WinEmail();
            _msg.ID1 = KEEPING.AppCode.CreateRequest.Base64Encode(_flex_DS.Rows[_flex_DS.RowSel]["Email"].ToString());
            _msg.Title1 = "Thông báo nhận đồ của quý khách từ freshwash.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            _msg.Body1 = "Kính chào quý khách " + _flex_DS.Rows[_flex_DS.RowSel]["Khach"].ToString().Split('-')[1] + " <br/> <br/>";
            _msg.Body1 += " Vào hồi " + _flex_DS.Rows[_flex_DS.RowSel]["NgayLap"].ToString() + ", Chúng tôi đã tiếp nhận đồ cần giặt Quý khách gồm: <br/>";
            _msg.Body1 += "<html> <head><style>table, td, th {  border: 1px solid black;}table {  width: 100%;  border-collapse: collapse;}</style></head> <body>  <table > <tr><th>Tên đồ cần giặt </th> <th>ĐVT</th> <th>Số lượng </th>   </tr> ";

            for (int i = 1; i < _flex_CT.Rows.Count; i++)
            {
                if (_flex_CT.Rows[i]["GhiChu"].ToString().Length == 0)
                    continue;
                _msg.Body1 += "<tr><td>" + _flex_CT.Rows[i]["GhiChu"].ToString() + "</td><td>" + _flex_CT.Rows[i]["DVT"].ToString() + "</td><td>" + Convert.ToDecimal(_flex_CT.Rows[i]["SoLuong"]).ToString("N2") + "</td></tr>";
            }
            _msg.Body1 += "</table> </body> </html> <br/>";
            _msg.Body1 += "Đề nghị Quý khách kiểm tra lại nội dung trên, nếu thấy có bất cứ vấn đề gì, xin hãy phản hồi lại trực tiếp từ thư này trong vòng 5 tiếng để chúng tôi kịp thời tiếp nhận và xử lý.  <br/> Đồ giặt của quý khách dự kiến trả về lúc " + _flex_DS.Rows[_flex_DS.RowSel]["NgayTT"].ToString() + " <br/> Trân trọng cảm ơn Quý khách đã tin tưởng sử dụng dịch vụ của FreshWash.";
            var json = JsonConvert.SerializeObject(_msg);
            string url = "http://api.freshwash.example/Service.svc/Win/SendMail.html";

            var httpResponse = "";
            try
            {
                // Same POST as SendMail_TaiCuaHang. Failures are swallowed and the response is not
                // read.
                httpResponse = CreateRequest.webRequest(url, json, null, "POST");
            }
            catch
            {

            }

        }
    }
}
