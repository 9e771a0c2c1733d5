using System;

namespace DormeVan.Common
{
    /// <summary>
    /// Value helpers shared by the program's parts.
    /// </summary>
    public class GHelper
    {
        /// <summary>
        /// The value as text; null and DBNull give "".
        /// </summary>
        public static string GetDBString(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }
    }
}
