using System.Data;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinCustoms
{
    /// <summary>
    /// The customs module's lookups over frmMain.memoryDB.
    /// </summary>
    public class HelperCustoms
    {
        public static void BindUCCoagent(UltraCombo combo, string flagColumn)
        {
            Helper.BindUCCoagent(combo, flagColumn);
        }

        /// <summary>
        /// All customers and partners.
        /// </summary>
        public static void BindUCCoagent(UltraCombo combo)
        {
            Helper.BindCombo(combo, "Coagent", "", "CoagentID", "CoagentShort");
        }

        /// <summary>
        /// The bank accounts of the current branch.
        /// </summary>
        public static void BindUCBranchBank(UltraCombo combo)
        {
            Helper.BindCombo(combo, "BranchBank", Condition("BranchID", frmMain.branchID), "BranchBankID", "DisplayName");
        }

        public static void BindUCMoneyType(UltraCombo combo)
        {
            Helper.BindCombo(combo, "MoneyType", "", "MoneyTypeID", "MoneyTypeDefCN");
        }

        /// <summary>
        /// The Chinese name of a fee type (FT0001 ...).
        /// </summary>
        public static string GetCFeeTypeDefCN(string cFeeTypeID)
        {
            return Lookup("CFeeType", Condition("CFeeTypeID", cFeeTypeID), "CFeeTypeDefCN");
        }

        /// <summary>
        /// A branch property such as BusiSeal (the business seal), BRNO (licence number), TRNO (tax registry number).
        /// </summary>
        public static string GetBranchPropertyValue(string branchID, string key)
        {
            return Lookup("BranchProperty", Condition("BranchID", branchID) + " AND " + Condition("PropertyKey", key), "PropertyValue");
        }

        public static string GetMoneyTypeFSID(string moneyTypeID)
        {
            return Lookup("MoneyType", Condition("MoneyTypeID", moneyTypeID), "FSID");
        }

        public static string GetMoneyTypeDefCN(string moneyTypeID)
        {
            return Lookup("MoneyType", Condition("MoneyTypeID", moneyTypeID), "MoneyTypeDefCN");
        }

        /// <summary>
        /// A row filter "column = 'value'".
        /// </summary>
        internal static string Condition(string column, string value)
        {
            return string.Format("{0} = '{1}'", column, Helper.GetDBString(value).Replace("'", "''"));
        }

        private static string Lookup(string table, string condition, string column)
        {
            DataRow[] rows = frmMain.memoryDB.Tables[table].Select(condition);
            return rows.Length == 0 ? "" : Helper.GetDBString(rows[0][column]);
        }
    }
}
