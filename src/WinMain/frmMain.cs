using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DormeVan.WinCustoms;

namespace DormeVan.WinMain
{
    /// <summary>
    /// The main window: an MDI parent whose menu opens the program's forms. It holds the session
    /// that the forms read: the operator (from the setting OperatorID, which stands in for a sign-in),
    /// that operator's branch and memoryDB, the service's lookup tables.
    /// </summary>
    public class frmMain : Form
    {
        public static string operatorID;
        public static string branchID;
        public static string companyName;
        public static DataRow rowOperator;
        public static DataRow rowBranch;
        public static DataSet memoryDB;

        public frmMain()
        {
            operatorID = ConfigurationManager.AppSettings["OperatorID"];
            companyName = ConfigurationManager.AppSettings["CompanyName"];
            memoryDB = WebServicesLayer.GetMemoryDB();
            rowOperator = FindRow("Operator", "OperatorID", operatorID);
            if (rowOperator == null) throw new ConfigurationErrorsException("未知的操作员：" + operatorID);
            branchID = Convert.ToString(rowOperator["BranchID"]);
            rowBranch = FindRow("Branch", "BranchID", branchID);

            this.IsMdiContainer = true;
            this.Text = companyName + " - " + rowOperator["OperatorName"];
            this.ClientSize = new System.Drawing.Size(1200, 800);
            MainMenu menu = new MainMenu();
            MenuItem customs = menu.MenuItems.Add("报关(&C)");
            customs.MenuItems.Add("新建作业", (s, e) => OpenCJob("N", null));
            customs.MenuItems.Add("打开作业...", (s, e) => { string id = Ask("作业号："); if (id != "") OpenCJob("M", id); });
            customs.MenuItems.Add("作业列表", (s, e) => OpenForm(new frmCStatCJob()));
            customs.MenuItems.Add("客户费用列表", (s, e) => OpenForm(new frmCStatCoagent()));
            MenuItem invoice = menu.MenuItems.Add("税票(&T)");
            invoice.MenuItems.Add("新建税票...", (s, e) => { string ids = Ask("帐单号（多个以逗号分隔）："); if (ids != "") OpenTaxInvoice("N", null, ids.Split(',')); });
            invoice.MenuItems.Add("打开税票...", (s, e) => { string id = Ask("税票ID："); if (id != "") OpenTaxInvoice("M", id, null); });
            this.Menu = menu;
        }

        private static DataRow FindRow(string table, string column, string value)
        {
            foreach (DataRow row in memoryDB.Tables[table].Rows)
                if (Convert.ToString(row[column]) == value) return row;
            return null;
        }

        /// <summary>
        /// Asks for one line of text; "" when cancelled.
        /// </summary>
        private string Ask(string prompt)
        {
            TextBox answer = new TextBox { Dock = DockStyle.Top };
            return Helper.ShowDialog(prompt, answer, this) ? answer.Text.Trim() : "";
        }

        public Form OpenForm(Form form)
        {
            form.MdiParent = this;
            form.Show();
            return form;
        }

        /// <summary>
        /// Mode "N": a new job; mode "M": the job with this ID.
        /// </summary>
        public Form OpenCJob(string mode, string id)
        {
            if ("M" == mode && WSLayerC.GetCJobData("CJob", id).Tables["CJob"].Rows.Count == 0)
            {
                Helper.MsgInformation("没有作业号为 " + id + " 的作业！");
                return null;
            }
            frmCJobMng form = new frmCJobMng();
            form.mode = mode;
            form.id = id;
            return OpenForm(form);
        }

        /// <summary>
        /// Mode "N": a new invoice from the given account IDs (table "ID", column "ID");
        /// mode "M": the invoice with this ID.
        /// </summary>
        public Form OpenTaxInvoice(string mode, string id, string[] accountIDs)
        {
            frmTaxInvoiceMng form = new frmTaxInvoiceMng();
            form.mode = mode;
            form.id = id;
            if (accountIDs != null)
            {
                form.dsID = new DataSet();
                DataTable table = form.dsID.Tables.Add("ID");
                table.Columns.Add("ID", typeof(string));
                foreach (string accountID in accountIDs)
                    if (accountID.Trim() != "") table.Rows.Add(accountID.Trim());
            }
            return OpenForm(form);
        }
    }
}
