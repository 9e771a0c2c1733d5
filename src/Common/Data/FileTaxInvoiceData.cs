using System.Data;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// The tax invoice's print data: table File, one row, with a numbered column set
    /// (BLNO1, DetailsOfCharge1 ... Remarks1, BLNO2 ...) for each of the template's detail lines.
    /// </summary>
    public class FileTaxInvoiceData : DataSet
    {
        public const int DetailLines = 10;

        public FileTaxInvoiceData()
        {
            DataTable file = this.Tables.Add("File");
            DataSchema.Add(file, typeof(string), "TaxInvoiceNo Payer DateIssued Bank Vessel DateArrival BankAccount Origin LoadPort DisPort Destination TotalInCapital LumpSum"
                + " BusinessSeal Address Tel BusinessLicenseNo TaxRegistryNo IssuedBy CheckedBY CompanyName"
                + " BranchShort BranchName BranchNameEN BranchAddress BranchAddressEN BranchManager BranchTel BranchFax BranchMobile BranchEmail"
                + " OperatorID OperatorName OperatorTel OperatorFax OperatorMobile OperatorEmail OperatorMsn");
            for (int i = 1; i <= DetailLines; i++)
            {
                DataSchema.Add(file, typeof(string), "BLNO" + i + " DetailsOfCharge" + i);
                DataSchema.Add(file, typeof(decimal), "Quantity" + i + " Rate" + i + " AmountCharged" + i);
                DataSchema.Add(file, typeof(string), "Remarks" + i);
            }
        }
    }
}
