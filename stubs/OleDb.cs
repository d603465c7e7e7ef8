/*
 * Stand-in for the Jet OLE DB provider (System.Data.OleDb with Microsoft.Jet.OleDb.4.0), which
 * Mono does not implement. Compiled into ssiScorecard, these classes take the place of
 * System.Data's and hand the work to SQLite through Mono.Data.Sqlite: the Data Source of the
 * connection string names an SQLite file that must already exist; the other keys are ignored.
 * Only the members that the program calls are here.
 */
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection FConnection;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = connectionString;
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = (string)jet["Data Source"];
            sqlite.FailIfMissing = true;
            FConnection = new SqliteConnection(sqlite.ConnectionString);
        }

        public void Open()
        {
            FConnection.Open();
        }

        public void Close()
        {
            FConnection.Close();
        }
    }

    public class OleDbCommand : IDisposable
    {
        internal SqliteCommand FCommand = new SqliteCommand();
        private OleDbConnection FConnection;

        public OleDbConnection Connection
        {
            get { return FConnection; }
            set
            {
                FConnection = value;
                FCommand.Connection = value.FConnection;
            }
        }

        public string CommandText
        {
            get { return FCommand.CommandText; }
            set { FCommand.CommandText = value; }
        }

        public SqliteParameterCollection Parameters
        {
            get { return FCommand.Parameters; }
        }

        public int ExecuteNonQuery()
        {
            return FCommand.ExecuteNonQuery();
        }

        public void Dispose()
        {
            FCommand.Dispose();
        }
    }

    public class OleDbDataAdapter
    {
        private SqliteDataAdapter FAdapter;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            FAdapter = new SqliteDataAdapter(selectCommand.FCommand);
        }

        public int Fill(DataTable dataTable)
        {
            return FAdapter.Fill(dataTable);
        }
    }
}
