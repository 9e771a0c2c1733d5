/*
 * Queries the job list and the customer fee statistics through their forms, then checks the rows,
 * footer sums, fee columns, Excel export, column settings and print preview. Query sets a form's
 * customer combo, time option and dates, clicks the query button and returns the grid, recording
 * its footer sums and any dialog messages. Print opens the preview from the print button's menu,
 * and Previewed reads and closes the preview windows. CJobTests reuses Query to find a newly saved
 * job in the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ActiveReports;
using DormeVan.WinMain;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DormeVan.Tests
{
    public class StatisticsTests
    {
        /// <summary>
        /// Sets the customer (or none) and the time span (null: 全部时间), queries, and returns the grid with the
        /// sums its footer shows.
        /// </summary>
        internal static UltraGrid Query(Form form, string customerCombo, string customer, DateTime? begin, DateTime? end,
            string gridName, Dictionary<string, decimal> sums, List<string> said = null)
        {
            Ui.Get<UltraCombo>(form, customerCombo).Value = customer;
            // Index 0 is all time and is chosen only when both dates are null; a single date still
            // picks the span, so the form can complain about the missing one.
            Ui.Get<UltraOptionSet>(form, "UOSTimeManner").CheckedIndex = begin == null && end == null ? 0 : 1;
            Ui.Get<UltraDateTimeEditor>(form, "UDTEBeginDate").Value = begin;
            Ui.Get<UltraDateTimeEditor>(form, "UDTEEndDate").Value = end;
            UltraGrid grid = Ui.Get<UltraGrid>(form, gridName);
            // The handler stores each footer summary under its key as the grid recalculates. A
            // later query overwrites earlier keys in the same dictionary.
            grid.SummaryValueChanged += (sender, e) => sums[e.SummaryValue.Key] = e.SummaryValue.Value;
            List<string> messages = Ui.Dialogs(() => Ui.Click(Ui.Get<UltraButton>(form, "UBQuery")));
            // The messages are also gathered when said is null; they are just not handed back.
            if (said != null) said.AddRange(messages);
            return grid;
        }

        private static object Cell(UltraGrid grid, int row, string column)
        {
            return grid.Rows[row].Cells[column].Value;
        }

        [Fact]
        public void JobStatisticsListACustomersJobsInTheSpanWithTheirIncomeByFeeType()
        {
            using (frmMain main = Ui.Main())
            {
                Form form = Ui.Menu(main, "作业列表");
                Dictionary<string, decimal> sums = new Dictionary<string, decimal>();
                // Stat gives one row per job here. S1's income is FT0001 100 + FT0017 50 = 150,
                // and S2's is FT0002 200, so the footer Sum is 350 while FT0001 totals 100.
                UltraGrid grid = Query(form, "UCCoagent", "C1", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), "UGList", sums);

                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("S1", Cell(grid, 0, "CJobID"));
                Assert.Equal(100m, Cell(grid, 0, "FT0001"));
                Assert.Equal(50m, Cell(grid, 0, "FT0017"));
                Assert.Equal(150m, Cell(grid, 0, "Sum"));
                Assert.Equal("2*40HQ", Cell(grid, 0, "ContainerVolume"));
                Assert.Equal("S2", Cell(grid, 1, "CJobID"));
                Assert.Equal(200m, Cell(grid, 1, "FT0002"));
                Assert.Equal(350m, sums["Sum"]);
                Assert.Equal(100m, sums["FT0001"]);
                AssertFeeColumns(grid);
            }
        }

        /// <summary>
        /// Fee columns take their captions from the fee types; a fee type not in use is hidden.
        /// </summary>
        private static void AssertFeeColumns(UltraGrid grid)
        {
            UltraGridBand band = grid.DisplayLayout.Bands[0];
            Assert.Equal("报关费", band.Columns["FT0001"].Header.Caption);
            Assert.False(band.Columns["FT0001"].Hidden);
            Assert.True(band.Columns["FT0023"].Hidden);
        }

        [Fact]
        public void AllTimeQueriesEveryDateAndASpanNeedsBothDates()
        {
            using (frmMain main = Ui.Main())
            {
                Form form = Ui.Menu(main, "作业列表");
                List<string> said = new List<string>();
                // With only a begin date, the query stops at the message and never binds the grid,
                // so DataSource stays null.
                UltraGrid grid = Query(form, "UCCoagent", "C1", new DateTime(2026, 11, 1), null, "UGList", new Dictionary<string, decimal>(), said);
                Assert.Equal(new[] { "请选择结束时间" }, said);
                Assert.Null(grid.DataSource);

                Query(form, "UCCoagent", "C1", null, null, "UGList", new Dictionary<string, decimal>());
                // All time adds S4, which the November span leaves out. StatSql orders rows by
                // settle date, so S4 comes first.
                Assert.Equal(new[] { "S4", "S1", "S2" }, grid.Rows.Select(row => row.Cells["CJobID"].Value).Take(3));
            }
        }

        [Fact]
        public void ExportSettingsAndPrintWorkOnTheQueriedRows()
        {
            using (frmMain main = Ui.Main())
            {
                Form form = Ui.Menu(main, "作业列表");
                // Before any query there is nothing to print, so no preview window opens.
                Assert.Null(Print(form, "CStatCJob"));
                UltraGrid grid = Query(form, "UCCoagent", "C1", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), "UGList", new Dictionary<string, decimal>());

                string file = Path.Combine(Path.GetTempPath(), "作业列表.xls");
                Ui.Get<UltraGridExcelExporter>(form, "ultraGridExcelExport").Export(grid, file);
                using (FileStream stream = File.OpenRead(file))
                {
                    NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                    Assert.Equal("编号", sheet.GetRow(0).GetCell(0).StringCellValue);
                    // LastRowNum is zero-based: a header row and the two job rows.
                    Assert.Equal(2, sheet.LastRowNum);
                    Assert.Contains("S1", Enumerable.Range(0, sheet.GetRow(1).LastCellNum).Select(i => sheet.GetRow(1).GetCell(i).ToString()));
                }

                Ui.Dialogs(() => Ui.Click(Ui.Get<UltraButton>(form, "UBSet")), dialog =>
                {
                    CheckedListBox columns = dialog.Controls.OfType<CheckedListBox>().First();
                    // Unticking 作业号 in the settings dialog hides the CJobID column, while the
                    // other columns stay visible.
                    columns.SetItemChecked(columns.Items.IndexOf("作业号"), false);
                    dialog.DialogResult = DialogResult.OK;
                });
                Assert.True(grid.DisplayLayout.Bands[0].Columns["CJobID"].Hidden);
                Assert.False(grid.DisplayLayout.Bands[0].Columns["CustomBillNo"].Hidden);

                DataTable printed = Print(form, "CStatCJob");
                // The preview holds the same two queried rows, with the customer's short name in
                // Coagent.
                Assert.Equal(2, printed.Rows.Count);
                Assert.Equal("华美", printed.Rows[0]["Coagent"]);
            }
        }

        /// <summary>
        /// Chooses 打印预览 from the print button's menu; returns the data of the preview window it opens (null if none).
        /// </summary>
        public static DataTable Print(Form form, string template)
        {
            UltraDropDownButton print = Ui.Get<UltraDropDownButton>(form, "UDDBPrint");
            // OnMouseDown is protected, so reflection raises it. The press lands 4 pixels inside
            // the top-right corner, ahead of the click that opens the menu.
            typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(print, new object[] { new MouseEventArgs(MouseButtons.Left, 1, print.Width - 4, 4, 0) });
            Ui.Click(print);
            Ui.Get<ContextMenuStrip>(print.PopupItem, "menu").Items[0].PerformClick();
            // SingleOrDefault gives null when no preview opened and throws if more than one of the
            // template is open.
            return Previewed(template).SingleOrDefault();
        }

        /// <summary>
        /// The data of the open preview windows of the template (each closed).
        /// </summary>
        public static List<DataTable> Previewed(string template)
        {
            List<DataTable> data = new List<DataTable>();
            // ToList copies the windows first, because closing a preview changes
            // Application.OpenForms during the loop.
            foreach (ReportPreview preview in Application.OpenForms.OfType<ReportPreview>().Where(window => window.Text == template).ToList())
            {
                // The preview's data is the DataSource of its first DataGridView.
                data.Add((DataTable)preview.Controls.OfType<DataGridView>().First().DataSource);
                preview.Close();
            }
            return data;
        }

        [Fact]
        public void CustomerStatisticsGroupTheJobsOfEachCustomer()
        {
            using (frmMain main = Ui.Main())
            {
                Form form = Ui.Menu(main, "客户费用列表");
                Dictionary<string, decimal> sums = new Dictionary<string, decimal>();
                // A null customer selects every customer, and Stat groups the rows by CustomerID.
                UltraGrid grid = Query(form, "UCCustomer", null, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), "UGCStatCoagent", sums);

                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("C1", Cell(grid, 0, "CoagentID"));
                // C1 has two jobs, S1 with 2 containers and S2 with 1, so 3 containers in all. Its
                // Sum is 150 + 200 = 350, and SumIsDoFor is S1's FT0017 50.
                Assert.Equal(2, Cell(grid, 0, "JobCount"));
                Assert.Equal(3, Cell(grid, 0, "ContainerCount"));
                Assert.Equal(350m, Cell(grid, 0, "Sum"));
                Assert.Equal(50m, Cell(grid, 0, "SumIsDoFor"));
                Assert.Equal("C2", Cell(grid, 1, "CoagentID"));
                Assert.Equal(70m, Cell(grid, 1, "FT0001"));
                // 350 for C1 plus C2's FT0001 70 gives the 420 footer.
                Assert.Equal(420m, sums["Sum"]);

                Query(form, "UCCustomer", "C2", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), "UGCStatCoagent", sums);
                Assert.Equal("C2", Cell(grid, 0, "CoagentID"));
                Assert.Equal(1, grid.Rows.Count);
                // The CStatC preview carries the customer's full name, not the short one.
                Assert.Equal("东方实业有限公司", Print(form, "CStatC").Rows[0]["CoagentName"]);
            }
        }
    }
}
