// What a caller of TelsaRel writes to use the library's dialogs and helpers: one window with a TrueDBGrid
// (filter bar; F12 finds), a FlexGrid, and one button or box per remaining job. Each result shows in the
// status line at the bottom.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Input;
using TelsaRel.Dialog;
using TelsaRel.Helper;
using Flex = TelsaRel.Helper.FENNERELUtility.C1FlexPropertiesColumn;
using TrueDB = TelsaRel.Helper.FENNERELUtility.C1TrueDBPropertiesColumn;

namespace TelsaRel.Example
{
    internal static class Program
    {
        private static DataTable Customers()
        {
            DataTable t = new DataTable("KhachHang");
            t.Columns.Add("Ten", typeof(string));
            t.Columns.Add("SoTien", typeof(decimal));
            t.Columns.Add("Ngay", typeof(DateTime));
            t.Columns.Add("GhiChu", typeof(string));
            t.Rows.Add("Nguyen Van An", 1200m, new DateTime(2019, 12, 31), "hello world");
            t.Rows.Add("Tran Thi Binh", 0m, new DateTime(2020, 1, 1, 10, 30, 0), null);
            t.Rows.Add("Le An Khang", 1250m, new DateTime(2020, 2, 15), "");
            t.Rows.Add("Pham Minh", -90m, null, "giao sau");
            return t;
        }

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            DataTable customers = Customers(), orders = Customers();
            Form form = new Form { Text = "TelsaRel example", Width = 1100, Height = 640 };
            Label status = new Label { Dock = DockStyle.Bottom, Height = 24, Name = "status", Text = "F12 on the left grid: find. Type under its headers: filter." };
            Action<string> show = s => status.Text = s;

            // AZICTC1TrueDBGrid on a DataTable: the filter bar filters its DefaultView, F12 opens FENNERELFindTrueDBGrid.
            AZICTC1TrueDBGrid trueGrid = new AZICTC1TrueDBGrid { Dock = DockStyle.Fill, DataSource = customers, FilterBar = true, Name = "trueGrid" };
            // AZICTC1FlexGrid on another table, searched with FENNERELFindFlexGrid.
            AZICTC1FlexGrid flexGrid = new AZICTC1FlexGrid { Dock = DockStyle.Fill, DataSource = orders, Name = "flexGrid" };
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(trueGrid);
            split.Panel2.Controls.Add(flexGrid);

            // Column settings for the filter builder: Format picks the kind of filter (text, number, date).
            var trueCols = new Dictionary<string, TrueDB>
            {
                ["Ten"] = new TrueDB { Caption = "Tên", Format = FENNERELUtility.C1TrueDBFormatString.String, Visible = true },
                ["SoTien"] = new TrueDB { Caption = "Số tiền", Format = FENNERELUtility.C1TrueDBFormatString.Decimal0, Visible = true },
                ["Ngay"] = new TrueDB { Caption = "Ngày", Format = FENNERELUtility.C1TrueDBFormatString.DateTimeVD, Visible = true },
                ["GhiChu"] = new TrueDB { Caption = "Ghi chú", Format = FENNERELUtility.C1TrueDBFormatString.String, Visible = true },
            };
            var flexCols = trueCols.ToDictionary(p => p.Key, p => new Flex { Caption = p.Value.Caption, Format = p.Value.Format, Visible = true });

            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 64 };
            Action<string, Action> button = (text, click) =>
            {
                Button b = new Button { Text = text, AutoSize = true };
                b.Click += (s, e) => click();
                bar.Controls.Add(b);
            };
            button("Filter left grid…", () => FENNERELUtility.Run_ColumnsFilterData_TrueDB(form, customers, trueCols));
            button("Filter right grid…", () => FENNERELUtility.Run_ColumnsFilterData_Flex(form, orders, flexCols));
            button("Find in right grid…", () => new FENNERELFindFlexGrid(flexGrid) { StartPosition = FormStartPosition.CenterScreen }.Show(form));
            button("Export…", () =>
            {
                string path = FENNERELUtility.PromptSaveFile("CSV", ".csv");
                if (path == "") { show("Export cancelled."); return; }
                File.WriteAllLines(path, customers.DefaultView.Cast<DataRowView>().Select(r => string.Join(";", r.Row.ItemArray)));
                using (FENNERELOpenFile ask = new FENNERELOpenFile(path))
                {
                    ask.ShowDialog(form);
                    show("Saved " + path + "; chose " + (ask.p_MoFile ? "open file" : ask.p_MoThuMuc ? "open folder" : "neither") + ".");
                }
            });
            button("Paper size…", () =>
            {
                using (FENNERELOption_KhoGiay ask = new FENNERELOption_KhoGiay())
                {
                    ask.ShowDialog(form);
                    show(ask.p_Ok ? "Paper " + (ask.rad_A4.Checked ? "A4" : "A5") + ", extra lines: " + ask.txt_ThemDong.Text : "Paper size cancelled.");
                }
            });
            button("Colour source…", () =>
            {
                using (FENNERELOption_SelectDoiTuongMauLSXNhuom ask = new FENNERELOption_SelectDoiTuongMauLSXNhuom())
                {
                    ask.ShowDialog(form);
                    show(ask.p_Ok ? "Colours " + (ask.rad_MauTheoDanhMuc.Checked ? "by catalogue" : "by norm") : "Colour source cancelled.");
                }
            });

            // A drop-down box whose drop-down (button, Alt+Down) is FENNERELDropDownForm_Text: Enter writes the text back.
            C1DropDownControl note = new C1DropDownControl { Width = 220, Name = "note", DropDownFormClassName = VarData.cPathControlDropDown.Path_frm_SX_DropDownForm };
            note.TextChanged += (s, e) => show("Note: " + note.Text.Replace("\r", "").Replace("\n", " / "));
            bar.Controls.Add(new Label { Text = "Note:", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            bar.Controls.Add(note);

            // The KeyPress filters, attached as they are.
            foreach (var f in new (string, KeyPressEventHandler)[] { ("Digits:", FENNERELUtility.AccepIsDigitKeys),
                ("Decimal:", FENNERELUtility.AccepDecimalKeys), ("No digits:", FENNERELUtility.AccepIsLetterKeys) })
            {
                TextBox box = new TextBox { Width = 80, Name = f.Item1 };
                box.KeyPress += f.Item2;
                bar.Controls.Add(new Label { Text = f.Item1, AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
                bar.Controls.Add(box);
            }

            form.Controls.Add(split);
            form.Controls.Add(bar);
            form.Controls.Add(status);
            form.Load += (s, e) => split.SplitterDistance = split.Width / 2;
            Application.Run(form);
        }
    }
}
