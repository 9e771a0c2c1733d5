/*
 * Drives the job form through the Ui helpers against the local database. A new job is filled in,
 * saved, listed and reopened to check that every part came back. The customer and contact combos
 * fill in contact details. A billed fee is locked against edits and deletion. The container volume
 * text follows the container rows and the truck box. Each test opens its own main window in a
 * using block and gets its form from a menu entry or from OpenCJob.
 */
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DormeVan.Tests
{
    public class CJobTests
    {
        /// <summary>
        /// Types one row of values (column, text, column, text ...) into the grid's new-row line, then leaves the grid.
        /// </summary>
        private static void AddRow(Form form, string gridName, params string[] values)
        {
            // The new row's index comes back from Ui.AddRow, so each pair in values is typed into
            // that row. An odd-length values array would index past its end.
            UltraGrid grid = Ui.Get<UltraGrid>(form, gridName);
            int row = Ui.AddRow(grid);
            for (int i = 0; i < values.Length; i += 2) Ui.Type(grid, row, values[i], values[i + 1]);
            // Leaving the grid lets it commit the typed row before the next step reads the form.
            Ui.Leave(grid);
        }

        private static object[] Column(Form form, string grid, string column)
        {
            // Returns the column's values in grid row order, so callers can compare them with an
            // ordered array.
            return Ui.Get<UltraGrid>(form, grid).Rows.Select(row => row.Cells[column].Value).ToArray();
        }

        [Fact]
        public void NewJobIsSavedAndReopenedWithAllItsParts()
        {
            using (frmMain main = Ui.Main())
            {
                // 新建作业 is the menu entry that opens an empty job form.
                Form form = Ui.Menu(main, "新建作业");
                Ui.Get<UltraCombo>(form, "UCJobType").Value = "E";
                Ui.Get<UltraCombo>(form, "UCJobSite").Value = "YT";
                Ui.Get<UltraCombo>(form, "UCCustomer").Value = "C1";
                // Leaving the customer combo lets it apply the customer's defaults, such as its
                // contact, before the next fields are set.
                Ui.Leave(Ui.Get<Control>(form, "UCCustomer"));
                Ui.Get<UltraCombo>(form, "UCCarrier").Value = "K1";
                Ui.Get<Control>(form, "UTECustomBillNo").Text = "530120261000009999";
                Ui.Get<Control>(form, "UTEGoodsName").Text = "服装";
                // The first number is typed in lower case; the reopened job expects it upper-cased
                // (TGHU1234567).
                AddRow(form, "UGJobGoods", "ContainerSizeID", "40HQ", "ContainerNum", "tghu1234567");
                AddRow(form, "UGJobGoods", "ContainerSizeID", "20GP", "ContainerNum", "MSKU7654321");
                Ui.Get<UltraCheckEditor>(form, "UCEIsJoinPage").Checked = true;
                Ui.Get<UltraNumericEditor>(form, "UNEJoinPageAmount").Value = 1;
                AddRow(form, "UGCJobJoinPage", "CJobJoinPageNum", "JP001");
                // The amount is typed with a thousands separator; it must come back as 1234.50.
                AddRow(form, "UGFeeIncome", "FeeTypeID", "报关费", "CoagentID", "华美", "MoneyTypeID", "人民币", "Amount", "1,234.50");
                Ui.Click(Ui.Get<Control>(form, "UBFeeInput"));
                UltraGrid income = Ui.Get<UltraGrid>(form, "UGFeeIncome");
                // The test relies on the UBFeeInput click leaving a second income row at index 1,
                // since no row is added here.
                Ui.Type(income, 1, "FeeTypeID", "拖车费");
                Ui.Type(income, 1, "Amount", "100");
                AddRow(form, "UGFeePayout", "FeeTypeID", "拖车费", "CoagentID", "中远", "MoneyTypeID", "人民币", "Amount", "334.5");
                // Gross profit is income minus payout: 1234.50 + 100 - 334.5 = 1000.
                Assert.Equal(1000m, System.Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "UNEGrossProfit").Value));
                Ui.Get<UltraCheckEditor>(form, "UCEIsData").Checked = true;
                Ui.Get<UltraCheckEditor>(form, "UCEIsDischarged").Checked = true;
                Ui.Get<UltraCombo>(form, "UCJobStatus").Value = "Done";
                // Ui.Dialogs returns the messages shown while the save runs; exactly one success
                // message is expected.
                Assert.Equal(new[] { "保存成功！" }, Ui.Dialogs(() => Ui.Click(Ui.Get<UltraButton>(form, "UBSave"))));
                string id = Ui.Text(form, "UTEJobID");
                // Only the CJ prefix is fixed: SaveCJob adds yyMM and a four-digit running number
                // from NextID.
                Assert.StartsWith("CJ", id);
                // A saved form closes without any prompt and is disposed.
                Assert.Empty(Ui.Dialogs(form.Close));
                Assert.True(form.IsDisposed);
                System.DateTime today = Helper.GetSysTime().Date;
                // Today is both ends of the span. Cmd stores a midnight date as yyyy-MM-dd, so a
                // job saved today falls inside it.
                UltraGrid listed = StatisticsTests.Query(Ui.Menu(main, "作业列表"), "UCCoagent", "C1", today, today, "UGList", new System.Collections.Generic.Dictionary<string, decimal>());
                Assert.Contains(id, listed.Rows.Select(row => row.Cells["CJobID"].Value));

                Form job = main.OpenCJob("M", id);
                Assert.Equal("E", Ui.Get<UltraCombo>(job, "UCJobType").Value);
                Assert.Equal("YT", Ui.Get<UltraCombo>(job, "UCJobSite").Value);
                Assert.Equal("Done", Ui.Get<UltraCombo>(job, "UCJobStatus").Value);
                Assert.Equal("C1", Ui.Get<UltraCombo>(job, "UCCustomer").Value);
                // Reopening restores the default contact CC2 that choosing customer C1 gave, along
                // with its phone number.
                Assert.Equal("CC2", Ui.Get<UltraCombo>(job, "UCCustomerPIC").Value);
                Assert.Equal("0755-2222222", Ui.Text(job, "UTECustomerTel"));
                Assert.Equal("KC1", Ui.Get<UltraCombo>(job, "UCCarrierPIC").Value);
                Assert.Equal("530120261000009999", Ui.Text(job, "UTECustomBillNo"));
                Assert.Equal("服装", Ui.Text(job, "UTEGoodsName"));
                Assert.Equal("华美贸易有限公司", Ui.Text(job, "UTECustomerCompany"));
                Assert.Equal(new object[] { "TGHU1234567", "MSKU7654321" }, Column(job, "UGJobGoods", "ContainerNum"));
                // The volume lists sizes in sorted order with counts, even though the 40HQ row was
                // entered first.
                Assert.Equal("1*20GP+1*40HQ", Ui.Text(job, "UTEContainerVolume"));
                Assert.True(Ui.Get<UltraCheckEditor>(job, "UCEIsJoinPage").Checked);
                Assert.True(Ui.Get<UltraNumericEditor>(job, "UNEJoinPageAmount").Enabled);
                Assert.Equal(new object[] { "JP001" }, Column(job, "UGCJobJoinPage", "CJobJoinPageNum"));
                Assert.Equal(new object[] { 1234.50m, 100m }, Column(job, "UGFeeIncome", "Amount"));
                Assert.Equal(new object[] { "FT0007" }, Column(job, "UGFeePayout", "FeeTypeID"));
                Assert.Equal(1000m, System.Convert.ToDecimal(Ui.Get<UltraNumericEditor>(job, "UNEGrossProfit").Value));
                // Each setting made before saving leaves one log line, in this order: data done,
                // status done, release done.
                Assert.Equal(new object[] { "资料：完成", "状态：已完成", "放行：完成" }, Column(job, "UGJobLog", "OperateContent"));
                // ContainerInfo holds the container numbers joined by commas in row order, as
                // GetFileCStatCJob reads it.
                Assert.Equal("TGHU1234567,MSKU7654321", Ui.Row("SELECT ContainerInfo FROM CJob WHERE CJobID = @p0", id)[0]);
                Assert.Equal("JP001", Ui.Row("SELECT JoinPageNumInfo FROM CJob WHERE CJobID = @p0", id)[0]);
                // Both income rows are stored with the Income direction that Stat filters on, so
                // the statistics count them.
                Assert.Equal(2L, Ui.Row("SELECT COUNT(*) FROM CJobBalance WHERE CJobID = @p0 AND BalanceDirectionID = 'Income'", id)[0]);
                Assert.Equal(1000m, System.Convert.ToDecimal(Ui.Row("SELECT GrossProfit FROM CJob WHERE CJobID = @p0", id)[0]));
            }
        }

        [Fact]
        public void ChoosingACustomerTakesItsDefaultContactAndAContactFillsItsDetails()
        {
            using (frmMain main = Ui.Main())
            {
                Form form = Ui.Menu(main, "新建作业");
                Ui.Get<UltraCombo>(form, "UCCustomer").Value = "C1";
                // Customer C1's default contact is CC2, and its five detail boxes are filled from
                // that contact.
                Assert.Equal("CC2", Ui.Get<UltraCombo>(form, "UCCustomerPIC").Value);
                Assert.Equal(new[] { "0755-2222222", "0755-2222223", "13922222222", "wang@example.com", "wang@msn" },
                    new[] { "UTECustomerTel", "UTECustomerFax", "UTECustomerMobile", "UTECustomerEmail", "UTECustomerMsn" }.Select(box => Ui.Text(form, box)));
                // Picking another contact overwrites the details, as the changed phone number
                // shows.
                Ui.Get<UltraCombo>(form, "UCCustomerPIC").Value = "CC1";
                Assert.Equal("0755-1111111", Ui.Text(form, "UTECustomerTel"));
                Ui.Get<UltraCombo>(form, "UCCustomer").Value = "C2";
                // Customer C2 offers no contacts, so switching to it clears the contact, its phone
                // and the contact list.
                Assert.Null(Ui.Get<UltraCombo>(form, "UCCustomerPIC").Value);
                Assert.Equal("", Ui.Text(form, "UTECustomerTel"));
                Assert.Equal(0, Ui.Get<UltraCombo>(form, "UCCustomerPIC").Rows.Count);
            }
        }

        [Fact]
        public void ABilledFeeRefusesEditsAndDeletion()
        {
            // Setting AccountID before the main window opens makes S1's FT0017 fee load as already
            // billed.
            Ui.Sql("UPDATE CJobBalance SET AccountID = @p0 WHERE CJobID = @p1 AND FeeTypeID = @p2", "AC1", "S1", "FT0017");
            using (frmMain main = Ui.Main())
            {
                Form form = main.OpenCJob("M", "S1");
                UltraGrid income = Ui.Get<UltraGrid>(form, "UGFeeIncome");
                // The billed row is found by fee type, so the test does not depend on row order.
                int billed = income.Rows.First(row => "FT0017".Equals(row.Cells["FeeTypeID"].Value)).Index;
                Assert.Equal(Activation.NoEdit, income.Rows[billed].Cells["Amount"].Activation);
                // Trying to type into the locked cell shows one refusal message, and the amount
                // stays 50.
                Assert.Equal(new[] { "该费用已出帐单或已结算，不能修改！" }, Ui.Dialogs(() => Ui.Type(income, billed, "Amount", "80")));
                Assert.Equal(50m, income.Rows[billed].Cells["Amount"].Value);
                // Deleting the billed row is refused, so both income rows remain.
                Assert.Equal(new[] { "已出帐单或已结算的费用不能删除！" }, Ui.Dialogs(() => income.Rows[billed].Delete()));
                Assert.Equal(2, income.Rows.Count);

                // This works only because the grid has exactly two income rows, as just asserted.
                // The other row is S1's FT0001 fee of 100.
                int open = 1 - billed;
                Ui.Type(income, open, "Amount", "120");
                // UpdateData commits the edit so the gross profit is recalculated before it is
                // read.
                income.UpdateData();
                Assert.Equal(140m, System.Convert.ToDecimal(Ui.Get<UltraNumericEditor>(form, "UNEGrossProfit").Value));
            }
        }

        [Fact]
        public void ContainerVolumeFollowsTheContainerRowsAndTheTruck()
        {
            using (frmMain main = Ui.Main())
            {
                Form form = main.OpenCJob("M", "S1");
                // S1 starts with two 40HQ rows.
                Assert.Equal("2*40HQ", Ui.Text(form, "UTEContainerVolume"));
                AddRow(form, "UGJobGoods", "ContainerSizeID", "20GP", "ContainerNum", "ABCU0000001");
                Assert.Equal("1*20GP+2*40HQ", Ui.Text(form, "UTEContainerVolume"));
                // Row 0 is one of the 40HQ rows, so one 40HQ and the 20GP remain.
                Ui.Get<UltraGrid>(form, "UGJobGoods").Rows[0].Delete();
                Assert.Equal("1*20GP+1*40HQ", Ui.Text(form, "UTEContainerVolume"));
                Ui.Get<UltraCheckEditor>(form, "UCEIsTruck").Checked = true;
                // The truck box puts 吨车 in front of the container counts.
                Assert.Equal("吨车+1*20GP+1*40HQ", Ui.Text(form, "UTEContainerVolume"));
            }
        }
    }
}
