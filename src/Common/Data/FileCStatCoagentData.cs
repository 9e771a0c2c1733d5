/*
 * Defines the customer fee statistics table File, one row per customer. Its columns are added in
 * the order listed here, with the decimal fee columns FT0001 to FT0022 placed between EndDate and
 * SumIsDoFor.
 */
using System;
using System.Data;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Customer fee statistics: table File, one row per customer.
    /// </summary>
    public class FileCStatCoagentData : DataSet
    {
        public FileCStatCoagentData()
        {
            DataTable file = this.Tables.Add("File");
            DataSchema.Add(file, typeof(decimal), "Sum");
            DataSchema.Add(file, typeof(string), "CoagentID");
            DataSchema.Add(file, typeof(DateTime), "BegDate EndDate");
            // AddFeeTypes(file, 22) pads each number to four digits, so it adds FT0001, FT0002 and
            // so on up to FT0022.
            DataSchema.AddFeeTypes(file, 22);
            DataSchema.Add(file, typeof(decimal), "SumIsDoFor");
            DataSchema.Add(file, typeof(string), "JobType CoagentName");
            DataSchema.Add(file, typeof(int), "JobCount ContainerCount");
        }
    }
}
