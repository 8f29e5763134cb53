// Stand-in for System.Data.OleDb.OleDbConnection with the Jet provider, which Mono and Linux lack.
// Only what DataManager calls: it opens the SQLite file named by "Data Source=" through
// Mono.Data.Sqlite. Provider and password are not used (the SQLite file has none).
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Connection { get; }

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // The path is built with a backslash before the file name; on Linux that is a separator too.
            string dataSource = ((string)builder["Data Source"]).Replace('\\', Path.DirectorySeparatorChar);
            Connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = dataSource, FailIfMissing = true }.ToString());
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}
