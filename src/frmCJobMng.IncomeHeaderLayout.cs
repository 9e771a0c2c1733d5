/*
 * Lays out part of the customs job form: the income fee grid with its quick-entry button and gross
 * profit label, the memo tab page, the progress group of check boxes with the status combo, the
 * main tab control, and the header group with job number, type, customs site and dates. Each grid
 * and combo gets a column layout stored by key, so a key must match a column name of the bound
 * data for its caption, width and hidden flag to take effect. Event handlers are only wired here;
 * none of them runs. The method ends by calling EndInit on each control and ResumeLayout on the
 * containers and then on the form.
 */
using System;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

using DormeVan.WinMain;

namespace DormeVan.WinCustoms
{
    /// <summary>
    /// 报关作业销管理
    /// </summary>
    public partial class frmCJobMng : frmBaseMng
    {
        #region Form&成员变量

        /// <summary>
        /// Lays out the income grid, the memo tab, the progress group, the tab control, the header group
        /// and the form itself, then ends setup: EndInit on each control and ResumeLayout on the form.
        /// </summary>
        private void InitializeIncomeHeaderLayout() 
        {
            // This is the top band of the income grid: its key is empty and its parent index is
            // -1, so it has no parent band. Its 19 columns below take their keys and indexes 0 to
            // 18 from their constructors. The order the user sees is set separately, through
            // Header.VisiblePosition.
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 
                = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobBalanceID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeTypeID", 2);
            // Each column gets its own Appearance object. Sharing one object would tie the cell
            // look of several columns together, so a change to one would change the others.
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 3);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount", 4);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountID", 5);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceStatusID", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CJobID", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateID", 8);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 9);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Seq", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalanceDirectionID", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsSettled", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FundID", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateTime", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeStamp", 18);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            // Band of the job status combo. Its five keys, ID, Memo, DefCN, DefEN and DefBIG, are
            // the columns of a code table as Helper.BindUCCode describes it.
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 
                = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
            // The four tabs of UTCMain. Their keys, texts and pages are set further down, before
            // they are added to the control.
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 
                = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 
                = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 
                = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 
                = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            // Band of the customs site combo UCJobSite, with the same five code-table keys as the
            // status combo.
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 
                = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            // Band of the job type combo UCJobType. Here DefCN is at index 1 and Memo at index 2,
            // the reverse of the other two combos. The visible result is the same, because only
            // DefCN is left showing.
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 
                = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 
                = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();

            // CJobBalanceID takes position 0 but is hidden, so the first visible column is
            // FeeTypeID at position 1 and CoagentID comes after it at 2. The constructor indexes
            // give the opposite order, with CoagentID before FeeTypeID.
            ultraGridColumn221.Header.VisiblePosition = 0;
            ultraGridColumn221.Hidden = true;
            ultraGridColumn221.Width = 57;
            ultraGridColumn222.Header.Caption = "应收单位";
            ultraGridColumn222.Header.VisiblePosition = 2;
            // The DropDownList style lets a cell take only a value from its drop-down list, never
            // free text. The fee type and money type columns below use the same style.
            ultraGridColumn222.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn222.Width = 190;
            appearance53.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn223.CellAppearance = appearance53;
            ultraGridColumn223.Header.Caption = "费用类型";
            ultraGridColumn223.Header.VisiblePosition = 1;
            ultraGridColumn223.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn223.Width = 63;
            appearance54.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn224.CellAppearance = appearance54;
            ultraGridColumn224.Header.Caption = "收款币种";
            ultraGridColumn224.Header.VisiblePosition = 3;
            ultraGridColumn224.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn224.Width = 65;
            appearance55.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn225.CellAppearance = appearance55;
            // The trailing zeros in the format force digits, while # shows only digits that exist.
            // So 1234567.5 shows as 1,234,567.50, 0 shows as 0.00, and 12.345 shows as 12.35.
            ultraGridColumn225.Format = "###,###,##0.00";
            ultraGridColumn225.Header.Caption = "收款金额";
            ultraGridColumn225.Header.VisiblePosition = 4;
            ultraGridColumn225.Width = 117;
            // A disabled cell can be seen but not entered or edited. The account number therefore
            // changes only through the data, never by typing.
            ultraGridColumn226.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance56.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn226.CellAppearance = appearance56;
            ultraGridColumn226.Header.Caption = "帐单号";
            ultraGridColumn226.Header.VisiblePosition = 5;
            ultraGridColumn226.Width = 102;
            ultraGridColumn227.Header.VisiblePosition = 6;
            ultraGridColumn227.Hidden = true;
            ultraGridColumn228.Header.VisiblePosition = 7;
            ultraGridColumn228.Hidden = true;
            // The creator and creation time columns are disabled in the same way, so the user
            // cannot alter who entered a fee line or when.
            ultraGridColumn229.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance57.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn229.CellAppearance = appearance57;
            ultraGridColumn229.Header.Caption = "录入人";
            ultraGridColumn229.Header.VisiblePosition = 8;
            ultraGridColumn229.Width = 60;
            ultraGridColumn230.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance58.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn230.CellAppearance = appearance58;
            ultraGridColumn230.Header.Caption = "录入时间";
            ultraGridColumn230.Header.VisiblePosition = 9;
            ultraGridColumn230.Width = 138;
            // Seq through TimeStamp are hidden, like BalanceStatusID and CJobID above, but they
            // remain in the bound rows with their values. Helper.DoUGSet offers every column not
            // listed in its fixedColumns table and can make any of them visible again.
            ultraGridColumn231.Header.VisiblePosition = 10;
            ultraGridColumn231.Hidden = true;
            ultraGridColumn232.Header.VisiblePosition = 11;
            ultraGridColumn232.Hidden = true;
            ultraGridColumn233.Header.VisiblePosition = 12;
            ultraGridColumn233.Hidden = true;
            ultraGridColumn234.Header.VisiblePosition = 13;
            ultraGridColumn234.Hidden = true;
            ultraGridColumn235.Header.VisiblePosition = 14;
            ultraGridColumn235.Hidden = true;
            ultraGridColumn236.Header.VisiblePosition = 15;
            ultraGridColumn236.Hidden = true;
            ultraGridColumn237.Header.VisiblePosition = 16;
            ultraGridColumn237.Hidden = true;
            ultraGridColumn238.Header.VisiblePosition = 17;
            ultraGridColumn238.Hidden = true;
            ultraGridColumn239.Header.VisiblePosition = 18;
            ultraGridColumn239.Hidden = true;
            // AddRange puts the 19 columns into the band in index order. The VisiblePosition
            // values set above decide what the user sees. The seven visible columns are
            // 63+190+65+117+102+60+138 = 735 pixels wide, which fits in the grid's 761.
            ultraGridBand9.Columns.AddRange(new object[] {
                                                             ultraGridColumn221,
                                                             ultraGridColumn222,
                                                             ultraGridColumn223,
                                                             ultraGridColumn224,
                                                             ultraGridColumn225,
                                                             ultraGridColumn226,
                                                             ultraGridColumn227,
                                                             ultraGridColumn228,
                                                             ultraGridColumn229,
                                                             ultraGridColumn230,
                                                             ultraGridColumn231,
                                                             ultraGridColumn232,
                                                             ultraGridColumn233,
                                                             ultraGridColumn234,
                                                             ultraGridColumn235,
                                                             ultraGridColumn236,
                                                             ultraGridColumn237,
                                                             ultraGridColumn238,
                                                             ultraGridColumn239});
            // The band is stored until the grid gets data. At that point the grid matches its
            // columns by key against the bound table, so a data column with a different name
            // receives none of these captions, widths or hidden flags.
            this.UGFeeIncome.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            // At (10,36) the grid starts just below the quick-entry button, which spans y 6 to 30.
            // Its right edge, 10+761 = 771, lines up with the button's 671+100 = 771.
            this.UGFeeIncome.Location = new System.Drawing.Point(10, 36);
            this.UGFeeIncome.Name = "UGFeeIncome";
            this.UGFeeIncome.Size = new System.Drawing.Size(761, 133);
            this.UGFeeIncome.TabIndex = 2;
            // The grid's Text is its caption. Helper.DoUGSet puts grid.Text into the title of its
            // settings dialog, and Helper.InitUltraGrid sets it from its caption argument.
            this.UGFeeIncome.Text = "营业收入及代垫费用列表";
            // BeforeRowUpdate, BeforeRowsDeleted and BeforeCellUpdate pass cancelable event args.
            // Their handlers can therefore refuse a row commit, a deletion or a cell change before
            // it happens.
            this.UGFeeIncome.BeforeRowUpdate 
                += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(
                this.UGFeeIncome_BeforeRowUpdate);
            this.UGFeeIncome.BeforeRowsDeleted 
                += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(
                this.UGFeeIncome_BeforeRowsDeleted);
            // AfterCellUpdate is raised only after a cell's new value has been accepted, so it
            // follows BeforeCellUpdate and cannot undo the change through its args.
            this.UGFeeIncome.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(
                this.UGFeeIncome_AfterCellUpdate);
            // InitializeLayout is raised when the grid gets a data source. Its handler can change
            // the layout further on top of the stored band.
            this.UGFeeIncome.InitializeLayout
                += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(
                this.UGFeeIncome_InitializeLayout);
            this.UGFeeIncome.BeforeCellUpdate
                += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(
                this.UGFeeIncome_BeforeCellUpdate);
            // InitializeRow is raised for each row as the grid creates it. It is raised again when
            // that row's data is refreshed, so its handler runs many times per row.
            this.UGFeeIncome.InitializeRow 
                += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(
                this.UGFeeIncome_InitializeRow);
            // SummaryValueChanged is raised when a summary on the grid is recomputed, for example
            // after an amount changes. The band settings above define no summaries themselves.
            this.UGFeeIncome.SummaryValueChanged
                += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(
                this.UGFeeIncome_SummaryValueChanged);
            // Anchored to the top and right, the quick-entry button keeps its distance from its
            // parent's right edge when the parent is resized.
            this.UBFeeInput.Anchor 
                = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Right)));
            appearance59.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance59.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance59.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBFeeInput.Appearance = appearance59;
            this.UBFeeInput.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
            this.UBFeeInput.Font 
                = new System.Drawing.Font("Microsoft Sans Serif", 8F, 
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
            this.UBFeeInput.Location = new System.Drawing.Point(671, 6);
            this.UBFeeInput.Name = "UBFeeInput";
            this.UBFeeInput.Size = new System.Drawing.Size(100, 24);
            this.UBFeeInput.TabIndex = 1;
            this.UBFeeInput.Text = "快捷输入";
            // A click on the quick-entry button runs UBFeeInput_Click.
            this.UBFeeInput.Click += new System.EventHandler(this.UBFeeInput_Click);
            appearance60.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel22.Appearance = appearance60;
            this.ultraLabel22.Location = new System.Drawing.Point(14, 10);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(78, 21);
            this.ultraLabel22.TabIndex = 29;
            // This label, with its text centred vertically by appearance60, heads the gross profit
            // in RMB.
            this.ultraLabel22.Text = "毛利(RMB)：";
            this.ultraTabPageControl5.Controls.Add(this.UTEMemo);
            // Tab pages start at (-10000,-10000), off screen. The tab control moves a page into
            // view when its tab is selected, so these coordinates are never seen.
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            // The 777 by 388 page fits inside UTCMain's 781 by 411. The remaining 4 by 23 pixels
            // go to the control's border and tab strip.
            this.ultraTabPageControl5.Size = new System.Drawing.Size(777, 388);
            // With AcceptsReturn and Multiline both set, Enter starts a new memo line instead of
            // triggering the form's accept button.
            this.UTEMemo.AcceptsReturn = true;
            // Anchored on all four sides, the memo box grows and shrinks with its tab page. It
            // keeps a 14-pixel left margin, a 14-pixel right margin (777-14-749) and a 13-pixel
            // bottom margin (388-20-355).
            this.UTEMemo.Anchor 
                = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.UTEMemo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            this.UTEMemo.Location = new System.Drawing.Point(14, 20);
            this.UTEMemo.Multiline = true;
            this.UTEMemo.Name = "UTEMemo";
            this.UTEMemo.Size = new System.Drawing.Size(749, 355);
            this.UTEMemo.TabIndex = 0;
            // 
            // UCEIsCheck
            // 
            this.UCEIsCheck.Location = new System.Drawing.Point(175, 14);
            // The eight progress boxes sit in one row at y 14. The 48-wide boxes are spaced 53
            // pixels apart from x 16 (16, 69, 122, 175, 228), then come the 77-wide ones at 281
            // and 363 and the 47-wide UCEIsAuditing at 445. TabIndex runs 0 to 7 in the same
            // left-to-right order.
            this.UCEIsCheck.Name = "UCEIsCheck";
            this.UCEIsCheck.Size = new System.Drawing.Size(48, 16);
            this.UCEIsCheck.TabIndex = 3;
            this.UCEIsCheck.Text = "查货";
            // CheckedChanged is raised whether the box changes by a click or by code. It therefore
            // also fires while the form fills its controls with a job's values.
            this.UCEIsCheck.CheckedChanged 
                += new System.EventHandler(this.UCEIsCheck_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor 
                = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            // Once added to groupBox5, the boxes, the status combo and its label take locations
            // relative to the group box rather than the form.
            this.groupBox5.Controls.Add(this.UCEIsAuditing);
            this.groupBox5.Controls.Add(this.UCJobStatus);
            this.groupBox5.Controls.Add(this.UCEIsReturnCustomer);
            this.groupBox5.Controls.Add(this.UCEIsNumber);
            this.groupBox5.Controls.Add(this.UCEIsReturnDoc);
            this.groupBox5.Controls.Add(this.UCEIsData);
            this.groupBox5.Controls.Add(this.UCEIsDischarged);
            this.groupBox5.Controls.Add(this.UCEIsSubmit);
            this.groupBox5.Controls.Add(this.UCEIsCheck);
            this.groupBox5.Controls.Add(this.ultraLabel57);
            // groupBox5 spans x 6 to 628 at the top of the form. It stops 6 pixels left of the
            // save button, which frmBaseMng places at 794-160 = 634, y 8. groupBox11 starts at y
            // 37, where this group ends.
            this.groupBox5.Location = new System.Drawing.Point(6, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(622, 37);
            this.groupBox5.TabIndex = 0;
            // With TabStop false, the group box itself takes no focus, and tabbing goes straight
            // to its children.
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "报关进度";
            // UCEIsAuditing is disabled, so the user cannot tick it. Code can still set its
            // Checked value, and its CheckedChanged handler then runs as for the other boxes.
            this.UCEIsAuditing.Enabled = false;
            this.UCEIsAuditing.Location = new System.Drawing.Point(445, 14);
            this.UCEIsAuditing.Name = "UCEIsAuditing";
            this.UCEIsAuditing.Size = new System.Drawing.Size(47, 16);
            this.UCEIsAuditing.TabIndex = 7;
            this.UCEIsAuditing.Text = "审核";
            this.UCEIsAuditing.CheckedChanged 
                += new System.EventHandler(this.UCEIsAuditing_CheckedChanged);
            // 
            // UCJobStatus
            // 
            this.UCJobStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // With ColHeadersVisible false, the open drop-down shows no header row, just the list
            // of values.
            ultraGridBand10.ColHeadersVisible = false;
            // Only DefCN stays visible, at position 1. ID, Memo, DefEN and DefBIG are hidden but
            // remain in the rows, and ID is the column the combo takes its value from.
            ultraGridColumn240.Header.VisiblePosition = 0;
            ultraGridColumn240.Hidden = true;
            ultraGridColumn241.Header.VisiblePosition = 2;
            ultraGridColumn241.Hidden = true;
            ultraGridColumn242.Header.VisiblePosition = 1;
            ultraGridColumn243.Header.VisiblePosition = 3;
            ultraGridColumn243.Hidden = true;
            ultraGridColumn244.Header.VisiblePosition = 4;
            ultraGridColumn244.Hidden = true;
            ultraGridBand10.Columns.AddRange(new object[] {
                                                              ultraGridColumn240,
                                                              ultraGridColumn241,
                                                              ultraGridColumn242,
                                                              ultraGridColumn243,
                                                              ultraGridColumn244});
            this.UCJobStatus.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            // DisplayMember is left empty and ValueMember is ID. Helper.BindCombo sets both
            // members whenever it binds a combo; BindUCCode, for example, sets ID and DefCN.
            this.UCJobStatus.DisplayMember = "";
            this.UCJobStatus.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            // At x 543 the 70-wide combo ends at 613, inside groupBox5's width of 622 and to the
            // right of its label at 501.
            this.UCJobStatus.Location = new System.Drawing.Point(543, 11);
            this.UCJobStatus.Name = "UCJobStatus";
            this.UCJobStatus.Size = new System.Drawing.Size(70, 21);
            this.UCJobStatus.TabIndex = 8;
            this.UCJobStatus.ValueMember = "ID";
            // ValueChanged is raised when the selected value changes, whether the user picks a
            // status or code sets the Value.
            this.UCJobStatus.ValueChanged += new System.EventHandler(this.UCJobStatus_ValueChanged);
            // 
            // UCEIsReturnCustomer
            // 
            this.UCEIsReturnCustomer.Location = new System.Drawing.Point(363, 14);
            this.UCEIsReturnCustomer.Name = "UCEIsReturnCustomer";
            this.UCEIsReturnCustomer.Size = new System.Drawing.Size(77, 16);
            this.UCEIsReturnCustomer.TabIndex = 6;
            this.UCEIsReturnCustomer.Text = "退还客户";
            this.UCEIsReturnCustomer.CheckedChanged 
                += new System.EventHandler(this.UCEIsReturnCustomer_CheckedChanged);
            // 
            // UCEIsNumber
            // 
            this.UCEIsNumber.Location = new System.Drawing.Point(69, 14);
            this.UCEIsNumber.Name = "UCEIsNumber";
            this.UCEIsNumber.Size = new System.Drawing.Size(48, 16);
            this.UCEIsNumber.TabIndex = 1;
            this.UCEIsNumber.Text = "编号";
            this.UCEIsNumber.CheckedChanged 
                += new System.EventHandler(this.UCEIsNumber_CheckedChanged);
            // 
            // UCEIsReturnDoc
            // 
            this.UCEIsReturnDoc.Location = new System.Drawing.Point(281, 14);
            this.UCEIsReturnDoc.Name = "UCEIsReturnDoc";
            this.UCEIsReturnDoc.Size = new System.Drawing.Size(77, 16);
            this.UCEIsReturnDoc.TabIndex = 5;
            this.UCEIsReturnDoc.Text = "海关退单";
            this.UCEIsReturnDoc.CheckedChanged 
                += new System.EventHandler(this.UCEIsReturnDoc_CheckedChanged);
            // 
            // UCEIsData
            // 
            this.UCEIsData.Location = new System.Drawing.Point(16, 14);
            this.UCEIsData.Name = "UCEIsData";
            this.UCEIsData.Size = new System.Drawing.Size(48, 16);
            this.UCEIsData.TabIndex = 0;
            this.UCEIsData.Text = "资料";
            this.UCEIsData.CheckedChanged 
                += new System.EventHandler(this.UCEIsData_CheckedChanged);
            // 
            // UCEIsDischarged
            // 
            this.UCEIsDischarged.Location = new System.Drawing.Point(228, 14);
            this.UCEIsDischarged.Name = "UCEIsDischarged";
            this.UCEIsDischarged.Size = new System.Drawing.Size(48, 16);
            this.UCEIsDischarged.TabIndex = 4;
            this.UCEIsDischarged.Text = "放行";
            this.UCEIsDischarged.CheckedChanged 
                += new System.EventHandler(this.UCEIsDischarged_CheckedChanged);
            // 
            // UCEIsSubmit
            // 
            this.UCEIsSubmit.Location = new System.Drawing.Point(122, 14);
            this.UCEIsSubmit.Name = "UCEIsSubmit";
            this.UCEIsSubmit.Size = new System.Drawing.Size(48, 16);
            this.UCEIsSubmit.TabIndex = 2;
            this.UCEIsSubmit.Text = "递单";
            this.UCEIsSubmit.CheckedChanged 
                += new System.EventHandler(this.UCEIsSubmit_CheckedChanged);
            // 
            // ultraLabel57
            // 
            this.ultraLabel57.Location = new System.Drawing.Point(501, 15);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(48, 15);
            this.ultraLabel57.TabIndex = 24;
            this.ultraLabel57.Text = "状态：";
            // 
            // UTCMain
            // 
            this.UTCMain.Anchor 
                = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            // The shared page and the four tab pages must be in UTCMain.Controls before the tabs
            // below refer to them. Controls on the shared page appear on every tab.
            this.UTCMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.UTCMain.Controls.Add(this.ultraTabPageControl1);
            this.UTCMain.Controls.Add(this.ultraTabPageControl2);
            this.UTCMain.Controls.Add(this.ultraTabPageControl3);
            this.UTCMain.Controls.Add(this.ultraTabPageControl5);
            // UTCMain at (5,84) reaches x 786 and y 495 of the 794 by 500 form, below groupBox11
            // (y 37 to 77). Anchored on all sides, it takes up any change in the form's size.
            this.UTCMain.Location = new System.Drawing.Point(5, 84);
            this.UTCMain.Name = "UTCMain";
            this.UTCMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.UTCMain.Size = new System.Drawing.Size(781, 411);
            this.UTCMain.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.UTCMain.TabIndex = 2;
            // The keys BaseInfo, CustomsInfo, FeeInfo and MemoInfo let code find a tab by key
            // rather than by position. The & in each text makes Alt plus the letter after it
            // select that tab.
            ultraTab3.Key = "BaseInfo";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "基本信息(&B)";
            ultraTab4.Key = "CustomsInfo";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "报关单信息(&C)";
            // Only the customs declaration tab is hidden. Its page stays in UTCMain.Controls, and
            // the page's controls still end their initialization below.
            ultraTab4.Visible = false;
            ultraTab5.Key = "FeeInfo";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "费用信息(&F)";
            ultraTab6.Key = "MemoInfo";
            ultraTab6.TabPage = this.ultraTabPageControl5;
            ultraTab6.Text = "备注信息(&M)";
            // The AddRange order sets the order on the tab strip: base info, customs info (not
            // shown), fees, then memo.
            this.UTCMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
                                                                                               ultraTab3,
                                                                                               ultraTab4,
                                                                                               ultraTab5,
                                                                                               ultraTab6});
            // SelectedTabChanged is raised when the user or code selects a different tab.
            this.UTCMain.SelectedTabChanged
                += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(
                this.UTCMain_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(777, 388);
            appearance61.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel67.Appearance = appearance61;
            this.ultraLabel67.Location = new System.Drawing.Point(434, 14);
            this.ultraLabel67.Name = "ultraLabel67";
            this.ultraLabel67.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel67.TabIndex = 26;
            this.ultraLabel67.Text = "报关时间：";
            this.groupBox11.Anchor 
                = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            // groupBox11 holds the header row at y 14: the job number at 57, type at 193, customs
            // site at 332, customs date at 495 and settle date at 664, each following its label.
            this.groupBox11.Controls.Add(this.UDTESettleFlagDate);
            this.groupBox11.Controls.Add(this.UDTECustomDate);
            this.groupBox11.Controls.Add(this.UCJobSite);
            this.groupBox11.Controls.Add(this.ultraLabel67);
            this.groupBox11.Controls.Add(this.UTEJobID);
            this.groupBox11.Controls.Add(this.ultraLabel71);
            this.groupBox11.Controls.Add(this.UCJobType);
            this.groupBox11.Controls.Add(this.ultraLabel72);
            this.groupBox11.Controls.Add(this.ultraLabel23);
            this.groupBox11.Controls.Add(this.ultraLabel5);
            // groupBox11 sits at (5,37), is 785 wide so it reaches x 790, and is 40 high so it
            // ends at y 77. It lies below the save and close buttons, which span y 8 to 33, and
            // above UTCMain at y 84.
            this.groupBox11.Location = new System.Drawing.Point(5, 37);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(785, 40);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.UDTESettleFlagDate.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTESettleFlagDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            // DateTime and Value are given the same value. Since the editor is disabled, the
            // settle date is only shown and cannot be typed.
            this.UDTESettleFlagDate.Enabled = false;
            this.UDTESettleFlagDate.Location = new System.Drawing.Point(664, 14);
            this.UDTESettleFlagDate.Name = "UDTESettleFlagDate";
            this.UDTESettleFlagDate.Size = new System.Drawing.Size(111, 21);
            this.UDTESettleFlagDate.TabIndex = 4;
            this.UDTESettleFlagDate.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTECustomDate.DateTime = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            this.UDTECustomDate.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            this.UDTECustomDate.Location = new System.Drawing.Point(495, 14);
            this.UDTECustomDate.Name = "UDTECustomDate";
            this.UDTECustomDate.Size = new System.Drawing.Size(109, 21);
            this.UDTECustomDate.TabIndex = 3;
            this.UDTECustomDate.Value = new System.DateTime(2004, 5, 26, 0, 0, 0, 0);
            // Leave is raised when focus moves off the customs date editor, once the user is done
            // with it, not on every keystroke.
            this.UDTECustomDate.Leave += new System.EventHandler(this.UDTECustomDate_Leave);
            // 
            // UCJobSite
            // 
            this.UCJobSite.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // The customs site combo's band hides its header row and every column except DefCN,
            // the same as the status combo's band.
            ultraGridBand11.ColHeadersVisible = false;
            ultraGridColumn245.Header.VisiblePosition = 0;
            ultraGridColumn245.Hidden = true;
            ultraGridColumn246.Header.VisiblePosition = 2;
            ultraGridColumn246.Hidden = true;
            ultraGridColumn247.Header.VisiblePosition = 1;
            ultraGridColumn248.Header.VisiblePosition = 3;
            ultraGridColumn248.Hidden = true;
            ultraGridColumn249.Header.VisiblePosition = 4;
            ultraGridColumn249.Hidden = true;
            ultraGridBand11.Columns.AddRange(new object[] {
                                                              ultraGridColumn245,
                                                              ultraGridColumn246,
                                                              ultraGridColumn247,
                                                              ultraGridColumn248,
                                                              ultraGridColumn249});
            this.UCJobSite.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            // As with the status combo, DisplayMember stays empty until Helper.BindCombo sets both
            // members when it binds.
            this.UCJobSite.DisplayMember = "";
            this.UCJobSite.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            this.UCJobSite.Location = new System.Drawing.Point(332, 14);
            this.UCJobSite.Name = "UCJobSite";
            this.UCJobSite.Size = new System.Drawing.Size(99, 21);
            this.UCJobSite.TabIndex = 2;
            this.UCJobSite.ValueMember = "ID";
            this.UTEJobID.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            this.UTEJobID.Location = new System.Drawing.Point(57, 14);
            this.UTEJobID.Name = "UTEJobID";
            // ReadOnly lets the job number be shown and selected but not typed.
            this.UTEJobID.ReadOnly = true;
            this.UTEJobID.Size = new System.Drawing.Size(99, 21);
            this.UTEJobID.TabIndex = 0;
            appearance62.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel71.Appearance = appearance62;
            this.ultraLabel71.Location = new System.Drawing.Point(11, 14);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel71.TabIndex = 0;
            this.ultraLabel71.Text = "作业号：";
            // 
            // UCJobType
            // 
            this.UCJobType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // The job type combo's band also hides its header row and every column except DefCN,
            // whatever the column indexes.
            ultraGridBand12.ColHeadersVisible = false;
            ultraGridColumn250.Header.VisiblePosition = 0;
            ultraGridColumn250.Hidden = true;
            ultraGridColumn251.Header.VisiblePosition = 1;
            ultraGridColumn252.Header.VisiblePosition = 2;
            ultraGridColumn252.Hidden = true;
            ultraGridColumn253.Header.VisiblePosition = 3;
            ultraGridColumn253.Hidden = true;
            ultraGridColumn254.Header.VisiblePosition = 4;
            ultraGridColumn254.Hidden = true;
            ultraGridBand12.Columns.AddRange(new object[] {
                                                              ultraGridColumn250,
                                                              ultraGridColumn251,
                                                              ultraGridColumn252,
                                                              ultraGridColumn253,
                                                              ultraGridColumn254});
            this.UCJobType.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.UCJobType.DisplayMember = "";
            this.UCJobType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.StandardAlternate;
            this.UCJobType.Location = new System.Drawing.Point(193, 14);
            this.UCJobType.Name = "UCJobType";
            this.UCJobType.Size = new System.Drawing.Size(99, 21);
            this.UCJobType.TabIndex = 1;
            this.UCJobType.ValueMember = "ID";
            appearance63.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel72.Appearance = appearance63;
            this.ultraLabel72.Location = new System.Drawing.Point(160, 14);
            this.ultraLabel72.Name = "ultraLabel72";
            this.ultraLabel72.Size = new System.Drawing.Size(56, 21);
            this.ultraLabel72.TabIndex = 5;
            this.ultraLabel72.Text = "类型：";
            appearance64.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel23.Appearance = appearance64;
            this.ultraLabel23.Location = new System.Drawing.Point(606, 14);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(67, 21);
            this.ultraLabel23.TabIndex = 30;
            this.ultraLabel23.Text = "核算时间：";
            appearance65.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabel5.Appearance = appearance65;
            this.ultraLabel5.Location = new System.Drawing.Point(299, 14);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(48, 21);
            this.ultraLabel5.TabIndex = 28;
            this.ultraLabel5.Text = "海关：";
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // SetAutoResize(this, true) makes the sizer scale the form's controls as the form is
            // resized. Because ResizeFonts is false, the fonts keep their size.
            this.c1SizerLight1.SetAutoResize(this, true);
            // 
            // frmCJobMng
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            // 794 by 500 repeats the size frmBaseMng sets before placing UBSave at x 634 and
            // UBClose at x 712. Those right-anchored buttons therefore keep their places.
            this.ClientSize = new System.Drawing.Size(794, 500);
            // Only the two group boxes and the tab control are added directly to the form here.
            // Every other control is added inside one of them.
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.UTCMain);
            this.Name = "frmCJobMng";
            this.Text = "作业管理";
            // Closing passes a CancelEventArgs, so its handler can set Cancel to keep the form
            // open.
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmCJobMng_Closing);
            // Load is raised when the form is first shown. frmMain.OpenCJob shows it through
            // OpenForm only after setting mode and id, so the Load handler can read both.
            this.Load += new System.EventHandler(this.frmCJobMng_Load);
            // Each call moves one control to child index 0, the front. The last call wins, leaving
            // groupBox5, groupBox11, UTCMain, UBClose and UBSave in that order from front to back.
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.UTCMain, 0);
            this.Controls.SetChildIndex(this.groupBox11, 0);
            this.Controls.SetChildIndex(this.groupBox5, 0);
            // From here on, each container resumes layout and each ISupportInitialize control ends
            // its initialization. ResumeLayout(false) re-enables layout without forcing a layout
            // pass.
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGCJobJoinPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobLog)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEEntryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerMsn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomerPIC)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEExternalNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECustomerCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECavNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEGoodsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEPieces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNESubjoinPageAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEJoinPageAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
            this.ultraExpandableGroupBox2.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTECarrierTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECarrierMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCarrierPIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECarrierFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECarrierMsn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTECarrierEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGJobGoods)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEVesselName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTESO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEClosingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEShippingLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTESequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETruckTrademark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContainerVolume)).EndInit();
            // The customs declaration page and its controls end initialization like every other
            // page, even though their tab is hidden.
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UGGoods1)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UNENetWeight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEGrossWeight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEPieceAmount1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEOtherFee1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEInsurance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UNEFreight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEMarks1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETransportTool1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEWarrantNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTELicenceNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEManufacturer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEAccessaryBill1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContainerNo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPackType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEContractID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCDealManner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCDomesticRegion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTransitPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCArriveCountry1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCSettleManner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTaxProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTradeManner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEBLNum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCTransportManner1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCSendCompany1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCustomerCompany1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTEDeclareDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTETradeDate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute0001)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCCIQID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTETaxThing1)).EndInit();
            // EndInit on the fee page's grids closes the initialization during which UGFeeIncome
            // received its band, location and handlers above.
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UNEGrossProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGFeePayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGFeeIncome)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UTEMemo)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UCJobStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTCMain)).EndInit();
            this.UTCMain.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UDTESettleFlagDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDTECustomDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCJobSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UTEJobID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCJobType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            // The form resumes layout last, after every child has ended its initialization and
            // resumed layout, so its layout is computed with all the settings above in place.
            this.ResumeLayout(false);
        }

        #endregion
    }
}
