// Stand-in for ADOX's Catalog (Microsoft ADO Ext. for DDL and Security), which Linux lacks: Create
// makes the new, empty database file that stubs/OleDb.cs then opens on SQLite. Compiled in only
// off Windows (see src/SKYWriteSongApp.csproj).
namespace ADOX
{
    using System.Data.OleDb;
    using System.IO;
    using Mono.Data.Sqlite;

    public class Catalog
    {
        /// <summary>
        /// Makes the database named by the connection string's Data Source; like ADOX, it fails
        /// when that file is already there.
        /// </summary>
        public object Create(string ConnectString)
        {
            string path = OleDbConnection.DataSourceOf(ConnectString);
            if (File.Exists(path))
            {
                throw new IOException("Database already exists: " + path);
            }
            SqliteConnection.CreateFile(path);
            return new OleDbConnection(ConnectString);
        }
    }
}
