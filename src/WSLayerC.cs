using System.Data;
using DormeVan.WinMain;

namespace DormeVan.WinCustoms
{
    /// <summary>
    /// The customs module's layer over the back-end service.
    /// </summary>
    public class WSLayerC
    {
        /// <summary>
        /// Table "File": one row per customs job that the WHERE clause (over CJob) selects, with its fees by type.
        /// </summary>
        public static DataSet GetFileCStatCJob(string where)
        {
            return WebServicesLayer.service.GetFileCStatCJob(where);
        }

        /// <summary>
        /// Table "File": one row per customer of the jobs that the WHERE clause selects.
        /// </summary>
        public static DataSet GetFileCStatCoagent(string where)
        {
            return WebServicesLayer.service.GetFileCStatCoagent(where);
        }

        /// <summary>
        /// The job's rows of the table (CJob, CJobGoods, CJobJoinPage, CJobLog, CJobBalance); empty for a new job.
        /// </summary>
        public static DataSet GetCJobData(string table, string cJobID)
        {
            return WebServicesLayer.service.GetCJobData(table, cJobID);
        }

        /// <summary>
        /// Saves the job with its containers, join pages, fees and log; returns its CJobID (new for a new job).
        /// </summary>
        public static string SaveCJob(DataSet dsCJob, DataSet dsCJobGoods, DataSet dsCJobJoinPage, DataSet dsCJobBalance, DataSet dsCJobLog)
        {
            return WebServicesLayer.service.SaveCJob(dsCJob, dsCJobGoods, dsCJobJoinPage, dsCJobBalance, dsCJobLog);
        }
    }
}
