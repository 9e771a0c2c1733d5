/*
 * A report form that lets the user filter customs jobs by job type, job site, branch, customer and
 * an optional settlement date range, then shows per-customer fee totals in a grid. On load it
 * binds the filter combos from code tables, builds a "Coagent" value list from the in-memory
 * database, and binds the grid to a freshly created dataset. Each query builds a WHERE clause,
 * fetches a new dataset through WSLayerC and rebinds the grid, adding sum summaries for decimal
 * columns. Export writes the grid to an Excel file, and BuildFileData stamps the date range and
 * job type onto the rows for the inherited print path.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DormeVan.Common;
using DormeVan.Common.Data;
using DormeVan.WinMain;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace DormeVan.WinCustoms
{
	/// <summary>
	/// Inherits from frmBasePrint the UDDBPrint, UBSave, UBClose and UTM controls and the
	/// TemplateType, isLoading and dsFile members used below.
	/// </summary>
	public class frmCStatCoagent : DormeVan.WinMain.frmBasePrint
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEndDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEBeginDate;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet UOSTimeManner;
		private System.Windows.Forms.GroupBox groupBox5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private System.Windows.Forms.GroupBox groupBox1;
		protected Infragistics.Win.Misc.UltraButton UBSet;
		private Infragistics.Win.Misc.UltraButton UBQuery;
		private Infragistics.Win.Misc.UltraButton UBExport;
        private Infragistics.Win.Misc.UltraLabel ultraLabel72;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCCJobType;
        private IContainer components = null;
        /// <summary>
        /// Starts as an empty typed dataset so the grid can bind its "File" table before any query;
        /// each query replaces this reference with the returned dataset.
        /// </summary>
        private DataSet dsFileCStatCoagent = new DormeVan.Common.Data.FileCStatCoagentData();
        private Infragistics.Win.UltraWinGrid.UltraGrid UGCStatCoagent;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExport;
        private SaveFileDialog SFDExportFile;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private LHHComLib.ComboBoxHz2Py UCBranch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private LHHComLib.ComboBoxHz2Py UCCustomer;
        private LHHComLib.ComboBoxHz2Py UCJobSite;

		public frmCStatCoagent()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

		}

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand _Band_0_UCCJobType = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_0_UCCJobType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_1_UCCJobType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_2_UCCJobType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_3_UCCJobType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_4_UCCJobType = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem _valueListItem0 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem _valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand _Band_0_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_0_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sum", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_1_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_2_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BegDate", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_3_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndDate", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_4_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0001", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_5_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0002", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_6_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0003", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_7_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0004", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_8_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0005", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_9_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0006", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_10_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0007", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_11_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0008", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_12_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0009", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_13_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0010", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_14_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0011", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_15_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0012", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_16_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0013", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_17_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0014", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_18_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0015", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_19_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0016", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_20_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0017", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_21_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0018", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_22_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0019", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_23_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0020", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_24_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0021", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_25_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FT0022", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_26_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SumIsDoFor", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_27_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobType", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_28_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentName", 28);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_29_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobCount", 29);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_30_UGCStatCoagent_FileLayout = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerCount", 30);
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmCStatCoagent));
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand _Band_0_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_0_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_1_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_2_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_3_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_4_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomer", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_5_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAgent", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_6_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCarrier", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_7_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCargo", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_8_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomsBroker", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_9_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsTruck", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_10_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsExpressCompany", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_11_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSpecial", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_12_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOther", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_13_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentBank", 13);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_14_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAccount", 14);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_15_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressCN", 15);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_16_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentAddressEN", 16);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_17_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 17);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_18_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentStatusID", 18);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_19_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 19);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_20_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 20);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_21_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Principal", 21);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_22_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 22);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_23_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 23);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_24_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsShipper", 24);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_25_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsConsignee", 25);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_26_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBranch", 26);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_27_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 27);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_28_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 28);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_29_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 29);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_30_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FSID", 30);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_31_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceHeader", 31);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_32_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region", 32);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_33_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductInfo", 33);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_34_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditAmount", 34);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_35_UCCustomer = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustomerCustoms", 35);
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand _Band_0_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_0_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_1_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_2_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_3_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_4_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_5_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 5);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_6_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 6);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_7_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 7);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_8_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 8);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_9_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 9);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_10_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 10);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_11_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_12_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_13_UCBranch = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand _Band_0_UCJobSite = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_0_UCJobSite = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_1_UCJobSite = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_2_UCJobSite = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_3_UCJobSite = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn _Column_4_UCJobSite = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.UCJobSite = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCJobType = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
			this.UCBranch = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UCCustomer = new LHHComLib.ComboBoxHz2Py();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UOSTimeManner = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UGCStatCoagent = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.UBSet = new Infragistics.Win.Misc.UltraButton();
			this.UBQuery = new Infragistics.Win.Misc.UltraButton();
			this.UBExport = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.UTM)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCJobType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UGCStatCoagent)).BeginInit();
			this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
			this.ultraGridExcelExport = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
			this.SFDExportFile = new System.Windows.Forms.SaveFileDialog();
			this.SuspendLayout();
			// 
			// UDDBPrint
			// 
			this.UDDBPrint.Location = new System.Drawing.Point(616, 96);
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
			this.UBSave.Visible = false;
			// 
			// UTM
			// 
			this.UTM.MenuSettings.ForceSerialization = true;
			this.UTM.ToolbarSettings.ForceSerialization = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.UCJobSite);
			this.groupBox2.Controls.Add(this.ultraLabel5);
			this.groupBox2.Controls.Add(this.UCCJobType);
			this.groupBox2.Controls.Add(this.ultraLabel72);
			this.groupBox2.Controls.Add(this.UCBranch);
			this.groupBox2.Controls.Add(this.ultraLabel4);
			this.groupBox2.Controls.Add(this.UCCustomer);
			this.groupBox2.Controls.Add(this.ultraLabel1);
			this.groupBox2.Location = new System.Drawing.Point(4, 48);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(296, 80);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "查询区";
			// 
			// UCJobSite
			// 
			this.UCJobSite.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			_Band_0_UCJobSite.ColHeadersVisible = false;
			_Column_0_UCJobSite.Header.VisiblePosition = 0;
			_Column_0_UCJobSite.Hidden = true;
			_Column_1_UCJobSite.Header.VisiblePosition = 2;
			_Column_1_UCJobSite.Hidden = true;
			_Column_2_UCJobSite.Header.VisiblePosition = 1;
			_Column_3_UCJobSite.Header.VisiblePosition = 3;
			_Column_3_UCJobSite.Hidden = true;
			_Column_4_UCJobSite.Header.VisiblePosition = 4;
			_Column_4_UCJobSite.Hidden = true;
			_Band_0_UCJobSite.Columns.AddRange(new object[] {
			_Column_0_UCJobSite,
			_Column_1_UCJobSite,
			_Column_2_UCJobSite,
			_Column_3_UCJobSite,
			_Column_4_UCJobSite});
			this.UCJobSite.DisplayLayout.BandsSerializer.Add(_Band_0_UCJobSite);
			this.UCJobSite.DisplayMember = "";
			this.UCJobSite.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCJobSite.Location = new System.Drawing.Point(60, 48);
			this.UCJobSite.Name = "UCJobSite";
			this.UCJobSite.Size = new System.Drawing.Size(80, 21);
			this.UCJobSite.TabIndex = 83;
			this.UCJobSite.ValueMember = "ID";
			// 
			// ultraLabel5
			// 
			appearance11.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel5.Appearance = appearance11;
			this.ultraLabel5.Location = new System.Drawing.Point(5, 48);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(88, 21);
			this.ultraLabel5.TabIndex = 9;
			this.ultraLabel5.Text = "口        岸：";
			// 
			// UCCJobType
			// 
			this.UCCJobType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			_Band_0_UCCJobType.ColHeadersVisible = false;
			_Column_0_UCCJobType.Header.VisiblePosition = 0;
			_Column_0_UCCJobType.Hidden = true;
			_Column_1_UCCJobType.Header.VisiblePosition = 1;
			_Column_2_UCCJobType.Header.VisiblePosition = 2;
			_Column_2_UCCJobType.Hidden = true;
			_Column_3_UCCJobType.Header.VisiblePosition = 3;
			_Column_3_UCCJobType.Hidden = true;
			_Column_4_UCCJobType.Header.VisiblePosition = 4;
			_Column_4_UCCJobType.Hidden = true;
			_Band_0_UCCJobType.Columns.AddRange(new object[] {
			_Column_0_UCCJobType,
			_Column_1_UCCJobType,
			_Column_2_UCCJobType,
			_Column_3_UCCJobType,
			_Column_4_UCCJobType});
			this.UCCJobType.DisplayLayout.BandsSerializer.Add(_Band_0_UCCJobType);
			this.UCCJobType.DisplayMember = "";
			this.UCCJobType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCCJobType.Location = new System.Drawing.Point(60, 22);
			this.UCCJobType.Name = "UCCJobType";
			this.UCCJobType.Size = new System.Drawing.Size(80, 21);
			this.UCCJobType.TabIndex = 0;
			this.UCCJobType.ValueMember = "ID";
			// 
			// ultraLabel72
			// 
			appearance7.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel72.Appearance = appearance7;
			this.ultraLabel72.Location = new System.Drawing.Point(4, 22);
			this.ultraLabel72.Name = "ultraLabel72";
			this.ultraLabel72.Size = new System.Drawing.Size(88, 21);
			this.ultraLabel72.TabIndex = 7;
			this.ultraLabel72.Text = "报关类型：";
			// 
			// UCBranch
			// 
			this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			_Band_0_UCBranch.ColHeadersVisible = false;
			_Column_0_UCBranch.Header.VisiblePosition = 12;
			_Column_0_UCBranch.Hidden = true;
			_Column_1_UCBranch.Header.VisiblePosition = 0;
			_Column_1_UCBranch.Hidden = true;
			_Column_2_UCBranch.Header.VisiblePosition = 8;
			_Column_2_UCBranch.Hidden = true;
			_Column_3_UCBranch.Header.VisiblePosition = 1;
			_Column_3_UCBranch.Hidden = true;
			_Column_3_UCBranch.Width = 208;
			_Column_4_UCBranch.Header.VisiblePosition = 2;
			_Column_4_UCBranch.Hidden = true;
			_Column_5_UCBranch.Header.VisiblePosition = 3;
			_Column_5_UCBranch.Hidden = true;
			_Column_6_UCBranch.Header.VisiblePosition = 4;
			_Column_6_UCBranch.Hidden = true;
			_Column_7_UCBranch.Header.VisiblePosition = 5;
			_Column_7_UCBranch.Hidden = true;
			_Column_8_UCBranch.Header.VisiblePosition = 6;
			_Column_8_UCBranch.Hidden = true;
			_Column_9_UCBranch.Header.VisiblePosition = 7;
			_Column_9_UCBranch.Hidden = true;
			_Column_10_UCBranch.Header.VisiblePosition = 9;
			_Column_10_UCBranch.Width = 192;
			_Column_11_UCBranch.Header.VisiblePosition = 10;
			_Column_11_UCBranch.Hidden = true;
			_Column_12_UCBranch.Header.VisiblePosition = 11;
			_Column_12_UCBranch.Hidden = true;
			_Column_13_UCBranch.Header.VisiblePosition = 13;
			_Column_13_UCBranch.Hidden = true;
			_Band_0_UCBranch.Columns.AddRange(new object[] {
			_Column_0_UCBranch,
			_Column_1_UCBranch,
			_Column_2_UCBranch,
			_Column_3_UCBranch,
			_Column_4_UCBranch,
			_Column_5_UCBranch,
			_Column_6_UCBranch,
			_Column_7_UCBranch,
			_Column_8_UCBranch,
			_Column_9_UCBranch,
			_Column_10_UCBranch,
			_Column_11_UCBranch,
			_Column_12_UCBranch,
			_Column_13_UCBranch});
			_Band_0_UCBranch.SummaryFooterCaption = "Grand Summaries";
			this.UCBranch.DisplayLayout.BandsSerializer.Add(_Band_0_UCBranch);
			this.UCBranch.DisplayMember = "";
			this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCBranch.Location = new System.Drawing.Point(184, 22);
			this.UCBranch.Name = "UCBranch";
			this.UCBranch.Size = new System.Drawing.Size(108, 21);
			this.UCBranch.TabIndex = 2;
			this.UCBranch.ValueMember = "";
			// 
			// ultraLabel4
			// 
			appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel4.Appearance = appearance10;
			this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel4.Location = new System.Drawing.Point(140, 22);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(67, 21);
			this.ultraLabel4.TabIndex = 82;
			this.ultraLabel4.Text = "分公司：";
			// 
			// UCCustomer
			// 
			this.UCCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			_Column_0_UCCustomer.Header.VisiblePosition = 0;
			_Column_0_UCCustomer.Hidden = true;
			_Column_1_UCCustomer.Header.Caption = "简称";
			_Column_1_UCCustomer.Header.VisiblePosition = 1;
			_Column_1_UCCustomer.Width = 150;
			_Column_2_UCCustomer.Header.Caption = "中文全称";
			_Column_2_UCCustomer.Header.VisiblePosition = 2;
			_Column_2_UCCustomer.Width = 250;
			_Column_3_UCCustomer.Header.Caption = "名称(英文)";
			_Column_3_UCCustomer.Header.VisiblePosition = 3;
			_Column_3_UCCustomer.Hidden = true;
			_Column_4_UCCustomer.Header.VisiblePosition = 4;
			_Column_4_UCCustomer.Hidden = true;
			_Column_5_UCCustomer.Header.VisiblePosition = 5;
			_Column_5_UCCustomer.Hidden = true;
			_Column_6_UCCustomer.Header.VisiblePosition = 6;
			_Column_6_UCCustomer.Hidden = true;
			_Column_7_UCCustomer.Header.VisiblePosition = 7;
			_Column_7_UCCustomer.Hidden = true;
			_Column_8_UCCustomer.Header.VisiblePosition = 8;
			_Column_8_UCCustomer.Hidden = true;
			_Column_9_UCCustomer.Header.VisiblePosition = 9;
			_Column_9_UCCustomer.Hidden = true;
			_Column_10_UCCustomer.Header.VisiblePosition = 10;
			_Column_10_UCCustomer.Hidden = true;
			_Column_11_UCCustomer.Header.VisiblePosition = 11;
			_Column_11_UCCustomer.Hidden = true;
			_Column_12_UCCustomer.Header.VisiblePosition = 12;
			_Column_12_UCCustomer.Hidden = true;
			_Column_13_UCCustomer.Header.VisiblePosition = 13;
			_Column_13_UCCustomer.Hidden = true;
			_Column_14_UCCustomer.Header.VisiblePosition = 14;
			_Column_14_UCCustomer.Hidden = true;
			_Column_15_UCCustomer.Header.VisiblePosition = 15;
			_Column_15_UCCustomer.Hidden = true;
			_Column_16_UCCustomer.Header.VisiblePosition = 16;
			_Column_16_UCCustomer.Hidden = true;
			_Column_17_UCCustomer.Header.VisiblePosition = 17;
			_Column_17_UCCustomer.Hidden = true;
			_Column_18_UCCustomer.Header.VisiblePosition = 18;
			_Column_18_UCCustomer.Hidden = true;
			_Column_19_UCCustomer.Header.VisiblePosition = 19;
			_Column_19_UCCustomer.Hidden = true;
			_Column_20_UCCustomer.Header.VisiblePosition = 20;
			_Column_20_UCCustomer.Hidden = true;
			_Column_21_UCCustomer.Header.VisiblePosition = 23;
			_Column_21_UCCustomer.Hidden = true;
			_Column_22_UCCustomer.Header.VisiblePosition = 24;
			_Column_22_UCCustomer.Hidden = true;
			_Column_23_UCCustomer.Header.VisiblePosition = 25;
			_Column_23_UCCustomer.Hidden = true;
			_Column_24_UCCustomer.Header.VisiblePosition = 21;
			_Column_24_UCCustomer.Hidden = true;
			_Column_25_UCCustomer.Header.VisiblePosition = 22;
			_Column_25_UCCustomer.Hidden = true;
			_Column_26_UCCustomer.Header.VisiblePosition = 26;
			_Column_26_UCCustomer.Hidden = true;
			_Column_27_UCCustomer.Header.VisiblePosition = 27;
			_Column_27_UCCustomer.Hidden = true;
			_Column_28_UCCustomer.Header.VisiblePosition = 28;
			_Column_28_UCCustomer.Hidden = true;
			_Column_29_UCCustomer.Header.VisiblePosition = 29;
			_Column_29_UCCustomer.Hidden = true;
			_Column_30_UCCustomer.Header.VisiblePosition = 30;
			_Column_30_UCCustomer.Hidden = true;
			_Column_31_UCCustomer.Header.VisiblePosition = 31;
			_Column_31_UCCustomer.Hidden = true;
			_Column_32_UCCustomer.Header.VisiblePosition = 32;
			_Column_32_UCCustomer.Hidden = true;
			_Column_33_UCCustomer.Header.VisiblePosition = 33;
			_Column_33_UCCustomer.Hidden = true;
			_Column_34_UCCustomer.Header.VisiblePosition = 34;
			_Column_34_UCCustomer.Hidden = true;
			_Column_35_UCCustomer.Header.VisiblePosition = 35;
			_Column_35_UCCustomer.Hidden = true;
			_Band_0_UCCustomer.Columns.AddRange(new object[] {
			_Column_0_UCCustomer,
			_Column_1_UCCustomer,
			_Column_2_UCCustomer,
			_Column_3_UCCustomer,
			_Column_4_UCCustomer,
			_Column_5_UCCustomer,
			_Column_6_UCCustomer,
			_Column_7_UCCustomer,
			_Column_8_UCCustomer,
			_Column_9_UCCustomer,
			_Column_10_UCCustomer,
			_Column_11_UCCustomer,
			_Column_12_UCCustomer,
			_Column_13_UCCustomer,
			_Column_14_UCCustomer,
			_Column_15_UCCustomer,
			_Column_16_UCCustomer,
			_Column_17_UCCustomer,
			_Column_18_UCCustomer,
			_Column_19_UCCustomer,
			_Column_20_UCCustomer,
			_Column_21_UCCustomer,
			_Column_22_UCCustomer,
			_Column_23_UCCustomer,
			_Column_24_UCCustomer,
			_Column_25_UCCustomer,
			_Column_26_UCCustomer,
			_Column_27_UCCustomer,
			_Column_28_UCCustomer,
			_Column_29_UCCustomer,
			_Column_30_UCCustomer,
			_Column_31_UCCustomer,
			_Column_32_UCCustomer,
			_Column_33_UCCustomer,
			_Column_34_UCCustomer,
			_Column_35_UCCustomer});
			_Band_0_UCCustomer.SummaryFooterCaption = "Grand Summaries";
			this.UCCustomer.DisplayLayout.BandsSerializer.Add(_Band_0_UCCustomer);
			this.UCCustomer.DisplayMember = "";
			this.UCCustomer.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UCCustomer.Location = new System.Drawing.Point(184, 48);
			this.UCCustomer.Name = "UCCustomer";
			this.UCCustomer.Size = new System.Drawing.Size(108, 21);
			this.UCCustomer.TabIndex = 3;
			this.UCCustomer.ValueMember = "";
			// 
			// ultraLabel1
			// 
			appearance71.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance71;
			this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ultraLabel1.Location = new System.Drawing.Point(140, 48);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(67, 21);
			this.ultraLabel1.TabIndex = 81;
			this.ultraLabel1.Text = "客    户：";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.UDTEEndDate);
			this.groupBox4.Controls.Add(this.UDTEBeginDate);
			this.groupBox4.Controls.Add(this.UOSTimeManner);
			this.groupBox4.Controls.Add(this.groupBox5);
			this.groupBox4.Controls.Add(this.ultraLabel2);
			this.groupBox4.Controls.Add(this.ultraLabel3);
			this.groupBox4.Location = new System.Drawing.Point(304, 48);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(300, 80);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			// 
			// UDTEEndDate
			// 
			appearance8.FontData.Name = "Microsoft Sans Serif";
			this.UDTEEndDate.Appearance = appearance8;
			this.UDTEEndDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEEndDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEEndDate.Enabled = false;
			this.UDTEEndDate.Location = new System.Drawing.Point(188, 52);
			this.UDTEEndDate.Name = "UDTEEndDate";
			this.UDTEEndDate.Size = new System.Drawing.Size(108, 21);
			this.UDTEEndDate.TabIndex = 2;
			this.UDTEEndDate.Tag = "";
			this.UDTEEndDate.Value = null;
			// 
			// UDTEBeginDate
			// 
			appearance9.FontData.Name = "Microsoft Sans Serif";
			this.UDTEBeginDate.Appearance = appearance9;
			this.UDTEBeginDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UDTEBeginDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
			this.UDTEBeginDate.Enabled = false;
			this.UDTEBeginDate.Location = new System.Drawing.Point(40, 52);
			this.UDTEBeginDate.Name = "UDTEBeginDate";
			this.UDTEBeginDate.Size = new System.Drawing.Size(108, 21);
			this.UDTEBeginDate.TabIndex = 1;
			this.UDTEBeginDate.Tag = "";
			this.UDTEBeginDate.Value = null;
			// 
			// UOSTimeManner
			// 
			this.UOSTimeManner.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.UOSTimeManner.CheckedIndex = 0;
			this.UOSTimeManner.ItemAppearance = appearance1;
			_valueListItem0.DataValue = "All";
			_valueListItem0.DisplayText = "全部时间";
			_valueListItem1.DataValue = "Span";
			_valueListItem1.DisplayText = "按时间段";
			this.UOSTimeManner.Items.Add(_valueListItem0);
			this.UOSTimeManner.Items.Add(_valueListItem1);
			this.UOSTimeManner.ItemSpacingHorizontal = 11;
			this.UOSTimeManner.ItemSpacingVertical = 5;
			this.UOSTimeManner.Location = new System.Drawing.Point(68, 12);
			this.UOSTimeManner.Name = "UOSTimeManner";
			this.UOSTimeManner.Size = new System.Drawing.Size(172, 24);
			this.UOSTimeManner.TabIndex = 0;
			this.UOSTimeManner.Text = "全部时间";
			this.UOSTimeManner.ValueChanged += new System.EventHandler(this.UOSTimeManner_ValueChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(12, 0);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(280, 44);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			// 
			// ultraLabel2
			// 
			appearance2.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance2;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel2.Location = new System.Drawing.Point(4, 52);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(67, 21);
			this.ultraLabel2.TabIndex = 4;
			this.ultraLabel2.Text = "开始：";
			// 
			// ultraLabel3
			// 
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance3;
			this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ultraLabel3.Location = new System.Drawing.Point(152, 52);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(67, 21);
			this.ultraLabel3.TabIndex = 82;
			this.ultraLabel3.Text = "结束：";
			// 
			// UGCStatCoagent
			// 
			this.UGCStatCoagent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			_Column_0_UGCStatCoagent_FileLayout.Header.Caption = "费用合计";
			_Column_0_UGCStatCoagent_FileLayout.Header.VisiblePosition = 3;
			_Column_1_UGCStatCoagent_FileLayout.Header.Caption = "客户名称";
			_Column_1_UGCStatCoagent_FileLayout.Header.VisiblePosition = 0;
			_Column_2_UGCStatCoagent_FileLayout.Header.VisiblePosition = 5;
			_Column_2_UGCStatCoagent_FileLayout.Hidden = true;
			_Column_3_UGCStatCoagent_FileLayout.Header.VisiblePosition = 6;
			_Column_3_UGCStatCoagent_FileLayout.Hidden = true;
			_Column_4_UGCStatCoagent_FileLayout.Header.Caption = "报关费";
			_Column_4_UGCStatCoagent_FileLayout.Header.VisiblePosition = 7;
			_Column_5_UGCStatCoagent_FileLayout.Header.Caption = "查柜费";
			_Column_5_UGCStatCoagent_FileLayout.Header.VisiblePosition = 8;
			_Column_6_UGCStatCoagent_FileLayout.Header.Caption = "产地证";
			_Column_6_UGCStatCoagent_FileLayout.Header.VisiblePosition = 9;
			_Column_7_UGCStatCoagent_FileLayout.Header.Caption = "港建费";
			_Column_7_UGCStatCoagent_FileLayout.Header.VisiblePosition = 10;
			_Column_8_UGCStatCoagent_FileLayout.Header.Caption = "入仓费";
			_Column_8_UGCStatCoagent_FileLayout.Header.VisiblePosition = 11;
			_Column_9_UGCStatCoagent_FileLayout.Header.Caption = "商检代理费";
			_Column_9_UGCStatCoagent_FileLayout.Header.VisiblePosition = 12;
			_Column_10_UGCStatCoagent_FileLayout.Header.Caption = "拖车费";
			_Column_10_UGCStatCoagent_FileLayout.Header.VisiblePosition = 13;
			_Column_11_UGCStatCoagent_FileLayout.Header.Caption = "打单费";
			_Column_11_UGCStatCoagent_FileLayout.Header.VisiblePosition = 14;
			_Column_12_UGCStatCoagent_FileLayout.Header.Caption = "换单费";
			_Column_12_UGCStatCoagent_FileLayout.Header.VisiblePosition = 15;
			_Column_13_UGCStatCoagent_FileLayout.Header.Caption = "转关费";
			_Column_13_UGCStatCoagent_FileLayout.Header.VisiblePosition = 16;
			_Column_14_UGCStatCoagent_FileLayout.Header.Caption = "商检打单费";
			_Column_14_UGCStatCoagent_FileLayout.Header.VisiblePosition = 17;
			_Column_15_UGCStatCoagent_FileLayout.Header.Caption = "关锁费";
			_Column_15_UGCStatCoagent_FileLayout.Header.VisiblePosition = 18;
			_Column_16_UGCStatCoagent_FileLayout.Header.Caption = "仓租费";
			_Column_16_UGCStatCoagent_FileLayout.Header.VisiblePosition = 19;
			_Column_17_UGCStatCoagent_FileLayout.Header.Caption = "付汇联费";
			_Column_17_UGCStatCoagent_FileLayout.Header.VisiblePosition = 20;
			_Column_18_UGCStatCoagent_FileLayout.Header.Caption = "退税联费";
			_Column_18_UGCStatCoagent_FileLayout.Header.VisiblePosition = 21;
			_Column_19_UGCStatCoagent_FileLayout.Header.Caption = "核销联费";
			_Column_19_UGCStatCoagent_FileLayout.Header.VisiblePosition = 22;
			_Column_20_UGCStatCoagent_FileLayout.Header.Caption = "代垫税款";
			_Column_20_UGCStatCoagent_FileLayout.Header.VisiblePosition = 23;
			_Column_21_UGCStatCoagent_FileLayout.Header.Caption = "THC费";
			_Column_21_UGCStatCoagent_FileLayout.Header.VisiblePosition = 24;
			_Column_22_UGCStatCoagent_FileLayout.Header.Caption = "卫生处理费";
			_Column_22_UGCStatCoagent_FileLayout.Header.VisiblePosition = 25;
			_Column_23_UGCStatCoagent_FileLayout.Header.Caption = "输单费";
			_Column_23_UGCStatCoagent_FileLayout.Header.VisiblePosition = 27;
			_Column_24_UGCStatCoagent_FileLayout.Header.Caption = "退税签证费";
			_Column_24_UGCStatCoagent_FileLayout.Header.VisiblePosition = 28;
			_Column_25_UGCStatCoagent_FileLayout.Header.Caption = "其他";
			_Column_25_UGCStatCoagent_FileLayout.Header.VisiblePosition = 29;
			_Column_26_UGCStatCoagent_FileLayout.Header.Caption = "代垫费用合计";
			_Column_26_UGCStatCoagent_FileLayout.Header.VisiblePosition = 4;
			_Column_27_UGCStatCoagent_FileLayout.Header.VisiblePosition = 26;
			_Column_27_UGCStatCoagent_FileLayout.Hidden = true;
			_Column_28_UGCStatCoagent_FileLayout.Header.VisiblePosition = 30;
			_Column_28_UGCStatCoagent_FileLayout.Hidden = true;
			_Column_29_UGCStatCoagent_FileLayout.Header.Caption = "票数";
			_Column_29_UGCStatCoagent_FileLayout.Header.VisiblePosition = 1;
			_Column_30_UGCStatCoagent_FileLayout.Header.Caption = "柜数";
			_Column_30_UGCStatCoagent_FileLayout.Header.VisiblePosition = 2;
			_Band_0_UGCStatCoagent_FileLayout.Columns.AddRange(new object[] {
			_Column_0_UGCStatCoagent_FileLayout,
			_Column_1_UGCStatCoagent_FileLayout,
			_Column_2_UGCStatCoagent_FileLayout,
			_Column_3_UGCStatCoagent_FileLayout,
			_Column_4_UGCStatCoagent_FileLayout,
			_Column_5_UGCStatCoagent_FileLayout,
			_Column_6_UGCStatCoagent_FileLayout,
			_Column_7_UGCStatCoagent_FileLayout,
			_Column_8_UGCStatCoagent_FileLayout,
			_Column_9_UGCStatCoagent_FileLayout,
			_Column_10_UGCStatCoagent_FileLayout,
			_Column_11_UGCStatCoagent_FileLayout,
			_Column_12_UGCStatCoagent_FileLayout,
			_Column_13_UGCStatCoagent_FileLayout,
			_Column_14_UGCStatCoagent_FileLayout,
			_Column_15_UGCStatCoagent_FileLayout,
			_Column_16_UGCStatCoagent_FileLayout,
			_Column_17_UGCStatCoagent_FileLayout,
			_Column_18_UGCStatCoagent_FileLayout,
			_Column_19_UGCStatCoagent_FileLayout,
			_Column_20_UGCStatCoagent_FileLayout,
			_Column_21_UGCStatCoagent_FileLayout,
			_Column_22_UGCStatCoagent_FileLayout,
			_Column_23_UGCStatCoagent_FileLayout,
			_Column_24_UGCStatCoagent_FileLayout,
			_Column_25_UGCStatCoagent_FileLayout,
			_Column_26_UGCStatCoagent_FileLayout,
			_Column_27_UGCStatCoagent_FileLayout,
			_Column_28_UGCStatCoagent_FileLayout,
			_Column_29_UGCStatCoagent_FileLayout,
			_Column_30_UGCStatCoagent_FileLayout});
			this.UGCStatCoagent.DisplayLayout.BandsSerializer.Add(_Band_0_UGCStatCoagent_FileLayout);
			this.UGCStatCoagent.DisplayLayout.GroupByBox.Prompt = " ";
			this.UGCStatCoagent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UGCStatCoagent.Location = new System.Drawing.Point(4, 136);
			this.UGCStatCoagent.Name = "UGCStatCoagent";
			this.UGCStatCoagent.Size = new System.Drawing.Size(776, 356);
			this.UGCStatCoagent.TabIndex = 14;
			this.UGCStatCoagent.Text = "客户费用";
			this.UGCStatCoagent.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGCStatCoagent_InitializeLayout);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(608, 48);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(172, 80);
			this.groupBox1.TabIndex = 17;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "操作区";
			// 
			// UBSet
			// 
			this.UBSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance50.Image = ((object)(resources.GetObject("appearance7.Image")));
			appearance50.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance50.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance50.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBSet.Appearance = appearance50;
			this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBSet.Location = new System.Drawing.Point(700, 96);
			this.UBSet.Name = "UBSet";
			this.UBSet.Size = new System.Drawing.Size(72, 24);
			this.UBSet.TabIndex = 17;
			this.UBSet.Text = "设置";
			this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
			// 
			// UBQuery
			// 
			this.UBQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance6.Image = ((object)(resources.GetObject("appearance8.Image")));
			appearance6.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBQuery.Appearance = appearance6;
			this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBQuery.Location = new System.Drawing.Point(616, 64);
			this.UBQuery.Name = "UBQuery";
			this.UBQuery.Size = new System.Drawing.Size(72, 24);
			this.UBQuery.TabIndex = 0;
			this.UBQuery.Text = "查询";
			this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
			// 
			// UBExport
			// 
			this.UBExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance4.Image = ((object)(resources.GetObject("appearance9.Image")));
			appearance4.ImageAlpha = Infragistics.Win.Alpha.Opaque;
			appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.UBExport.Appearance = appearance4;
			this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
			this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.UBExport.Location = new System.Drawing.Point(700, 64);
			this.UBExport.Name = "UBExport";
			this.UBExport.Size = new System.Drawing.Size(72, 24);
			this.UBExport.TabIndex = 1;
			this.UBExport.Text = "导出";
			this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
			// 
			// frmCStatCoagent
			// 
            c1SizerLight1.ResizeFonts = false;
            c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 498);
			this.Controls.Add(this.UGCStatCoagent);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.UBQuery);
			this.Controls.Add(this.UBExport);
			this.Controls.Add(this.UBSet);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmCStatCoagent";
			this.Text = "财务报表";
			this.Load += new System.EventHandler(this.frmCStatCoagent_Load);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.UBSet, 0);
			this.Controls.SetChildIndex(this.UBExport, 0);
			this.Controls.SetChildIndex(this.UBQuery, 0);
			this.Controls.SetChildIndex(this.groupBox4, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.UGCStatCoagent, 0);
			this.Controls.SetChildIndex(this.UDDBPrint, 0);
			this.Controls.SetChildIndex(this.UBSave, 0);
			this.Controls.SetChildIndex(this.UBClose, 0);
			((System.ComponentModel.ISupportInitialize)(this.UTM)).EndInit();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCJobType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).EndInit();
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.UDTEEndDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UDTEBeginDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOSTimeManner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UGCStatCoagent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region  Windows 事件

		/// <summary>
		/// TemplateType selects the print template, and isLoading stays true while the controls are
		/// bound and the grid is first loaded.
		/// </summary>
		private void frmCStatCoagent_Load(object sender, System.EventArgs e)
		{
			TemplateType="CStatC";
			isLoading = true;
			InitControl();
			SetDefaultValue();
			isLoading = false;
		}

        /// <summary>
        /// The grid's "Coagent" value list must exist before LoadUGCStatCoagent assigns the
        /// DataSource, because InitializeLayout looks it up by key.
        /// </summary>
        private void InitControl()
        {
            DormeVan.WinMain.Helper.BindUCCode(UCCJobType, "CJobType");
            DormeVan.WinMain.Helper.BindUCCode(UCJobSite, "CJobSite");
            DormeVan.WinMain.Helper.BindUCBranch(UCBranch);
            DormeVan.WinMain.Helper.BindUCCoagent(UCCustomer, "IsCustomerCustoms");
            InitUGCStatCoagent();
        }

        /// <summary>
		/// 初始化UGCStatCoagent
		/// </summary>
		private void InitUGCStatCoagent()
		{
            Helper.InitUltraGrid(UGCStatCoagent, "客户费用列表");

            //客户名称
            ValueListsCollection valueLists = UGCStatCoagent.DisplayLayout.ValueLists;
            // Each item maps a CoagentID string to its CoagentShort, so the CoagentID column shows
            // short names; this runs once per form, since the key is added without checking for an
            // existing one.
            ValueList vl = valueLists.Add("Coagent");
            foreach (DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["Coagent"].Rows)
                vl.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentShort"].ToString());
        }

        /// <summary>
		/// 设置默认值
		/// </summary>
		private void SetDefaultValue()
		{
			LoadUGCStatCoagent();
        }

        private void LoadUGCStatCoagent()
        {
            // Binding the DefaultView makes the grid follow whichever dataset dsFileCStatCoagent
            // currently holds.
            UGCStatCoagent.DataSource = dsFileCStatCoagent.Tables["File"].DefaultView;
            UGCStatCoagent.DataBind();

            // Summaries are cleared first so that rebinding after every query does not add a
            // second summary under the same column key.
            foreach (UltraGridBand band in UGCStatCoagent.DisplayLayout.Bands)
                band.Summaries.Clear();

            foreach (UltraGridBand band in UGCStatCoagent.DisplayLayout.Bands)
                foreach (UltraGridColumn column in band.Columns)
                    if (column.DataType == typeof(decimal))
                    {
                        // Only decimal columns get a sum; int columns such as the job and
                        // container counts are left without one. "{0:N}" shows the total with
                        // group separators and two decimals.
                        band.Summaries.Add(column.Key, SummaryType.Sum, column, SummaryPosition.UseSummaryPositionColumn);
                        band.Summaries[column.Key].DisplayFormat = "{0:N}";
                    }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void UBClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Doubles single quotes so a value such as O'Neil becomes O''Neil inside a quoted literal;
        /// null passes through unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void UBQuery_Click(object sender, System.EventArgs e)
        {
            // Any filter left unset becomes "1=1", so all five can always be joined with AND.
            string whereClause = string.Empty;
            string jobTypeFilter = string.Empty;
            string dateFilter = string.Empty;
            string jobSiteFilter = string.Empty;
            string branchFilter = string.Empty;
            string customerFilter = string.Empty;

            //类别
            if (UCCJobType.Value != DBNull.Value && UCCJobType.Value != null)
                jobTypeFilter = string.Format("{0} = '{1}'", "CJobTypeID", EscapeSqlLiteral(Convert.ToString(UCCJobType.Value)));
            else
                jobTypeFilter = "1=1";
            
            //时间段
            string sTimeManner = Convert.ToString(UOSTimeManner.Value);
            // "All" is the DataValue of the first option item; any other value means a date span
            // was chosen.
            if (sTimeManner == "All") 
                dateFilter = "1=1";
            else
            {
                // When Helper.IsEmpty reports either date editor as empty, the handler returns
                // without querying and the grid keeps its previous rows.
                if (Helper.IsEmpty(UDTEBeginDate, "请选择开始时间") ||
                    Helper.IsEmpty(UDTEEndDate, "请选择结束时间"))
                    return;
                DateTime begDate = Convert.ToDateTime(UDTEBeginDate.Value);
                DateTime endDate = Convert.ToDateTime(UDTEEndDate.Value);
                // The begin date is formatted to its day only and the end date is given 23:59:59,
                // so settlements anywhere on the end day fall inside BETWEEN.
                dateFilter = string.Format("{0} BETWEEN '{1:yyyy-MM-dd}' AND '{2:yyyy-MM-dd 23:59:59}'", "SettleFlagDate", begDate, endDate);
            }

            //口岸
            if (UCJobSite.SelectedRow == null)
                jobSiteFilter = "1=1";
            else
                jobSiteFilter = string.Format("{0}='{1}'", "CJobSiteID", EscapeSqlLiteral(GHelper.GetDBString(UCJobSite.Value)));

            //分公司
            if (UCBranch.SelectedRow == null)
                branchFilter = "1=1";
            else
                branchFilter = string.Format("{0}='{1}'", "BranchID", EscapeSqlLiteral(GHelper.GetDBString(UCBranch.Value)));

			//客户
			if (UCCustomer.SelectedRow==null)
				customerFilter = "1=1";
			else
                customerFilter = string.Format("{0}='{1}'", "CustomerID", EscapeSqlLiteral(GHelper.GetDBString(UCCustomer.Value)));

			// With no filters set this yields "WHERE (1=1) AND (1=1) AND (1=1) AND (1=1) AND
			// (1=1)".
			whereClause = string.Format("WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND ({4})", jobTypeFilter, dateFilter, jobSiteFilter, branchFilter, customerFilter);

            // The returned dataset replaces the field, and BuildFileData later reads this same
            // reference.
            dsFileCStatCoagent = WSLayerC.GetFileCStatCoagent(whereClause);
			LoadUGCStatCoagent();
		}

		/// <summary>
		/// 导出
		/// </summary>
		private void UBExport_Click(object sender, System.EventArgs e)
		{
			this.SFDExportFile.Filter = "Excel文档(*.xls)|*.xls|所有文件(*.*)|*.*";
            // The suggested file name is the grid's Text.
            this.SFDExportFile.FileName = this.UGCStatCoagent.Text;
            if (DialogResult.OK == this.SFDExportFile.ShowDialog(this))
            {
                try
                {
                    // Failures are shown in a message box and not rethrown.
                    this.ultraGridExcelExport.Export(this.UGCStatCoagent,this.SFDExportFile.FileName);
                    Helper.MsgInformation("导出成功！");
                }
                catch (Exception exc)
                {
                    Helper.MsgError("导出失败！" + exc.Message);
                }
            }
		}

		#endregion

		#region 给父类提供方法
		
		/// <summary>
		/// dsFile is set to the same dataset object, so writes made through either name reach the
		/// same rows. The stamped values come from the controls as they are when this runs, not
		/// from the ones used by the last query.
		/// </summary>
		public override void BuildFileData()
		{
            try
			{
				dsFile = dsFileCStatCoagent;
                bool allTime = Convert.ToString(UOSTimeManner.Value) == "All";
                foreach (DataRow drFile in dsFile.Tables["File"].Rows)
                {
                    drFile["BegDate"] = allTime ? (object)DBNull.Value : this.UDTEBeginDate.DateTime;
                    drFile["EndDate"] = allTime ? (object)DBNull.Value : this.UDTEEndDate.DateTime;
                    drFile["JobType"] = this.UCCJobType.Text;
                }
			}
			catch (Exception exc)
			{
				// Reports the exception with the operator ID prefixed, then rethrows it to the
				// caller.
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + exc.ToString());
				throw (exc);
			}
        }
		#endregion

		private void UBSet_Click(object sender, System.EventArgs e)
		{
			try
			{
				// An empty Hashtable is passed as the settings argument.
				Helper.DoUGSet(UGCStatCoagent, new Hashtable());
			}
			catch (Exception exc)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + exc.ToString());
				throw (exc);
			}
        }

		#region 初始化表格信息
		private void UGCStatCoagent_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Links the CoagentID column to the value list built in InitUGCStatCoagent.
			e.Layout.Bands[0].Columns["CoagentID"].ValueList = e.Layout.ValueLists["Coagent"];

            //以费用类型表定义显示条目
            foreach (UltraGridColumn c in e.Layout.Bands[0].Columns)
            {
                string key = c.Key;
                // A fee-type column stays visible only when exactly one CFeeType row matches its
                // key and that row's IsUsed is true; zero or duplicate matches hide it.
                if (key.StartsWith("FT00"))
                {
                    bool isused = false;
                    DataRow[] rows = frmMain.memoryDB.Tables["CFeeType"].Select("CFeeTypeID='" + key + "'");
                    if (rows.Length == 1)
                    {
                        isused = Helper.GetDBBool(rows[0]["IsUsed"]);
                    }

                    c.Header.Caption = HelperCustoms.GetCFeeTypeDefCN(key);
                    c.Hidden = !isused;
                }

                // Numeric columns are right-aligned with "N" formatting; every other column,
                // CoagentID included, is centred.
                if (c.DataType == typeof(decimal) || c.DataType == typeof(int))
                {
                    c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    c.Format = "N";
                }
                else
                {
                    c.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                }
            }

		}
		#endregion

		#region 时间控件改变时处理
		/// <summary>
		/// The date editors start disabled in the designer to match the default "All" option, and
		/// they are enabled here for any other option.
		/// </summary>
		private void UOSTimeManner_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				string sRange=Convert.ToString(UOSTimeManner.Value);
				if (sRange=="All")
				{
					UDTEBeginDate.Enabled=false;
					UDTEEndDate.Enabled=false;
				}
				else
				{
					UDTEBeginDate.Enabled=true;
					UDTEEndDate.Enabled=true;
				}
			}
			catch(Exception exc)
			{
				WebServicesLayer.ReportException("Operator:"+frmMain.operatorID + exc.ToString());
				throw (exc);
			}
		}
		#endregion
	}
}
