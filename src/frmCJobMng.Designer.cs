namespace DormeVan.WinCustoms
{
    partial class frmCJobMng
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		#region 声明全部文本框
		private Infragistics.Win.Misc.UltraLabel ultraLabel32;
		private Infragistics.Win.Misc.UltraLabel ultraLabel31;
		private Infragistics.Win.Misc.UltraLabel ultraLabel30;
		private Infragistics.Win.Misc.UltraLabel ultraLabel29;
		private Infragistics.Win.Misc.UltraLabel ultraLabel27;
		private Infragistics.Win.Misc.UltraLabel ultraLabel26;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel34;
		private Infragistics.Win.Misc.UltraLabel ultraLabel35;
		private Infragistics.Win.Misc.UltraLabel ultraLabel36;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel57;
		private Infragistics.Win.Misc.UltraLabel ultraLabel50;
		private Infragistics.Win.Misc.UltraLabel ultraLabel49;
		private Infragistics.Win.Misc.UltraLabel ultraLabel55;
		private System.Windows.Forms.GroupBox groupBox9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel45;
		private Infragistics.Win.Misc.UltraLabel ultraLabel58;
		private Infragistics.Win.Misc.UltraLabel ultraLabel59;
		private Infragistics.Win.Misc.UltraLabel ultraLabel60;
		private Infragistics.Win.Misc.UltraLabel ultraLabel61;
		private Infragistics.Win.Misc.UltraLabel ultraLabel62;
		private Infragistics.Win.Misc.UltraLabel ultraLabel63;
		private Infragistics.Win.Misc.UltraLabel ultraLabel64;
		private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel68;
		private Infragistics.Win.Misc.UltraLabel ultraLabel69;
		private Infragistics.Win.Misc.UltraLabel ultraLabel70;
		private Infragistics.Win.Misc.UltraLabel ultraLabel67;
		private System.Windows.Forms.GroupBox groupBox11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel71;
		private Infragistics.Win.Misc.UltraLabel ultraLabel72;
        public LHHComLib.ComboBoxHz2Py UCCustomer;
        #endregion

        

        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEJobID;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCJobStatus;
        private LHHComLib.ComboBoxHz2Py UCJobType;

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsNumber;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsData;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsCheck;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsDischarged;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsSubmit;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsReturnCustomer;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsReturnDoc;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsQuota;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsLicence;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsInspect;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsDrawback;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEVesselName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTESO;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEClosingDate;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEShippingLine;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl UTCMain;
        protected Infragistics.Win.Misc.UltraButton UBPrintCustomsDoc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMemo;




		private System.Data.DataSet dsCJobLog;
		
		private System.Data.DataView viewBalanceIncome;
		private System.Data.DataView viewBalancePayout;

        #region 新二期改造

        private Infragistics.Win.UltraWinGrid.UltraGrid UGFeePayout;
        #endregion


        private Infragistics.Win.Misc.UltraLabel ULManufacturer;
        private Infragistics.Win.Misc.UltraLabel ULDomesticRegion;
        private Infragistics.Win.Misc.UltraLabel ULTransitPort;
        private Infragistics.Win.Misc.UltraLabel ULArriveCountry;
        private Infragistics.Win.Misc.UltraLabel ULSettleManner;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECavNumber;
        private Infragistics.Win.Misc.UltraLabel ULTradeDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTECustomDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEGoodsName;
        private Infragistics.Win.Misc.UltraLabel ULCIQID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEPieces;
        private Infragistics.Win.Misc.UltraLabel ULSendCompany;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private LHHComLib.ComboBoxHz2Py UCJobSite;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGFeeIncome;
       
        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerCompany;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsPassCustoms1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsApplyCheck1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsApplyCustoms1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsContainerDoc1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsInvoice1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsContract1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCCIQID1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCSendCompany1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCCustomerCompany1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEPieceAmount1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEMarks1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEWarrantNo1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTELicenceNo1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEAccessaryBill1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContainerNo1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContractID1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCDealManner1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNENetWeight1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEGrossWeight1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEOtherFee1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEInsurance1;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEFreight1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETransportTool1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEManufacturer1;
		private Infragistics.Win.UltraWinGrid.UltraCombo UCPackType1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCDomesticRegion1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCTransitPort1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCArriveCountry1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCSettleManner1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCTaxProperty1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCTradeManner1;
        private Infragistics.Win.UltraWinGrid.UltraCombo UCTransportManner1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTETradeDate1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ute0001;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEBLNum1;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEDeclareDate1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETaxThing1;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGGoods1;
        #region 新二期改造
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        #endregion
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEContainerVolume;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsAuditing;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsTruck;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGJobGoods;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerTel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerFax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerMsn;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomerMobile;
        private LHHComLib.ComboBoxHz2Py UCCustomerPIC;
        public LHHComLib.ComboBoxHz2Py UCCarrier;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECarrierTel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECarrierMobile;
        private LHHComLib.ComboBoxHz2Py UCCarrierPIC;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECarrierFax;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECarrierMsn;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECarrierEmail;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTESettleFlagDate;
        private System.Windows.Forms.GroupBox groupBox1;
        public LHHComLib.ComboBoxHz2Py UCBranch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel100;
        public LHHComLib.ComboBoxHz2Py UCCreator;
        private Infragistics.Win.Misc.UltraLabel ultraLabel98;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor UDTEEntryDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private LHHComLib.ComboBoxHz2Py UCPrincipal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGJobLog;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEGrossProfit;
        protected Infragistics.Win.Misc.UltraButton UBFeeInput;
        private Infragistics.Win.Misc.UltraLabel ULVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTEExternalNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTECustomBillNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsSubjoinPage;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNEJoinPageAmount;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UNESubjoinPageAmount;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UCEIsJoinPage;
        private LHHComLib.TextBox UTESequence;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGCJobJoinPage;
        private System.Data.DataSet dsCJobBalanceInfo;
        private System.Data.DataSet dsCJob;
        private System.Data.DataSet dsCJobGoods;
        private System.Data.DataSet dsCJobJoinPage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UTETruckTrademark;
    }
}
