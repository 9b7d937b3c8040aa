using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using SKYWriteSong;
using Xunit;

// The tests share Module1's settings and files beside the program, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SKYWriteSongApp.Tests
{
    /// <summary>
    /// A fresh folder for made-up songs and databases, and ways to read back what the program wrote.
    /// </summary>
    public class TestFiles : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "skysong-" + Guid.NewGuid().ToString("N"));

        public TestFiles()
        {
            Directory.CreateDirectory(Folder);
        }

        public string PathOf(string name)
        {
            return Path.Combine(Folder, name);
        }

        /// <summary>
        /// A made-up .mpg: a short MPEG pack start and some bytes.
        /// </summary>
        public byte[] MakeSong(string name)
        {
            byte[] bytes = new byte[5000];
            new Random(name.GetHashCode()).NextBytes(bytes);
            bytes[0] = 0; bytes[1] = 0; bytes[2] = 1; bytes[3] = 0xBA;
            File.WriteAllBytes(PathOf(name), bytes);
            return bytes;
        }

        public static SongHead Head(string id, string name, string singer)
        {
            return new SongHead { ID = id, GlodID = "G" + id, SingName = name, Singer = singer, Language = "国语", MtvOrVcd = "1", FileLeng = "5000" };
        }

        /// <summary>
        /// Runs SQL on the database file, which off Windows is SQLite.
        /// </summary>
        public static DataTable Query(string database, string sql)
        {
            DataTable table = new DataTable();
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + database))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, conn))
            {
                adapter.Fill(table);
            }
            return table;
        }

        public static void Execute(string database, params string[] statements)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + database))
            {
                conn.Open();
                foreach (string sql in statements)
                {
                    new SqliteCommand(sql, conn).ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }
    }
}
