/*
 * Shows a read-only grid filled from the "BC_TinhTrangNgan" dataset call, with refresh, Excel
 * export and close buttons. Loading empties the current table, fetches the result and binds its
 * first table. Each grid data refresh then rebuilds a grand-total row summing the numeric columns.
 * A filter row is attached once, after the first successful bind.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelsaRel.Helper;
using C1.Win.C1FlexGrid;

namespace Welvidor.BaoCao
{
    public partial class frm_TTNgan : dalsaTec.Base.frm_Talmevia
    {
        /// <summary>
        /// Created after the first successful bind and reused, so later refreshes don't attach a
        /// second filter row.
        /// </summary>
        private TelsaRel.Helper.C1FlexGridFilterRow f_RowCuret = null;

        public frm_TTNgan()
        {
            InitializeComponent();
            set_evetn();
        }

        private void set_evetn()
        {
            this.Load            += Frm_TTNgan_Load;
            tol_Colse.Click      += Tol_Colse_Click;
            tol_Refshe.Click     += Tol_Refshe_Click;
            tol_excel.Click      += Tol_excel_Click;
            _Flex.AfterDataRefresh += _Flex_AfterDataRefresh;
        }

        void _Flex_AfterDataRefresh(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Any exception from Total is swallowed, so the grid still shows its data, only
            // without totals.
            try
            {
                Total();
            }
            catch { }
        }

        private void Tol_excel_Click(object sender, EventArgs e)
        {
            // A count of 1 means only the header row is present, so there is nothing to export.
            if (_Flex.Rows.Count == 1) return;
            SaveFileDialog dlg = new SaveFileDialog
            {
                Filter = "Excel file|*.xls|Text file |*.txt|All file|*.*",
                Title = "Save an Excel File"
            };
            dlg.ShowDialog();

            // Cancelling the dialog leaves FileName empty, so nothing is saved.
            if (dlg.FileName.Trim().Length == 0) return;
            _Flex.SaveExcel(dlg.FileName, "Sheet1", FileFlags.IncludeFixedCells);
            // Opens the saved file in its associated program; a Win32Exception from the launch is
            // ignored.
            try { System.Diagnostics.Process.Start(dlg.FileName); } catch (System.ComponentModel.Win32Exception) { }
        }

        private void Tol_Refshe_Click(object sender, EventArgs e)
        {
            load_data_2_flex();
        }

        private void Tol_Colse_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void Frm_TTNgan_Load(object sender, EventArgs e)
        {
            // Overrides the designer's Cell selection and extended last column before the first
            // load.
            _Flex.SelectionMode = SelectionModeEnum.Default;
            _Flex.ExtendLastCol = false;
            load_data_2_flex();
        }

        private void load_data_2_flex()
        {
            // Clearing first means a failed fetch below leaves an empty grid rather than stale
            // rows.
            if (_Flex.DataSource != null)
                ((DataTable) _Flex.DataSource).Clear();

            var lstPara = new TALVONIADataService.DataEngine.DataEntity
            {
                new TALVONIADataService.DataEngine.Entity("Cod", DbType.String, DBNull.Value),
                new TALVONIADataService.DataEngine.Entity("LoaiID", DbType.String, DBNull.Value)
            };

            var dsOutput = IDE_Web.AppCode.CmdKEEPS.Diem_nganCmd.GetListDataSet(lstPara, "BC_TinhTrangNgan");
            if (dsOutput == null || (dsOutput.Tables.Count == 0)) return;

            // Binding raises AfterDataRefresh, which runs Total.
            _Flex.DataSource = dsOutput.Tables[0];

            if (f_RowCuret == null)
                f_RowCuret = new C1FlexGridFilterRow(_Flex) ;
        }

        private void Total()
        {
            _Flex.Tree.Column = _Flex.Cols["SoNgan"].Index;
            _Flex.SubtotalPosition = SubtotalPositionEnum.BelowData;
            _Flex.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
            // Removes earlier subtotal rows so repeated refreshes don't stack them.
            _Flex.Subtotal(AggregateEnum.Clear);

            DataTable dtbs = (DataTable)_Flex.DataSource;

            for (int i = 0; i < dtbs.Columns.Count; i++)
            {
                // Sums every int or decimal column except the price columns DonGia and GiaBan.
                // With -1 as level and group column, each sum lands in one grand-total row
                // labelled "Tổng cộng", e.g. SoLuong is summed but DonGia is not.
                if ((dtbs.Columns[i].DataType == typeof(decimal) || dtbs.Columns[i].DataType == typeof(int)) &&
                    dtbs.Columns[i].ColumnName != "DonGia" && dtbs.Columns[i].ColumnName != "GiaBan")
                {
                    _Flex.Subtotal(AggregateEnum.Sum, -1, -1, _Flex.Cols[dtbs.Columns[i].ColumnName].Index, "Tổng cộng");
                }

                if (dtbs.Columns[i].DataType == typeof(DateTime))
                    _Flex.Cols[dtbs.Columns[i].ColumnName].Format = "dd/MM/yyyy";
            }

            //Paint the total rows in a different color and font weight:
            CellStyle cstyle = _Flex.Styles[CellStyleEnum.GrandTotal];

            // Only the grand-total row uses this style.
            cstyle.BackColor = Color.DarkRed;
            cstyle.ForeColor = Color.White;
            cstyle.Font = new Font(this.Font, FontStyle.Bold);
        }
    }

}
