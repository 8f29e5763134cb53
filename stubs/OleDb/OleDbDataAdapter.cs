// Stand-in for System.Data.OleDb.OleDbDataAdapter: only what DataManager calls. Fill runs the
// command on SQLite, opening the connection when closed and closing it again afterwards.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter _adapter;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            _adapter = new SqliteDataAdapter(selectCommand.Command);
        }

        public int Fill(DataTable dataTable)
        {
            return _adapter.Fill(dataTable);
        }

        public void Dispose()
        {
            _adapter.Dispose();
        }
    }
}
