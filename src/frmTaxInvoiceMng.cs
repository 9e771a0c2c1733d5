/*
 * Builds a tax invoice from a set of account rows, shows it on two tabs, and saves or voids it
 * through the web service layer. On Load, InitControl binds the lookup combos and detail grid,
 * then SetDefaultValue branches on the inherited mode. In "N" it queries accounts by the IDs in
 * dsID; in "M" it loads the stored invoice and its accounts by the inherited id. GenTaxInvoiceInfo
 * derives the totals and detail rows from dsVAccount, and the Load methods bind grids to whatever
 * dataset instances are current. Saving calls BuildFileData to flatten the form into one row,
 * serializes it into the invoice row, and sends it with dsID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using DormeVan.WinMain;
using DormeVan.WinMain.LocalService;

namespace DormeVan.WinCustoms
{
    public class frmTaxInvoiceMng : DormeVan.WinMain.frmBasePrint
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETaxInvoiceNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETotalInCapital;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPayer;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEVessel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBankAccount;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEOrigin;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTELoadPort;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEDisPort;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEDestination;
        private UltraGrid UGTaxInvoiceDetail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTELumpSum;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBusinessLicenseNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETaxRegistryNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECheckedBY;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBusinessSeal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEIssuedBy;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEDateArrival;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEDateIssued;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCMoneyType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEJobIDInfo;
        /// <summary>
        /// Read-only; holds the decimal sum of AccountAmount that GenTaxInvoiceInfo computes and
        /// UBSave_Click stores as Amount.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEAmount;
        private LHHComLib.ComboBoxHz2Py UCCoagent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEInvoiceNoInfo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Its ValueMember is BranchBankID; selecting a row copies that row's bank name and account
        /// into the text boxes.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo UCBranchBank;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGVAccount;
        protected Infragistics.Win.Misc.UltraButton UBDisable;
        /// <summary>
        /// Decides whether GenTaxInvoiceInfo writes one summary detail row or one row per account;
        /// toggling it regenerates the invoice.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsShowDetail;
        /// <summary>
        /// Caller-supplied set of account IDs, read from table "ID", column "ID". It must be
        /// assigned before Load in "N" mode, and it is sent along on save.
        /// </summary>
        public System.Data.DataSet dsID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBankName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsShowMemo;
        /// <summary>
        /// Replaced by a new instance on every BuildFileData call and also handed to the inherited
        /// dsFile.
        /// </summary>
        private System.Data.DataSet dsFileTaxInvoice;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the controls; all data loading waits for the Load event, so dsID can still
        /// be assigned after construction.
        /// </summary>
        public frmTaxInvoiceMng()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are disposed only on explicit disposal, not when called from a finalizer;
            // the base class always runs afterwards.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID_C", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID_D", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankMoneyType", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountName", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccount", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DisplayName", 10);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BLNO", 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DetailsOfCharge", 1);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quantity", 2);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rate", 3);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AmountCharged", 4);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Remarks", 5);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 0);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobID", 2);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 3);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountMoneyTypeID", 4);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountAmount", 5);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundMoneyTypeID", 6);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundAmount", 7);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 8);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceTypeID", 9);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNo", 10);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceAmount", 11);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountGroupID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountStatusID", 13);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 14);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 15);
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MasterBLNo", 18);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 20);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 21);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 22);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalDestination", 23);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SO", 24);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 25);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VesselName", 26);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShippingLine", 27);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 28);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossProfit", 29);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleFlagDate", 30);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 31);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 32);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceNo", 33);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SourceAccountID", 34);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesCommisionStatusID", 35);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExport", 36);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExportID", 37);
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 38);
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobStatusID", 39);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 40);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 41);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxInvoiceID", 42);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundDate", 43);
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckNo", 44);
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OtherNo", 45);
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchBankID", 46);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTaxInvoice", 47);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 24);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 25);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 26);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 27);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 28);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 29);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 30);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 31);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 32);
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Symbol", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocaleID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSettle", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeCode", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefCN", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefEN", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeDefBIG", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExchangeRate", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 10);
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmTaxInvoiceMng));
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UCEIsShowDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCBranchBank = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UTEDestination = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEDisPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEBankAccount = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEDateArrival = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UTELoadPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEOrigin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEDateIssued = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEVessel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEPayer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETaxInvoiceNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UGTaxInvoiceDetail = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UTELumpSum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETotalInCapital = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UTEIssuedBy = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTETel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTECheckedBY = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEBusinessSeal = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEBusinessLicenseNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETaxRegistryNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGVAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UCCoagent = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.UNEAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UCMoneyType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEJobIDInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEInvoiceNoInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.UBDisable = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEBankName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCEIsShowMemo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranchBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEDisPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEDateArrival)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTELoadPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEOrigin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEDateIssued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEVessel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETaxInvoiceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGTaxInvoiceDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTELumpSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETotalInCapital)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEIssuedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECheckedBY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBusinessSeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBusinessLicenseNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETaxRegistryNo)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCMoneyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobIDInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEInvoiceNoInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBankName)).BeginInit();
            this.SuspendLayout();
            // 
            // UDDBPrint
            // 
            this.UDDBPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UDDBPrint.Location = new System.Drawing.Point(480, 12);
            this.UDDBPrint.Name = "UDDBPrint";
            this.UDDBPrint.TabIndex = 6;
            this.UDDBPrint.Click += new System.EventHandler(this.UDDBPrint_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(647, 12);
            this.UBClose.Name = "UBClose";
            this.UBClose.TabIndex = 8;
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(570, 12);
            this.UBSave.Name = "UBSave";
            this.UBSave.TabIndex = 7;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UTM
            // 
            this.UTM.MenuSettings.ForceSerialization = true;
            this.UTM.ToolbarSettings.ForceSerialization = true;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.groupBox1);
            this.ultraTabPageControl2.Controls.Add(this.UGTaxInvoiceDetail);
            this.ultraTabPageControl2.Controls.Add(this.UTELumpSum);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl2.Controls.Add(this.UTETotalInCapital);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl2.Controls.Add(this.groupBox3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(696, 377);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UCEIsShowMemo);
            this.groupBox1.Controls.Add(this.UTEBankName);
            this.groupBox1.Controls.Add(this.ultraLabel27);
            this.groupBox1.Controls.Add(this.UCEIsShowDetail);
            this.groupBox1.Controls.Add(this.UCBranchBank);
            this.groupBox1.Controls.Add(this.UTEDestination);
            this.groupBox1.Controls.Add(this.ultraLabel10);
            this.groupBox1.Controls.Add(this.UTEDisPort);
            this.groupBox1.Controls.Add(this.ultraLabel9);
            this.groupBox1.Controls.Add(this.UTEBankAccount);
            this.groupBox1.Controls.Add(this.ultraLabel8);
            this.groupBox1.Controls.Add(this.UTEDateArrival);
            this.groupBox1.Controls.Add(this.ultraLabel7);
            this.groupBox1.Controls.Add(this.UTELoadPort);
            this.groupBox1.Controls.Add(this.ultraLabel6);
            this.groupBox1.Controls.Add(this.UTEOrigin);
            this.groupBox1.Controls.Add(this.ultraLabel5);
            this.groupBox1.Controls.Add(this.UTEDateIssued);
            this.groupBox1.Controls.Add(this.UTEVessel);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.UTEPayer);
            this.groupBox1.Controls.Add(this.ultraLabel21);
            this.groupBox1.Controls.Add(this.UTETaxInvoiceNo);
            this.groupBox1.Location = new System.Drawing.Point(8, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(680, 116);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "概要信息";
            // 
            // UCEIsShowDetail
            // 
            this.UCEIsShowDetail.Location = new System.Drawing.Point(300, 16);
            this.UCEIsShowDetail.Name = "UCEIsShowDetail";
            this.UCEIsShowDetail.Size = new System.Drawing.Size(72, 20);
            this.UCEIsShowDetail.TabIndex = 225;
            this.UCEIsShowDetail.Text = "显示明细";
            this.UCEIsShowDetail.CheckedChanged += new System.EventHandler(this.UCEIsShowDetail_CheckedChanged);
            // 
            // UCBranchBank
            // 
            appearance1.FontData.Name = "Microsoft Sans Serif";
            appearance1.FontData.SizeInPoints = 8F;
            this.UCBranchBank.Appearance = appearance1;
            this.UCBranchBank.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn1.Header.VisiblePosition = 9;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 10;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Caption = "币种";
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.Header.VisiblePosition = 7;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "银行帐号";
            ultraGridColumn10.Header.VisiblePosition = 8;
            ultraGridColumn11.Header.Caption = "显示名称";
            ultraGridColumn11.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.UCBranchBank.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCBranchBank.DisplayMember = "";
            this.UCBranchBank.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCBranchBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCBranchBank.Location = new System.Drawing.Point(560, 16);
            this.UCBranchBank.Name = "UCBranchBank";
            this.UCBranchBank.Size = new System.Drawing.Size(112, 21);
            this.UCBranchBank.TabIndex = 224;
            this.UCBranchBank.ValueMember = "BranchBankID";
            this.UCBranchBank.ValueChanged += new System.EventHandler(this.UCBranchBank_ValueChanged);
            // 
            // UTEDestination
            // 
            this.UTEDestination.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEDestination.Location = new System.Drawing.Point(560, 88);
            this.UTEDestination.Name = "UTEDestination";
            this.UTEDestination.Size = new System.Drawing.Size(112, 21);
            this.UTEDestination.TabIndex = 11;
            // 
            // ultraLabel10
            // 
            appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel10.Appearance = appearance2;
            this.ultraLabel10.Location = new System.Drawing.Point(496, 88);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel10.TabIndex = 223;
            this.ultraLabel10.Text = "目  的  地：";
            // 
            // UTEDisPort
            // 
            this.UTEDisPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEDisPort.Location = new System.Drawing.Point(392, 88);
            this.UTEDisPort.Name = "UTEDisPort";
            this.UTEDisPort.Size = new System.Drawing.Size(88, 21);
            this.UTEDisPort.TabIndex = 10;
            // 
            // ultraLabel9
            // 
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel9.Appearance = appearance3;
            this.ultraLabel9.Location = new System.Drawing.Point(344, 88);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel9.TabIndex = 221;
            this.ultraLabel9.Text = "卸货港：";
            // 
            // UTEBankAccount
            // 
            this.UTEBankAccount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEBankAccount.Location = new System.Drawing.Point(560, 64);
            this.UTEBankAccount.Name = "UTEBankAccount";
            this.UTEBankAccount.Size = new System.Drawing.Size(112, 21);
            this.UTEBankAccount.TabIndex = 7;
            // 
            // ultraLabel8
            // 
            appearance4.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Location = new System.Drawing.Point(496, 64);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel8.TabIndex = 219;
            this.ultraLabel8.Text = "帐        号：";
            // 
            // UTEDateArrival
            // 
            this.UTEDateArrival.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEDateArrival.Location = new System.Drawing.Point(392, 64);
            this.UTEDateArrival.Name = "UTEDateArrival";
            this.UTEDateArrival.Size = new System.Drawing.Size(88, 21);
            this.UTEDateArrival.TabIndex = 6;
            // 
            // ultraLabel7
            // 
            appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel7.Appearance = appearance5;
            this.ultraLabel7.Location = new System.Drawing.Point(296, 64);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 21);
            this.ultraLabel7.TabIndex = 217;
            this.ultraLabel7.Text = "到（离）港日期：";
            // 
            // UTELoadPort
            // 
            this.UTELoadPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTELoadPort.Location = new System.Drawing.Point(232, 88);
            this.UTELoadPort.Name = "UTELoadPort";
            this.UTELoadPort.Size = new System.Drawing.Size(104, 21);
            this.UTELoadPort.TabIndex = 9;
            // 
            // ultraLabel6
            // 
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(184, 88);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel6.TabIndex = 215;
            this.ultraLabel6.Text = "装船港：";
            // 
            // UTEOrigin
            // 
            this.UTEOrigin.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEOrigin.Location = new System.Drawing.Point(72, 88);
            this.UTEOrigin.Name = "UTEOrigin";
            this.UTEOrigin.Size = new System.Drawing.Size(104, 21);
            this.UTEOrigin.TabIndex = 8;
            // 
            // ultraLabel5
            // 
            appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance7;
            this.ultraLabel5.Location = new System.Drawing.Point(8, 88);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel5.TabIndex = 213;
            this.ultraLabel5.Text = "起  运  地：";
            // 
            // UTEDateIssued
            // 
            this.UTEDateIssued.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEDateIssued.Location = new System.Drawing.Point(392, 40);
            this.UTEDateIssued.Name = "UTEDateIssued";
            this.UTEDateIssued.Size = new System.Drawing.Size(88, 21);
            this.UTEDateIssued.TabIndex = 3;
            // 
            // UTEVessel
            // 
            this.UTEVessel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEVessel.Location = new System.Drawing.Point(72, 64);
            this.UTEVessel.Name = "UTEVessel";
            this.UTEVessel.Size = new System.Drawing.Size(216, 21);
            this.UTEVessel.TabIndex = 5;
            // 
            // ultraLabel3
            // 
            appearance8.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 64);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel3.TabIndex = 209;
            this.ultraLabel3.Text = "船名航次：";
            // 
            // ultraLabel2
            // 
            appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.Location = new System.Drawing.Point(496, 16);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel2.TabIndex = 208;
            this.ultraLabel2.Text = "开户银行：";
            // 
            // ultraLabel1
            // 
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Location = new System.Drawing.Point(332, 40);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel1.TabIndex = 207;
            this.ultraLabel1.Text = "开票日期：";
            // 
            // ultraLabel4
            // 
            appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel4.Appearance = appearance11;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 40);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel4.TabIndex = 206;
            this.ultraLabel4.Text = "付款单位：";
            // 
            // UTEPayer
            // 
            this.UTEPayer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEPayer.Location = new System.Drawing.Point(72, 40);
            this.UTEPayer.Name = "UTEPayer";
            this.UTEPayer.Size = new System.Drawing.Size(216, 21);
            this.UTEPayer.TabIndex = 2;
            // 
            // ultraLabel21
            // 
            appearance77.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel21.Appearance = appearance77;
            this.ultraLabel21.Location = new System.Drawing.Point(8, 16);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel21.TabIndex = 208;
            this.ultraLabel21.Text = "税  票  号：";
            // 
            // UTETaxInvoiceNo
            // 
            this.UTETaxInvoiceNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTETaxInvoiceNo.Location = new System.Drawing.Point(72, 16);
            this.UTETaxInvoiceNo.Name = "UTETaxInvoiceNo";
            this.UTETaxInvoiceNo.Size = new System.Drawing.Size(216, 21);
            this.UTETaxInvoiceNo.TabIndex = 0;
            // 
            // UGTaxInvoiceDetail
            // 
            appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn12.CellAppearance = appearance12;
            ultraGridColumn12.Header.Caption = "提单号";
            ultraGridColumn12.Header.VisiblePosition = 0;
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn13.CellAppearance = appearance13;
            ultraGridColumn13.Header.Caption = "费用明细";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.Width = 114;
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn14.CellAppearance = appearance14;
            ultraGridColumn14.Header.Caption = "数量";
            ultraGridColumn14.Header.VisiblePosition = 2;
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn15.CellAppearance = appearance15;
            ultraGridColumn15.Header.Caption = "费率";
            ultraGridColumn15.Header.VisiblePosition = 3;
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn16.CellAppearance = appearance16;
            ultraGridColumn16.Header.Caption = "金额";
            ultraGridColumn16.Header.VisiblePosition = 4;
            appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn17.CellAppearance = appearance17;
            ultraGridColumn17.Header.Caption = "备注";
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.UGTaxInvoiceDetail.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UGTaxInvoiceDetail.Location = new System.Drawing.Point(8, 128);
            this.UGTaxInvoiceDetail.Name = "UGTaxInvoiceDetail";
            this.UGTaxInvoiceDetail.Size = new System.Drawing.Size(680, 128);
            this.UGTaxInvoiceDetail.TabIndex = 2;
            this.UGTaxInvoiceDetail.Text = "明细项";
            // 
            // UTELumpSum
            // 
            this.UTELumpSum.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTELumpSum.Location = new System.Drawing.Point(536, 264);
            this.UTELumpSum.Name = "UTELumpSum";
            this.UTELumpSum.Size = new System.Drawing.Size(152, 21);
            this.UTELumpSum.TabIndex = 4;
            // 
            // ultraLabel13
            // 
            appearance18.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel13.Appearance = appearance18;
            this.ultraLabel13.Location = new System.Drawing.Point(480, 264);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel13.TabIndex = 227;
            this.ultraLabel13.Text = "合    计：";
            // 
            // UTETotalInCapital
            // 
            this.UTETotalInCapital.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTETotalInCapital.Location = new System.Drawing.Point(128, 264);
            this.UTETotalInCapital.Name = "UTETotalInCapital";
            this.UTETotalInCapital.Size = new System.Drawing.Size(336, 21);
            this.UTETotalInCapital.TabIndex = 3;
            // 
            // ultraLabel12
            // 
            appearance19.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel12.Appearance = appearance19;
            this.ultraLabel12.Location = new System.Drawing.Point(8, 264);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(120, 21);
            this.ultraLabel12.TabIndex = 226;
            this.ultraLabel12.Text = "金额合计（大写）：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.UTEIssuedBy);
            this.groupBox3.Controls.Add(this.UTETel);
            this.groupBox3.Controls.Add(this.UTEAddress);
            this.groupBox3.Controls.Add(this.UTECheckedBY);
            this.groupBox3.Controls.Add(this.UTEBusinessSeal);
            this.groupBox3.Controls.Add(this.UTEBusinessLicenseNo);
            this.groupBox3.Controls.Add(this.ultraLabel19);
            this.groupBox3.Controls.Add(this.UTETaxRegistryNo);
            this.groupBox3.Controls.Add(this.ultraLabel20);
            this.groupBox3.Controls.Add(this.ultraLabel17);
            this.groupBox3.Controls.Add(this.ultraLabel16);
            this.groupBox3.Controls.Add(this.ultraLabel18);
            this.groupBox3.Controls.Add(this.ultraLabel14);
            this.groupBox3.Controls.Add(this.ultraLabel15);
            this.groupBox3.Location = new System.Drawing.Point(4, 284);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(684, 88);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "企业信息";
            // 
            // UTEIssuedBy
            // 
            this.UTEIssuedBy.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEIssuedBy.Location = new System.Drawing.Point(536, 12);
            this.UTEIssuedBy.Name = "UTEIssuedBy";
            this.UTEIssuedBy.Size = new System.Drawing.Size(136, 21);
            this.UTEIssuedBy.TabIndex = 5;
            // 
            // UTETel
            // 
            this.UTETel.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTETel.Location = new System.Drawing.Point(72, 60);
            this.UTETel.Name = "UTETel";
            this.UTETel.Size = new System.Drawing.Size(152, 21);
            this.UTETel.TabIndex = 2;
            // 
            // UTEAddress
            // 
            this.UTEAddress.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEAddress.Location = new System.Drawing.Point(72, 36);
            this.UTEAddress.Name = "UTEAddress";
            this.UTEAddress.Size = new System.Drawing.Size(152, 21);
            this.UTEAddress.TabIndex = 1;
            // 
            // UTECheckedBY
            // 
            this.UTECheckedBY.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTECheckedBY.Location = new System.Drawing.Point(536, 36);
            this.UTECheckedBY.Name = "UTECheckedBY";
            this.UTECheckedBY.Size = new System.Drawing.Size(136, 21);
            this.UTECheckedBY.TabIndex = 6;
            // 
            // UTEBusinessSeal
            // 
            this.UTEBusinessSeal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEBusinessSeal.Location = new System.Drawing.Point(72, 12);
            this.UTEBusinessSeal.Name = "UTEBusinessSeal";
            this.UTEBusinessSeal.Size = new System.Drawing.Size(152, 21);
            this.UTEBusinessSeal.TabIndex = 0;
            // 
            // UTEBusinessLicenseNo
            // 
            this.UTEBusinessLicenseNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEBusinessLicenseNo.Location = new System.Drawing.Point(304, 12);
            this.UTEBusinessLicenseNo.Name = "UTEBusinessLicenseNo";
            this.UTEBusinessLicenseNo.Size = new System.Drawing.Size(156, 21);
            this.UTEBusinessLicenseNo.TabIndex = 3;
            // 
            // ultraLabel19
            // 
            appearance20.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel19.Appearance = appearance20;
            this.ultraLabel19.Location = new System.Drawing.Point(8, 60);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel19.TabIndex = 232;
            this.ultraLabel19.Text = "电        话：";
            // 
            // UTETaxRegistryNo
            // 
            this.UTETaxRegistryNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTETaxRegistryNo.Location = new System.Drawing.Point(304, 36);
            this.UTETaxRegistryNo.Name = "UTETaxRegistryNo";
            this.UTETaxRegistryNo.Size = new System.Drawing.Size(156, 21);
            this.UTETaxRegistryNo.TabIndex = 4;
            // 
            // ultraLabel20
            // 
            appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel20.Appearance = appearance21;
            this.ultraLabel20.Location = new System.Drawing.Point(232, 36);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel20.TabIndex = 233;
            this.ultraLabel20.Text = "税务登记号：";
            // 
            // ultraLabel17
            // 
            appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel17.Appearance = appearance22;
            this.ultraLabel17.Location = new System.Drawing.Point(476, 36);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel17.TabIndex = 230;
            this.ultraLabel17.Text = "复    核：";
            // 
            // ultraLabel16
            // 
            appearance23.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel16.Appearance = appearance23;
            this.ultraLabel16.Location = new System.Drawing.Point(476, 12);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel16.TabIndex = 229;
            this.ultraLabel16.Text = "经手人：";
            // 
            // ultraLabel18
            // 
            appearance24.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel18.Appearance = appearance24;
            this.ultraLabel18.Location = new System.Drawing.Point(8, 36);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel18.TabIndex = 231;
            this.ultraLabel18.Text = "地        址：";
            // 
            // ultraLabel14
            // 
            appearance25.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel14.Appearance = appearance25;
            this.ultraLabel14.Location = new System.Drawing.Point(8, 12);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(72, 21);
            this.ultraLabel14.TabIndex = 226;
            this.ultraLabel14.Text = "企业签章：";
            // 
            // ultraLabel15
            // 
            appearance26.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel15.Appearance = appearance26;
            this.ultraLabel15.Location = new System.Drawing.Point(232, 12);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel15.TabIndex = 228;
            this.ultraLabel15.Text = "营业执照号：";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.UGVAccount);
            this.ultraTabPageControl1.Controls.Add(this.groupBox2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(696, 377);
            // 
            // UGVAccount
            // 
            appearance27.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.CellAppearance = appearance27;
            ultraGridColumn18.Header.Caption = "帐单号";
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 79;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn19.Header.Caption = "单位名称";
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Width = 76;
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance28.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn20.CellAppearance = appearance28;
            ultraGridColumn20.Header.Caption = "作业号";
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Width = 65;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance29.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn21.CellAppearance = appearance29;
            ultraGridColumn21.Header.Caption = "收支";
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn21.Width = 37;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance30.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn22.CellAppearance = appearance30;
            ultraGridColumn22.Header.Caption = "帐单币种";
            ultraGridColumn22.Header.VisiblePosition = 9;
            ultraGridColumn22.Width = 60;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance31.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn23.CellAppearance = appearance31;
            ultraGridColumn23.Format = "###,###,##0.00";
            ultraGridColumn23.Header.Caption = "帐单金额";
            ultraGridColumn23.Header.VisiblePosition = 8;
            ultraGridColumn23.Width = 63;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance32.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn24.CellAppearance = appearance32;
            ultraGridColumn24.Header.Caption = "支付币种";
            ultraGridColumn24.Header.VisiblePosition = 11;
            ultraGridColumn24.Width = 58;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance33.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn25.CellAppearance = appearance33;
            ultraGridColumn25.Format = "###,###,##0.00";
            ultraGridColumn25.Header.Caption = "支付金额";
            ultraGridColumn25.Header.VisiblePosition = 12;
            ultraGridColumn25.Width = 75;
            ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance34.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn26.CellAppearance = appearance34;
            ultraGridColumn26.Header.Caption = "支付号";
            ultraGridColumn26.Header.VisiblePosition = 13;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance35.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn27.CellAppearance = appearance35;
            ultraGridColumn27.Header.Caption = "票据类型";
            ultraGridColumn27.Header.VisiblePosition = 14;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance36.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn28.CellAppearance = appearance36;
            ultraGridColumn28.Header.Caption = "票据号";
            ultraGridColumn28.Header.VisiblePosition = 7;
            ultraGridColumn28.Width = 70;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance37.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn29.CellAppearance = appearance37;
            ultraGridColumn29.Format = "###,###,##0.00";
            ultraGridColumn29.Header.Caption = "票据金额";
            ultraGridColumn29.Header.VisiblePosition = 15;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn30.Header.VisiblePosition = 16;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance38.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn31.CellAppearance = appearance38;
            ultraGridColumn31.Header.Caption = "帐单状态";
            ultraGridColumn31.Header.VisiblePosition = 27;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.Width = 55;
            ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance39.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn32.CellAppearance = appearance39;
            ultraGridColumn32.Header.Caption = "创建人";
            ultraGridColumn32.Header.VisiblePosition = 25;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.Width = 67;
            ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance40.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn33.CellAppearance = appearance40;
            ultraGridColumn33.Header.Caption = "创建时间";
            ultraGridColumn33.Header.VisiblePosition = 26;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.Width = 69;
            ultraGridColumn34.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn34.Header.Caption = "备注";
            ultraGridColumn34.Header.VisiblePosition = 28;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance41.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn35.CellAppearance = appearance41;
            ultraGridColumn35.Header.Caption = "分公司";
            ultraGridColumn35.Header.VisiblePosition = 17;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance42.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn36.CellAppearance = appearance42;
            ultraGridColumn36.Header.Caption = "提单号";
            ultraGridColumn36.Header.VisiblePosition = 19;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn37.Header.Caption = "柜号";
            ultraGridColumn37.Header.VisiblePosition = 20;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance43.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn38.CellAppearance = appearance43;
            ultraGridColumn38.Header.VisiblePosition = 21;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance44.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn39.CellAppearance = appearance44;
            ultraGridColumn39.Header.VisiblePosition = 22;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance45.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn40.CellAppearance = appearance45;
            ultraGridColumn40.Header.VisiblePosition = 23;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance46.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn41.CellAppearance = appearance46;
            ultraGridColumn41.Header.Caption = "目的地";
            ultraGridColumn41.Header.VisiblePosition = 24;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance47.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn42.CellAppearance = appearance47;
            ultraGridColumn42.Header.Caption = "定舱号";
            ultraGridColumn42.Header.VisiblePosition = 18;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance48.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn43.CellAppearance = appearance48;
            ultraGridColumn43.Header.VisiblePosition = 29;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance49.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn44.CellAppearance = appearance49;
            ultraGridColumn44.Header.Caption = "船名";
            ultraGridColumn44.Header.VisiblePosition = 30;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance50.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn45.CellAppearance = appearance50;
            ultraGridColumn45.Header.Caption = "航次";
            ultraGridColumn45.Header.VisiblePosition = 31;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance51.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn46.CellAppearance = appearance51;
            ultraGridColumn46.Header.Caption = "柜量";
            ultraGridColumn46.Header.VisiblePosition = 32;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance52.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn47.CellAppearance = appearance52;
            ultraGridColumn47.Format = "###,###,##0.00";
            ultraGridColumn47.Header.Caption = "作业毛利";
            ultraGridColumn47.Header.VisiblePosition = 5;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn47.Width = 67;
            ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance53.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn48.CellAppearance = appearance53;
            ultraGridColumn48.Header.Caption = "核算时间";
            ultraGridColumn48.Header.VisiblePosition = 33;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance54.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn49.CellAppearance = appearance54;
            ultraGridColumn49.Header.Caption = "操作";
            ultraGridColumn49.Header.VisiblePosition = 34;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance55.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn50.CellAppearance = appearance55;
            ultraGridColumn50.Header.Caption = "业务员";
            ultraGridColumn50.Header.VisiblePosition = 35;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance56.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn51.CellAppearance = appearance56;
            ultraGridColumn51.Header.Caption = "税票号";
            ultraGridColumn51.Header.VisiblePosition = 36;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance57.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn52.CellAppearance = appearance57;
            ultraGridColumn52.Header.Caption = "源帐单号";
            ultraGridColumn52.Header.VisiblePosition = 37;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance58.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn53.CellAppearance = appearance58;
            ultraGridColumn53.Header.Caption = "提成状态";
            ultraGridColumn53.Header.VisiblePosition = 38;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance59.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn54.CellAppearance = appearance59;
            ultraGridColumn54.Header.Caption = "财务导出标志";
            ultraGridColumn54.Header.VisiblePosition = 39;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance60.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn55.CellAppearance = appearance60;
            ultraGridColumn55.Header.VisiblePosition = 40;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance61.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn56.CellAppearance = appearance61;
            ultraGridColumn56.Header.Caption = "财务归属分公司";
            ultraGridColumn56.Header.VisiblePosition = 41;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance62.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn57.CellAppearance = appearance62;
            ultraGridColumn57.Header.Caption = "作业状态";
            ultraGridColumn57.Header.VisiblePosition = 4;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn57.Width = 67;
            ultraGridColumn58.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn58.Header.Caption = "税票抬头";
            ultraGridColumn58.Header.VisiblePosition = 42;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.DataType = typeof(bool);
            ultraGridColumn59.Header.Caption = "选中";
            ultraGridColumn59.Header.VisiblePosition = 0;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn59.Width = 38;
            ultraGridColumn60.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn60.Header.VisiblePosition = 43;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance63.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn61.CellAppearance = appearance63;
            ultraGridColumn61.Header.Caption = "收付日期";
            ultraGridColumn61.Header.VisiblePosition = 10;
            ultraGridColumn61.Width = 78;
            ultraGridColumn62.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance64.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn62.CellAppearance = appearance64;
            ultraGridColumn62.Header.Caption = "支票号";
            ultraGridColumn62.Header.VisiblePosition = 46;
            ultraGridColumn62.Width = 66;
            ultraGridColumn63.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance65.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn63.CellAppearance = appearance65;
            ultraGridColumn63.Header.Caption = "对方号码";
            ultraGridColumn63.Header.VisiblePosition = 44;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn64.Header.Caption = "银行";
            ultraGridColumn64.Header.VisiblePosition = 45;
            ultraGridColumn64.Width = 72;
            ultraGridColumn65.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn65.DataType = typeof(bool);
            ultraGridColumn65.Header.Caption = "开税票";
            ultraGridColumn65.Header.VisiblePosition = 47;
            ultraGridColumn65.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65});
            this.UGVAccount.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UGVAccount.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGVAccount.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.UGVAccount.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.UGVAccount.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGVAccount.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance66.BackColor = System.Drawing.Color.LightYellow;
            appearance66.ForeColor = System.Drawing.Color.Blue;
            this.UGVAccount.DisplayLayout.Override.FixedCellAppearance = appearance66;
            this.UGVAccount.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance67.BackColor = System.Drawing.Color.LightYellow;
            appearance67.ForeColor = System.Drawing.Color.Blue;
            this.UGVAccount.DisplayLayout.Override.FixedHeaderAppearance = appearance67;
            this.UGVAccount.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance68.BackColor = System.Drawing.Color.LightCyan;
            this.UGVAccount.DisplayLayout.Override.RowAlternateAppearance = appearance68;
            this.UGVAccount.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance69.TextHAlign = Infragistics.Win.HAlign.Right;
            this.UGVAccount.DisplayLayout.Override.SummaryValueAppearance = appearance69;
            this.UGVAccount.Location = new System.Drawing.Point(16, 88);
            this.UGVAccount.Name = "UGVAccount";
            this.UGVAccount.Size = new System.Drawing.Size(680, 264);
            this.UGVAccount.TabIndex = 1;
            this.UGVAccount.Text = "ultraGrid1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UCCoagent);
            this.groupBox2.Controls.Add(this.ultraLabel24);
            this.groupBox2.Controls.Add(this.UNEAmount);
            this.groupBox2.Controls.Add(this.UCMoneyType);
            this.groupBox2.Controls.Add(this.ultraLabel11);
            this.groupBox2.Controls.Add(this.ultraLabel22);
            this.groupBox2.Controls.Add(this.UTEMemo);
            this.groupBox2.Controls.Add(this.ultraLabel26);
            this.groupBox2.Location = new System.Drawing.Point(8, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(680, 68);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "帐单信息";
            // 
            // UCCoagent
            // 
            this.UCCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn66.Header.VisiblePosition = 0;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.Caption = "简称";
            ultraGridColumn67.Header.VisiblePosition = 1;
            ultraGridColumn67.Width = 150;
            ultraGridColumn68.Header.Caption = "中文全称";
            ultraGridColumn68.Header.VisiblePosition = 2;
            ultraGridColumn68.Width = 250;
            ultraGridColumn69.Header.Caption = "名称(英文)";
            ultraGridColumn69.Header.VisiblePosition = 3;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 4;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 5;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 6;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 7;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 8;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 9;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 10;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 11;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 12;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 13;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 14;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 15;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 16;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 17;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 18;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 19;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 20;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 23;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 24;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 25;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 26;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 21;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 22;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 27;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 28;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 29;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 30;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 31;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 32;
            ultraGridColumn98.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98});
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UCCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UCCoagent.DisplayMember = "";
            this.UCCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCoagent.Location = new System.Drawing.Point(72, 16);
            this.UCCoagent.Name = "UCCoagent";
            this.UCCoagent.ReadOnly = true;
            this.UCCoagent.Size = new System.Drawing.Size(168, 21);
            this.UCCoagent.TabIndex = 0;
            this.UCCoagent.ValueMember = "";
            // 
            // ultraLabel24
            // 
            appearance70.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel24.Appearance = appearance70;
            this.ultraLabel24.Location = new System.Drawing.Point(12, 16);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel24.TabIndex = 230;
            this.ultraLabel24.Text = "单位名称：";
            // 
            // UNEAmount
            // 
            this.UNEAmount.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UNEAmount.Location = new System.Drawing.Point(496, 16);
            this.UNEAmount.Name = "UNEAmount";
            this.UNEAmount.ReadOnly = true;
            this.UNEAmount.Size = new System.Drawing.Size(132, 21);
            this.UNEAmount.TabIndex = 3;
            // 
            // UCMoneyType
            // 
            appearance71.FontData.Name = "Microsoft Sans Serif";
            appearance71.FontData.SizeInPoints = 8F;
            this.UCMoneyType.Appearance = appearance71;
            this.UCMoneyType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn99.Header.VisiblePosition = 0;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 1;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 2;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 3;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 4;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 5;
            ultraGridColumn104.Width = 112;
            ultraGridColumn105.Header.VisiblePosition = 6;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn105.Width = 112;
            ultraGridColumn106.Header.VisiblePosition = 7;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn106.Width = 112;
            ultraGridColumn107.Header.VisiblePosition = 8;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 9;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 10;
            ultraGridColumn109.Hidden = true;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109});
            this.UCMoneyType.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UCMoneyType.DisplayMember = "";
            this.UCMoneyType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCMoneyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCMoneyType.Location = new System.Drawing.Point(308, 16);
            this.UCMoneyType.Name = "UCMoneyType";
            this.UCMoneyType.ReadOnly = true;
            this.UCMoneyType.Size = new System.Drawing.Size(104, 21);
            this.UCMoneyType.TabIndex = 2;
            this.UCMoneyType.ValueMember = "MoneyTypeID";
            // 
            // ultraLabel11
            // 
            appearance72.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel11.Appearance = appearance72;
            this.ultraLabel11.Location = new System.Drawing.Point(248, 16);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel11.TabIndex = 225;
            this.ultraLabel11.Text = "帐单币种：";
            // 
            // ultraLabel22
            // 
            appearance73.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel22.Appearance = appearance73;
            this.ultraLabel22.Location = new System.Drawing.Point(432, 16);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel22.TabIndex = 226;
            this.ultraLabel22.Text = "金额合计：";
            // 
            // UTEMemo
            // 
            this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEMemo.Location = new System.Drawing.Point(72, 40);
            this.UTEMemo.Name = "UTEMemo";
            this.UTEMemo.Size = new System.Drawing.Size(556, 21);
            this.UTEMemo.TabIndex = 1;
            // 
            // ultraLabel26
            // 
            appearance74.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel26.Appearance = appearance74;
            this.ultraLabel26.Location = new System.Drawing.Point(12, 40);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel26.TabIndex = 224;
            this.ultraLabel26.Text = "备        注：";
            // 
            // ultraLabel23
            // 
            appearance75.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel23.Appearance = appearance75;
            this.ultraLabel23.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel23.TabIndex = 229;
            this.ultraLabel23.Text = "作业号：";
            this.ultraLabel23.Visible = false;
            // 
            // UTEJobIDInfo
            // 
            this.UTEJobIDInfo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEJobIDInfo.Location = new System.Drawing.Point(72, 12);
            this.UTEJobIDInfo.Name = "UTEJobIDInfo";
            this.UTEJobIDInfo.ReadOnly = true;
            this.UTEJobIDInfo.Size = new System.Drawing.Size(132, 21);
            this.UTEJobIDInfo.TabIndex = 1;
            this.UTEJobIDInfo.Visible = false;
            // 
            // ultraLabel25
            // 
            appearance76.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel25.Appearance = appearance76;
            this.ultraLabel25.Location = new System.Drawing.Point(212, 12);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel25.TabIndex = 230;
            this.ultraLabel25.Text = "发票号：";
            this.ultraLabel25.Visible = false;
            // 
            // UTEInvoiceNoInfo
            // 
            this.UTEInvoiceNoInfo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEInvoiceNoInfo.Location = new System.Drawing.Point(268, 12);
            this.UTEInvoiceNoInfo.Name = "UTEInvoiceNoInfo";
            this.UTEInvoiceNoInfo.ReadOnly = true;
            this.UTEInvoiceNoInfo.Size = new System.Drawing.Size(132, 21);
            this.UTEInvoiceNoInfo.TabIndex = 232;
            this.UTEInvoiceNoInfo.Visible = false;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(8, 40);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(700, 400);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
            this.ultraTabControl1.TabIndex = 233;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "税票信息(&T)";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "帐单信息(&A)";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(696, 377);
            // 
            // UBDisable
            // 
            this.UBDisable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance78.Image = ((object)(resources.GetObject("appearance78.Image")));
            appearance78.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance78.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance78.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBDisable.Appearance = appearance78;
            this.UBDisable.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.UBDisable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UBDisable.Location = new System.Drawing.Point(570, 12);
            this.UBDisable.Name = "UBDisable";
            this.UBDisable.Size = new System.Drawing.Size(59, 24);
            this.UBDisable.TabIndex = 234;
            this.UBDisable.Text = "作废";
            this.UBDisable.Click += new System.EventHandler(this.UBDisable_Click);
            // 
            // ultraLabel27
            // 
            appearance79.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel27.Appearance = appearance79;
            this.ultraLabel27.Location = new System.Drawing.Point(496, 40);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(64, 21);
            this.ultraLabel27.TabIndex = 226;
            this.ultraLabel27.Text = "银行名称：";
            // 
            // UTEBankName
            // 
            this.UTEBankName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UTEBankName.Location = new System.Drawing.Point(560, 40);
            this.UTEBankName.Name = "UTEBankName";
            this.UTEBankName.Size = new System.Drawing.Size(112, 21);
            this.UTEBankName.TabIndex = 227;
            // 
            // UCEIsShowMemo
            // 
            this.UCEIsShowMemo.Location = new System.Drawing.Point(392, 16);
            this.UCEIsShowMemo.Name = "UCEIsShowMemo";
            this.UCEIsShowMemo.Size = new System.Drawing.Size(72, 20);
            this.UCEIsShowMemo.TabIndex = 228;
            this.UCEIsShowMemo.Text = "显示备注";
            // 
            // frmTaxInvoiceMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(720, 441);
            this.Controls.Add(this.UBDisable);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.UTEInvoiceNoInfo);
            this.Controls.Add(this.UTEJobIDInfo);
            this.Controls.Add(this.ultraLabel25);
            this.Controls.Add(this.ultraLabel23);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTaxInvoiceMng";
            this.Text = "税票打印";
            this.Load += new System.EventHandler(this.frmTaxInvoiceMng_Load);
            this.Controls.SetChildIndex(this.ultraLabel23, 0);
            this.Controls.SetChildIndex(this.UDDBPrint, 0);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.ultraLabel25, 0);
            this.Controls.SetChildIndex(this.UTEJobIDInfo, 0);
            this.Controls.SetChildIndex(this.UTEInvoiceNoInfo, 0);
            this.Controls.SetChildIndex(this.ultraTabControl1, 0);
            this.Controls.SetChildIndex(this.UBDisable, 0);
            ((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCBranchBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEDisPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEDateArrival)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTELoadPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEOrigin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEDateIssued)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEVessel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETaxInvoiceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGTaxInvoiceDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTELumpSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETotalInCapital)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEIssuedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECheckedBY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBusinessSeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBusinessLicenseNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETaxRegistryNo)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGVAccount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCMoneyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobIDInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEInvoiceNoInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEBankName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// These start as empty typed datasets. SetDefaultValue and GenTaxInvoiceInfo replace them
        /// with new instances, so grids must be rebound after each replacement.
        /// </summary>
        private DataSet dsTaxInvoice = new DormeVan.Common.Data.TaxInvoiceData();
        private DataSet dsVAccount = new DormeVan.Common.Data.VAccountData();
        private DataSet dsTaxInvoiceDetail = new DormeVan.Common.Data.TaxInvoiceDetailData();

        /// <summary>
        /// InitControl must run first so the coagent and money type combos have data sources before
        /// GenTaxInvoiceInfo assigns their values.
        /// </summary>
        private void frmTaxInvoiceMng_Load(object sender, System.EventArgs e)
        {
            InitControl();
            SetDefaultValue();
        }

        private void InitControl()
        {
            base.TemplateType = "TaxInvoice";

            HelperCustoms.BindUCBranchBank(this.UCBranchBank);
            Helper.InitUltraGridWithEdit(this.UGTaxInvoiceDetail, "明细项");
            HelperCustoms.BindUCCoagent(this.UCCoagent);
            HelperCustoms.BindUCMoneyType(this.UCMoneyType);
        }

        private void SetDefaultValue()
        {
            // Any mode other than "N" or "M" skips both branches, and the grids then bind to the
            // initial empty datasets.
            if ("N" == mode)//新增
            {
                base.Name = "新增发票";
                UBSave.Visible = true;
                UBDisable.Visible = false;
                // Pre-fills the seal, licence and tax registry boxes from properties of the
                // current branch; other company boxes stay blank.
                UTEBusinessSeal.Text = HelperCustoms.GetBranchPropertyValue(DormeVan.WinMain.frmMain.branchID, "BusiSeal");
                UTEBusinessLicenseNo.Text = HelperCustoms.GetBranchPropertyValue(DormeVan.WinMain.frmMain.branchID, "BRNO");
                UTETaxRegistryNo.Text = HelperCustoms.GetBranchPropertyValue(DormeVan.WinMain.frmMain.branchID, "TRNO");

                // Builds a quoted, comma-separated list and doubles any single quote inside an ID.
                // IDs A1 and O'K give 'A1','O''K'. An empty "ID" table leaves the list empty and
                // the condition becomes "WHERE AccountID IN ()".
                bool isFirst = true;
                string strAccountIDList = string.Empty;
                foreach (DataRow drID in dsID.Tables["ID"].Rows)
                {
                    if (isFirst)
                    {
                        strAccountIDList = strAccountIDList + "'" + Convert.ToString(drID["ID"]).Replace("'", "''") + "'";
                        isFirst = false;
                    }
                    else
                    {
                        strAccountIDList = strAccountIDList + ",'" + Convert.ToString(drID["ID"]).Replace("'", "''") + "'";
                    }
                }
                string strConditionVACCOUNT = string.Format("WHERE AccountID IN ({0})", strAccountIDList);
                dsVAccount = DormeVan.WinMain.WebServicesLayer.GetVAccountByCondition(strConditionVACCOUNT);

                //根据查询条件形成税票
                this.GenTaxInvoiceInfo();
            }

            if ("M" == mode)//查看
            {
                base.Name = "查看发票";
                UBSave.Visible = false;
                UBDisable.Visible = true;
                // A null id becomes an empty string inside this condition, while the invoice
                // lookup on the next line receives id unchanged.
                string strConditionVACCOUNT = string.Format("WHERE {0}='{1}'", "TaxInvoiceID", (id ?? string.Empty).Replace("'", "''"));
                dsTaxInvoice = DormeVan.WinMain.WebServicesLayer.GetTaxInvoiceByTaxInvoiceID(id);
                dsVAccount = DormeVan.WinMain.WebServicesLayer.GetVAccountByCondition(strConditionVACCOUNT);
                // The displayed invoice is regenerated from the current account rows, not from
                // stored FileContent. Only number, payer and memo come from the stored record.
                // With several TaxInvoice rows the last one wins, and with none the generated
                // values stay.
                this.GenTaxInvoiceInfo();
                foreach (DataRow rowTaxInvoice in dsTaxInvoice.Tables["TaxInvoice"].Rows)
                {
                    this.UTETaxInvoiceNo.Text = Convert.ToString(rowTaxInvoice["TaxInvoiceNo"]);
                    this.UTEPayer.Text = Convert.ToString(rowTaxInvoice["Payer"]);
                    this.UTEMemo.Text = Convert.ToString(rowTaxInvoice["Memo"]);
                }
            }

            // Both modes end here, so the grids show the datasets that the branch above left in
            // the fields.
            LoadUGTaxInvoiceDetail();
            LoadUGVAccount();
        }

        private void LoadUGTaxInvoiceDetail()
        {
            // Binds the DefaultView of the current instance. After GenTaxInvoiceInfo swaps
            // dsTaxInvoiceDetail, this must be called again or the grid keeps showing the old
            // table.
            this.UGTaxInvoiceDetail.DataSource = dsTaxInvoiceDetail.Tables["TaxInvoiceDetail"].DefaultView;
            this.UGTaxInvoiceDetail.DataBind();
        }

        private void LoadUGVAccount()
        {
            this.UGVAccount.DataSource = dsVAccount.Tables["VAccount"].DefaultView;
            this.UGVAccount.DataBind();
        }

        public override void UBSave_Click(object sender, System.EventArgs e)
        {
            // The || short-circuits, so only the first empty field is reported. Either check
            // reporting empty returns before any row is built.
            if (
            DormeVan.WinMain.Helper.IsEmpty(this.UTETaxInvoiceNo, DormeVan.WinMain.Helper.GetResString("请输入税票号码"))
            || DormeVan.WinMain.Helper.IsEmpty(this.UTEPayer, DormeVan.WinMain.Helper.GetResString("请输入付款单位"))
            ) return;
            bool saved = false;

            // The row is added to dsTaxInvoice as it stands, without clearing it first, and the
            // table is then passed by ref to the service.
            DataRow rowTaxInvoice = dsTaxInvoice.Tables["TaxInvoice"].NewRow();
            rowTaxInvoice["CoagentID"] = this.UCCoagent.Value;
            rowTaxInvoice["MoneyTypeID"] = this.UCMoneyType.Value;
            rowTaxInvoice["Amount"] = this.UNEAmount.Value;
            rowTaxInvoice["TaxInvoiceNo"] = this.UTETaxInvoiceNo.Text;
            rowTaxInvoice["Payer"] = this.UTEPayer.Text;
            // Runs before serialization so that FileContent reflects the form's current text and
            // detail rows.
            BuildFileData();
            rowTaxInvoice["FileContent"] = DormeVan.WinMain.Helper.SerializeDataSet(this.dsFileTaxInvoice);
            rowTaxInvoice["BranchID"] = DormeVan.WinMain.frmMain.branchID;
            rowTaxInvoice["Creator"] = DormeVan.WinMain.frmMain.operatorID;
            rowTaxInvoice["CreateTime"] = DormeVan.WinMain.Helper.GetSysTime();
            // Every saved invoice starts with status "Normal"; voiding goes through
            // DisableTaxInvoice instead.
            rowTaxInvoice["TaxInvoiceStatusID"] = "Normal";
            rowTaxInvoice["Memo"] = this.UTEMemo.Text;
            // The new row is added to the DataSet passed by ref. The service gets the accounts in
            // dsID alongside it, to link them to this invoice.
            dsTaxInvoice.Tables["TaxInvoice"].Rows.Add(rowTaxInvoice);
            saved = DormeVan.WinMain.WebServicesLayer.SaveTaxInvoice(ref this.dsTaxInvoice, this.dsID);

            // The result is reported only by message; the form stays open either way.
            if (saved) DormeVan.WinMain.Helper.MsgInformation("Message.Save.OK");
            else DormeVan.WinMain.Helper.MsgError("Message.Save.Error");
        }

        /// <summary>
        /// Flattens the whole invoice into a single "File" row. Header fields are copied as shown
        /// text, and detail rows become numbered columns, followed by company, branch and operator
        /// data taken from frmMain.
        /// </summary>
        public override void BuildFileData()
        {
            dsFileTaxInvoice = new DormeVan.Common.Data.FileTaxInvoiceData();
            DataRow rowFile = dsFileTaxInvoice.Tables["File"].NewRow();
            rowFile["TaxInvoiceNo"] = this.UTETaxInvoiceNo.Text;
            rowFile["Payer"] = this.UTEPayer.Text;
            rowFile["DateIssued"] = this.UTEDateIssued.Text;
            rowFile["Bank"] = this.UTEBankName.Text;
            rowFile["Vessel"] = this.UTEVessel.Text;
            rowFile["DateArrival"] = this.UTEDateArrival.Text;
            rowFile["BankAccount"] = this.UTEBankAccount.Text;
            rowFile["Origin"] = this.UTEOrigin.Text;
            rowFile["LoadPort"] = this.UTELoadPort.Text;
            rowFile["DisPort"] = this.UTEDisPort.Text;
            rowFile["Destination"] = this.UTEDestination.Text;
            rowFile["TotalInCapital"] = this.UTETotalInCapital.Text;
            rowFile["LumpSum"] = this.UTELumpSum.Text;
            // Committing first removes rows in the Deleted state from Rows. Reading their values
            // in the loop below would otherwise throw.
            dsTaxInvoiceDetail.AcceptChanges();
            int iIndex = 0;
            string strIndex = string.Empty;
            // The Nth detail row fills columns suffixed with N, such as BLNO1 and Rate1 for the
            // first row and BLNO2 for the second. The File table must define these columns for as
            // many rows as the grid holds, because a DataRow indexer throws ArgumentException for
            // an unknown column name.
            foreach (DataRow row in dsTaxInvoiceDetail.Tables["TaxInvoiceDetail"].Rows)
            {
                iIndex++;
                strIndex = iIndex.ToString();
                rowFile["BLNO" + strIndex] = row["BLNO"];
                rowFile["DetailsOfCharge" + strIndex] = row["DetailsOfCharge"];
                rowFile["Quantity" + strIndex] = row["Quantity"];
                rowFile["Rate" + strIndex] = row["Rate"];
                rowFile["AmountCharged" + strIndex] = row["AmountCharged"];
                rowFile["Remarks" + strIndex] = row["Remarks"];
            }
            rowFile["BusinessSeal"] = this.UTEBusinessSeal.Text;
            rowFile["Address"] = this.UTEAddress.Text;
            rowFile["Tel"] = this.UTETel.Text;
            rowFile["BusinessLicenseNo"] = this.UTEBusinessLicenseNo.Text;
            rowFile["TaxRegistryNo"] = this.UTETaxRegistryNo.Text;
            rowFile["IssuedBy"] = this.UTEIssuedBy.Text;
            rowFile["CheckedBY"] = this.UTECheckedBY.Text;
            rowFile["CompanyName"] = DormeVan.WinMain.frmMain.companyName;
            // Branch and operator values are copied from rows held by frmMain at save time, so the
            // stored file keeps the details current at that moment.
            rowFile["BranchShort"] = DormeVan.WinMain.frmMain.rowBranch["BranchShort"];
            rowFile["BranchName"] = DormeVan.WinMain.frmMain.rowBranch["BranchName"];
            rowFile["BranchNameEN"] = DormeVan.WinMain.frmMain.rowBranch["BranchNameEN"];
            rowFile["BranchAddress"] = DormeVan.WinMain.frmMain.rowBranch["Address"];
            rowFile["BranchAddressEN"] = DormeVan.WinMain.frmMain.rowBranch["AddressEN"];
            rowFile["BranchManager"] = DormeVan.WinMain.frmMain.rowBranch["BranchManager"];
            rowFile["BranchTel"] = DormeVan.WinMain.frmMain.rowBranch["TEL"];
            rowFile["BranchFax"] = DormeVan.WinMain.frmMain.rowBranch["FAX"];
            rowFile["BranchMobile"] = DormeVan.WinMain.frmMain.rowBranch["Mobile"];
            rowFile["BranchEmail"] = DormeVan.WinMain.frmMain.rowBranch["Email"];
            rowFile["OperatorID"] = DormeVan.WinMain.frmMain.rowOperator["OperatorID"];
            rowFile["OperatorName"] = DormeVan.WinMain.frmMain.rowOperator["OperatorName"];
            rowFile["OperatorTel"] = DormeVan.WinMain.frmMain.rowOperator["Phone"];
            rowFile["OperatorFax"] = DormeVan.WinMain.frmMain.rowOperator["Fax"];
            rowFile["OperatorMobile"] = DormeVan.WinMain.frmMain.rowOperator["Mobile"];
            rowFile["OperatorEmail"] = DormeVan.WinMain.frmMain.rowOperator["EMail"];
            rowFile["OperatorMsn"] = DormeVan.WinMain.frmMain.rowOperator["Msn"];
            dsFileTaxInvoice.Tables["File"].Rows.Add(rowFile);
            // The inherited dsFile now refers to this same instance, so the base print form uses
            // the data just built.
            dsFile = dsFileTaxInvoice;
        }

        private void UBClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void UBDisable_Click(object sender, System.EventArgs e)
        {
            // Voiding is offered only when viewing ("M") and only after a Yes confirmation. If the
            // service call returns false, nothing is shown and the form stays open.
            if ("M" == mode && DormeVan.WinMain.Helper.MsgConfirm("确定要作废该发票吗？") == DialogResult.Yes)
            {
                if (DormeVan.WinMain.WebServicesLayer.DisableTaxInvoice(id))
                {
                    DormeVan.WinMain.Helper.MsgInformation("作废成功！");
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Uses the first account row for coagent, money type and arrival date, stamps the issue
        /// date from server time, and sums AccountAmount over all rows. With amounts 100.50 and
        /// 200, the total is 300.50. The lump sum is the money type's FSID plus " 300.50", and the
        /// capital line is its Chinese name plus ToUpper(300.50). With no rows the total is 0 and
        /// the combos and dates keep their previous values.
        /// </summary>
        private void GenTaxInvoiceInfo()
        {
            bool isFirst = true;
            string jobID = string.Empty;
            string invoiceNo = string.Empty;
            decimal totalAmount = 0;
            foreach (DataRow row in dsVAccount.Tables["VAccount"].Rows)
            {
                if (isFirst)
                {
                    isFirst = false;
                    this.UCCoagent.Value = Convert.ToString(row["CoagentID"]);
                    this.UCMoneyType.Value = Convert.ToString(row["AccountMoneyTypeID"]);
                    DateTime sysTime = DormeVan.WinMain.Helper.GetSysTime();
                    this.UTEDateIssued.Text = string.Format("{0:yyyy-MM-dd}", sysTime);
                    // CreateTime of the first account row must convert to a date; its yyyy-MM-dd
                    // form fills the arrival date box.
                    DateTime createTime = Convert.ToDateTime(row["CreateTime"]);
                    this.UTEDateArrival.Text = string.Format("{0:yyyy-MM-dd}", createTime);
                }
                // Every row needs a convertible AccountAmount, because Convert.ToDecimal throws on
                // DBNull.
                totalAmount += Convert.ToDecimal(row["AccountAmount"]);
            }
            string moneyType = Convert.ToString(this.UCMoneyType.Value);
            // jobID and invoiceNo are never filled in the loop, so these hidden boxes are always
            // set to empty strings.
            this.UTEJobIDInfo.Text = jobID;
            this.UTEInvoiceNoInfo.Text = invoiceNo;
            this.UNEAmount.Value = totalAmount;
            this.UTELumpSum.Text = HelperCustoms.GetMoneyTypeFSID(moneyType) + " " + totalAmount.ToString();
            this.UTETotalInCapital.Text = HelperCustoms.GetMoneyTypeDefCN(moneyType) + " " + DormeVan.WinMain.Helper.ToUpper(totalAmount);
            // Both branches build a fresh detail dataset, so any edits made in the detail grid are
            // discarded. Unchecked gives one "运费" row carrying the total; checked gives one "运费"
            // row per account with that account's amount.
            if (!this.UCEIsShowDetail.Checked)
            {
                dsTaxInvoiceDetail = new DormeVan.Common.Data.TaxInvoiceDetailData();
                DataRow rowTaxInvoiceDetail = dsTaxInvoiceDetail.Tables["TaxInvoiceDetail"].NewRow();
                rowTaxInvoiceDetail["DetailsOfCharge"] = "运费";
                rowTaxInvoiceDetail["AmountCharged"] = totalAmount;
                dsTaxInvoiceDetail.Tables["TaxInvoiceDetail"].Rows.Add(rowTaxInvoiceDetail);
            }
            else
            {
                dsTaxInvoiceDetail = new DormeVan.Common.Data.TaxInvoiceDetailData();
                foreach (DataRow row in dsVAccount.Tables["VAccount"].Rows)
                {
                    DataRow rowTaxInvoiceDetail = dsTaxInvoiceDetail.Tables["TaxInvoiceDetail"].NewRow();
                    rowTaxInvoiceDetail["DetailsOfCharge"] = "运费";
                    rowTaxInvoiceDetail["AmountCharged"] = row["AccountAmount"];
                    dsTaxInvoiceDetail.Tables["TaxInvoiceDetail"].Rows.Add(rowTaxInvoiceDetail);
                }
            }

        }

        /// <summary>
        /// Regenerating resets the issue date, arrival date, totals and detail rows, overwriting
        /// any typed changes to them. Rebinding then shows the new detail instance.
        /// </summary>
        private void UCEIsShowDetail_CheckedChanged(object sender, System.EventArgs e)
        {
            GenTaxInvoiceInfo();
            LoadUGTaxInvoiceDetail();
        }

        private void UCBranchBank_ValueChanged(object sender, System.EventArgs e)
        {
            // Skips null and DBNull values, so clearing the combo leaves the previously copied
            // bank name and account in place.
            if (this.UCBranchBank.Value != null && this.UCBranchBank.Value != System.DBNull.Value)
            {
                this.UTEBankName.Text = this.UCBranchBank.SelectedRow.Cells["BankName"].Value.ToString();
                this.UTEBankAccount.Text = this.UCBranchBank.SelectedRow.Cells["BankAccount"].Value.ToString();
            }
        }
    }
}
