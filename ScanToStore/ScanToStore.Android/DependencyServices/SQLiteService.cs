/*
 * Opens the app's SQLite database for sqlite-net callers. Each GetConnection call builds a path
 * under the user's documents folder, creates an empty file if none exists, and returns a new
 * connection that the caller owns.
 */
[assembly: Xamarin.Forms.Dependency(typeof(ScanToStore.Droid.SQLiteService))]
namespace ScanToStore.Droid
{
    using System;
    using System.IO;
    using Xamarin.Forms;
    using SQLite;

    public class SQLiteService : ISQLite
    {
        public static string DBName = "StS.db3";

        public SQLiteService()
        {
        }

        #region ISQLite implementation
        public SQLiteConnection GetConnection()
        {
            var sqliteFilename = DBName;
            string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments); // Documents folder
            
            var path = Path.Combine(documentsPath, sqliteFilename);

            if (!File.Exists(path))
            {
                File.Create(path).Dispose();
            }

            // The false argument makes sqlite-net store DateTime values as text rather than as
            // ticks.
            var conn = new SQLite.SQLiteConnection(path, false);
            
            // Return the database connection
            return conn;
        }
        #endregion
    }
}
