// Stand-in for System.Data.OleDb.OleDbCommand: only what DataManager calls. It holds the query
// text as given and hands it to SQLite on the stand-in connection.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbCommand : IDisposable
    {
        internal SqliteCommand Command { get; }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Command = new SqliteCommand(cmdText, connection.Connection);
        }

        public void Dispose()
        {
            Command.Dispose();
        }
    }
}
