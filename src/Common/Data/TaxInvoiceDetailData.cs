/*
 * Defines table TaxInvoiceDetail. Its six columns carry the names of one numbered detail set in
 * FileTaxInvoiceData without the number, such as BLNO for BLNO1.
 */
using System.Data;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Table TaxInvoiceDetail: the lines of a tax invoice.
    /// </summary>
    public class TaxInvoiceDetailData : DataSet
    {
        public TaxInvoiceDetailData()
        {
            DataTable table = this.Tables.Add("TaxInvoiceDetail");
            DataSchema.Add(table, typeof(string), "BLNO DetailsOfCharge");
            DataSchema.Add(table, typeof(decimal), "Quantity Rate AmountCharged");
            DataSchema.Add(table, typeof(string), "Remarks");
        }
    }
}
