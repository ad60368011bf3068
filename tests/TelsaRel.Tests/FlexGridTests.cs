/*
 * Exercises the end-of-edit handlers of AZICTC1FlexGrid and C1FlexGridFilterRow on a grid hosted
 * on a shown form and bound to a four-row table. Edit does not type into the grid: it writes the
 * cell, then invokes the owner's private AfterEdit handler by reflection with the grid and the
 * cell's coordinates. The assertions read either the bound DataTable or the number of grid rows
 * above the fixed rows.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TelsaRel;
using TelsaRel.Helper;
using Xunit;

namespace TelsaRel.Tests
{
    /// <summary>AZICTC1FlexGrid and C1FlexGridFilterRow on a shown form: what their own code does at the end of an edit.</summary>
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

        /// <summary>Sets cell (row, col) as an edit does and hands the end of the edit to a handler of the grid's
        /// AfterEdit (the owner's private method, as the grid would call it).</summary>
        private static void Edit(C1FlexGrid grid, int row, int col, object value, object owner, string handler)
        {
            // The value is written first, so the handler sees the edited content just as it would
            // after a real edit.
            grid[row, col] = value;
            // GetMethod returns null if the handler is renamed, and Invoke then throws, so the
            // test stops here.
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { grid, new RowColEventArgs(row, col) });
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

                // Rows.Fixed + 1 is the second data row, which maps to table row 1; an empty
                // string is written into a decimal column.
                Edit(grid, grid.Rows.Fixed + 1, grid.Cols["SoTien"].Index, "", grid, "AZICTC1FlexGrid_AfterEdit");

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
                C1FlexGridFilterRow filter = new C1FlexGridFilterRow(grid);
                // Creating the filter row adds a second fixed row, and row 1 is the filter line
                // that the edits below write to.
                Assert.Equal(2, grid.Rows.Fixed);
                int ten = grid.Cols["Ten"].Index, soTien = grid.Cols["SoTien"].Index;

                Edit(grid, 1, ten, "AN", filter, "flex_AfterEdit");
                // Three names contain "an" in some case, one of them only in lower case, so the
                // match ignores case; the fourth name has none.
                Assert.Equal(3, grid.Rows.Count - grid.Rows.Fixed);
                Edit(grid, 1, soTien, "12", filter, "flex_AfterEdit");
                // The filters combine: "12" keeps only 1200 and 1250 among the name matches,
                // leaving two rows. With two fixed rows, grid row 3 is the second row shown.
                Assert.Equal(2, grid.Rows.Count - grid.Rows.Fixed);
                Assert.Equal("Le An Khang", grid[3, ten]);

                Edit(grid, 1, ten, "", filter, "flex_AfterEdit");
                Edit(grid, 1, soTien, "", filter, "flex_AfterEdit");
                Assert.Equal(4, grid.Rows.Count - grid.Rows.Fixed);
                // Clearing both cells shows all four rows again, and the table still holds four,
                // so the filter hides rows rather than deleting them.
                Assert.Equal(4, table.Rows.Count);
            }
        }
    }
}
