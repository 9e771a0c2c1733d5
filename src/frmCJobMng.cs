/*
 * Loads, edits and saves one customs job together with its containers, join pages, log and fees.
 * frmCJobMng_Load binds the pickers and grids, then LoadCJob fetches five datasets, adds a default
 * header row for a new job and copies the header row into the controls through the CJobFields
 * pairs. Grid edits go straight into their tables, but header values stay in the controls until
 * WriteCJob copies them back, which both HasChanges (on closing) and UBSave_Click do. Ticking a
 * progress box adds a log row at once, while status and discharge changes are only flagged and
 * logged at save. Grid events keep the container volume, ContainerInfo, JoinPageNumInfo and gross
 * profit up to date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;


using C1.Win;
using C1.Win.C1Sizer;
using DormeVan.Common;
using DormeVan.WinMain;

namespace DormeVan.WinCustoms
{
    /// <summary>
    /// Summary description for frmCJobMng.
    /// </summary>
    public partial class frmCJobMng : DormeVan.WinMain.frmBaseMng
    {
      
        /// <summary>
        /// Set by any status change made outside loading; UBSave_Click then adds one Status log
        /// row, and LoadCJob clears the flag again.
        /// </summary>
        private bool isJobStatusModified = false;
        private int AddonsJobAcount = 0;
        /// <summary>
        /// Has no control of its own; WriteCJob copies it into the CJob column of the same name,
        /// and RefreshJoinPages rebuilds it.
        /// </summary>
        private string JoinPageNumInfo = "";
        /// <summary>
        /// The container numbers, rebuilt by RefreshContainers and copied by WriteCJob into the
        /// CJob column of the same name.
        /// </summary>
        private string ContainerInfo = "";
        /// <summary>
        /// Stands in for an immediate log row, so a discharge toggled several times gives one log
        /// row at save, showing the final state.
        /// </summary>
        private bool IsDischargedChanged = false;
        public frmCJobMng()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // components is initialised to null and stays null unless the designer code
                // creates it, so it is checked before it is disposed.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region 作业的读取与保存

        /// <summary>
        /// The header controls and the CJob columns they show, in the order they are filled
        /// (a branch before its operators, a customer or carrier before its contact).
        /// </summary>
        private object[] CJobFields()
        {
            // Even indexes hold controls and odd indexes hold column names, so every entry must be
            // added as a pair, or the casts in LoadCJob and WriteCJob fail. The order matters
            // because setting a control fires its handler. UCBranch rebinds UCPrincipal, so
            // UCPrincipal must come after it. UCCustomer and UCCarrier pick their default contact,
            // so the stored contact must come after them or the default would win.
            return new object[] {
                UTEJobID, "CJobID", UCJobType, "CJobTypeID", UCJobSite, "CJobSiteID", UDTECustomDate, "CustomDate",
                UDTESettleFlagDate, "SettleFlagDate", UCJobStatus, "CJobStatusID", UCEIsData, "IsData", UCEIsNumber, "IsNumber",
                UCEIsSubmit, "IsSubmit", UCEIsCheck, "IsCheck", UCEIsDischarged, "IsDischarged", UCEIsReturnDoc, "IsReturnDoc",
                UCEIsReturnCustomer, "IsReturnCustomer", UCEIsAuditing, "IsAuditing", UCCustomer, "CustomerID",
                UCCustomerPIC, "CustomerPIC", UCCarrier, "CarrierID", UCCarrierPIC, "CarrierPIC", UTESequence, "Sequence",
                UTEVesselName, "VesselName", UTESO, "SO", UTEShippingLine, "ShippingLine", UDTEClosingDate, "ClosingDate",
                UCEIsTruck, "IsTruck", UTEContainerVolume, "ContainerVolume", UTETruckTrademark, "TruckTrademark",
                UCEIsDrawback, "IsDrawback", UCEIsInspect, "IsInspect", UCEIsLicence, "IsLicence", UCEIsQuota, "IsQuota",
                UCEIsSubjoinPage, "IsSubjoinPage", UNESubjoinPageAmount, "SubjoinPageAmount", UCEIsJoinPage, "IsJoinPage",
                UNEJoinPageAmount, "JoinPageAmount", UTEGoodsName, "GoodsName", UTEPieces, "Pieces", UTECustomBillNo, "CustomBillNo",
                UTECavNumber, "CavNumber", UTEExternalNo, "ExternalNo", UTECustomerCompany, "CustomerCompany", UCBranch, "BranchID",
                UCPrincipal, "Principal", UCCreator, "Creator", UDTEEntryDate, "EntryDate", UNEGrossProfit, "GrossProfit", UTEMemo, "Memo" };
        }

        /// <summary>
        /// Checkboxes give a bool, and combos, date and numeric editors give their Value, which for
        /// a combo is the bound key rather than the shown text. All other controls give Text, where
        /// an empty box gives "" and SetRowValue stores that as DBNull.
        /// </summary>
        private static object GetControlValue(Control control)
        {
            if (control is UltraCheckEditor) return ((UltraCheckEditor)control).Checked;
            if (control is UltraCombo) return ((UltraCombo)control).Value;
            if (control is UltraDateTimeEditor) return ((UltraDateTimeEditor)control).Value;
            if (control is UltraNumericEditor) return ((UltraNumericEditor)control).Value;
            return control.Text;
        }

        private static void SetControlValue(Control control, object value)
        {
            // Turning DBNull into null first lets every branch treat a missing value alike. A null
            // clears a checkbox, and Convert.ToString(null) gives an empty text.
            if (value == DBNull.Value) value = null;
            // A non-null value must be a boxed bool here, so a checkbox can only be paired with a
            // bool column.
            if (control is UltraCheckEditor) ((UltraCheckEditor)control).Checked = value != null && (bool)value;
            else if (control is UltraCombo) ((UltraCombo)control).Value = value;
            else if (control is UltraDateTimeEditor) ((UltraDateTimeEditor)control).Value = value;
            else if (control is UltraNumericEditor) ((UltraNumericEditor)control).Value = value;
            else control.Text = Convert.ToString(value);
        }

        /// <summary>
        /// Loads the job (mode "M", id) or starts a new one, with its containers, join pages, log and fees.
        /// </summary>
        private void LoadCJob()
        {
            // While isLoading is true, the change handlers that fire as controls are filled add no
            // progress logs and set no flags.
            isLoading = true;
            // Any mode other than "M" passes a null job id, and the empty CJob table then gets a
            // new default row below.
            string cJobID = "M" == mode ? id : null;
            dsCJob = WSLayerC.GetCJobData("CJob", cJobID);
            dsCJobGoods = WSLayerC.GetCJobData("CJobGoods", cJobID);
            dsCJobJoinPage = WSLayerC.GetCJobData("CJobJoinPage", cJobID);
            dsCJobLog = WSLayerC.GetCJobData("CJobLog", cJobID);
            dsCJobBalanceInfo = WSLayerC.GetCJobData("CJobBalance", cJobID);
            DataTable balance = dsCJobBalanceInfo.Tables["CJobBalance"];
            // Both views share one CJobBalance table, split by direction and sorted by Seq. A row
            // stays visible in a view only while its BalanceDirectionID matches that view's
            // filter.
            viewBalanceIncome = new DataView(balance, "BalanceDirectionID = 'Income'", "Seq", DataViewRowState.CurrentRows);
            viewBalancePayout = new DataView(balance, "BalanceDirectionID = 'Payout'", "Seq", DataViewRowState.CurrentRows);

            DataTable cJob = dsCJob.Tables["CJob"];
            if (cJob.Rows.Count == 0)
            {
                // Only the date part is kept, so the three default dates carry no time of day.
                DateTime today = Helper.GetSysTime().Date;
                DataRow row = cJob.NewRow();
                // Bool columns start as false rather than DBNull.
                foreach (DataColumn column in cJob.Columns)
                    if (column.DataType == typeof(bool)) row[column] = false;
                // A new job takes the status of the first CJobStatus row; an empty status table
                // makes this throw.
                row["CJobStatusID"] = frmMain.memoryDB.Tables["CJobStatus"].Rows[0]["ID"];
                row["CustomDate"] = row["SettleFlagDate"] = row["EntryDate"] = today;
                row["BranchID"] = frmMain.branchID;
                row["Principal"] = row["Creator"] = frmMain.operatorID;
                cJob.Rows.Add(row);
            }
            object[] fields = CJobFields();
            // Moves two steps at a time: the control at i takes the value of the column named at i
            // + 1.
            for (int i = 0; i < fields.Length; i += 2) SetControlValue((Control)fields[i], cJob.Rows[0][(string)fields[i + 1]]);

            UGJobGoods.DataSource = dsCJobGoods.Tables["CJobGoods"];
            UGCJobJoinPage.DataSource = dsCJobJoinPage.Tables["CJobJoinPage"];
            UGJobLog.DataSource = dsCJobLog.Tables["CJobLog"];
            UGFeeIncome.DataSource = viewBalanceIncome;
            UGFeePayout.DataSource = viewBalancePayout;
            // These run after the grids are bound because they read the bound rows. They overwrite
            // the stored container volume and gross profit with values computed from the goods and
            // fee rows.
            RefreshContainers();
            RefreshJoinPages();
            RefreshGrossProfit();
            // Clears the flags left from before a save, since UBSave_Click calls LoadCJob again
            // and the old flags would otherwise log the same change at the next save.
            isJobStatusModified = false;
            IsDischargedChanged = false;
            isLoading = false;
        }

        /// <summary>
        /// Writes the header controls into the CJob row; only values that differ are written, so the
        /// row shows whether anything changed.
        /// </summary>
        private void WriteCJob()
        {
            // LoadCJob always leaves exactly one CJob row, so row 0 is the job.
            DataRow row = dsCJob.Tables["CJob"].Rows[0];
            object[] fields = CJobFields();
            for (int i = 0; i < fields.Length; i += 2)
                SetRowValue(row, (string)fields[i + 1], GetControlValue((Control)fields[i]));
            SetRowValue(row, "ContainerInfo", ContainerInfo);
            SetRowValue(row, "JoinPageNumInfo", JoinPageNumInfo);
        }

        private static void SetRowValue(DataRow row, string column, object value)
        {
            Type type = row.Table.Columns[column].DataType;
            // Null and "" become DBNull; any other value is converted to the column type first, so
            // the comparison below compares like with like. For example, text "12" in an int
            // column becomes 12, which equals a stored 12. Text that does not parse throws
            // FormatException.
            value = value == null || "".Equals(value) ? DBNull.Value : Convert.ChangeType(value, type);
            // Only real differences are written. For example, a numeric editor's 5m becomes int 5,
            // matches the stored 5 and is skipped.
            if (!value.Equals(row[column])) row[column] = value;
        }

        private bool HasChanges()
        {
            // The header is written first so that edits still sitting in the controls are counted.
            // As a result, this check also changes the CJob row.
            WriteCJob();
            // Log rows count as changes too. Ticking a progress box and clearing it again leaves
            // two new log rows, so closing still asks for confirmation.
            return new DataSet[] { dsCJob, dsCJobGoods, dsCJobJoinPage, dsCJobBalanceInfo, dsCJobLog }.Any(data => data.HasChanges());
        }

        /// <summary>
        /// A CJobLog entry of the given type (Status, Progress), by this operator at the server's time.
        /// </summary>
        private void AddLog(string logTypeID, string content)
        {
            // The row is only added to the dataset and reaches the server with the next SaveCJob
            // call.
            DataTable log = dsCJobLog.Tables["CJobLog"];
            DataRow row = log.NewRow();
            row["CJobLogTypeID"] = logTypeID;
            row["CJobID"] = UTEJobID.Text;
            row["OperateContent"] = content;
            row["OperateID"] = frmMain.operatorID;
            row["OperateTime"] = Helper.GetSysTime();
            row["IsPublic"] = false;
            log.Rows.Add(row);
        }

        private static string ProgressText(UltraCheckEditor step)
        {
            // The checkbox caption followed by "：完成" when ticked or "：取消" when cleared.
            return step.Text + (step.Checked ? "：完成" : "：取消");
        }

        private void LogProgress(object sender)
        {
            // sender must be an UltraCheckEditor, since it is cast directly.
            if (!isLoading) AddLog("Progress", ProgressText((UltraCheckEditor)sender));
        }

        #endregion

        #region Form&按钮

        private void frmCJobMng_Load(object sender, EventArgs e)
        {
            try
            {
                // The lists are bound before LoadCJob so that the values it sets can match their
                // items. UCPrincipal is not bound here; UCBranch_ValueChanged binds it once
                // LoadCJob sets the branch.
                Helper.BindUCCode(UCJobType, "CJobType");
                Helper.BindUCCode(UCJobSite, "CJobSite");
                Helper.BindUCCode(UCJobStatus, "CJobStatus");
                Helper.BindUCBranch(UCBranch);
                Helper.BindCombo(UCCreator, "Operator", "", "OperatorID", "OperatorName");
                Helper.BindUCCoagent(UCCustomer, "IsCustomerCustoms");
                Helper.BindUCCoagent(UCCarrier, "IsCarrier");
                Helper.InitUltraGridWithEdit(UGJobGoods, UGJobGoods.Text);
                Helper.InitUltraGridWithEdit(UGCJobJoinPage, UGCJobJoinPage.Text);
                Helper.InitUltraGridWithEdit(UGFeeIncome, UGFeeIncome.Text);
                Helper.InitUltraGridWithEdit(UGFeePayout, UGFeePayout.Text);
                Helper.InitUltraGrid(UGJobLog, UGJobLog.Text);
                LoadCJob();
            }
            catch (Exception exp)
            {
                // The report includes the operator id and the full exception text, and the
                // exception is then passed on.
                WebServicesLayer.ReportException(string.Format("Operator:{0}{1}", frmMain.operatorID, exp.ToString()));
                throw exp;
            }
        }

        private void frmCJobMng_Closing(object sender, CancelEventArgs e)
        {
            // Any answer other than Yes cancels the close. UBClose_Click and the window's own
            // close both come through here.
            if (HasChanges() && Helper.MsgConfirm("作业已修改，确定不保存就关闭吗？") != DialogResult.Yes) e.Cancel = true;
        }

        private void UBSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Because || stops early, the job type check runs only after the customer check
                // passes, and either check failing ends the save.
                if (Helper.IsEmpty(UCCustomer, "请选择客户") || Helper.IsEmpty(UCJobType, "请选择作业类型")) return;
                // Commits each grid's pending edit into its table, so a row still being edited is
                // saved. For the fee grids this commit also fires BeforeRowUpdate, which fills in
                // a new fee's defaults.
                foreach (UltraGrid grid in new[] { UGJobGoods, UGCJobJoinPage, UGFeeIncome, UGFeePayout }) grid.UpdateData();
                // The log rows are added before WriteCJob and SaveCJob so they are saved in the
                // same call as the job.
                if (isJobStatusModified) AddLog("Status", "状态：" + UCJobStatus.Text);
                if (IsDischargedChanged) AddLog("Progress", ProgressText(UCEIsDischarged));
                WriteCJob();
                // The returned id and mode "M" make LoadCJob reload this job from the server,
                // replacing all five datasets and resetting the flags.
                id = WSLayerC.SaveCJob(dsCJob, dsCJobGoods, dsCJobJoinPage, dsCJobBalanceInfo, dsCJobLog);
                mode = "M";
                LoadCJob();
                Helper.MsgInformation("Message.Save.OK");
            }
            catch (Exception exp)
            {
                WebServicesLayer.ReportException(string.Format("Operator:{0}{1}", frmMain.operatorID, exp.ToString()));
                throw exp;
            }
        }

        private void UBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 表头与报关进度

        private void UCJobStatus_ValueChanged(object sender, EventArgs e)
        {
            // Only the fact of a change is kept; the status text is read at save time, so several
            // changes give one log row with the last status.
            if (!isLoading) isJobStatusModified = true;
        }

        private void UCEIsData_CheckedChanged(object sender, EventArgs e)
        {
            LogProgress(sender);
        }

        private void UCEIsNumber_CheckedChanged(object sender, EventArgs e)
        {
            LogProgress(sender);
        }

        private void UCEIsSubmit_CheckedChanged(object sender, EventArgs e)
        {
            LogProgress(sender);
        }

        private void UCEIsCheck_CheckedChanged(object sender, EventArgs e)
        {
            LogProgress(sender);
        }

        /// <summary>
        /// The release is logged once, when the job is saved.
        /// </summary>
        private void UCEIsDischarged_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other progress boxes, this one logs nothing here; UBSave_Click logs it
            // from this flag.
            if (!isLoading) IsDischargedChanged = true;
        }

        private void UCEIsReturnDoc_CheckedChanged(object sender, EventArgs e)
        {
            LogProgress(sender);
        }

        private void UCEIsReturnCustomer_CheckedChanged(object sender, EventArgs e)
        {
            LogProgress(sender);
        }

        private void UCEIsAuditing_CheckedChanged(object sender, EventArgs e)
        {
            LogProgress(sender);
        }

        /// <summary>
        /// The job is accounted (核算时间) on its customs date.
        /// </summary>
        private void UDTECustomDate_Leave(object sender, EventArgs e)
        {
            // Runs on every leave, so a settlement date chosen earlier is overwritten each time
            // the customs date field is left, even if its value was not changed.
            UDTESettleFlagDate.Value = UDTECustomDate.Value;
        }

        #endregion

        #region 基本信息

        private void UCBranch_ValueChanged(object sender, EventArgs e)
        {
            // Rebinding replaces the list, so the current principal is kept and put back after it.
            // While loading, UCPrincipal is still empty at this point, because it comes after
            // UCBranch in CJobFields.
            object principal = UCPrincipal.Value;
            Helper.BindCombo(UCPrincipal, "Operator", HelperCustoms.Condition("BranchID", GHelper.GetDBString(UCBranch.Value)), "OperatorID", "OperatorName");
            UCPrincipal.Value = principal;
        }

        /// <summary>
        /// Customer and carrier pickers show only the short and Chinese names, contact pickers only the name.
        /// </summary>
        private static void ShowOnly(InitializeLayoutEventArgs e, params string[] keys)
        {
            // Every column whose key is not in the list is hidden. For example, UCCustomer keeps
            // only CoagentShort and CoagentNameCN visible.
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns) column.Hidden = !keys.Contains(column.Key);
        }

        private void UCCustomer_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ShowOnly(e, "CoagentShort", "CoagentNameCN");
        }

        private void UCCarrier_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ShowOnly(e, "CoagentShort", "CoagentNameCN");
        }

        private void UCCustomerPIC_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ShowOnly(e, "ContactName");
        }

        private void UCCarrierPIC_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ShowOnly(e, "ContactName");
        }

        private void UCCustomer_ItemNotInList(object sender, ValidationErrorEventArgs e)
        {
            Helper.MsgInformation("请从列表中选择客户！");
            // RetainFocus keeps the cursor in the combo until a listed customer is chosen.
            e.RetainFocus = true;
        }

        private void UCCarrier_ItemNotInList(object sender, ValidationErrorEventArgs e)
        {
            Helper.MsgInformation("请从列表中选择船公司！");
            e.RetainFocus = true;
        }

        /// <summary>
        /// Lists the contacts of the chosen customer or carrier and takes its default contact.
        /// </summary>
        private static void BindContacts(UltraCombo contacts, object coagentID)
        {
            // The contact list is filtered to the chosen coagent. The cast below expects BindCombo
            // to have set a DataView as the DataSource.
            Helper.BindCombo(contacts, "CoagentContact", HelperCustoms.Condition("CoagentID", GHelper.GetDBString(coagentID)), "CoagentContactID", "ContactName");
            DataRowView contact = ((DataView)contacts.DataSource).Cast<DataRowView>().FirstOrDefault(row => Helper.GetDBBool(row["IsDefault"]));
            // With no contact marked IsDefault, the contact is cleared, and ShowContact then
            // clears the detail boxes.
            contacts.Value = contact == null ? null : contact["CoagentContactID"];
        }

        /// <summary>
        /// Fills phone, fax, mobile, e-mail and MSN from the chosen contact.
        /// </summary>
        private static void ShowContact(UltraCombo contacts, params UltraTextEditor[] boxes)
        {
            // The boxes must be passed in this column order: phone, fax, mobile, e-mail, MSN.
            // Passing fewer than five throws IndexOutOfRangeException.
            string[] columns = { "ContactPhone", "ContactFax", "ContactMobile", "ContactEmail", "ContactMsn" };
            for (int i = 0; i < columns.Length; i++)
                boxes[i].Text = contacts.SelectedRow == null ? "" : GHelper.GetDBString(contacts.SelectedRow.Cells[columns[i]].Value);
        }

        private void UCCustomer_ValueChanged(object sender, EventArgs e)
        {
            BindContacts(UCCustomerPIC, UCCustomer.Value);
        }

        private void UCCarrier_ValueChanged(object sender, EventArgs e)
        {
            BindContacts(UCCarrierPIC, UCCarrier.Value);
        }

        /// <summary>
        /// The trading company (经营单位) is the customer unless another one is entered.
        /// </summary>
        private void UCCustomer_Leave(object sender, EventArgs e)
        {
            // Fills the trading company only when it is empty, so a company that was typed in is
            // never overwritten.
            if (UTECustomerCompany.Text == "" && UCCustomer.SelectedRow != null)
                UTECustomerCompany.Text = GHelper.GetDBString(UCCustomer.SelectedRow.Cells["CoagentNameCN"].Value);
        }

        private void UCCustomerPIC_ValueChanged(object sender, EventArgs e)
        {
            ShowContact(UCCustomerPIC, UTECustomerTel, UTECustomerFax, UTECustomerMobile, UTECustomerEmail, UTECustomerMsn);
        }

        private void UCCarrierPIC_ValueChanged(object sender, EventArgs e)
        {
            ShowContact(UCCarrierPIC, UTECarrierTel, UTECarrierFax, UTECarrierMobile, UTECarrierEmail, UTECarrierMsn);
        }

        private void UCCustomerPIC_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // With no customer chosen the contact list has nothing to show, so the drop-down is
            // refused.
            e.Cancel = UCCustomer.SelectedRow == null;
        }

        private void UCCarrierPIC_BeforeDropDown(object sender, CancelEventArgs e)
        {
            e.Cancel = UCCarrier.SelectedRow == null;
        }

        private static void TrimNumber(object sender)
        {
            UltraTextEditor number = (UltraTextEditor)sender;
            // For example, " ab123 " becomes "AB123".
            number.Text = number.Text.Trim().ToUpper();
        }

        private void UTECustomBillNo_Leave(object sender, EventArgs e)
        {
            TrimNumber(sender);
        }

        private void UTECavNumber_Leave(object sender, EventArgs e)
        {
            TrimNumber(sender);
        }

        private void UTEExternalNo_Leave(object sender, EventArgs e)
        {
            TrimNumber(sender);
        }

        private void UCEIsSubjoinPage_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the box only disables the amount editor; its value is still written to the
            // job by WriteCJob.
            UNESubjoinPageAmount.Enabled = UCEIsSubjoinPage.Checked;
        }

        private void UCEIsJoinPage_CheckedChanged(object sender, EventArgs e)
        {
            UNEJoinPageAmount.Enabled = UCEIsJoinPage.Checked;
        }

        private static IEnumerable<DataRow> CurrentRows(DataSet data, string table)
        {
            // Deleted rows are skipped because reading their fields throws
            // DeletedRowInaccessibleException.
            return data.Tables[table].Rows.Cast<DataRow>().Where(row => row.RowState != DataRowState.Deleted);
        }

        /// <summary>
        /// JoinPageNumInfo: the join page numbers, comma separated.
        /// </summary>
        private void RefreshJoinPages()
        {
            // Blank numbers are dropped, so rows "3", "" and "5" give "3,5".
            JoinPageNumInfo = string.Join(",", CurrentRows(dsCJobJoinPage, "CJobJoinPage").Select(row => GHelper.GetDBString(row["CJobJoinPageNum"])).Where(num => num != ""));
        }

        private void UGCJobJoinPage_AfterRowUpdate(object sender, RowEventArgs e)
        {
            RefreshJoinPages();
        }

        private void UGJobGoods_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            AddValueList(e.Layout, "ContainerSizeID", "ContainerSize", "ID", "DefCN", "");
        }

        /// <summary>
        /// The container volume (柜量, e.g. 2*40HQ+1*20GP, 吨车 for a truck) and ContainerInfo (the container numbers).
        /// </summary>
        private void RefreshContainers()
        {
            IEnumerable<DataRow> rows = CurrentRows(dsCJobGoods, "CJobGoods");
            // Rows are grouped by size, blank sizes are skipped, and groups are sorted by key. For
            // example, sizes 40HQ, 20GP and 40HQ give "1*20GP+2*40HQ".
            List<string> volume = rows.GroupBy(row => GHelper.GetDBString(row["ContainerSizeID"])).Where(size => size.Key != "")
                .OrderBy(size => size.Key).Select(size => size.Count() + "*" + size.Key).ToList();
            // When the truck box is ticked, its caption comes first, ahead of the container sizes.
            if (UCEIsTruck.Checked) volume.Insert(0, UCEIsTruck.Text);
            UTEContainerVolume.Text = string.Join("+", volume);
            ContainerInfo = string.Join(",", rows.Select(row => GHelper.GetDBString(row["ContainerNum"])).Where(num => num != ""));
        }

        private void UGJobGoods_AfterRowUpdate(object sender, RowEventArgs e)
        {
            RefreshContainers();
        }

        /// <summary>
        /// Refreshing on each cell change updates the volume as soon as a size is edited, before
        /// the row is left.
        /// </summary>
        private void UGJobGoods_AfterCellUpdate(object sender, CellEventArgs e)
        {
            RefreshContainers();
        }

        private void UGJobGoods_AfterRowsDeleted(object sender, EventArgs e)
        {
            RefreshContainers();
        }

        private void UCEIsTruck_CheckedChanged(object sender, EventArgs e)
        {
            RefreshContainers();
        }

        private void UGJobLog_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            AddValueList(e.Layout, "OperateID", "Operator", "OperatorID", "OperatorName", "");
            AddValueList(e.Layout, "CJobLogTypeID", "CJobLogType", "ID", "DefCN", "");
        }

        #endregion

        #region 费用信息

        /// <summary>
        /// Shows a column's codes as the names of a memoryDB table's rows that pass the filter.
        /// </summary>
        private static void AddValueList(UltraGridLayout layout, string column, string table, string valueColumn, string textColumn, string filter)
        {
            // The list is keyed by the column name, and each item maps a stored code to its
            // display name.
            ValueList list = layout.ValueLists.Add(column);
            foreach (DataRow row in frmMain.memoryDB.Tables[table].Select(filter))
                list.ValueListItems.Add(row[valueColumn], GHelper.GetDBString(row[textColumn]));
            layout.Bands[0].Columns[column].ValueList = list;
        }

        private static void InitFeeLayout(InitializeLayoutEventArgs e)
        {
            AddValueList(e.Layout, "CoagentID", "Coagent", "CoagentID", "CoagentShort", "");
            // Only the fee type list is filtered, to types with IsUsed true.
            AddValueList(e.Layout, "FeeTypeID", "CFeeType", "CFeeTypeID", "CFeeTypeDefCN", "IsUsed = true");
            AddValueList(e.Layout, "MoneyTypeID", "MoneyType", "MoneyTypeID", "MoneyTypeDefCN", "");
            AddValueList(e.Layout, "CreateID", "Operator", "OperatorID", "OperatorName", "");
            UltraGridBand band = e.Layout.Bands[0];
            // Clearing first leaves exactly one Amount sum if the layout is initialised again.
            // {0:N} shows 1234.5 as 1,234.50 under a culture that uses those separators.
            band.Summaries.Clear();
            band.Summaries.Add("Amount", SummaryType.Sum, band.Columns["Amount"], SummaryPosition.UseSummaryPositionColumn).DisplayFormat = "{0:N}";
        }

        private void UGFeeIncome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            InitFeeLayout(e);
        }

        private void UGFeePayout_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            InitFeeLayout(e);
        }

        /// <summary>
        /// A fee that is billed (has an AccountID) or settled can no longer be changed.
        /// </summary>
        private static bool IsLocked(UltraGridRow row)
        {
            // A fee is locked when AccountID is not blank or IsSettled is true.
            return GHelper.GetDBString(row.Cells["AccountID"].Value) != "" || Helper.GetDBBool(row.Cells["IsSettled"].Value);
        }

        private static void LockRow(InitializeRowEventArgs e)
        {
            Activation activation = IsLocked(e.Row) ? Activation.NoEdit : Activation.AllowEdit;
            // Only these four columns are locked here; RefuseLocked also refuses edits to any
            // other cell of a locked row.
            foreach (string key in new[] { "CoagentID", "FeeTypeID", "MoneyTypeID", "Amount" }) e.Row.Cells[key].Activation = activation;
        }

        private void UGFeeIncome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            LockRow(e);
        }

        private void UGFeePayout_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            LockRow(e);
        }

        private static void RefuseLocked(BeforeCellUpdateEventArgs e)
        {
            // Cancels edits to any cell of a locked row, including cells outside the four columns
            // LockRow makes read-only.
            if (!IsLocked(e.Cell.Row)) return;
            e.Cancel = true;
            Helper.MsgInformation("该费用已出帐单或已结算，不能修改！");
        }

        private void UGFeeIncome_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            RefuseLocked(e);
        }

        private void UGFeePayout_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            RefuseLocked(e);
        }

        /// <summary>
        /// Marks the fee as changed by this operator.
        /// </summary>
        private static void StampUpdate(CellEventArgs e)
        {
            // Both fee grids are bound to DataViews, so each row's ListObject is a DataRowView.
            DataRowView fee = (DataRowView)e.Cell.Row.ListObject;
            fee["UpdateID"] = frmMain.operatorID;
            fee["UpdateTime"] = Helper.GetSysTime();
        }

        private void UGFeeIncome_AfterCellUpdate(object sender, CellEventArgs e)
        {
            StampUpdate(e);
        }

        private void UGFeePayout_AfterCellUpdate(object sender, CellEventArgs e)
        {
            StampUpdate(e);
        }

        /// <summary>
        /// Gives a new fee row its job, direction, branch, creator, status and place in the list.
        /// </summary>
        private void DefaultFee(DataRowView fee, string direction)
        {
            // BeforeRowUpdate fires on every commit, and only a row with a blank direction gets
            // these defaults, so existing rows keep their creator and Seq. Setting the direction
            // before the row is committed keeps it visible in its filtered view.
            if (GHelper.GetDBString(fee["BalanceDirectionID"]) != "") return;
            fee["CJobID"] = UTEJobID.Text;
            fee["BalanceDirectionID"] = direction;
            fee["BranchID"] = frmMain.branchID;
            fee["CreateID"] = frmMain.operatorID;
            fee["CreateTime"] = Helper.GetSysTime();
            fee["BalanceStatusID"] = "Normal";
            fee["IsSettled"] = false;
            // Counts the rows of both directions, including deleted rows not yet saved. For
            // example, 3 income rows and 2 payout rows give Seq 6.
            fee["Seq"] = dsCJobBalanceInfo.Tables["CJobBalance"].Rows.Count + 1;
        }

        private void UGFeeIncome_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            DefaultFee((DataRowView)e.Row.ListObject, "Income");
        }

        private void UGFeePayout_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            DefaultFee((DataRowView)e.Row.ListObject, "Payout");
        }

        private static void RefuseLockedDelete(BeforeRowsDeletedEventArgs e)
        {
            // One locked row in the selection cancels the whole delete.
            if (!e.Rows.Any(IsLocked)) return;
            e.Cancel = true;
            Helper.MsgInformation("已出帐单或已结算的费用不能删除！");
        }

        private void UGFeeIncome_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            RefuseLockedDelete(e);
        }

        private void UGFeePayout_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            RefuseLockedDelete(e);
        }

        /// <summary>
        /// The fees of a grid, the row being edited included.
        /// </summary>
        private static decimal SumAmount(UltraGrid grid)
        {
            // Blank amounts are skipped; for example, 100, 250.5 and a blank give 350.5.
            return grid.Rows.Select(fee => fee.Cells["Amount"].Value).Where(amount => amount != DBNull.Value).Sum(amount => Convert.ToDecimal(amount));
        }

        /// <summary>
        /// 毛利 = income - payout.
        /// </summary>
        private void RefreshGrossProfit()
        {
            // For example, income 350.5 and payout 400 give -49.5, which
            // UNEGrossProfit_ValueChanged shows in red.
            UNEGrossProfit.Value = SumAmount(UGFeeIncome) - SumAmount(UGFeePayout);
        }

        private void UGFeeIncome_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            RefreshGrossProfit();
        }

        private void UGFeePayout_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            RefreshGrossProfit();
        }

        /// <summary>
        /// A loss shows in red.
        /// </summary>
        private void UNEGrossProfit_ValueChanged(object sender, EventArgs e)
        {
            // An empty value counts as 0 and is shown in the normal colour.
            UNEGrossProfit.ForeColor = Convert.ToDecimal(UNEGrossProfit.Value ?? 0m) < 0 ? System.Drawing.Color.Red : System.Drawing.SystemColors.WindowText;
        }

        /// <summary>
        /// 快捷输入: a new income row for the job's customer, to type the fee type and amount into.
        /// </summary>
        private void UBFeeInput_Click(object sender, EventArgs e)
        {
            // The row is built through the income view and added to the table only at EndEdit.
            DataRowView fee = viewBalanceIncome.AddNew();
            // Without a chosen customer the coagent is left as DBNull.
            fee["CoagentID"] = UCCustomer.Value ?? DBNull.Value;
            fee["MoneyTypeID"] = "RMB";
            // Called before EndEdit so the row already has the Income direction when it is
            // committed, and stays in the filtered income view.
            DefaultFee(fee, "Income");
            fee.EndEdit();
        }

        private void UTCMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Recomputes the gross profit each time the fee tab is opened.
            if (e.Tab.Key == "FeeInfo") RefreshGrossProfit();
        }

        #endregion
   }
}
