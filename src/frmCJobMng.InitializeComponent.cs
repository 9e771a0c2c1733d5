using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;



using DormeVan.WinMain;

namespace DormeVan.WinCustoms
{
	public partial class frmCJobMng : DormeVan.WinMain.frmBaseMng
	{	
		/// <summary>
		/// Creates the form's controls and lays out the join-page and log grids and the 基本信息 group;
		/// the rest of the layout, starting with UCCustomer, continues in InitializeCoagentDocumentLayout,
		/// InitializeShippingCustomsLayout, InitializeDeclarationPayoutLayout and InitializeIncomeHeaderLayout.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobJoinPageID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobJoinPageNum", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 3);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobLogID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobLogTypeID", 1);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperateContent", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperateID", 4);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperateTime", 5);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPublic", 7);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchName", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchManager", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TEL", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAX", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchNameEN", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressEN", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountBranchID", 13);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 15);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoleID", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OperatorName", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fax", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mobile", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EMail", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffTime", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpTime", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdSalt", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PasswdHash", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Msn", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOP", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSales", 17);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UGCJobJoinPage = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UGJobLog = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.UCBranch = new LHHComLib.ComboBoxHz2Py();
            this.UCCreator = new LHHComLib.ComboBoxHz2Py();
            this.UDTEEntryDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UCPrincipal = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel100 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel98 = new Infragistics.Win.Misc.UltraLabel();
            this.UCCustomer = new LHHComLib.ComboBoxHz2Py();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.UTECustomerTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTECustomerFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UTECustomerMsn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTECustomerEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTECustomerMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UCCustomerPIC = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.UTEExternalNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.UTECustomBillNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.UTECustomerCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTECavNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UCEIsQuota = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsLicence = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel70 = new Infragistics.Win.Misc.UltraLabel();
            this.UCEIsInspect = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsDrawback = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UTEGoodsName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEPieces = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UNESubjoinPageAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEJoinPageAmount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UCEIsJoinPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsSubjoinPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCCarrier = new LHHComLib.ComboBoxHz2Py();
            this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.UTECarrierTel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTECarrierMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCCarrierPIC = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel61 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel60 = new Infragistics.Win.Misc.UltraLabel();
            this.UTECarrierFax = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel62 = new Infragistics.Win.Misc.UltraLabel();
            this.UTECarrierMsn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTECarrierEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel59 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel58 = new Infragistics.Win.Misc.UltraLabel();
            this.UGJobGoods = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UCEIsTruck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.UTEVesselName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTESO = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UDTEClosingDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel69 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel68 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEShippingLine = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel64 = new Infragistics.Win.Misc.UltraLabel();
            this.UTESequence = new LHHComLib.TextBox();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETruckTrademark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEContainerVolume = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.ULVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UBPrintCustomsDoc = new Infragistics.Win.Misc.UltraButton();
            this.UGGoods1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.UCEIsPassCustoms1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsApplyCheck1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsApplyCustoms1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsContainerDoc1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsInvoice1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsContract1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UNENetWeight1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEGrossWeight1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEPieceAmount1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEOtherFee1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEInsurance1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UNEFreight1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UTEMarks1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTETransportTool1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEWarrantNo1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTELicenceNo1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEManufacturer1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ULManufacturer = new Infragistics.Win.Misc.UltraLabel();
            this.UTEAccessaryBill1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UTEContainerNo1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel35 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.UCPackType1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEContractID1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel29 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.UCDealManner1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.UCDomesticRegion1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ULDomesticRegion = new Infragistics.Win.Misc.UltraLabel();
            this.UCTransitPort1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ULTransitPort = new Infragistics.Win.Misc.UltraLabel();
            this.UCArriveCountry1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ULArriveCountry = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UCSettleManner1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ULSettleManner = new Infragistics.Win.Misc.UltraLabel();
            this.UCTaxProperty1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.UCTradeManner1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.UTEBLNum1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.UCTransportManner1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.UCSendCompany1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ULSendCompany = new Infragistics.Win.Misc.UltraLabel();
            this.UCCustomerCompany1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UDTEDeclareDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTETradeDate1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ULTradeDate = new Infragistics.Win.Misc.UltraLabel();
            this.ute0001 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.UCCIQID1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ULCIQID = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.UTETaxThing1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel50 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UNEGrossProfit = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UGFeePayout = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UGFeeIncome = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UBFeeInput = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UTEMemo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UCEIsCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.UCEIsAuditing = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCJobStatus = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UCEIsReturnCustomer = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsNumber = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsReturnDoc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsData = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsDischarged = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UCEIsSubmit = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel57 = new Infragistics.Win.Misc.UltraLabel();
            this.UTCMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraLabel67 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.UDTESettleFlagDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UDTECustomDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UCJobSite = new LHHComLib.ComboBoxHz2Py();
            this.UTEJobID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel71 = new Infragistics.Win.Misc.UltraLabel();
            this.UCJobType = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGCJobJoinPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobLog)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEntryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerMsn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomerPIC)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEExternalNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECavNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEGoodsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPieces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNESubjoinPageAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEJoinPageAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
            this.ultraExpandableGroupBox2.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTECarrierTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECarrierMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCarrierPIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECarrierFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECarrierMsn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECarrierEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobGoods)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEVesselName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTESO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEClosingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEShippingLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTESequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckTrademark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContainerVolume)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UGGoods1)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UNENetWeight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEGrossWeight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEPieceAmount1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEOtherFee1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEInsurance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFreight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMarks1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETransportTool1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEWarrantNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTELicenceNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEManufacturer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAccessaryBill1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContainerNo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPackType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContractID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCDealManner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCDomesticRegion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTransitPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCArriveCountry1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCSettleManner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTaxProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTradeManner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBLNum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTransportManner1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCSendCompany1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomerCompany1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEDeclareDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTETradeDate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute0001)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCIQID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETaxThing1)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGFeePayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGFeeIncome)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCJobStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCMain)).BeginInit();
            this.UTCMain.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UDTESettleFlagDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTECustomDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCJobType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Name = "UBSave";
            this.UBSave.TabIndex = 3;
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Name = "UBClose";
            this.UBClose.TabIndex = 4;
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.UGCJobJoinPage);
            this.ultraTabPageControl1.Controls.Add(this.UGJobLog);
            this.ultraTabPageControl1.Controls.Add(this.groupBox1);
            this.ultraTabPageControl1.Controls.Add(this.UCCustomer);
            this.ultraTabPageControl1.Controls.Add(this.ultraExpandableGroupBox1);
            this.ultraTabPageControl1.Controls.Add(this.groupBox4);
            this.ultraTabPageControl1.Controls.Add(this.UCCarrier);
            this.ultraTabPageControl1.Controls.Add(this.ultraExpandableGroupBox2);
            this.ultraTabPageControl1.Controls.Add(this.UGJobGoods);
            this.ultraTabPageControl1.Controls.Add(this.UCEIsTruck);
            this.ultraTabPageControl1.Controls.Add(this.groupBox10);
            this.ultraTabPageControl1.Controls.Add(this.UTETruckTrademark);
            this.ultraTabPageControl1.Controls.Add(this.UTEContainerVolume);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel37);
            this.ultraTabPageControl1.Controls.Add(this.ULVolume);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 21);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(777, 388);
            // 
            // UGCJobJoinPage
            // 
            this.UGCJobJoinPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.UGCJobJoinPage.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGCJobJoinPage.Location = new System.Drawing.Point(627, 8);
            this.UGCJobJoinPage.Name = "UGCJobJoinPage";
            this.UGCJobJoinPage.Size = new System.Drawing.Size(142, 184);
            this.UGCJobJoinPage.TabIndex = 8;
            this.UGCJobJoinPage.Text = "联单号";
            this.UGCJobJoinPage.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.UGCJobJoinPage_AfterRowUpdate);
            // 
            // UGJobLog
            // 
            this.UGJobLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 111;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn6.CellAppearance = appearance13;
            ultraGridColumn6.Header.Caption = "操作类型";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 71;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 57;
            ultraGridColumn8.Header.Caption = "操作内容";
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Width = 153;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn9.CellAppearance = appearance14;
            ultraGridColumn9.Header.Caption = "操作人";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Width = 73;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn10.CellAppearance = appearance15;
            ultraGridColumn10.Header.Caption = "操作时间";
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Width = 104;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Hidden = true;
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn12.CellAppearance = appearance16;
            ultraGridColumn12.Header.Caption = "公开";
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Width = 50;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            this.UGJobLog.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UGJobLog.Location = new System.Drawing.Point(368, 197);
            this.UGJobLog.Name = "UGJobLog";
            this.UGJobLog.Size = new System.Drawing.Size(402, 142);
            this.UGJobLog.TabIndex = 9;
            this.UGJobLog.Text = "操作记录";
            this.UGJobLog.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGJobLog_InitializeLayout);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.UCBranch);
            this.groupBox1.Controls.Add(this.UCCreator);
            this.groupBox1.Controls.Add(this.UDTEEntryDate);
            this.groupBox1.Controls.Add(this.UCPrincipal);
            this.groupBox1.Controls.Add(this.ultraLabel24);
            this.groupBox1.Controls.Add(this.ultraLabel53);
            this.groupBox1.Controls.Add(this.ultraLabel100);
            this.groupBox1.Controls.Add(this.ultraLabel98);
            this.groupBox1.Location = new System.Drawing.Point(10, 341);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 42);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本信息";
            // 
            // UCBranch
            // 
            appearance30.FontData.Name = "Microsoft Sans Serif";
            this.UCBranch.Appearance = appearance30;
            this.UCBranch.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn13.Header.Caption = "简码";
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.Caption = "名称";
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.Width = 230;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 5;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 6;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 7;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 8;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 9;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 10;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 11;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 12;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 13;
            ultraGridColumn26.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn26});
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCBranch.DisplayMember = "";
            this.UCBranch.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCBranch.Location = new System.Drawing.Point(76, 14);
            this.UCBranch.Name = "UCBranch";
            this.UCBranch.Size = new System.Drawing.Size(108, 21);
            this.UCBranch.TabIndex = 0;
            this.UCBranch.ValueMember = "BranchID";
            this.UCBranch.ValueChanged += new System.EventHandler(this.UCBranch_ValueChanged);
            // 
            // UCCreator
            // 
            appearance33.FontData.Name = "Microsoft Sans Serif";
            this.UCCreator.Appearance = appearance33;
            this.UCCreator.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn27.Header.Caption = "操作员简码";
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "分公司简码";
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 2;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 3;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 4;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 5;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.Caption = "操作员姓名";
            ultraGridColumn33.Header.VisiblePosition = 6;
            ultraGridColumn33.Width = 86;
            ultraGridColumn34.Header.VisiblePosition = 7;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 8;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 9;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 10;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 11;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 12;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 13;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 14;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 15;
            ultraGridColumn42.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn42});
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UCCreator.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UCCreator.DisplayMember = "";
            this.UCCreator.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCCreator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCCreator.Location = new System.Drawing.Point(439, 14);
            this.UCCreator.Name = "UCCreator";
            this.UCCreator.ReadOnly = true;
            this.UCCreator.Size = new System.Drawing.Size(92, 21);
            this.UCCreator.TabIndex = 2;
            this.UCCreator.ValueMember = "OperatorID";
            // 
            // UDTEEntryDate
            // 
            appearance34.FontData.Name = "Microsoft Sans Serif";
            this.UDTEEntryDate.Appearance = appearance34;
            this.UDTEEntryDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.UDTEEntryDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UDTEEntryDate.Location = new System.Drawing.Point(608, 14);
            this.UDTEEntryDate.Name = "UDTEEntryDate";
            this.UDTEEntryDate.ReadOnly = true;
            this.UDTEEntryDate.Size = new System.Drawing.Size(120, 23);
            this.UDTEEntryDate.TabIndex = 3;
            this.UDTEEntryDate.TabStop = false;
            this.UDTEEntryDate.Tag = "";
            this.UDTEEntryDate.Value = null;
            // 
            // UCPrincipal
            // 
            this.UCPrincipal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn43.Header.Caption = "操作员简码";
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.Caption = "分公司简码";
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 2;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 4;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.Caption = "操作员姓名";
            ultraGridColumn47.Header.VisiblePosition = 6;
            ultraGridColumn47.Width = 86;
            ultraGridColumn48.Header.VisiblePosition = 7;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 8;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 9;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 10;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 11;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 12;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 13;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 15;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 3;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 14;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 5;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 16;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 17;
            ultraGridColumn60.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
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
            ultraGridColumn60});
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
            this.UCPrincipal.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UCPrincipal.DisplayMember = "";
            this.UCPrincipal.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2000;
            this.UCPrincipal.Location = new System.Drawing.Point(256, 14);
            this.UCPrincipal.Name = "UCPrincipal";
            this.UCPrincipal.Size = new System.Drawing.Size(108, 21);
            this.UCPrincipal.TabIndex = 1;
            this.UCPrincipal.ValueMember = "OperatorID";
            // 
            // ultraLabel24
            // 
            appearance35.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel24.Appearance = appearance35;
            this.ultraLabel24.Location = new System.Drawing.Point(15, 14);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel24.TabIndex = 85;
            this.ultraLabel24.Text = "分 公 司：";
            // 
            // ultraLabel53
            // 
            appearance36.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel53.Appearance = appearance36;
            this.ultraLabel53.Location = new System.Drawing.Point(195, 14);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel53.TabIndex = 78;
            this.ultraLabel53.Text = "报 关 员：";
            // 
            // ultraLabel100
            // 
            appearance37.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance37.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel100.Appearance = appearance37;
            this.ultraLabel100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel100.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel100.Location = new System.Drawing.Point(363, 14);
            this.ultraLabel100.Name = "ultraLabel100";
            this.ultraLabel100.Size = new System.Drawing.Size(92, 23);
            this.ultraLabel100.TabIndex = 84;
            this.ultraLabel100.Text = "录  入  人：";
            // 
            // ultraLabel98
            // 
            appearance38.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance38.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel98.Appearance = appearance38;
            this.ultraLabel98.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ultraLabel98.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel98.Location = new System.Drawing.Point(539, 14);
            this.ultraLabel98.Name = "ultraLabel98";
            this.ultraLabel98.Size = new System.Drawing.Size(77, 22);
            this.ultraLabel98.TabIndex = 83;
            this.ultraLabel98.Text = "录入时间：";
            // 
            // UCCustomer
            // 
            this.UCCustomer.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.InitializeCoagentDocumentLayout();
            this.InitializeShippingCustomsLayout();
            this.InitializeDeclarationPayoutLayout();
            this.InitializeIncomeHeaderLayout();
        }
	}
}
