using System.Data;
using DormeVan.WinMain.LocalService;

namespace DormeVan.WinMain
{
    /// <summary>
    /// The client's layer over the back-end service.
    /// </summary>
    public class WebServicesLayer
    {
        internal static readonly Service service = new Service();

        public static void ReportException(string message)
        {
            service.ReportException(message);
        }

        /// <summary>
        /// The lookup tables the client keeps in memory (frmMain.memoryDB).
        /// </summary>
        public static DataSet GetMemoryDB()
        {
            return service.GetMemoryDB();
        }

        public static DataSet GetVAccountByCondition(string where)
        {
            return service.GetVAccountByCondition(where);
        }

        public static DataSet GetTaxInvoiceByTaxInvoiceID(string id)
        {
            return service.GetTaxInvoiceByTaxInvoiceID(id);
        }

        /// <summary>
        /// Stores the new TaxInvoice row (it gets its TaxInvoiceID) and links the accounts in dsID to it.
        /// </summary>
        public static bool SaveTaxInvoice(ref DataSet dsTaxInvoice, DataSet dsID)
        {
            return service.SaveTaxInvoice(ref dsTaxInvoice, dsID);
        }

        /// <summary>
        /// Voids the invoice.
        /// </summary>
        public static bool DisableTaxInvoice(string id)
        {
            return service.DisableTaxInvoice(id);
        }
    }
}
