using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TelsaRel;
using TelsaRel.Helper;
using Xunit;

namespace TelsaRel.Tests
{
    /// <summary>AZICTC1FlexGrid and C1FlexGridFilterRow on a shown form, edited as a user types into a cell.</summary>
    public class FlexGridTests
    {
        private static DataTable People()
        {
            DataTable t = new DataTable();
            t.Columns.Add("Ten", typeof(string));
            t.Columns.Add("SoTien", typeof(decimal));
            t.Rows.Add("Nguyen Van An", 1200m);
            t.Rows.Add("Tran Thi Binh", 350m);
            t.Rows.Add("Le An Khang", 1250m);
            t.Rows.Add("Pham Minh", 90m);
            return t;
        }

        /// <summary>Types text into grid cell (row, col) through the grid's cell editor and commits it.</summary>
        private static void Type(C1FlexGrid grid, int row, int col, string text)
        {
            DataGridView view = (DataGridView)grid.Controls[0];
            view.CurrentCell = view[col - grid.Cols.Fixed, row - 1]; // grid row 0 is the column header
            Assert.True(view.BeginEdit(true));
            view.EditingControl.Text = text;
            Assert.True(view.EndEdit());
            Application.DoEvents();
        }

        [Fact]
        public void A_decimal_cell_left_blank_by_an_edit_is_saved_as_0()
        {
            DataTable table = People();
            using (Form form = new Form())
            {
                AZICTC1FlexGrid grid = new AZICTC1FlexGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = table;

                Type(grid, grid.Rows.Fixed + 1, grid.Cols["SoTien"].Index, "");

                Assert.Equal(0m, table.Rows[1]["SoTien"]);
            }
        }

        [Fact]
        public void The_filter_row_shows_the_rows_containing_what_is_typed_and_all_rows_once_cleared()
        {
            DataTable table = People();
            using (Form form = new Form())
            {
                AZICTC1FlexGrid grid = new AZICTC1FlexGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = table;
                new C1FlexGridFilterRow(grid);
                Assert.Equal(2, grid.Rows.Fixed);
                int ten = grid.Cols["Ten"].Index, soTien = grid.Cols["SoTien"].Index;

                Type(grid, 1, ten, "AN");
                Assert.Equal(3, grid.Rows.Count - grid.Rows.Fixed);
                Type(grid, 1, soTien, "12");
                Assert.Equal(2, grid.Rows.Count - grid.Rows.Fixed);
                Assert.Equal("Le An Khang", grid[3, ten]);

                Type(grid, 1, ten, "");
                Type(grid, 1, soTien, "");
                Assert.Equal(4, grid.Rows.Count - grid.Rows.Fixed);
                Assert.Equal(4, table.Rows.Count);
            }
        }
    }
}
