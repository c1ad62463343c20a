// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) behind licai.mdb: Jet does not exist
// off Windows and Mono's System.Data.OleDb is not implemented. Only the members that evrito calls,
// handed on to SQLite through Mono.Data.Sqlite: the file that the connection string's Data Source
// names is opened as an SQLite database, and a file that does not exist yet is created and given
// licai.sql from the program's folder. OLE DB binds ? placeholders by position, and so does this.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection sqlite;
        private readonly string fileName;

        public OleDbConnection(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    fileName = pair[1].Trim().Replace('\\', '/');
            }
            sqlite = new SqliteConnection("Data Source=" + fileName);
        }

        public void Open()
        {
            string schema = File.Exists(fileName) ? null : File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "licai.sql"));
            sqlite.Open();
            if (schema != null)
                using (SqliteCommand command = new SqliteCommand(schema, sqlite))
                    command.ExecuteNonQuery();
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand sqlite;
        internal readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            this.connection = connection;
            sqlite = new SqliteCommand(cmdText, connection.sqlite);
            Parameters = new OleDbParameterCollection(sqlite.Parameters);
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            return sqlite.ExecuteNonQuery();
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }
    }

    public sealed class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal OleDbParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        // The name is not handed on: an unnamed parameter takes the next ? in order.
        public void AddWithValue(string parameterName, object value)
        {
            parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            SelectCommand = new OleDbCommand(selectCommandText, new OleDbConnection(selectConnectionString));
        }

        public OleDbCommand SelectCommand { get; private set; }

        public int Fill(DataTable dataTable)
        {
            using (SelectCommand.connection)
            {
                SelectCommand.connection.Open();
                return new SqliteDataAdapter(SelectCommand.sqlite).Fill(dataTable);
            }
        }
    }
}
