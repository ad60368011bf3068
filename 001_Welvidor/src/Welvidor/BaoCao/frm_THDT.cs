/*
 * Builds a revenue summary report in a grid with two header rows. On load, BindingFliex binds an
 * empty DataTable to set up the column layout, formats and captions. Load_data_2_flex then runs a
 * stored procedure chosen by LoaiPhieu over the _ngayDau.._ngayCuoi range and binds its first
 * table. Each data refresh of the grid calls Total, which rebuilds a single grand-total row. The
 * toolbar reloads the data, exports to Excel or closes the form. The public date fields must be
 * set before the form loads, because both loads read them.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using DevComponents.DotNetBar;
using TALVONIADataService.DataEngine;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Welvidor.BaoCao
{
    public partial class frm_THDT : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Start and end of the report period, read on every load. If they are never assigned, they
        /// keep DateTime.MinValue.
        /// </summary>
        public DateTime _ngayDau;
        public DateTime _ngayCuoi;
        #region Các biến Property
        /// <summary>
        /// Report kind codes. The branches in this form test LoaiPhieu against the literals 1 and
        /// 2, which equal BC_ONE_TU and BC_ONE_ACOUNT.
        /// </summary>
        public class LoaiBC
        {
            public const int BC_THALL = 0;
            public const int BC_ONE_TU = 1;
            public const int BC_ONE_ACOUNT = 2;
        }
        #endregion
        #region Khai báo biến cục bộ
        /// <summary>
        /// Filter-row helper for the grid. It is created once, after the first load that returns
        /// data, and reused on later refreshes.
        /// </summary>
        TelsaRel.Helper.C1FlexGridFilterRow f_RowCuret = null;            

        #endregion
        public frm_THDT()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because they reference controls that
            // only exist once it has run.
            set_event();
        }

        private void set_event()
        {
            this.Load += new System.EventHandler(this.Frm_THDT_Load);           
            this._flex.AfterDataRefresh += new ListChangedEventHandler(_flex_AfterDataRefresh);
            tol_Colse.Click += new System.EventHandler(this.Tol_Colse_Click);
            this.tol_excel.Click += new System.EventHandler(this.Tol_excel_Click);
            this.tol_Refshe.Click += new System.EventHandler(Tol_Refshe_Click);
        }

        private void Tol_Refshe_Click(object sender, EventArgs e)
        {
            // Reloads with the same date fields and LoaiPhieu. Binding the new table raises
            // AfterDataRefresh, which recomputes the totals.
            Load_data_2_flex();           
            
        }

        private void Tol_excel_Click(object sender, EventArgs e)
        {
            if (_flex.Rows.Count == 1) return;

            SaveFileDialog theDialog = new SaveFileDialog();
            theDialog.Filter = "Excel file|*.xls|Text file |*.txt|All file|*.*";
            theDialog.Title = "Save an Excel File";
            theDialog.ShowDialog();
            // The dialog result is not checked. A cancelled dialog leaves FileName empty, and that
            // case ends here.
            if (theDialog.FileName.Trim().Length == 0) return;
            // IncludeFixedCells writes both header rows to the sheet along with the data.
            this._flex.SaveExcel(theDialog.FileName, "Sheet1", FileFlags.IncludeFixedCells);
            // Opens the saved file with its associated program. A Win32Exception, such as when no
            // program is associated, is ignored because the file is already saved.
            try { System.Diagnostics.Process.Start(theDialog.FileName); } catch (System.ComponentModel.Win32Exception) { }
        }
        private void Tol_Colse_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void _flex_AfterDataRefresh(object sender, ListChangedEventArgs e)
        {
            try
            {
                // Any exception from subtotalling is swallowed, so a refresh still shows the data
                // even when the total row cannot be built.
                Total();
            }
            catch { }
        }

        private void Frm_THDT_Load(object sender, EventArgs e)
        {
            // For LoaiPhieu values other than 1 and 2, the designer title is kept.
            if (LoaiPhieu == 1) this.Text = "Báo cáo tủ tại điểm " + FK_ID;
            if (LoaiPhieu == 2) this.Text = "Báo cáo người dùng tại điểm " + FK_ID;
            // Must run before Load_data_2_flex, which looks up columns such as DiaChi and MaDiem
            // by name; those columns exist only after this binding.
            BindingFliex();
            Load_data_2_flex();
        }

        #region Hàm để Binding grid
        private void BindingFliex()
        {

            // Schema-only table with no rows. Its 19 column names and types define the grid
            // columns. Generating columns for this one bind and then switching AutoGenerateColumns
            // off keeps this layout for the later binds.
            DataTable dt = new DataTable();

            dt.Columns.Add("MaDiem", typeof(string));
            dt.Columns.Add("Tu", typeof(string));
            dt.Columns.Add("DiaChi", typeof(string));            
            dt.Columns.Add("SL_Gui", typeof(int));
            dt.Columns.Add("PhiGui", typeof(decimal));
            dt.Columns.Add("PhiLuuDo", typeof(decimal));
            dt.Columns.Add("SL_Giat", typeof(int));
            dt.Columns.Add("Tu_Giat", typeof(decimal));
            dt.Columns.Add("Gi_Giat", typeof(decimal));
            dt.Columns.Add("SL_ShiDi", typeof(int));
            dt.Columns.Add("Tu_ShiDi", typeof(decimal));
            dt.Columns.Add("Gi_ShiDi", typeof(decimal));
            dt.Columns.Add("Sl_ShiVe", typeof(int));
            dt.Columns.Add("Tu_ShiVe", typeof(decimal));
            dt.Columns.Add("Gi_ShiVe", typeof(decimal));
            dt.Columns.Add("Cong", typeof(decimal));            
            dt.Columns.Add("TienNap", typeof(decimal));
            dt.Columns.Add("SL_User", typeof(int));
            dt.Columns.Add("GhiChu", typeof(string));
            
            _flex.SelectionMode = SelectionModeEnum.Default;
            _flex.AutoGenerateColumns = true;
            _flex.DataSource = dt;
            _flex.AutoGenerateColumns = false;

            // Rows 0 and 1 form the header. A range spanning both rows gets one caption. A range
            // on row 0 across several columns gets a group caption, and row 1 then holds a caption
            // per column.
            _flex.AllowMerging = AllowMergingEnum.Spill;
           
            _flex.Rows[0].AllowMerging = true;
            _flex.Rows[1].AllowMerging = true;
            _flex.Cols["GhiChu"].Visible = false;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                _flex.Cols[i].AllowMerging = true;
                _flex.Cols[i].AllowSorting = false;
                _flex.Cols[i].StyleFixedDisplay.WordWrap = true;
                
                // Three format sections cover positive, negative and zero values. The zero section
                // is a space, so 1234567 shows as "1,234,567", -500 as "-500", and 0 shows as
                // blank.
                if (dt.Columns[i].DataType == typeof(decimal)) _flex.Cols[i].Format = "###,###,###,###,###,###;-###,###,###,###,###,###; ;";
                if (dt.Columns[i].DataType == typeof(int)) _flex.Cols[i].Format = "###,###,###,###,###,###;-###,###,###,###,###,###; ;";


                
            }
            //SL_User
            CellRange target = _flex.GetCellRange(0, _flex.Cols["SL_User"].Index, 1, _flex.Cols["SL_User"].Index);
            // Writes the caption into both header rows of this single column so it reads as one
            // tall header.
            target.Data = "SL User hiện tại";
            _flex.Cols["SL_User"].Width = 90;
            _flex.Cols["SL_User"].Format = "###,###,###,###,###,###;-###,###,###,###,###,###; ;";
            target.StyleDisplay.WordWrap = true;
            target.StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;

            //TienVe
            target = _flex.GetCellRange(0, _flex.Cols["TienNap"].Index, 1, _flex.Cols["TienNap"].Index);
            target.Data = "Tiền về";
            _flex.Cols["TienNap"].Width = 90;
            target.StyleDisplay.WordWrap = true;
            target.StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;

            //Cong
            target = _flex.GetCellRange(0, _flex.Cols["Cong"].Index, 1, _flex.Cols["Cong"].Index);
            target.Data = "Cộng tủ";
            _flex.Cols["Cong"].Width = 60;
            target.StyleDisplay.WordWrap = true;
            target.StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;

            //ShiVe
            target = _flex.GetCellRange(0, _flex.Cols["SL_ShiVe"].Index, 0, _flex.Cols["Gi_ShiVe"].Index);
            // Row 0 across SL_ShiVe..Gi_ShiVe carries the group caption. The three assignments
            // below label the individual columns in row 1.
            target.Data = "Doanh thu Ship về";
            _flex.Cols["Tu_ShiVe"].Width = 80;
            _flex.Cols["Gi_ShiVe"].Width = 80;
            target.StyleDisplay.WordWrap = true;
            target.StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;
            _flex[1, "Tu_ShiVe"] = "Tủ";
            _flex[1, "Gi_ShiVe"] = "Shipper";
            _flex[1, "SL_ShiVe"] = "SL trong kỳ";

            //ShiDi
            target = _flex.GetCellRange(0, _flex.Cols["SL_ShiDi"].Index, 0, _flex.Cols["Gi_ShiDi"].Index);
            target.Data = "Doanh thu Ship đi";
            _flex.Cols["Tu_ShiDi"].Width = 80;
            _flex.Cols["Gi_ShiDi"].Width = 80;
            target.StyleDisplay.WordWrap = true;
            target.StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;
            _flex[1, "Tu_ShiDi"] = "Tủ";
            _flex[1, "Gi_ShiDi"] = "Shipper";
            _flex[1, "SL_ShiDi"] = "SL trong kỳ";
            //Giat
            target = _flex.GetCellRange(0, _flex.Cols["SL_Giat"].Index, 0, _flex.Cols["Gi_Giat"].Index);
            target.Data = "Doanh thu giặt";
            _flex.Cols["Tu_Giat"].Width = 80;
            _flex.Cols["Gi_Giat"].Width = 80;
            target.StyleDisplay.WordWrap = true;
            target.StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;
            _flex[1, "Tu_Giat"] = "Tủ";
            _flex[1, "Gi_Giat"] = "Giặt";
            _flex[1, "SL_Giat"] = "SL trong kỳ";
            //Gửi
            target = _flex.GetCellRange(0, _flex.Cols["PhiLuuDo"].Index, 0, _flex.Cols["SL_Gui"].Index);
            // The range endpoints are given as PhiLuuDo then SL_Gui, so the group caption covers
            // SL_Gui, PhiGui and PhiLuuDo.
            target.Data = "Đồ gửi";
            _flex.Cols["PhiLuuDo"].Width = 90;
            target.StyleDisplay.WordWrap = true;
            target.StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;
            _flex[1, "PhiLuuDo"] = "Phí lưu đồ";
            _flex[1, "PhiGui"] = "Phí gửi";
            _flex[1, "SL_Gui"] = "SL trong kỳ";



            //Dia chi
            target = _flex.GetCellRange(0, _flex.Cols["DiaChi"].Index, 1, _flex.Cols["DiaChi"].Index);
            target.Data = "Địa chỉ";
            _flex.Cols["DiaChi"].Width = 250;
            target.StyleDisplay.WordWrap = true;
            target.StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;
            //TU
            target = _flex.GetCellRange(0, _flex.Cols["Tu"].Index, 1, _flex.Cols["Tu"].Index);
            target.Data = "Tủ";
            _flex.Cols["Tu"].Width = 250;
            target.StyleDisplay.WordWrap = true;
            target.StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;
            //MaDiem
            target = _flex.GetCellRange(0, _flex.Cols["MaDiem"].Index, 1, _flex.Cols["MaDiem"].Index);
            target.Data = "Mã";
            _flex.Cols["MaDiem"].Width = 60;
            target.StyleDisplay.WordWrap = true;
            target.StyleDisplay.TextAlign = TextAlignEnum.CenterCenter;


           
           

        }
        private void Total()
        {
            // The grand-total caption "Tổng cộng" is placed in the Tu column, which acts as the
            // tree column.
            _flex.Tree.Column = _flex.Cols["Tu"].Index;
            _flex.SubtotalPosition = SubtotalPositionEnum.BelowData;
            _flex.Tree.Style = TreeStyleFlags.Complete;

            // Removes the subtotal rows left by the previous call. Without this, each refresh
            // would add another total row.
            _flex.Subtotal(AggregateEnum.Clear);

            DataTable dt = (DataTable)_flex.DataSource;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (dt.Columns[i].DataType == typeof(decimal) || dt.Columns[i].DataType == typeof(int))
                {
                    // Only int and decimal columns are summed, and columns named DonGia or GiaBan
                    // are skipped. The group and level arguments of -1 produce one grand-total row
                    // at the bottom.
                    if (dt.Columns[i].ColumnName == "DonGia" || dt.Columns[i].ColumnName == "GiaBan") continue;
                    _flex.Subtotal(AggregateEnum.Sum, -1, -1, _flex.Cols[dt.Columns[i].ColumnName].Index, "Tổng cộng");

                }
                // Any DateTime column in the bound table is shown as a day/month/year date.
                if (dt.Columns[i].DataType == typeof(DateTime))
                    _flex.Cols[dt.Columns[i].ColumnName].Format = "dd/MM/yyyy";


                
            }

            //Set lại style Row tổng
            CellStyle stylePrev = _flex.Styles[CellStyleEnum.GrandTotal];
            // The GrandTotal style is shared by the grid, so all grand-total rows get these
            // colours and a bold copy of the form font.
            stylePrev.BackColor = Color.DarkRed;
            stylePrev.ForeColor = Color.White;
            stylePrev.Font = new Font(this.Font, FontStyle.Bold);
            
        }
        private void Load_data_2_flex()
        {
            // Empties the currently bound table. The catch covers the case where DataSource is not
            // a DataTable.
            try { ((DataTable)_flex.DataSource).Clear(); }catch{}
            // DiaChi is hidden by default and is made visible again only in the LoaiPhieu 2
            // branch.
            _flex.Cols["DiaChi"].Visible = false;

            DataEntity da = new DataEntity();
            da.Add(new Entity("TuNgay", DbType.String, _ngayDau.ToString("yyyy/MM/dd")));
            // Sends the day after the chosen end date. For example, an end date of the 10th is
            // sent as the 11th, formatted yyyy/MM/dd.
            da.Add(new Entity("DenNgay", DbType.String, _ngayCuoi.AddDays(1).ToString("yyyy/MM/dd")));
            
            
            DataSet ds = null;
            string sp = "BC_THDoanhThu";
            
            // Per-day layout: MaDiem is retyped as a date column with the caption "Ngày", and Tu
            // and SL_User are hidden. These column changes stay on the grid for later reloads.
            if (LoaiPhieu == 1)
            {
                sp = "BC_CTDiem";
                da.Add(new Entity("FK_Diem", DbType.String, PK_ID));
                _flex.Cols["MaDiem"].DataType = typeof(DateTime);
                _flex.Cols["MaDiem"].Format = "dd/MM/yyyy";
                _flex.Cols["Tu"].Visible = false;

                _flex.Cols["SL_User"].Visible = false;
                CellRange target = _flex.GetCellRange(0, _flex.Cols["MaDiem"].Index, 1, _flex.Cols["MaDiem"].Index);
                target.Data = "Ngày";
            }

            // Shows DiaChi and SL_User and recaptions MaDiem and Tu as "Điện thoại" and "Tên gọi".
            if (LoaiPhieu == 2)
            {
                sp = "BC_SL_Don_Diem";
                da.Add(new Entity("FK_Diem", DbType.String, PK_ID));
                
                _flex.Cols["MaDiem"].Width = 80;
                _flex.Cols["Tu"].Width = 120;
                _flex.Cols["DiaChi"].Visible = true;
                _flex.Cols["SL_User"].Visible = true;

                CellRange target = _flex.GetCellRange(0, _flex.Cols["MaDiem"].Index, 1, _flex.Cols["MaDiem"].Index);
                target.Data = "Điện thoại";
                target = _flex.GetCellRange(0, _flex.Cols["Tu"].Index, 1, _flex.Cols["Tu"].Index);
                target.Data = "Tên gọi";

            }            

            ds = IDE_Web.AppCode.CmdKEEPS.LayDoShipCmd.GetListDataSet(da, sp);
            // When there is no result, the method returns with the grid left holding the emptied
            // table from the earlier clear.
            if (ds == null || ds.Tables.Count == 0) return;
            _flex.DataSource = ds.Tables[0];
            
            // The filter row is built once, only after a table has been bound.
            if (f_RowCuret == null) f_RowCuret = new TelsaRel.Helper.C1FlexGridFilterRow(_flex);
        }
        #endregion

    }
}
