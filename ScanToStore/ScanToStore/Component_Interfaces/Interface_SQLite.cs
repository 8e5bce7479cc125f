/*
 * Declares GetConnection, which the Android SQLiteService implements by opening the database file.
 */
using SQLite;

namespace ScanToStore
{
    public interface ISQLite
    {
        SQLiteConnection GetConnection();
    }
}
