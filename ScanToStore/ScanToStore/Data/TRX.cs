using System;
using SQLite;

namespace ScanToStore
{
    /// <summary>
    /// Table TRX: one row per scanned transaction
    /// </summary>
    public class TRX
    {
        /// <summary>
        /// Assigned by SQLite on insert. PageScan1 collects these values to delete the rows the
        /// user has selected.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int IDX { get; set; }

        public string SerialNo { get; set; }

        public DateTime TransactionDTS { get; set; }

        /// <summary>
        /// TRXTypes value
        /// </summary>
        public int TransactionType { get; set; }

        public string Data1 { get; set; }

        public string Data2 { get; set; }

        /// <summary>
        /// TRXStatus value
        /// </summary>
        public int Status { get; set; }
    }
}
