/*
 * Opens two TelsaRel dialogs the way callers do and drives them through their named child
 * controls. The filter test passes a four-row table and a column map to Run_ColumnsFilterData_Flex
 * and finds the FENNERELFilter it opens among the application's open forms. After each click on
 * the filter button it reads how many rows the table's DefaultView keeps. The find test binds a
 * grid, attaches FENNERELFindFlexGrid and checks that repeated searches move the grid's cursor
 * from match to match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelsaRel;
using TelsaRel.Dialog;
using TelsaRel.Helper;
using TelsaRel.Tools;
using Xunit;
using Col = TelsaRel.Helper.FENNERELUtility.C1FlexPropertiesColumn;

namespace TelsaRel.Tests
{
    /// <summary>The filter builder (FENNERELFilter) and the FlexGrid find dialog, opened as a caller opens them.</summary>
    public class FilterAndFindTests
    {
        /// <summary>
        /// Searches the whole control tree by name; Single throws when the name is missing or
        /// appears twice, so a renamed control stops the test at once.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true).Single(); }

        [Fact]
        public void The_filter_builder_filters_by_contains_empty_number_and_date()
        {
            DataTable t = new DataTable();
            t.Columns.Add("Ten", typeof(string));
            t.Columns.Add("SoTien", typeof(decimal));
            t.Columns.Add("Ngay", typeof(DateTime));
            t.Columns.Add("GhiChu", typeof(string));
            // The rows cover each case the checks need: a note containing the word, a null note
            // and an empty note, a zero and a negative amount, a date with a time part, and a null
            // date.
            t.Rows.Add("An", 1200m, new DateTime(2019, 12, 31), "hello world");
            t.Rows.Add("Binh", 0m, new DateTime(2020, 1, 1, 10, 30, 0), null);
            t.Rows.Add("Khang", 1250m, new DateTime(2020, 2, 15), "");
            t.Rows.Add("Minh", -90m, null, "giao sau");
            var cols = new Dictionary<string, Col>
            {
                ["Ten"] = new Col { Caption = "Tên", Format = FENNERELUtility.C1FlexFormatString.String, Visible = true },
                ["SoTien"] = new Col { Caption = "Số tiền", Format = FENNERELUtility.C1FlexFormatString.Decimal0, Visible = true },
                ["Ngay"] = new Col { Caption = "Ngày", Format = FENNERELUtility.C1FlexFormatString.DateTimeVD, Visible = true },
                ["GhiChu"] = new Col { Caption = "Ghi chú", Format = FENNERELUtility.C1FlexFormatString.String, Visible = true },
            };
            // The dialog is opened against a shown owner and is closed explicitly before the owner
            // is disposed.
            using (Form owner = new Form())
            {
                owner.Show();
                FENNERELUtility.Run_ColumnsFilterData_Flex(owner, t, cols);
                // The run call does not return the dialog, so it is looked up among the open
                // forms; Single fails if none or more than one is open.
                FENNERELFilter f = Application.OpenForms.OfType<FENNERELFilter>().Single();
                ComboBox field = Find<ComboBox>(f, "cboFieldNames"), condition = Find<ComboBox>(f, "cboCoditionFilter");
                // Each check clicks the filter button and then counts the table's DefaultView, so
                // the filter acts on the table's own view.
                Func<int> filter = () => { Find<Button>(f, "btnLoc").PerformClick(); return t.DefaultView.Count; };

                Find<TextBox>(f, "txtContent").Text = "Binh";     // the first column, "Bằng", as the dialog opens
                Assert.Equal(1, filter());
                field.SelectedIndex = 3;                          // Ghi chú
                condition.SelectedIndex = 6;                      // Chứa
                Find<TextBox>(f, "txtContent").Text = "world";
                Assert.Equal(1, filter());
                condition.SelectedIndex = 8;                      // Trống: null and ""
                // Both the null note and the empty note count as empty, which gives 2.
                Assert.Equal(2, filter());
                field.SelectedIndex = 1;                          // Số tiền
                condition.SelectedIndex = 2;                      // >
                Find<NumericUpDown>(f, "NudTu").Value = 0;
                // Only 1200 and 1250 are greater than zero; the zero and negative amounts are
                // dropped, which gives 2.
                Assert.Equal(2, filter());
                field.SelectedIndex = 2;                          // Ngày
                condition.SelectedIndex = 3;                      // Ngày/tháng/năm
                Find<ComboBox>(f, "cboDateCondition").SelectedIndex = 2;  // >
                Find<DateTimePicker>(f, "dtpNgay").Value = new DateTime(2020, 1, 1);
                // The row with a null date is excluded as well.
                Assert.Equal(1, filter());                        // 15/02/2020, not 31/12/2019 nor 01/01/2020 10:30
                f.Close();
            }
        }

        [Fact]
        public void Each_search_of_the_find_dialog_moves_to_the_next_match()
        {
            DataTable t = new DataTable();
            t.Columns.Add("Ten", typeof(string));
            t.Columns.Add("SoTien", typeof(decimal));
            // Three of the five names contain the text, in the first, third and fifth rows.
            foreach (string name in new[] { "An Nguyen", "Binh", "Le An", "Pham Minh", "Van An" }) t.Rows.Add(name, 1m);
            using (Form form = new Form())
            {
                AZICTC1FlexGrid grid = new AZICTC1FlexGrid { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                form.Show();
                grid.DataSource = t;
                FENNERELFindFlexGrid find = new FENNERELFindFlexGrid(grid);
                find.Show(form);
                Find<Control>(find, "txt_ThongTin").Text = "An";

                Find<Button>(find, "btn_TimKiem").PerformClick();
                // The first row contains the text but is skipped, so the search starts past the
                // cell the cursor is already on; the second click moves on to the fifth row.
                Assert.Equal("Le An", grid[grid.Row, grid.Col]);
                Find<Button>(find, "btn_TimKiem").PerformClick();
                Assert.Equal("Van An", grid[grid.Row, grid.Col]);
                find.Close();
            }
        }
    }
}
