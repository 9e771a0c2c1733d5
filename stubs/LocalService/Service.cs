// Stand-in for the back-end web service: runs the service's queries on a local SQLite file.
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace DormeVan.WinMain.LocalService
{
    public class Service
    {
        // CJobBalance.BalanceDirectionID of income rows (payout rows carry "Payout"); FT0017 代垫税款 is advanced for the customer.
        const string Income = "Income", DoFor = "FT0017";
        static readonly string[] MemoryTables = { "CFeeType", "Coagent", "CoagentContact", "Branch", "BranchBank", "BranchProperty",
            "Operator", "MoneyType", "CJobType", "CJobSite", "CJobStatus", "ContainerSize", "CJobLogType" };
        // In the order of SaveCJob's arguments; each table's key is its name + "ID".
        static readonly string[] JobTables = { "CJob", "CJobGoods", "CJobJoinPage", "CJobBalance", "CJobLog" };
        // Jobs chosen by the client's WHERE {1}, each with its income fees, ordered by {2} then job: {0} names the result columns.
        const string StatSql = "SELECT {0}, j.CJobID AS JobID, (SELECT COUNT(*) FROM CJobGoods g WHERE g.CJobID = j.CJobID) AS Containers,"
            + " b.FeeTypeID, b.Amount FROM (SELECT * FROM CJob {1}) j LEFT JOIN Coagent c ON c.CoagentID = j.CustomerID"
            + " LEFT JOIN CJobBalance b ON b.CJobID = j.CJobID AND b.BalanceDirectionID = @p0 ORDER BY {2}, j.CJobID";

        // App.config "DatabaseFile"; a relative path is taken from the program's folder.
        readonly string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationManager.AppSettings["DatabaseFile"] ?? "DormeVan.db");

        public DataSet GetMemoryDB()
        {
            return Set(MemoryTables.Select(t => Fill(t, "SELECT * FROM " + t)).ToArray());
        }

        public DateTime GetSysTime()
        {
            return DateTime.Now;
        }

        public void ReportException(string message)
        {
            using (var c = Open())
                Exec(c, null, "INSERT INTO ExceptionLog (Message, CreateTime) VALUES (@p0, @p1)", message, DateTime.Now);
        }

        public DataSet GetFileCStatCJob(string where)
        {
            return Stat(FileTable("No:Int32 SettleDate:DateTime CJobID ContainerInfo ContainerVolume CustomBillNo CavNumber Sequence"
                + " Coagent JobSite BegDate:DateTime EndDate:DateTime JobType * Sum:Decimal", 30), "j.SettleFlagDate AS SettleDate, j.CJobID,"
                + " j.ContainerInfo, j.ContainerVolume, j.CustomBillNo, j.CavNumber, j.Sequence", where, "j.SettleFlagDate", "JobID");
        }

        public DataSet GetFileCStatCoagent(string where)
        {
            return Stat(FileTable("CoagentID CoagentName JobCount:Int32 ContainerCount:Int32 * Sum:Decimal SumIsDoFor:Decimal"
                + " BegDate:DateTime EndDate:DateTime JobType", 22), "j.CustomerID AS CoagentID, c.CoagentNameCN AS CoagentName",
                where, "j.CustomerID", "CoagentID");
        }

        public DataSet GetVAccountByCondition(string where)
        {
            return Set(Fill("VAccount", "SELECT * FROM VAccount " + where));
        }

        public DataSet GetTaxInvoiceByTaxInvoiceID(string id)
        {
            return Set(Fill("TaxInvoice", "SELECT * FROM TaxInvoice WHERE TaxInvoiceID = @p0", id));
        }

        public bool SaveTaxInvoice(ref DataSet dsTaxInvoice, DataSet dsID)
        {
            try
            {
                DataTable t = dsTaxInvoice.Tables["TaxInvoice"];
                DataRow[] added = t.Select(null, null, DataViewRowState.Added);
                using (var c = Open())
                using (var tx = c.BeginTransaction())
                {
                    Save(c, tx, t, "TaxInvoiceID", "TI" + DateTime.Now.ToString("yyyyMMdd"));
                    foreach (DataRow r in added)
                        foreach (DataRow a in dsID.Tables["ID"].Rows)
                            Exec(c, tx, "UPDATE Account SET TaxInvoiceID = @p0, TaxInvoiceNo = @p1, IsTaxInvoice = 1 WHERE AccountID = @p2",
                                r["TaxInvoiceID"], r["TaxInvoiceNo"], a["ID"]);
                    tx.Commit();
                }
                dsTaxInvoice.AcceptChanges();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool DisableTaxInvoice(string id)
        {
            using (var c = Open())
            using (var tx = c.BeginTransaction())
            {
                int n = Exec(c, tx, "UPDATE TaxInvoice SET TaxInvoiceStatusID = @p1 WHERE TaxInvoiceID = @p0", id, "Disabled");
                Exec(c, tx, "UPDATE Account SET TaxInvoiceID = NULL, TaxInvoiceNo = NULL, IsTaxInvoice = 0 WHERE TaxInvoiceID = @p0", id);
                tx.Commit();
                return n > 0;
            }
        }

        public DataSet GetCJobData(string tableName, string cJobID)
        {
            if (!JobTables.Contains(tableName)) throw new ArgumentException("Not a job table: " + tableName, "tableName");
            return Set(Fill(tableName, "SELECT * FROM " + tableName + " WHERE CJobID = @p0 ORDER BY 1", cJobID));
        }

        /// <summary>
        /// Saves the job and its child rows in one transaction; a new job gets "CJ" + yyMM + a running number, child rows
        /// their job's ID and, when their key is empty, the next number. Returns the job's ID.
        /// </summary>
        public string SaveCJob(DataSet dsCJob, DataSet dsCJobGoods, DataSet dsCJobJoinPage, DataSet dsCJobBalance, DataSet dsCJobLog)
        {
            DataSet[] sets = { dsCJob, dsCJobGoods, dsCJobJoinPage, dsCJobBalance, dsCJobLog };
            string id;
            using (var c = Open())
            using (var tx = c.BeginTransaction())
            {
                Save(c, tx, dsCJob.Tables["CJob"], "CJobID", "CJ" + DateTime.Now.ToString("yyMM"));
                id = (string)dsCJob.Tables["CJob"].Rows[0]["CJobID"];
                for (int i = 1; i < sets.Length; i++)
                {
                    DataTable t = sets[i].Tables[JobTables[i]];
                    foreach (DataRow r in t.Rows)
                        if (r.RowState != DataRowState.Deleted && !id.Equals(r["CJobID"])) r["CJobID"] = id;
                    Save(c, tx, t, JobTables[i] + "ID", null);
                }
                tx.Commit();
            }
            foreach (DataSet ds in sets) ds.AcceptChanges();
            return id;
        }

        // One "File" row per group key of the StatSql rows: the first row's matching columns, the job count and containers,
        // and the income added to the fee type's column, to Sum and (fee FT0017) to SumIsDoFor.
        DataSet Stat(DataTable t, string columns, string where, string orderBy, string group)
        {
            using (var c = Open())
            using (var rd = Cmd(c, null, string.Format(StatSql, columns, where, orderBy), Income).ExecuteReader())
            {
                DataRow row = null;
                object key = null, job = null;
                while (rd.Read())
                {
                    if (row == null || !Equals(rd[group], key))
                    {
                        key = rd[group];
                        row = t.NewRow();
                        for (int i = 0; i < rd.FieldCount; i++)
                            if (t.Columns.Contains(rd.GetName(i))) row[rd.GetName(i)] = rd[i];
                        t.Rows.Add(row);
                        if (t.Columns.Contains("No")) row["No"] = t.Rows.Count;
                    }
                    if (!Equals(rd["JobID"], job) && t.Columns.Contains("JobCount"))
                    {
                        row["JobCount"] = (int)row["JobCount"] + 1;
                        row["ContainerCount"] = (int)row["ContainerCount"] + Convert.ToInt32(rd["Containers"]);
                    }
                    job = rd["JobID"];
                    if (rd["Amount"] is DBNull) continue;
                    decimal amount = Convert.ToDecimal(rd["Amount"]);
                    string fee = Convert.ToString(rd["FeeTypeID"]);
                    if (fee.StartsWith("FT") && t.Columns.Contains(fee)) row[fee] = (decimal)row[fee] + amount;
                    if (fee == DoFor && t.Columns.Contains("SumIsDoFor")) row["SumIsDoFor"] = (decimal)row["SumIsDoFor"] + amount;
                    row["Sum"] = (decimal)row["Sum"] + amount;
                }
            }
            return Set(t);
        }

        // Table "File" from "Name[:Type] ..." (String when no type; "*" stands for FT0001..FTnnnn): strings default to "",
        // numbers to 0, dates to null.
        static DataTable FileTable(string spec, int fees)
        {
            var t = new DataTable("File");
            foreach (string s in spec.Split(' '))
            {
                if (s == "*")
                {
                    for (int i = 1; i <= fees; i++) t.Columns.Add("FT" + i.ToString("0000"), typeof(decimal)).DefaultValue = 0m;
                    continue;
                }
                string[] p = (s + ":String").Split(':');
                DataColumn col = t.Columns.Add(p[0], Type.GetType("System." + p[1]));
                if (col.DataType != typeof(DateTime)) col.DefaultValue = col.DataType == typeof(string) ? "" : Convert.ChangeType(0, col.DataType);
            }
            return t;
        }

        // Inserts, updates and deletes the table's changed rows by their key. An added row with an empty key gets
        // prefix + the next 4-digit number, or (no prefix) the number SQLite gives an INTEGER PRIMARY KEY.
        static void Save(SqliteConnection c, SqliteTransaction tx, DataTable t, string key, string prefix)
        {
            string[] cols;
            using (var rd = Cmd(c, tx, "SELECT * FROM " + t.TableName + " LIMIT 0").ExecuteReader())
                cols = Enumerable.Range(0, rd.FieldCount).Select(rd.GetName).Where(t.Columns.Contains).ToArray();
            string sets = string.Join(", ", cols.Select((n, i) => n + " = @p" + i));
            string insert = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", t.TableName, string.Join(", ", cols),
                string.Join(", ", cols.Select((n, i) => "@p" + i)));
            foreach (DataRow r in t.Rows)
            {
                if (r.RowState == DataRowState.Deleted)
                    Exec(c, tx, "DELETE FROM " + t.TableName + " WHERE " + key + " = @p0", r[key, DataRowVersion.Original]);
                else if (r.RowState == DataRowState.Modified)
                    Exec(c, tx, "UPDATE " + t.TableName + " SET " + sets + " WHERE " + key + " = @p" + cols.Length,
                        cols.Select(n => r[n]).Concat(new[] { r[key, DataRowVersion.Original] }).ToArray());
                else if (r.RowState == DataRowState.Added)
                {
                    if (Convert.ToString(r[key]) == "") r[key] = prefix == null ? DBNull.Value : (object)NextID(c, tx, t.TableName, key, prefix);
                    Exec(c, tx, insert, cols.Select(n => r[n]).ToArray());
                    if (r[key] is DBNull) r[key] = Cmd(c, tx, "SELECT last_insert_rowid()").ExecuteScalar();
                }
            }
        }

        static string NextID(SqliteConnection c, SqliteTransaction tx, string table, string key, string prefix)
        {
            object n = Cmd(c, tx, string.Format("SELECT IFNULL(MAX(CAST(SUBSTR({0}, {1}) AS INTEGER)), 0) + 1 FROM {2} WHERE {0} LIKE @p0",
                key, prefix.Length + 1, table), prefix + "%").ExecuteScalar();
            return prefix + Convert.ToInt64(n).ToString("0000");
        }

        DataTable Fill(string name, string sql, params object[] args)
        {
            var t = new DataTable(name);
            using (var c = Open())
            using (var cmd = Cmd(c, null, sql, args))
                new SqliteDataAdapter(cmd).Fill(t);
            // Amounts keep the server's two decimal places (SQLite stores 100.50 as 100.5).
            foreach (DataColumn col in t.Columns)
                if (col.DataType == typeof(decimal))
                    foreach (DataRow r in t.Rows)
                        if (!(r[col] is DBNull)) r[col] = (decimal)r[col] + 0.00m;
            t.AcceptChanges();
            return t;
        }

        static DataSet Set(params DataTable[] tables)
        {
            var ds = new DataSet();
            ds.Tables.AddRange(tables);
            return ds;
        }

        // Opens the database file; a missing file is created from the embedded schema.sql and seed.sql.
        SqliteConnection Open()
        {
            bool create = !File.Exists(file);
            var c = new SqliteConnection("Data Source=" + file + ";Version=3;");
            c.Open();
            if (create)
                using (var tx = c.BeginTransaction())
                {
                    Exec(c, tx, Script("schema.sql") + Script("seed.sql"));
                    tx.Commit();
                }
            return c;
        }

        static string Script(string name)
        {
            var asm = typeof(Service).Assembly;
            using (var s = asm.GetManifestResourceStream(asm.GetManifestResourceNames().First(n => n.EndsWith("." + name))))
            using (var r = new StreamReader(s))
                return r.ReadToEnd();
        }

        // A date without a time of day is stored as yyyy-MM-dd, so that a client's "BETWEEN 'yyyy-MM-dd' AND 'yyyy-MM-dd'"
        // takes in its last day, as the server's datetime comparison does.
        static SqliteCommand Cmd(SqliteConnection c, SqliteTransaction tx, string sql, params object[] args)
        {
            var cmd = new SqliteCommand(sql, c, tx);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] is DateTime d && d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : args[i] ?? DBNull.Value);
            return cmd;
        }

        static int Exec(SqliteConnection c, SqliteTransaction tx, string sql, params object[] args)
        {
            using (var cmd = Cmd(c, tx, sql, args))
                return cmd.ExecuteNonQuery();
        }
    }
}
