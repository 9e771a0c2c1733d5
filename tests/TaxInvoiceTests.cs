/*
 * End-to-end tests of the tax invoice form, driven through the Ui helpers against the database
 * that Ui seeds once for the whole run. Each form test starts a main window and opens the form for
 * seeded accounts. It then reads fields and grid rows by their private field names, clicks
 * buttons, and collects the dialogs a click raises. Results are checked both on screen and in the
 * database with Ui.Row. The last test pins the expected output of Helper.ToUpper, the
 * amount-in-words conversion the form shows.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DormeVan.WinMain;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace DormeVan.Tests
{
    public class TaxInvoiceTests
    {
        [Fact]
        public void NewInvoiceFromTwoAccountsIsSavedThenViewedAndVoided()
        {
            // Using Ui here triggers its static constructor, so accounts A1 (USD 100.50) and A2
            // (USD 200) of coagent C1 exist before the form opens.
            using (frmMain main = Ui.Main())
            {
                // Mode "N" with two account ids starts a new invoice: coagent and currency come
                // from the accounts, and the amount is their sum, 100.50 + 200 = 300.50.
                Form form = main.OpenTaxInvoice("N", null, new[] { "A1", "A2" });
                Assert.Equal("C1", Ui.Get<UltraCombo>(form, "UCCoagent").Value);
                Assert.Equal("USD", Ui.Get<UltraCombo>(form, "UCMoneyType").Value);
                Assert.Equal(300.50m, Ui.Get<UltraNumericEditor>(form, "UNEAmount").Value);
                Assert.Equal("USD 300.50", Ui.Text(form, "UTELumpSum"));
                Assert.Equal("美元 叁佰元伍角", Ui.Text(form, "UTETotalInCapital"));
                Assert.Equal("2026-12-01", Ui.Text(form, "UTEDateArrival"));
                Assert.Equal("440300000000001", Ui.Text(form, "UTEBusinessLicenseNo"));
                // The detail grid holds one line carrying the full sum, the same shape the second
                // test gets with the detail box unchecked.
                UltraGrid detail = Ui.Get<UltraGrid>(form, "UGTaxInvoiceDetail");
                Assert.Equal(1, detail.Rows.Count);
                Assert.Equal(300.50m, detail.Rows[0].Cells["AmountCharged"].Value);

                // Choosing a branch bank is what fills the bank name and account fields; both are
                // checked before saving.
                Ui.Get<UltraCombo>(form, "UCBranchBank").Value = "SZ-RMB";
                Assert.Equal("中国银行深圳分行", Ui.Text(form, "UTEBankName"));
                Assert.Equal("0000 0000 0000 0001", Ui.Text(form, "UTEBankAccount"));
                Ui.Get<Control>(form, "UTETaxInvoiceNo").Text = "No.0001";
                Ui.Get<Control>(form, "UTEPayer").Text = "华美贸易有限公司";
                Ui.Get<Control>(form, "UTEMemo").Text = "十二月运费";
                // Dialogs closes the message box the save shows, so Click returns, and the only
                // message expected is the save confirmation.
                Assert.Equal(new[] { "保存成功！" }, Ui.Dialogs(() => Ui.Click(Ui.Get<UltraButton>(form, "UBSave"))));

                DataRow invoice = Ui.Row("SELECT * FROM TaxInvoice WHERE TaxInvoiceNo = @p0", "No.0001");
                string id = (string)invoice["TaxInvoiceID"];
                Assert.Equal(300.50m, invoice["Amount"]);
                Assert.Equal("Normal", invoice["TaxInvoiceStatusID"]);
                Assert.Contains("中国银行深圳分行", (string)invoice["FileContent"]);
                // Saving links the accounts to the new invoice; the second account, A2, is checked
                // to carry the invoice id.
                Assert.Equal(id, Ui.Row("SELECT TaxInvoiceID FROM Account WHERE AccountID = @p0", "A2")[0]);

                Ui.Click(Ui.Get<UltraDropDownButton>(form, "UDDBPrint"));
                DataTable printed = StatisticsTests.Previewed("TaxInvoice").Single();
                Assert.Equal("No.0001", printed.Rows[0]["TaxInvoiceNo"]);
                Assert.Equal("运费", printed.Rows[0]["DetailsOfCharge1"]);
                Assert.Equal("深圳示例报关有限公司", printed.Rows[0]["BranchName"]);

                // Mode "M" with the saved id reopens the invoice: save is hidden, both linked
                // accounts are listed and the typed fields are read back.
                Form view = main.OpenTaxInvoice("M", id, null);
                Assert.False(Ui.Get<UltraButton>(view, "UBSave").Visible);
                Assert.Equal(2, Ui.Get<UltraGrid>(view, "UGVAccount").Rows.Count);
                Assert.Equal("美元 叁佰元伍角", Ui.Text(view, "UTETotalInCapital"));
                Assert.Equal(new[] { "No.0001", "华美贸易有限公司", "十二月运费" }, new[] { "UTETaxInvoiceNo", "UTEPayer", "UTEMemo" }.Select(field => Ui.Text(view, field)));
                // Voiding shows a confirmation and then a success message; Dialogs accepts both,
                // after which the form disposes itself and the stored status becomes Disabled.
                Assert.Equal(new[] { "确定要作废该发票吗？", "作废成功！" }, Ui.Dialogs(() => Ui.Click(Ui.Get<UltraButton>(view, "UBDisable"))));
                Assert.True(view.IsDisposed);
                Assert.Equal("Disabled", Ui.Row("SELECT TaxInvoiceStatusID FROM TaxInvoice WHERE TaxInvoiceID = @p0", id)[0]);
            }
        }

        [Fact]
        public void DetailShowsOneLinePerAccountWhenChecked()
        {
            using (frmMain main = Ui.Main())
            {
                Form form = main.OpenTaxInvoice("N", null, new[] { "A1", "A2" });
                UltraGrid detail = Ui.Get<UltraGrid>(form, "UGTaxInvoiceDetail");
                Ui.Get<UltraCheckEditor>(form, "UCEIsShowDetail").Checked = true;
                // Checking the box splits the detail into one line per account, in account order;
                // unchecking merges it back into one summed line.
                Assert.Equal(new object[] { 100.50m, 200m }, detail.Rows.Select(row => row.Cells["AmountCharged"].Value));
                Ui.Get<UltraCheckEditor>(form, "UCEIsShowDetail").Checked = false;
                Assert.Equal(new object[] { 300.50m }, detail.Rows.Select(row => row.Cells["AmountCharged"].Value));
            }
        }

        [Fact]
        public void AnInvoiceWithoutNumberIsRefused()
        {
            using (frmMain main = Ui.Main())
            {
                Form form = main.OpenTaxInvoice("N", null, new[] { "A1" });
                Ui.Get<Control>(form, "UTEPayer").Text = "无号码公司";
                // Saving without an invoice number stops with a single prompt, and no row is
                // written. The query filters on a payer used only by this test because every test
                // shares one database.
                Assert.Equal(new[] { "请输入税票号码" }, Ui.Dialogs(() => Ui.Click(Ui.Get<UltraButton>(form, "UBSave"))));
                Assert.Null(Ui.Row("SELECT * FROM TaxInvoice WHERE Payer = @p0", "无号码公司"));
            }
        }

        [Fact]
        public void AmountsInChineseCapitals()
        {
            // Zero still reads as yuan with 整. Inner zeros collapse into one 零 (1004), and
            // trailing zeros are dropped (100000). 整 is added only when there is no jiao or fen. A
            // zero jiao before fen becomes 零 (1.05), and an amount under one yuan has no yuan part
            // (0.5).
            Assert.Equal("零元整", Helper.ToUpper(0m));
            Assert.Equal("壹仟零肆元整", Helper.ToUpper(1004m));
            Assert.Equal("壹拾万元整", Helper.ToUpper(100000m));
            Assert.Equal("叁佰元伍角", Helper.ToUpper(300.50m));
            Assert.Equal("壹元零伍分", Helper.ToUpper(1.05m));
            Assert.Equal("伍角", Helper.ToUpper(0.5m));
        }
    }
}
