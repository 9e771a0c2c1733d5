/*
 * Checks that opening the main window sets up the configured session: it is an MDI container, and
 * the static operator, branch and memory tables that GetMemoryDB loads are filled in.
 */
using System.Data;
using DormeVan.WinMain;
using Xunit;

namespace DormeVan.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsTheConfiguredOperatorsSession()
        {
            using (frmMain main = Ui.Main())
            {
                Assert.True(main.IsMdiContainer);
                Assert.Equal("admin", frmMain.operatorID);
                Assert.Equal("管理员", frmMain.rowOperator["OperatorName"]);
                Assert.Equal("SZ", frmMain.branchID);
                Assert.Equal("SZ", frmMain.rowBranch["BranchID"]);
                // The 30 fee types match the 30 FT columns that GetFileCStatCJob builds for the
                // job list.
                Assert.Equal(30, frmMain.memoryDB.Tables["CFeeType"].Rows.Count);
                Assert.Equal("报关费", frmMain.memoryDB.Tables["CFeeType"].Select("CFeeTypeID = 'FT0001'")[0]["CFeeTypeDefCN"]);
                Assert.NotEmpty(frmMain.memoryDB.Tables["CJobType"].Rows);
                Assert.Equal(3, frmMain.memoryDB.Tables["Coagent"].Rows.Count);
            }
        }
    }
}
