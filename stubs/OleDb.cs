// Stand-in for System.Data.OleDb with Access's Jet engine, which Linux lacks: only the members
// that the project's code calls, handing the work on to SQLite through Mono.Data.Sqlite. The
// .mdb file is then an SQLite file, and the project's SQL runs on it as written. Compiled in only
// off Windows (see src/SKYWriteSongApp.csproj).
namespace System.Data.OleDb
{
    using System.Collections.Generic;
    using System.IO;
    using Mono.Data.Sqlite;

    public class OleDbConnection : IDisposable
    {
        private readonly string dataSource;
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            dataSource = DataSourceOf(connectionString);
            Sqlite = new SqliteConnection("Data Source=" + dataSource);
        }

        /// <summary>
        /// The file named by "Data Source=" in a Jet connection string, with Windows separators.
        /// </summary>
        internal static string DataSourceOf(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    return pair[1].Trim().Replace('\\', '/');
                }
            }
            throw new ArgumentException("No Data Source in: " + connectionString);
        }

        public void Open()
        {
            // Jet opens only a database that is there; a new one is made by ADOX.Catalog.Create.
            if (!File.Exists(dataSource))
            {
                throw new FileNotFoundException("Could not find file '" + dataSource + "'.", dataSource);
            }
            Sqlite.Open();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbTransaction : IDisposable
    {
        internal readonly SqliteTransaction Sqlite;

        internal OleDbTransaction(SqliteTransaction transaction)
        {
            Sqlite = transaction;
        }

        public void Commit()
        {
            Sqlite.Commit();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        /// <summary>
        /// OleDb binds parameters by position to the "?" marks; the name is not used.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value);
        }
    }

    public class OleDbCommand
    {
        private readonly string commandText;
        private readonly OleDbConnection connection;
        private readonly OleDbTransaction transaction;

        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText, connection, null)
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
        {
            commandText = cmdText;
            this.connection = connection;
            this.transaction = transaction;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = new SqliteCommand(commandText, connection.Sqlite, transaction == null ? null : transaction.Sqlite))
            {
                foreach (object value in Parameters.Values)
                {
                    command.Parameters.Add(new SqliteParameter { Value = value });
                }
                return command.ExecuteNonQuery();
            }
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection selectConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnection = selectConnection;
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteCommand command = new SqliteCommand(selectCommandText, selectConnection.Sqlite))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }
    }
}
