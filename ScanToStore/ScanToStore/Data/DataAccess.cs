/*
 * Wraps a sqlite-net connection, taken from the platform ISQLite service, that holds the TRX table
 * of scan transactions. Creating an instance opens the connection and creates the table. The other
 * methods insert rows, count them, build comma-separated export text, delete rows and fill the
 * scan page grids. Rows are told apart by TransactionType, stored as the integer value of a
 * TRXTypes member, and Data1 and Data2 carry the scanned values. Several methods run their SQL on
 * App.DAUtil.cn rather than this instance's cn, so they rely on that shared instance being set.
 * Every method except the constructor catches exceptions, logs them through ILogging and reports
 * failure as false or 0.
 */
using SQLite;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ScanToStore
{
    public class DataAccess
    {
        private ILogging Log = DependencyService.Get<ILogging>();

		/// <summary>
		/// Public, so other code can run queries directly on the same connection.
		/// </summary>
		public SQLiteConnection cn;

        // Constructor
        public DataAccess()
        {
			// The connection comes from the platform implementation of ISQLite. Its failures are
			// not caught in the constructor and reach whoever creates the DataAccess.
			cn = DependencyService.Get<ISQLite>().GetConnection();

			// The return value is ignored, so a failed table creation only shows up in the log.
			CreateDatabase();
		}

		// --------------------------------------------------------------------------------------
		// Functions
		// -----------------------------------------------------------------------------------


		private bool CreateDatabase()
		{
			try
			{
				// sqlite-net's CreateTable creates the table for the TRX class when it is missing
				// and leaves an existing table's rows in place, so calling it on every start is
				// harmless.
				var result = this.cn.CreateTable<TRX>();
				return true;
			}
			catch (SQLiteException Slex)
			{
                Log.WriteLog("CreateDatabase SQLiteEx: " + Slex.Message);
                return false;
			}
			catch (Exception ex)
			{
                Log.WriteLog("CreateDatabase: " + ex.Message);
                return false;
			}
		}

        public bool RecreateDatabase()
        {
            try
            {
                // Dropping the table removes every stored transaction and its indexes.
                // CreateDatabase then builds an empty table, and its result becomes this method's
                // result.
                this.cn.DropTable<TRX>();
                return CreateDatabase();
            }
            catch (SQLiteException Slex)
            {
                Log.WriteLog("RecreateDatabase SQLiteEx: " + Slex.Message);
                return false;
            }
            catch (Exception ex)
            {
                Log.WriteLog("RecreateDatabase: " + ex.Message);
                return false;
            }
        }

        // -------------------------------------------------------------------------------------------

        /// <summary>
        /// Applying index for the specify table with column order.
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public bool ApplyTableIndexing(string tablename)
        {
            try
            {
                string qry = "";

                // A null name is rejected before ToLower, which would otherwise throw.
                if (tablename == null)
                    return false;

                // Drop old index if any
                DropTableIndexing(tablename);


                // ToLower makes the name match regardless of case, so "TRX" and "trx" both select
                // the TRX indexes. Any other name returns false; for such names DropTableIndexing
                // did nothing either.
                switch (tablename.ToLower())
                {
                    case "trx":
                        // Data1 and Data2 are the columns used in the WHERE clauses below, and
                        // each gets its own index. IF NOT EXISTS keeps a repeated call from
                        // failing.
                        qry = "CREATE INDEX IF NOT EXISTS IDX_TRX_01 ON TRX (Data1);";
                        cn.Execute(qry);
                        qry = "CREATE INDEX IF NOT EXISTS IDX_TRX_02 ON TRX (Data2);";
                        cn.Execute(qry);
                        break;
                    default:
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("ApplyTableIndexing: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Dropping index for the specify table.
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public bool DropTableIndexing(string tablename)
        {
            try
            {
                string qry = "";

                if (tablename == null)
                    return false;

                switch (tablename.ToLower())
                {
                    case "trx":
                        // IF EXISTS lets this run on a table that was never indexed without
                        // raising an error.
                        qry = "DROP INDEX IF EXISTS IDX_TRX_01;";
                        cn.Execute(qry);
                        qry = "DROP INDEX IF EXISTS IDX_TRX_02;";
                        cn.Execute(qry);
                        break;
                    default:
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("DropTableIndexing: " + ex.Message);
                return false;
            }
        }
        // -------------------------------------------------------------------------------------------

        /// <summary>
        /// Clear specifed table.
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public bool ClearTable(string tablename)
        {
            try
            {
                if (tablename == null)
                    return false;

                // A DELETE with no WHERE clause empties the table but keeps the table and its
                // indexes. The name is placed into the SQL text as given.
                this.cn.Execute("DELETE FROM " + tablename);
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("ClearTable: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Drop specified SQL table.
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public bool DropTable(string tablename)
        {
            try
            {
                if (tablename == null)
                    return false;

                // The square brackets let SQLite accept a name with spaces. A table that does not
                // exist makes Execute throw, which is logged and returned as false.
                this.cn.Execute("DROP TABLE [" + tablename + "]");
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("DropTable: " + ex.Message);
                return false;
            }
        }


        // --------------------------------------------------------------------------
        // TRX Handling
        // --------------------------------------------------------------------------

        /// <summary>
        /// Insert a transaction record to table TRX (Normal record)
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool StoreTRX(TransactionStructureV1 t)
        {
            try
            {
                // Each text value is wrapped in single quotes, so any quote inside it is doubled
                // first: a serial number O'Brien becomes 'O''Brien'. The enum values are stored as
                // their integers, and the timestamp as text in the yyyy-MM-dd HH:mm:ss form. A
                // null SerialNo, Data1 or Data2 throws on Replace and ends as a logged false.
                string qryStr = "INSERT INTO TRX ([SerialNo], [TransactionDTS], [TransactionType], [Data1], [Data2], [Status]) VALUES ('" +
                        t.SerialNo.Replace("'", "''") + "','" +
                        t.TransactionDTS.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        Convert.ToInt32(t.trxType).ToString() + "','" +
                        t.Data1.Replace("'","''") + "','" +
                        t.Data2.Replace("'", "''") +
                        "'," + Convert.ToInt32(t.trxStatus) +
                        ")";

                // The insert runs on App.DAUtil's connection, not this instance's cn.
                App.DAUtil.cn.Execute(qryStr);
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("StoreTRX: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Count rows of the TRX table.
        /// </summary>
        /// <param name="Total"></param>
        /// <returns></returns>
        public bool CountTRX(ref int Total)
        {
            try
            {
                // Total is cleared before the query, so a failed query leaves it at 0 while the
                // method returns false.
                Total = 0;
                string qry = "SELECT COUNT(IDX) FROM TRX";
                // The count comes back as a string and is converted. For example, five rows give
                // "5", and Total becomes 5.
                var obj = cn.ExecuteScalar<string>(qry);
                if (obj != null)
                    Total = Convert.ToInt32(obj);

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("CountTRX: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Count rows of the TRX table of a specified transaction type.
        /// </summary>
        /// <param name="Total"></param>
        /// <param name="TRXType"></param>
        /// <returns></returns>
        public bool CountTRX(ref int Total, TRXTypes TRXType)
        {
            try
            {
                Total = 0;
                // Only rows whose stored integer type equals the given TRXTypes value are counted.
                string qry = "SELECT COUNT(IDX) FROM TRX WHERE TransactionType = " + Convert.ToInt32(TRXType).ToString() + " ";
                var obj = cn.ExecuteScalar<string>(qry);
                if (obj != null)
                    Total = Convert.ToInt32(obj);

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("CountTRX: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Get the scanned data of the specified transaction type.
        /// </summary>
        /// <param name="TRXType"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool GetScannedData (TRXTypes TRXType, ref string data)
        {
            try
            {
                string qry = "";

                List<TRX> TList = null;

                // Only Scan_1 and Scan_Duplicate have an export layout. Any other type returns
                // false and leaves data unchanged.
                switch (TRXType)
                {
                    case TRXTypes.Scan_1:
                    case TRXTypes.Scan_Duplicate:
                        qry = "SELECT t.SerialNo, t.Data1, t.TransactionDTS " +
                            "FROM TRX t " +
                                "WHERE t.TransactionType = " + Convert.ToInt32(TRXType).ToString() +
                                " ORDER BY TransactionDTS ASC";
                        // Rows come back oldest first, so the export lines are in scan order.
                        TList = App.DAUtil.cn.Query<TRX>(qry);
                    break;

                    default:
                        return false;
                }

                if (TList != null)
                {
                    // Rows found
                    foreach (var item in TList)
                    {
                        // Text is appended to whatever data already holds rather than replacing
                        // it. A line break goes in only when data is non-empty, so a caller that
                        // passes "" gets rows joined by CRLF with no leading or trailing break.
                        // With rows found, a null data throws here and the method returns false.
                        if (data.Length > 0)
                            data += "\r\n";

                        // Each line is SerialNo,Data1,timestamp, with the timestamp written day
                        // first (dd-MM-yyyy HH:mm:ss) instead of the stored year-first form.
                        data += item.SerialNo + "," +   // First column
                                item.Data1 + "," +       // Second column
                                item.TransactionDTS.ToString("dd-MM-yyyy HH:mm:ss");    // Third column
                    }

                }
                else
                    data = "";


                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("GetScannedData: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Get the scanned data of the specified transaction type, for ScanStation2 (Scan2)
        /// Actual data is stored in Data2 column.
        /// </summary>
        /// <param name="ShareListSTR"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool GetScannedData2(List<string> ShareListSTR, ref string data)
        {
            try
            {
                string qry = "";
                // Unlike GetScannedData, this starts from an empty string, so earlier content in
                // data is discarded.
                data = "";

                List<TRX> TList = null;

                // One query runs per Data1 value in the list, and results are appended in list
                // order, each group oldest first. A value listed twice is exported twice. An empty
                // list yields "" and true, while a null list throws and returns false.
                foreach (var item in ShareListSTR)
                {

                    qry = "SELECT t.SerialNo, t.Data1, t.Data2, t.TransactionDTS " +
                            "FROM TRX t " +
                                "WHERE t.TransactionType = " + Convert.ToInt32(TRXTypes.Scan_2).ToString() +
                                " AND t.Data1 = ? ORDER BY TransactionDTS ASC";
                    // The ? placeholder is bound to the current list value by sqlite-net, so
                    // quotes in it need no escaping.
                    TList = App.DAUtil.cn.Query<TRX>(qry, item);

                    if (TList != null)
                    {
                        // Rows found
                        foreach (var item2 in TList)
                        {
                            if (data.Length > 0)
                                data += "\r\n";

                            // Each line is SerialNo,Data1,Data2,timestamp. For example, two rows
                            // under Data1 "A" give "S1,A,X1,<time>" and "S2,A,X2,<time>" separated
                            // by CRLF.
                            data += item2.SerialNo + "," +   // First column
                                    item2.Data1 + "," +       // Second column
                                    item2.Data2 + "," +       // Third column
                                    item2.TransactionDTS.ToString("dd-MM-yyyy HH:mm:ss");    // Fourth column
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("GetScannedData2: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Get the scanned data of the specified transaction type, for ScanStation P/Q
        /// Actual data is stored in Data2 column.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool GetScannedDataPQ(ref string data)
        {
            try
            {
                string qry = "";
                // The result is rebuilt from scratch, and with no Scan_PQ rows it stays "".
                data = "";

                List<TRX> TList = null;

                // Takes every Scan_PQ row, oldest first, with no Data1 filter, unlike the Scan_2
                // export.
                qry = "SELECT t.SerialNo, t.Data1, t.Data2, t.TransactionDTS " +
                        "FROM TRX t " +
                            "WHERE t.TransactionType = " + Convert.ToInt32(TRXTypes.Scan_PQ).ToString() +
                            " ORDER BY TransactionDTS ASC";
                 TList = App.DAUtil.cn.Query<TRX>(qry);


                    if (TList != null)
                    {
                        // Rows found
                        foreach (var item2 in TList)
                        {
                            if (data.Length > 0)
                                data += "\r\n";

                            data += item2.SerialNo + "," +   // First column
                                    item2.Data1 + "," +       // Second column
                                    item2.Data2 + "," +       // Third column
                                    item2.TransactionDTS.ToString("dd-MM-yyyy HH:mm:ss");    // Fourth column
                        }
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("GetScannedDataPQ: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Delete rows from TRX table using a list of IDX column values
        /// </summary>
        /// <param name="DeleteList"></param>
        /// <returns></returns>
        public int DeleteRowsByIDX(List<int> DeleteList)
        {
            try
            {
                // Execute returns the number of rows each DELETE removed, and these are summed.
                // For the IDX values [3, 7, 99] where 99 does not exist, the result is 2.
                int Total = 0;
                string qry = "";

                foreach (var item in DeleteList)
                {
                    qry = "DELETE FROM TRX WHERE IDX = " + item.ToString();
                    // Each delete runs on its own. If one throws, rows already deleted stay
                    // deleted, yet the method returns 0.
                    Total += App.DAUtil.cn.Execute(qry);
                }

                return Total;
            }
            catch (Exception ex)
            {
                Log.WriteLog("DeleteRowsByIDX: " + ex.Message);
                return 0;
            }
        }


        /// <summary>
        /// Delete rows from TRX table by Data1 and transaction type. If there are multiple versions
        /// of the same Data1, all will be deleted
        /// </summary>
        /// <param name="DeleteList"></param>
        /// <returns></returns>
        public int DeleteRowsByData1(TRXTypes TRXType, List<string> DeleteList)
        {
            try
            {
                int Total = 0;
                string qry = "";

                foreach (var item in DeleteList)
                {
                    // The same statement runs once per value, with Data1 bound through ?. Every
                    // row of that type with that Data1 is removed, however many scans share it.
                    qry = "DELETE FROM TRX WHERE TransactionType = " + 
                        Convert.ToInt32(TRXType).ToString() +
                        " AND Data1 = ?";
                    Total += App.DAUtil.cn.Execute(qry, item);
                }

                return Total;
            }
            catch (Exception ex)
            {
                Log.WriteLog("DeleteRowsByData1: " + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Populate PageScan1 Grid
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool PopulateScan1Grid(ref List<PageScan1.TRXExtended> t, TRXTypes TRXType)
        {
            try
            {
                string qry = "";
                switch (TRXType)
                {
                    case TRXTypes.Scan_1:
                        // Rows are listed newest first. IDX DESC orders rows with identical
                        // timestamps so the most recently inserted one comes first.
                        qry = "SELECT t.Data1, t.TransactionDTS, t.IDX " +
                            "FROM TRX t " +
                                "WHERE t.TransactionType = " + Convert.ToInt32(TRXType).ToString() +
                                " ORDER BY TransactionDTS DESC, IDX DESC";
                        // The caller's list is replaced by a new list from the query, not filled
                        // in place.
                        t = App.DAUtil.cn.Query<PageScan1.TRXExtended>(qry);
                        break;
                    default:
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("PopulateScan1Grid: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Populate PageScan2 Grid
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool PopulateScan2Grid(ref List<PageScan2.TRXExtended> t, PageScan2.PL promptlevel, string data1)
        {
            try
            {
                string qry = "";
                switch (promptlevel)
                {
                    case PageScan2.PL.GetData1:
                        // Builds one row per Data1, holding its earliest scan time and the count
                        // of non-null Data2 values. For example, Data1 "A" scanned three times
                        // gives ScanTotal 3. Because the query uses a single MIN aggregate, SQLite
                        // takes the bare t.IDX and t.TransactionDTS from the earliest row of each
                        // group. So the ORDER BY lists groups by their first scan time, newest
                        // group first.
                        qry = "SELECT t.Data1, MIN(t.TransactionDTS) AS FirstTransactionDTS, COUNT(t.Data2) AS ScanTotal, t.IDX" +
                            " FROM TRX t " +
                                "WHERE t.TransactionType = " + Convert.ToInt32(TRXTypes.Scan_2).ToString() +
                                " GROUP BY t.Data1" +
                                " ORDER BY t.TransactionDTS DESC";
                        t = App.DAUtil.cn.Query<PageScan2.TRXExtended>(qry);
                        break;
                    // data1 is used only at this prompt level. It limits the list to the Data2
                    // scans made under that Data1, newest first.
                    case PageScan2.PL.GetData2:
                        qry = "SELECT t.Data2, t.TransactionDTS, t.IDX" +
                            " FROM TRX t " +
                                "WHERE t.TransactionType = " + Convert.ToInt32(TRXTypes.Scan_2).ToString() +
                                " AND t.Data1 = ?" +
                                " ORDER BY TransactionDTS DESC, IDX DESC";
                        t = App.DAUtil.cn.Query<PageScan2.TRXExtended>(qry, data1);
                        break;
                    default:
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("PopulateScan2Grid: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Populate PageScanPQ Grid
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool PopulateScanPQGrid(ref List<PageScanPQ.TRXExtended> t, PageScanPQ.PL promptlevel)
        {
            try
            {
                string qry = "";
                switch (promptlevel)
                {
                    case PageScanPQ.PL.GetData1:
                        // GetData1 is the only prompt level handled, and it lists all Scan_PQ rows
                        // newest first. Any other level returns false and leaves t unchanged.
                        qry = "SELECT t.Data1, t.Data2, t.TransactionDTS, t.IDX" +
                            " FROM TRX t " +
                                "WHERE t.TransactionType = " + Convert.ToInt32(TRXTypes.Scan_PQ).ToString() +
                                " ORDER BY t.TransactionDTS DESC";
                        t = App.DAUtil.cn.Query<PageScanPQ.TRXExtended>(qry);
                        break;

                    default:
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("PopulateScanPQGrid: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Populate PageScanDuplicate Grid
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public bool PopulateScanDuplicateGrid(ref List<PageScanDuplicate.TRXExtended> t, TRXTypes TRXType)
        {
            try
            {
                string qry = "";
                // Only Scan_Duplicate is accepted. Any other type returns false without querying.
                if (TRXType == TRXTypes.Scan_Duplicate)
                {
                    qry = "SELECT t.Data1, t.TransactionDTS, t.IDX" +
                        " FROM TRX t " +
                            "WHERE t.TransactionType = " + Convert.ToInt32(TRXType).ToString() +
                            " ORDER BY TransactionDTS DESC";
                    t = App.DAUtil.cn.Query<PageScanDuplicate.TRXExtended>(qry);
                }
                else
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("PopulateScanDuplicateGrid: " + ex.Message);
                return false;
            }
        }
    }
}
