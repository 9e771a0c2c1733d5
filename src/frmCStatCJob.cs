/*
 * Queries job fee statistics, shows them in a grid with column totals, exports the grid to Excel
 * and supplies the same result to the inherited print path. On load, InitControl binds the grid
 * and the three lookup combos. UBQuery_Click joins four optional filters into a WHERE clause,
 * stores the returned DataSet in dsStatCJob, and LoadUGList binds its "File" table. Binding raises
 * UGList_InitializeLayout, which captions the FT00 fee columns and shows only those marked used in
 * the in-memory CFeeType table. BuildFileData reuses dsStatCJob, so there is nothing to print
 * until a query has succeeded.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using DormeVan.Common;

#endregion

namespace DormeVan.WinCustoms
{
	public class frmCStatCJob : DormeVan.WinMain.frmBasePrint
	{
		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEndDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBeginDate;
		private System.Windows.Forms.GroupBox groupBox5;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTimeManner;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.Windows.Forms.GroupBox groupBox7;
        private LHHComLib.ComboBoxHz2Py UCCoagent;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		protected Infragistics.Win.Misc.UltraButton UBQuery;
		protected Infragistics.Win.Misc.UltraButton UBExport;
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCJobType;
		private Infragistics.Win.Misc.UltraLabel ultraLabel72;
		private System.Windows.Forms.GroupBox groupBox8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCJobSite;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGList;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        protected Infragistics.Win.Misc.UltraButton UBSet;
        private SaveFileDialog SFDExportFile;
        private UltraGridExcelExporter ultraGridExcelExport;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Result of the most recent successful query, or null before one. UBQuery_Click replaces
        /// it, and LoadUGList and BuildFileData both read it.
        /// </summary>
        private DataSet dsStatCJob;

        public frmCStatCJob()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// components also owns c1SizerLight1, because the sizer is constructed with
			// this.components.
			if( disposing && components != null ) components.Dispose();

			base.Dispose( disposing );
		}

		/// <summary>
		/// Sum is placed at visible position 8 and Sequence at 7, ahead of the fee columns.
		/// Coagent, JobSite, BegDate, EndDate and JobType are hidden here because BuildFileData
		/// fills them only for printing. Both date editors start disabled, which matches
		/// UOSTimeManner starting on its first item, "All".
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("No", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SettleDate", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerInfo", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomBillNo", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CavNumber", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coagent", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobSite", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BegDate", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndDate", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0001", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0002", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0003", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0004", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0005", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0006", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0007", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0008", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0009", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0010", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0011", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0012", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0013", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0014", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0015", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0016", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0017", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0018", 28);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0019", 29);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0020", 30);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0021", 31);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0022", 32);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sum", 33);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobType", 34);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0023", 35);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0024", 36);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0025", 37);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0026", 38);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0027", 39);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0028", 40);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0029", 41);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0030", 42);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sequence", 43);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 28);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 29);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 30);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 31);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 32);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 33);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 34);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 35);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DormeVan.WinCustoms.frmCStatCJob));
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			this.UGList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.UOSTimeManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.UCCoagent = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UBQuery = new Infragistics.Win.Misc.UltraButton();
			this.UBExport = new Infragistics.Win.Misc.UltraButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UCJobType = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.UCJobSite = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			this.UBSet = new Infragistics.Win.Misc.UltraButton();
			this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
			this.ultraGridExcelExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobType)).BeginInit();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.SuspendLayout();
			// 
			// UDDBPrint
			// 
			this.UDDBPrint.Name = "UDDBPrint";
			// 
			// UBClose
			// 
			this.UBClose.Name = "UBClose";
			this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
			// 
			// UBSave
			// 
			this.UBSave.Name = "UBSave";
			// 
			// UTM
			// 
			this.UTM.MenuSettings.ForceSerialization = true;
			this.UTM.ToolbarSettings.ForceSerialization = true;
			// 
			// UGList
			// 
			this.UGList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			ultraGridColumn2.Header.Caption = "编号";
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn3.Header.Caption = "日期";
			ultraGridColumn3.Header.VisiblePosition = 1;
			ultraGridColumn4.Header.Caption = "作业号";
			ultraGridColumn4.Header.VisiblePosition = 2;
			ultraGridColumn5.Header.Caption = "柜号";
			ultraGridColumn5.Header.VisiblePosition = 3;
			ultraGridColumn6.Header.Caption = "柜型柜数";
			ultraGridColumn6.Header.VisiblePosition = 4;
			ultraGridColumn7.Header.Caption = "报关单号";
			ultraGridColumn7.Header.VisiblePosition = 5;
			ultraGridColumn8.Header.Caption = "核销单号";
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn9.Header.Caption = "单位名称";
			ultraGridColumn9.Header.VisiblePosition = 9;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 10;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 11;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 12;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.Caption = "报关费";
			ultraGridColumn13.Header.VisiblePosition = 13;
			ultraGridColumn14.Header.Caption = "查柜费";
			ultraGridColumn14.Header.VisiblePosition = 14;
			ultraGridColumn15.Header.Caption = "产地证";
			ultraGridColumn15.Header.VisiblePosition = 15;
			ultraGridColumn16.Header.Caption = "港建费";
			ultraGridColumn16.Header.VisiblePosition = 16;
			ultraGridColumn17.Header.Caption = "入仓费";
			ultraGridColumn17.Header.VisiblePosition = 17;
			ultraGridColumn18.Header.Caption = "商检代理费";
			ultraGridColumn18.Header.VisiblePosition = 18;
			ultraGridColumn19.Header.Caption = "拖车费";
			ultraGridColumn19.Header.VisiblePosition = 19;
			ultraGridColumn20.Header.Caption = "打单费";
			ultraGridColumn20.Header.VisiblePosition = 20;
			ultraGridColumn21.Header.Caption = "换单费";
			ultraGridColumn21.Header.VisiblePosition = 21;
			ultraGridColumn22.Header.Caption = "转关费";
			ultraGridColumn22.Header.VisiblePosition = 22;
			ultraGridColumn23.Header.Caption = "商检打单费";
			ultraGridColumn23.Header.VisiblePosition = 23;
			ultraGridColumn24.Header.Caption = "关锁费";
			ultraGridColumn24.Header.VisiblePosition = 24;
			ultraGridColumn25.Header.Caption = "仓租费";
			ultraGridColumn25.Header.VisiblePosition = 25;
			ultraGridColumn26.Header.Caption = "付汇联费";
			ultraGridColumn26.Header.VisiblePosition = 26;
			ultraGridColumn27.Header.Caption = "退税联费";
			ultraGridColumn27.Header.VisiblePosition = 27;
			ultraGridColumn28.Header.Caption = "核销联费";
			ultraGridColumn28.Header.VisiblePosition = 28;
			ultraGridColumn29.Header.Caption = "代垫税款";
			ultraGridColumn29.Header.VisiblePosition = 29;
			ultraGridColumn30.Header.Caption = "THC费";
			ultraGridColumn30.Header.VisiblePosition = 30;
			ultraGridColumn31.Header.Caption = "卫生处理费";
			ultraGridColumn31.Header.VisiblePosition = 31;
			ultraGridColumn32.Header.Caption = "输单费";
			ultraGridColumn32.Header.VisiblePosition = 32;
			ultraGridColumn33.Header.Caption = "退税签证费";
			ultraGridColumn33.Header.VisiblePosition = 33;
			ultraGridColumn34.Header.Caption = "其他";
			ultraGridColumn34.Header.VisiblePosition = 34;
			ultraGridColumn35.Header.Caption = "费用合计";
			ultraGridColumn35.Header.VisiblePosition = 8;
			ultraGridColumn36.Header.VisiblePosition = 35;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn37.Header.VisiblePosition = 36;
			ultraGridColumn38.Header.VisiblePosition = 37;
			ultraGridColumn39.Header.VisiblePosition = 38;
			ultraGridColumn40.Header.VisiblePosition = 39;
			ultraGridColumn41.Header.VisiblePosition = 40;
			ultraGridColumn42.Header.VisiblePosition = 41;
			ultraGridColumn43.Header.VisiblePosition = 42;
			ultraGridColumn44.Header.VisiblePosition = 43;
			ultraGridColumn1.Header.Caption = "流水号";
			ultraGridColumn1.Header.VisiblePosition = 7;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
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
            ultraGridColumn1});
			this.UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.UGList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UGList.Location = new System.Drawing.Point(4, 144);
			this.UGList.Name = "UGList";
			this.UGList.Size = new System.Drawing.Size(777, 348);
			this.UGList.TabIndex = 7;
			this.UGList.Text = "费用明细列表";
			this.UGList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGList_InitializeLayout);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.UDTEEndDate);
			this.groupBox4.Controls.Add(this.UDTEBeginDate);
			this.groupBox4.Controls.Add(this.groupBox5);
			this.groupBox4.Controls.Add(this.ultraLabel2);
			this.groupBox4.Controls.Add(this.ultraLabel3);
			this.groupBox4.Location = new System.Drawing.Point(304, 48);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(244, 88);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			// 
			// UDTEEndDate
			// 
			appearance2.FontData.Name = "Microsoft Sans Serif";
			this.UDTEEndDate.Appearance = appearance2;
			this.UDTEEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UDTEEndDate.Enabled = false;
			this.UDTEEndDate.Location = new System.Drawing.Point(129, 48);
			this.UDTEEndDate.Name = "UDTEEndDate";
			this.UDTEEndDate.Size = new System.Drawing.Size(108, 21);
			this.UDTEEndDate.TabIndex = 2;
			this.UDTEEndDate.Tag = "";
			this.UDTEEndDate.Value = null;
			// 
			// UDTEBeginDate
			// 
			appearance3.FontData.Name = "Microsoft Sans Serif";
			this.UDTEBeginDate.Appearance = appearance3;
			this.UDTEBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UDTEBeginDate.Enabled = false;
			this.UDTEBeginDate.Location = new System.Drawing.Point(129, 22);
			this.UDTEBeginDate.Name = "UDTEBeginDate";
			this.UDTEBeginDate.Size = new System.Drawing.Size(108, 21);
			this.UDTEBeginDate.TabIndex = 1;
			this.UDTEBeginDate.Tag = "";
			this.UDTEBeginDate.Value = null;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.UOSTimeManner);
			this.groupBox5.Location = new System.Drawing.Point(4, 6);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(82, 76);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			// 
			// UOSTimeManner
			// 
			this.UOSTimeManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSTimeManner.CheckedIndex = 0;
			this.UOSTimeManner.ItemAppearance = appearance4;
			valueListItem2.DataValue = "All";
			valueListItem2.DisplayText = "全部时间";
			valueListItem1.DataValue = "Span";
			valueListItem1.DisplayText = "按时间段";
			this.UOSTimeManner.Items.Add(valueListItem2);
			this.UOSTimeManner.Items.Add(valueListItem1);
			this.UOSTimeManner.ItemSpacingHorizontal = 11;
			this.UOSTimeManner.ItemSpacingVertical = 5;
			this.UOSTimeManner.Location = new System.Drawing.Point(8, 20);
			this.UOSTimeManner.Name = "UOSTimeManner";
			this.UOSTimeManner.Size = new System.Drawing.Size(72, 40);
			this.UOSTimeManner.TabIndex = 0;
			this.UOSTimeManner.Text = "全部时间";
			this.UOSTimeManner.ValueChanged += new System.EventHandler(this.UOSTimeManner_ValueChanged);
			// 
			// ultraLabel2
			// 
			appearance5.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance5;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel2.Location = new System.Drawing.Point(93, 22);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(64, 21);
			this.ultraLabel2.TabIndex = 4;
			this.ultraLabel2.Text = "开始：";
			// 
			// ultraLabel3
			// 
			appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance6;
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel3.Location = new System.Drawing.Point(93, 48);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(64, 21);
			this.ultraLabel3.TabIndex = 82;
			this.ultraLabel3.Text = "结束：";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.UCCoagent);
			this.groupBox7.Controls.Add(this.ultraLabel1);
			this.groupBox7.Location = new System.Drawing.Point(4, 48);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(292, 44);
			this.groupBox7.TabIndex = 0;
			this.groupBox7.TabStop = false;
			// 
			// UCCoagent
			// 
			this.UCCoagent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridColumn45.Header.VisiblePosition = 0;
			ultraGridColumn45.Hidden = true;
			ultraGridColumn46.Header.Caption = "简称";
			ultraGridColumn46.Header.VisiblePosition = 1;
			ultraGridColumn46.Width = 150;
			ultraGridColumn47.Header.Caption = "中文全称";
			ultraGridColumn47.Header.VisiblePosition = 2;
			ultraGridColumn47.Width = 250;
			ultraGridColumn48.Header.Caption = "名称(英文)";
			ultraGridColumn48.Header.VisiblePosition = 3;
			ultraGridColumn48.Hidden = true;
			ultraGridColumn49.Header.VisiblePosition = 4;
			ultraGridColumn49.Hidden = true;
			ultraGridColumn50.Header.VisiblePosition = 5;
			ultraGridColumn50.Hidden = true;
			ultraGridColumn51.Header.VisiblePosition = 6;
			ultraGridColumn51.Hidden = true;
			ultraGridColumn52.Header.VisiblePosition = 7;
			ultraGridColumn52.Hidden = true;
			ultraGridColumn53.Header.VisiblePosition = 8;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.Header.VisiblePosition = 9;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.Header.VisiblePosition = 10;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn56.Header.VisiblePosition = 11;
			ultraGridColumn56.Hidden = true;
			ultraGridColumn57.Header.VisiblePosition = 12;
			ultraGridColumn57.Hidden = true;
			ultraGridColumn58.Header.VisiblePosition = 13;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn59.Header.VisiblePosition = 14;
			ultraGridColumn59.Hidden = true;
			ultraGridColumn60.Header.VisiblePosition = 15;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn61.Header.VisiblePosition = 16;
			ultraGridColumn61.Hidden = true;
			ultraGridColumn62.Header.VisiblePosition = 17;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn63.Header.VisiblePosition = 18;
			ultraGridColumn63.Hidden = true;
			ultraGridColumn64.Header.VisiblePosition = 19;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn65.Header.VisiblePosition = 20;
			ultraGridColumn65.Hidden = true;
			ultraGridColumn66.Header.VisiblePosition = 23;
			ultraGridColumn66.Hidden = true;
			ultraGridColumn67.Header.VisiblePosition = 24;
			ultraGridColumn67.Hidden = true;
			ultraGridColumn68.Header.VisiblePosition = 25;
			ultraGridColumn68.Hidden = true;
			ultraGridColumn69.Header.VisiblePosition = 21;
			ultraGridColumn69.Hidden = true;
			ultraGridColumn70.Header.VisiblePosition = 22;
			ultraGridColumn70.Hidden = true;
			ultraGridColumn71.Header.VisiblePosition = 26;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn72.Header.VisiblePosition = 27;
			ultraGridColumn72.Hidden = true;
			ultraGridColumn73.Header.VisiblePosition = 28;
			ultraGridColumn73.Hidden = true;
			ultraGridColumn74.Header.VisiblePosition = 29;
			ultraGridColumn74.Hidden = true;
			ultraGridColumn75.Header.VisiblePosition = 30;
			ultraGridColumn75.Hidden = true;
			ultraGridColumn76.Header.VisiblePosition = 31;
			ultraGridColumn76.Hidden = true;
			ultraGridColumn77.Header.VisiblePosition = 32;
			ultraGridColumn77.Hidden = true;
			ultraGridColumn78.Header.VisiblePosition = 33;
			ultraGridColumn78.Hidden = true;
			ultraGridColumn79.Header.VisiblePosition = 34;
			ultraGridColumn79.Hidden = true;
			ultraGridColumn80.Header.VisiblePosition = 35;
			ultraGridColumn80.Hidden = true;
			ultraGridBand2.Columns.AddRange(new object[] {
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
            ultraGridColumn65,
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
            ultraGridColumn80});
			ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCCoagent.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.UCCoagent.DisplayMember = "";
			this.UCCoagent.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UCCoagent.Location = new System.Drawing.Point(64, 12);
			this.UCCoagent.Name = "UCCoagent";
			this.UCCoagent.Size = new System.Drawing.Size(220, 21);
			this.UCCoagent.TabIndex = 1;
			this.UCCoagent.ValueMember = "";
			// 
			// ultraLabel1
			// 
			appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance7;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 12);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(67, 21);
			this.ultraLabel1.TabIndex = 81;
			this.ultraLabel1.Text = "单位名称：";
			// 
			// UBQuery
			// 
			this.UBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance8.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance8.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBQuery.Appearance = appearance8;
			this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBQuery.Location = new System.Drawing.Point(584, 64);
			this.UBQuery.Name = "UBQuery";
			this.UBQuery.Size = new System.Drawing.Size(80, 25);
			this.UBQuery.TabIndex = 4;
			this.UBQuery.Text = "查询";
			this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
			// 
			// UBExport
			// 
			this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance11.Image = ((object)(resources.GetObject("appearance8.Image")));
			appearance11.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance11.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBExport.Appearance = appearance11;
			this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBExport.Location = new System.Drawing.Point(680, 64);
			this.UBExport.Name = "UBExport";
			this.UBExport.Size = new System.Drawing.Size(80, 25);
			this.UBExport.TabIndex = 6;
			this.UBExport.Text = "导出";
			this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(556, 48);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(224, 88);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			// 
			// UCJobType
			// 
			this.UCJobType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand3.ColHeadersVisible = false;
			ultraGridColumn81.Header.VisiblePosition = 0;
			ultraGridColumn81.Hidden = true;
			ultraGridColumn82.Header.VisiblePosition = 1;
			ultraGridColumn83.Header.VisiblePosition = 2;
			ultraGridColumn83.Hidden = true;
			ultraGridColumn84.Header.VisiblePosition = 3;
			ultraGridColumn84.Hidden = true;
			ultraGridColumn85.Header.VisiblePosition = 4;
			ultraGridColumn85.Hidden = true;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85});
            this.UCJobType.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.UCJobType.DisplayMember = "";
			this.UCJobType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UCJobType.Location = new System.Drawing.Point(64, 13);
			this.UCJobType.Name = "UCJobType";
			this.UCJobType.Size = new System.Drawing.Size(92, 21);
			this.UCJobType.TabIndex = 212;
			this.UCJobType.ValueMember = "ID";
			// 
			// ultraLabel72
			// 
			appearance9.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel72.Appearance = appearance9;
			this.ultraLabel72.Location = new System.Drawing.Point(8, 13);
			this.ultraLabel72.Name = "ultraLabel72";
			this.ultraLabel72.Size = new System.Drawing.Size(68, 21);
			this.ultraLabel72.TabIndex = 213;
			this.ultraLabel72.Text = "作业类型：";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.UCJobSite);
			this.groupBox8.Controls.Add(this.UCJobType);
			this.groupBox8.Controls.Add(this.ultraLabel72);
			this.groupBox8.Controls.Add(this.ultraLabel4);
			this.groupBox8.Location = new System.Drawing.Point(4, 92);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(292, 44);
			this.groupBox8.TabIndex = 1;
			this.groupBox8.TabStop = false;
			// 
			// UCJobSite
			// 
			this.UCJobSite.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			ultraGridBand4.ColHeadersVisible = false;
			ultraGridColumn86.Header.VisiblePosition = 0;
			ultraGridColumn86.Hidden = true;
			ultraGridColumn87.Header.VisiblePosition = 2;
			ultraGridColumn87.Hidden = true;
			ultraGridColumn88.Header.VisiblePosition = 1;
			ultraGridColumn89.Header.VisiblePosition = 3;
			ultraGridColumn89.Hidden = true;
			ultraGridColumn90.Header.VisiblePosition = 4;
			ultraGridColumn90.Hidden = true;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90});
            this.UCJobSite.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.UCJobSite.DisplayMember = "";
			this.UCJobSite.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
			this.UCJobSite.Location = new System.Drawing.Point(192, 13);
			this.UCJobSite.Name = "UCJobSite";
			this.UCJobSite.Size = new System.Drawing.Size(92, 21);
			this.UCJobSite.TabIndex = 215;
			this.UCJobSite.ValueMember = "ID";
			// 
			// ultraLabel4
			// 
			appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance10;
			this.ultraLabel4.Location = new System.Drawing.Point(160, 13);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(48, 21);
			this.ultraLabel4.TabIndex = 214;
			this.ultraLabel4.Text = "口岸：";
			// 
			// c1SizerLight1
			// 
			this.c1SizerLight1.ResizeFonts = false;
			// 
			// UBSet
			// 
			this.UBSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance12.Image = ((object)(resources.GetObject("appearance11.Image")));
			appearance12.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBSet.Appearance = appearance12;
			this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003Button;
			this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBSet.Location = new System.Drawing.Point(680, 96);
			this.UBSet.Name = "UBSet";
			this.UBSet.Size = new System.Drawing.Size(80, 25);
			this.UBSet.TabIndex = 212;
			this.UBSet.Text = "设置";
			this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
			// 
			// frmCStatCJob
			// 
			this.c1SizerLight1.SetAutoResize(this, true);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 498);
			this.Controls.Add(this.UBSet);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.UGList);
			this.Controls.Add(this.UBQuery);
			this.Controls.Add(this.UBExport);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmCStatCJob";
			this.Text = "业务报表";
			this.Load += new System.EventHandler(this.frmCStatCJob_Load);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.UBExport, 0);
			this.Controls.SetChildIndex(this.UBQuery, 0);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			this.Controls.SetChildIndex(this.UGList, 0);
			this.Controls.SetChildIndex(this.groupBox4, 0);
			this.Controls.SetChildIndex(this.groupBox7, 0);
			this.Controls.SetChildIndex(this.groupBox8, 0);
			this.Controls.SetChildIndex(this.UBSet, 0);
			this.Controls.SetChildIndex(this.UDDBPrint, 0);
			((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
			this.groupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).EndInit();
			this.groupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCCoagent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCJobType)).EndInit();
			this.groupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);

		}
        #region Page Load
        /// <summary>
        /// InitControl binds the combos before SetDefaultValue runs, so any defaults set there
        /// would find the lookup data already loaded.
        /// </summary>
        private void frmCStatCJob_Load(object sender, System.EventArgs e)
        {
            this.InitControl();
            this.SetDefaultValue();
        }

        private void InitControl()
        {
            try
            {
                this.TemplateType = "CStatCJob"; //指派模板
                WinMain.Helper.InitUltraGrid(UGList, "作业列表");
                HelperCustoms.BindUCCoagent(UCCoagent, "IsCustomerCustoms");
                WinMain.Helper.BindUCCode(UCJobSite, "CJobSite");
                WinMain.Helper.BindUCCode(UCJobType, "CJobType");
            }
            catch (Exception exp)
            {
                // The failure is logged together with the operator ID and then rethrown, so the
                // load still fails visibly. The other handlers follow the same pattern.
                WinMain.WebServicesLayer.ReportException(string.Format(
                    "Operator:{0}{1}", WinMain.frmMain.operatorID, exp.ToString()));
                throw exp;
            }
        }

        private void SetDefaultValue()
        {

        }

        private void LoadUGList()
        {
            try
            {
                // This needs a "File" table in dsStatCJob. If it is called before a query has run,
                // the null DataSet throws and the exception is reported in the catch below.
                UGList.DataSource = this.dsStatCJob.Tables["File"].DefaultView;
                UGList.DataBind();

                foreach (UltraGridBand band in UGList.DisplayLayout.Bands)
                {
                    // Clearing first keeps each re-query from adding a second set of summaries on
                    // top of the previous one.
                    band.Summaries.Clear();
                }

                foreach (UltraGridBand band in this.UGList.DisplayLayout.Bands)
                {
                    foreach (UltraGridColumn column in band.Columns)
                    {

                        // Only decimal columns are totalled, so int columns are right-aligned but
                        // get no sum. With "{0:N}" under an en-US culture, a total of 1234.5 shows
                        // as 1,234.50.
                        if (column.DataType == typeof(decimal))
                        {
                            band.Summaries.Add(column.Key, SummaryType.Sum, column, SummaryPosition.UseSummaryPositionColumn);
                            band.Summaries[column.Key].DisplayFormat = "{0:N}";
                        }
                    }

                }

            }
            catch (Exception exp)
            {
                WinMain.WebServicesLayer.ReportException(string.Format(
                    "Operator:{0}{1}", WinMain.frmMain.operatorID, exp.ToString()));
                throw exp;
            }
        }

        private void UOSTimeManner_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Value is the item's DataValue, "All" or "Span". Any value other than "All"
                // enables the date editors.
                string strValue = Convert.ToString(this.UOSTimeManner.Value);
                if (strValue == "All")
                {
                    this.UDTEBeginDate.Enabled = false;
                    this.UDTEEndDate.Enabled = false;
                }
                else
                {
                    this.UDTEBeginDate.Enabled = true;
                    this.UDTEEndDate.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                WinMain.WebServicesLayer.ReportException(string.Format(
                    "Operator:{0}{1}", WinMain.frmMain.operatorID, exp.ToString()));
                throw exp;
            }
        }
        #endregion


        #region Page Event
        private void UBQuery_Click(object sender, EventArgs e)
        {
            try
            {
                string filter = string.Empty;
                string customerFilter= string.Empty;
                string dateFilter = string.Empty;
                string jobTypeFilter = string.Empty;
                string jobSiteFilter = string.Empty;
                
                //“客户名称”决定查询结果
                if (this.UCCoagent.SelectedRow == null)
                    customerFilter = "1=1";
                else
                    customerFilter = string.Format("{0} = '{1}'",
                        "CustomerID", GHelper.GetDBString(this.UCCoagent.Value));

                //确定“时间段”
                string strValue = Convert.ToString(this.UOSTimeManner.Value);
                if (strValue == "All")
                    dateFilter = "1=1";
                else
                {
                    // If either date is empty the query stops here, and the grid and dsStatCJob
                    // keep their previous contents. Because of short-circuiting, the end date is
                    // not checked when the begin date is empty.
                    if (WinMain.Helper.IsEmpty(this.UDTEBeginDate, "请选择开始时间") ||
                        WinMain.Helper.IsEmpty(this.UDTEEndDate, "请选择结束时间")) return;

                    DateTime begDate = Convert.ToDateTime(this.UDTEBeginDate.Value);
                    DateTime endDate = Convert.ToDateTime(this.UDTEEndDate.Value);
                    // Only the day part is kept, so both bounds become midnight strings for the
                    // inclusive BETWEEN on SettleFlagDate.
                    dateFilter = string.Format("{0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd}'",
                        "SettleFlagDate", begDate, endDate);
                }

                //判断作业
                
                if (this.UCJobType.SelectedRow == null)
                    jobTypeFilter = "1=1";
                else
                    jobTypeFilter = string.Format("({0}='{1}')", "CJobTypeID", GHelper.GetDBString(this.UCJobType.Value));
                

                //判断口岸
                if (this.UCJobSite.SelectedRow == null)
                    jobSiteFilter = "1=1";
                else
                    jobSiteFilter = string.Format("({0}='{1}')", "CJobSiteID", GHelper.GetDBString(this.UCJobSite.Value));
                
                // Each unused filter stays "1=1", so the AND chain remains valid. For example,
                // choosing only a job type gives WHERE (1=1) AND (1=1) AND ((CJobTypeID='x')) AND
                // (1=1).
                filter = string.Format("WHERE ({0}) AND ({1}) AND ({2}) AND ({3})", customerFilter, dateFilter, jobTypeFilter, jobSiteFilter);
                dsStatCJob = WSLayerC.GetFileCStatCJob(filter);
                LoadUGList();

            }
            catch (Exception exp)
            {
                WinMain.WebServicesLayer.ReportException(string.Format(
                    "Operator:{0}{1}", WinMain.frmMain.operatorID, exp.ToString()));
                throw exp;
            }
        }

        private void UBClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UGList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                string columnKey = column.Key;
                // Only the FT00 fee columns are relabelled and possibly hidden. Every column still
                // receives the alignment rules below.
                if (columnKey.StartsWith("FT00"))
                {
                    bool isUsed = false;

                    DataRow[] cFeeTypeRows = WinMain.frmMain.memoryDB.Tables["CFeeType"].Select("CFeeTypeID='" + columnKey + "'");
                    // Exactly one matching row is needed for its IsUsed flag to be read. If there
                    // are zero or several matches, isUsed stays false and the column is hidden.
                    if (cFeeTypeRows.Length == 1)
                    {
                        isUsed = WinMain.Helper.GetDBBool(cFeeTypeRows[0]["IsUsed"]);
                    }

                    // The caption is replaced even when the column ends up hidden. This overrides
                    // the designer captions set in InitializeComponent.
                    column.Header.Caption = DormeVan.WinCustoms.HelperCustoms.GetCFeeTypeDefCN(columnKey);
                    column.Hidden = !isUsed;

                }
                //为数字型的设置对齐方式
                if (column.DataType == typeof(decimal) || column.DataType == typeof(int))
                {
                    column.CellAppearance.TextHAlign = HAlign.Right;
                    column.Format = "N";
                }
                else column.CellAppearance.TextHAlign = HAlign.Center;
            }
        }

        public override void BuildFileData()
        {
            try
            {
                // dsFile points to the same DataSet the grid is bound to, so the filter text
                // written below also appears in the grid's hidden columns.
                this.dsFile = this.dsStatCJob;
                if (this.dsFile == null) return; //未查询时没有可打印的数据
                bool allTime = Convert.ToString(this.UOSTimeManner.Value) == "All";
                foreach (DataRow row in this.dsFile.Tables["File"].Rows)
                {
                    //将查询条件显示到表格里面
                    row["Coagent"] = this.UCCoagent.Text;
                    // When all time is selected, both dates are stored as DBNull rather than the
                    // editors' placeholder DateTime values.
                    row["BegDate"] = allTime ? (object)DBNull.Value : this.UDTEBeginDate.DateTime;
                    row["EndDate"] = allTime ? (object)DBNull.Value : this.UDTEEndDate.DateTime;
                    row["JobSite"] = this.UCJobSite.Text;
                    row["JobType"] = this.UCJobType.Text;
                }


            }
            catch (Exception exp)
            {
                WinMain.WebServicesLayer.ReportException(
                    string.Format("Operator:{0}{1}", WinMain.frmMain.operatorID, exp.ToString()));
                throw exp;
            }
        }

        private void UBExport_Click(object sender, EventArgs e)
        {
            this.SFDExportFile.Filter = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
            // The suggested file name is the grid's current Text.
            this.SFDExportFile.FileName = this.UGList.Text;

            if (System.Windows.Forms.DialogResult.OK == this.SFDExportFile.ShowDialog(this))
            {
                try
                {
                    // Export failures are shown in a message box and not rethrown, unlike the
                    // other handlers, so the form stays open.
                    this.ultraGridExcelExport.Export(this.UGList, this.SFDExportFile.FileName);
                    WinMain.Helper.MsgInformation("导出成功！");
                }
                catch (Exception exp)
                {
                    WinMain.Helper.MsgError("导出失败！" + exp.Message);
                }
                
            }
      
        }
        #endregion

        private void UBSet_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is passed with an empty Hashtable. Errors are reported with the
                // operator ID and rethrown, as elsewhere.
                WinMain.Helper.DoUGSet(this.UGList, new Hashtable());

            }
            catch (Exception exp)
            {
                WinMain.WebServicesLayer.ReportException(string.Format(
                    "Operator:{0}{1}", WinMain.frmMain.operatorID, exp.ToString()));
                throw exp;
            }
        }
	}
}
