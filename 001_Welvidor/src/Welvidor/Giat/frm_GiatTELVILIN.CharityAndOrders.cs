/*
 * Adds charity-slip, pending-parcel and online-order handling to the locker form, plus a parcel
 * notice email. Charity rows are saved as soon as both a user (found by phone) and a locker slot
 * are set, and a blank entry row is then appended. The Delete key removes saved rows. Pending
 * parcels are loaded up to a chosen date, with a note column that is filled in when editing
 * starts. Online orders are fetched and marked complete through JSON POSTs, and each loader
 * rebinds the shared navigator c1DbNavigator1 to its own data.
 */
using System;
using TALVONIA.Enumerations;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using TelsaRel;
using TelsaRel.Helper;
using dalsaTec.Base;
using IDE_Web.AppCode;
using C1.Win.C1FlexGrid;
using TALVONIA.KEEP.ETL.DMS;

namespace Welvidor.Giat
{
    public partial class frm_GiatTELVILIN : frm_Talmevia
    {
        /// <summary>
        /// Builds an HTML notice for the selected row of _flex_GuiDo from its slot and sender fee,
        /// plus the per-hour fee read from the slot record's PhiNhan. The recipient email is found
        /// through the parcel's FK_UserNhan, Base64-encoded into ID1, and the message is posted as
        /// JSON. The response is never read.
        /// </summary>
        private void SendEmail_GuiDo_V2()
        {
            KEEPING.AppCode.WinEmail _email = new KEEPING.AppCode.WinEmail();

            // A new GUID supplies a random five-character uppercase suffix, so repeated notices
            // get different subjects.
            _email.Title1 = "Thông báo đồ gửi (shipper gửi đồ) tại tủ từ locker.example số " + Guid.NewGuid().ToString().Substring(0, 5).ToUpper();
            _email.Body1 = " <body>  Bạn có đơn hàng của " + "0900000000" + "   gửi tại " + lbl_Diem.Text + ", ngăn số " + _flex_GuiDo.Rows[_flex_GuiDo.RowSel]["Tu"].ToString() + ", và số tiền thu hộ 0, ngày giờ gửi: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "<br/> ";
            _email.Body1 += "Phí gửi đồ người nhận phải chịu là: " + Convert.ToDecimal(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PhiGui"]).ToString("N0") + " <br/>";
            ETL_GuiDo _ETL_GuiDo = new ETL_GuiDo();
            // Only FK_UserNhan and FK_Ngan are requested, because they are all the two lookups
            // below need.
            _ETL_GuiDo.Data = IDE_Web.AppCode.CmdKEEPS.GuiDoCmd.GetByID(_flex_GuiDo.Rows[_flex_GuiDo.RowSel]["PK_ID"].ToString(), "FK_UserNhan,FK_Ngan");
            ETL_NhanVien _ETL_NhanVien = new ETL_NhanVien();
            _ETL_NhanVien.Data = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetByID(_ETL_GuiDo.FK_UserNhan.ToString(), "Email");
            _email.ID1 = KEEPING.AppCode.CreateRequest.Base64Encode(_ETL_NhanVien.Email);

            ETL_TSTC _ETL_TSTC = new ETL_TSTC();
            _ETL_TSTC.Data = IDE_Web.AppCode.CmdKEEPS.TSTCmd.GetByID(_ETL_GuiDo.FK_Ngan.ToString(), "PhiNhan");
            // This appends the closing body tag, so any further body text must be added before
            // this line.
            _email.Body1 += " Bạn cần lấy hàng trong ngày, kể từ 0 giờ ngày hôm sau bạn sẽ bị tính phí gửi tại tủ là: " + _ETL_TSTC.PhiNhan.ToString("N0") + "/giờ  </body>";


            string _RequestParam = Newtonsoft.Json.JsonConvert.SerializeObject(_email);
            string _UrlGet = "http://mail.example/Service.svc/Win/SendMail.html";
            string _messageRP = "";


            try
            {
                // Any send failure is swallowed and the user gets no message.
                _messageRP = KEEPING.AppCode.CreateRequest.webRequest(_UrlGet, _RequestParam, null, "POST");
            }
            catch
            {

            }

        }


        /// <summary>
        /// After a Yes confirmation, each selected row is deleted with DELETE_BYID(id, 14) and
        /// removed from the grid only when the call returns 100. Rows whose PK_ID is shorter than
        /// 12 characters, such as the blank entry row, are skipped.
        /// </summary>
        private void _flex_TuThien_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return; if (DevComponents.DotNetBar.MessageBoxEx.Show("Bạn có muốn xóa Phiếu từ thiện lựa chọn không?", "Xóa phiếu Từ Thiện", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;
            foreach (Row r in _flex_TuThien.Rows.Selected)
            {
                if (r["PK_ID"].ToString().Length < 12) continue;
                if (DELETE_BYID(r["PK_ID"].ToString(), 14) == 100) _flex_TuThien.Rows.Remove(r);
            }
        }
        /// <summary>
        /// Resolves the phone and slot cells into FK_UserID and FK_NganTuID. Once both are set, it
        /// updates the existing record or inserts a new one.
        /// </summary>
        private void _flex_TuThien_AfterEdit(object sender, RowColEventArgs e)
        {
            // Edits on grid row 1 are ignored entirely.
            if (e.Row == 1) return;
            Row r = _flex_TuThien.Rows[e.Row];
            if (e.Col == _flex_TuThien.Cols["DienThoai"].Index)
            {
                if (r[e.Col].ToString().Trim().Length == 0)
                {
                    r["FK_UserID"] = DBNull.Value;
                }
                else
                {
                    // The phone lookup is limited to the User role, and single quotes are doubled.
                    // The first match supplies PK_ID and TenGoi; with no match only FK_UserID is
                    // cleared and TenGoi keeps its old value.
                    System.Data.DataSet _drU = IDE_Web.AppCode.CmdKEEPS.NhanViencmd.GetListDataSet(" and DienThoai='" + r[e.Col].ToString().Trim().Replace("'", "''") + "' and RoleName='" + ((int)AppEnums.PermisionRoleType.User).ToString() + "'", "PK_ID,TenGoi");
                    if (_drU == null || _drU.Tables.Count == 0 || _drU.Tables[0].Rows.Count == 0) { r["FK_UserID"] = DBNull.Value; }
                    else { r["FK_UserID"] = _drU.Tables[0].Rows[0]["PK_ID"]; r["TenGoi"] = _drU.Tables[0].Rows[0]["TenGoi"]; }
                }

            }
            if (e.Col == _flex_TuThien.Cols["NganTu"].Index)
            {
                // The slot ID is taken from cbo_NganTu's selected value, since that combo is the
                // NganTu column's editor, not from the cell text.
                r["FK_NganTuID"] = DBNull.Value; if (cbo_NganTu.SelectedIndex > -1) r["FK_NganTuID"] = cbo_NganTu.SelectedValue;
            }
            // Nothing is saved until both keys are present.
            if (r["FK_UserID"].ToString().Length == 0 || r["FK_NganTuID"].ToString().Length == 0) return;
            ETL_TUTHIEN o = new ETL_TUTHIEN();
            // A PK_ID longer than 12 characters (a GUID string has 36) marks a stored record,
            // which is reloaded first. Otherwise a new GUID is assigned and the point comes from
            // cbo_Diem.
            if (r["PK_ID"].ToString().Length > 12) o.Data = IDE_Web.AppCode.CmdKEEPS.TUTHIENCmd.GetByID(r["PK_ID"].ToString(), null);
            else { o.PK_ID = Guid.NewGuid().ToString(); o.FK_DiemID = Convert.ToInt32(cbo_Diem.SelectedValue.ToString()); }
            o.FK_NganTuID = Convert.ToInt32(r["FK_NganTuID"]); o.FK_UserID = Convert.ToInt32(r["FK_UserID"]); o.NgayPS = Convert.ToDateTime(r["NgayPS"]); o.NgayTT = Convert.ToDateTime(r["NgayTT"]); o.TinhTrang = Convert.ToInt32(r["TinhTrang"]);
            int Kq = 0; Kq = r["PK_ID"].ToString().Length > 12 ? IDE_Web.AppCode.CmdKEEPS.TUTHIENCmd.Update(o.Data) : IDE_Web.AppCode.CmdKEEPS.TUTHIENCmd.AddNew(o.Data);
            // Both Update and AddNew are treated as successful only when they return 100.
            if (Kq != 100) { DevComponents.DotNetBar.MessageBoxEx.Show("Lỗi lưu phiếu từ thiện"); return; }
            // After the first save the row takes the new ID and a fresh blank row is appended, so
            // the grid always ends with an entry row.
            if (r["PK_ID"].ToString().Length <= 12) { r["PK_ID"] = o.PK_ID; AddRecord_TuThien(); }
        }
        private void AddRecord_TuThien()
        {
            System.Data.DataRow r = ((System.Data.DataTable)_flex_TuThien.DataSource).NewRow();
            // New entry rows default to now for both dates and to DONE status.
            r["NgayPS"] = r["NgayTT"] = System.DateTime.Now; r["TinhTrang"] = ((int)AppEnums.AD_TUTHIEN.DONE);
            ((System.Data.DataTable)_flex_TuThien.DataSource).Rows.Add(r);
        }
        /// <summary>
        /// Clears the grid and, for a cbo_Diem index of 1 or more, loads that point's slips by
        /// NgayPS. The upper bound is the day after dt_DenNgay and is exclusive, so a range ending
        /// on the 5th takes everything before midnight starting the 6th.
        /// </summary>
        private void Load_data_2_field_TuThien()
        {
            try { ((System.Data.DataTable)_flex_TuThien.DataSource).Clear(); }
            catch { }
            if (cbo_Diem.SelectedIndex < 1) return;
            System.Data.DataSet ds = LOAD_DATA(" and NgayPS>='" + dt_TuNgay.Value.ToString("yyyy/MM/dd") + "' and NgayPS<'" + dt_DenNgay.Value.AddDays(1).ToString("yyyy/MM/dd") + "' and FK_DiemID='" + cbo_Diem.SelectedValue.ToString() + "'", (int)AppEnums.DataSetIndex.LoadGDONE);
            if (ds == null || ds.Tables.Count == 0) return; _flex_TuThien.DataSource = ds.Tables[0];
            c1DbNavigator1.DataSource = ds.Tables[0];
            // The filter row is created only once and is reused on later reloads.
            if (f_fiterTuThien == null) f_fiterTuThien = new C1FlexGridFilterRow(_flex_TuThien);

            _flex_TuThien.Cols["NganTu"].Editor = cbo_NganTu;
            AddRecord_TuThien();
        }

        //Đơn tồn
        private void DonTon_Load_Flex()
        {
            try { ((System.Data.DataTable)_flex_DonTon.DataSource).Clear(); }
            catch { }
            // Selects DONAP parcels with NgayLap before the day after dt_TruocNgay, so the chosen
            // day itself is included.
            System.Data.DataSet ds = LOAD_DATA(" and T_GuiDo.TinhTrang=" + ((int)AppEnums.GD_TrangThai.DONAP).ToString() + " and T_GuiDo.NgayLap<'" + dt_TruocNgay.Value.AddDays(1).ToString("yyyy/MM/dd") + "'", (int)AppEnums.DataSetIndex.LoadGDA);
            if (ds == null || ds.Tables.Count == 0) return;
            _flex_DonTon.DataSource = ds.Tables[0];

            c1DbNavigator1.DataSource = ds.Tables[0];
            // GhiChu is not part of the query. It is added to the bound table here so the edit
            // handler can write into it.
            ds.Tables[0].Columns.Add("GhiChu", typeof(string));


            if (f_RowCurent_DonTon == null) f_RowCurent_DonTon = new C1FlexGridFilterRow(_flex_DonTon);

        }
        private void _flex_DonTon_BeforeEdit(object sender, RowColEventArgs e)
        {
            if (e.Row == 1) return;
            Row r = _flex_DonTon.Rows[e.Row];
            // Each time editing starts, the note is rebuilt from slot, building code and creation
            // date (dd/MM/yy), overwriting whatever was typed before.
            r["GhiChu"] = "Bạn có ngăn đồ " + r["Tu"].ToString() + " tòa nhà " + r["MaDiem"].ToString() + ", từ ngày " + Convert.ToDateTime(r["NgayLap"]).ToString("dd/MM/yy") + " chưa lấy!";
        }

        /// <summary>
        /// Requests page 1 of up to 1000 orders in the date range, filtered by status, point and
        /// payment. Because the grid is unbound first, any request or parse failure leaves it
        /// empty.
        /// </summary>
        private void MK_load_DonHang()
        {

            try
            {
                _MK_Flex.DataSource = null;
            }
            catch
            {

            }

            KEEPING.AppCode.MK_DonHang _oInput = new KEEPING.AppCode.MK_DonHang();
            _oInput.PAGE_SIZE = 1000;
            _oInput.PAGE_NO = 1;
            _oInput.FORM_DATE = dt_TuNgay.Value.ToString("dd/MM/yyyy");
            _oInput.TO_DATE = dt_DenNgay.Value.ToString("dd/MM/yyyy");
            // STATUS is the combo's index sent as text, so the item order must match the service's
            // status codes.
            if (cbo_MK_Tinhtrang.SelectedIndex > -1) _oInput.STATUS = cbo_MK_Tinhtrang.SelectedIndex.ToString();
            if (cbo_Diem.SelectedIndex > 0) _oInput.DIEM_TU_ID = cbo_Diem.SelectedValue.ToString();
            //cbo_MK_Pay
            if (cbo_MK_Pay.SelectedIndex == 1) _oInput.STATUS_PAY = "S";
            if (cbo_MK_Pay.SelectedIndex == 2) _oInput.STATUS_PAY = "N";
            if (cbo_MK_Pay.SelectedIndex == 3) _oInput.STATUS_PAY = "E";

            string _oRequestParam = Newtonsoft.Json.JsonConvert.SerializeObject(_oInput);
            string _UrlGet = "https://api.shop.example/api/order-cart/get-all";
            string _messageRP = "";
            try
            {
                _messageRP = KEEPING.AppCode.CreateRequest.webRequest(_UrlGet, _oRequestParam, null, "POST");
                KEEPING.AppCode.MK_Root rootObject = Newtonsoft.Json.JsonConvert.DeserializeObject<KEEPING.AppCode.MK_Root>(_messageRP);
                _MK_Flex.AutoGenerateColumns = true;
                _MK_Flex.DataSource = rootObject.Data;


                c1DbNavigator1.DataSource = _MK_Flex.DataSource;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Marks the selected order HOANTAT using its code, order ID and user ID.
        /// </summary>
        private void Mk_Update()
        {
            // Rows.Count of 1 means only the header row, so there is no order to mark.
            if (_MK_Flex.Rows.Count == 1) return;
            KEEPING.AppCode.MK_UpDon _oInput = new KEEPING.AppCode.MK_UpDon();
            _oInput.C_CODE = _MK_Flex.Rows[_MK_Flex.RowSel]["C_CODE"].ToString();
            _oInput.PK_ORDER_ID = Convert.ToInt32(_MK_Flex.Rows[_MK_Flex.RowSel]["PK_ORDER_ID"]);
            _oInput.C_STATUS = (int)TALVONIA.Enumerations.AppEnums.MK_DonHangJson.HOANTAT;
            _oInput.C_USER_ID = Convert.ToInt32(_MK_Flex.Rows[_MK_Flex.RowSel]["C_USER_ID"]);

            string _oRequestParam = Newtonsoft.Json.JsonConvert.SerializeObject(_oInput);
            string _UrlGet = "https://api.shop.example/api/order-cart/update-status";
            string _messageRP = "";
            try
            {
                // The reply is not checked, so an error only appears when the request throws.
                _messageRP = KEEPING.AppCode.CreateRequest.webRequest(_UrlGet, _oRequestParam, null, "POST");
            }
            catch
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("Lưu dữ liệu không hoàn thành!", "Hệ thống", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only one Dispose(bool) override may exist across all parts of this partial form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
