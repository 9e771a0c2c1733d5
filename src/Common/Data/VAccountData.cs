/*
 * Defines table VAccount, with one row per account and its job's data, as typed columns added in
 * order. IDs and texts are strings. AccountAmount, FundAmount, InvoiceAmount and GrossProfit are
 * decimals. CreateTime, ETD, ETA, SettleFlagDate and FundDate are DateTimes. IsExport, Checked and
 * IsTaxInvoice are bools.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Table VAccount: the accounts (bills) with their job's data.
    /// </summary>
    public class VAccountData : DataSet
    {
        public VAccountData()
        {
            DataTable table = this.Tables.Add("VAccount");
            // Each call adds columns of a single type, and that type decides what a cell accepts:
            // Checked takes a bool, and AccountAmount takes a decimal.
            DataSchema.Add(table, typeof(string), "AccountID CoagentID JobID BalanceDirectionID AccountMoneyTypeID");
            DataSchema.Add(table, typeof(decimal), "AccountAmount");
            DataSchema.Add(table, typeof(string), "FundMoneyTypeID");
            DataSchema.Add(table, typeof(decimal), "FundAmount");
            DataSchema.Add(table, typeof(string), "FundID InvoiceTypeID InvoiceNo");
            DataSchema.Add(table, typeof(decimal), "InvoiceAmount");
            DataSchema.Add(table, typeof(string), "AccountGroupID AccountStatusID Creator");
            DataSchema.Add(table, typeof(DateTime), "CreateTime");
            DataSchema.Add(table, typeof(string), "Memo BranchID MasterBLNo ContainerInfo");
            DataSchema.Add(table, typeof(DateTime), "ETD");
            DataSchema.Add(table, typeof(string), "POL POD FinalDestination SO");
            DataSchema.Add(table, typeof(DateTime), "ETA");
            DataSchema.Add(table, typeof(string), "VesselName ShippingLine ContainerVolume");
            DataSchema.Add(table, typeof(decimal), "GrossProfit");
            DataSchema.Add(table, typeof(DateTime), "SettleFlagDate");
            DataSchema.Add(table, typeof(string), "Principal SalesID TaxInvoiceNo SourceAccountID SalesCommisionStatusID");
            DataSchema.Add(table, typeof(bool), "IsExport");
            DataSchema.Add(table, typeof(string), "ExportID AccountBranchID JobStatusID InvoiceHeader");
            DataSchema.Add(table, typeof(bool), "Checked");
            // TaxInvoiceID and TaxInvoiceNo link an account row to the TaxInvoice table that
            // TaxInvoiceData defines.
            DataSchema.Add(table, typeof(string), "TaxInvoiceID");
            DataSchema.Add(table, typeof(DateTime), "FundDate");
            DataSchema.Add(table, typeof(string), "CheckNo OtherNo BranchBankID");
            DataSchema.Add(table, typeof(bool), "IsTaxInvoice");
        }
    }
}
