using System;
using System.Data;

namespace DormeVan.Common.Data
{
    /// <summary>
    /// Builds the typed DataSets' tables.
    /// </summary>
    internal class DataSchema
    {
        /// <summary>
        /// Adds columns of one type, named by a space-separated list.
        /// </summary>
        public static void Add(DataTable table, Type type, string names)
        {
            foreach (string name in names.Split(' ')) table.Columns.Add(name, type);
        }

        /// <summary>
        /// Adds the fee columns FT0001 .. FTnnnn (decimal).
        /// </summary>
        public static void AddFeeTypes(DataTable table, int count)
        {
            for (int i = 1; i <= count; i++) table.Columns.Add(string.Format("FT{0:0000}", i), typeof(decimal));
        }
    }
}
