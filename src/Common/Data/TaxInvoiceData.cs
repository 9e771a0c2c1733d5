/*
 * Defines the TaxInvoice table. IDs and texts are strings, Amount is a decimal and CreateTime is a
 * DateTime. Columns appear in the order added, so Amount falls between MoneyTypeID and
 * TaxInvoiceNo.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Table TaxInvoice: the tax invoices.
    /// </summary>
    public class TaxInvoiceData : DataSet
    {
        public TaxInvoiceData()
        {
            DataTable table = this.Tables.Add("TaxInvoice");
            DataSchema.Add(table, typeof(string), "TaxInvoiceID CoagentID MoneyTypeID");
            DataSchema.Add(table, typeof(decimal), "Amount");
            DataSchema.Add(table, typeof(string), "TaxInvoiceNo Payer FileContent BranchID Creator");
            DataSchema.Add(table, typeof(DateTime), "CreateTime");
            DataSchema.Add(table, typeof(string), "TaxInvoiceStatusID Memo");
        }
    }
}
