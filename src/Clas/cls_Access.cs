/*
 * Builds an Access database file with a text-only song table and fills it from song headers. The
 * headers come either from a given list or from the .mpg files of a folder. The full table has one
 * column per SongHead field, while the standard table has six columns mapped from selected fields.
 * Callers must create the database, then the table, then add rows, because the Create methods
 * record the path and table names that the Add methods use. Failures never throw: they return
 * false, with the reason in Message for creation and in msg for writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using SKYWriteSong;

namespace SKYWriteSongApp.Clas
{
    /// <summary>
    /// 新建Access数据库，并把歌曲头文件导出到其中的歌曲表
    /// </summary>
    public class cls_Access
    {
        /// <summary>
        /// 完整数据库的字段：每个歌头字段一列，列名即字段名
        /// </summary>
        private static readonly FieldInfo[] songFields = typeof(SongHead).GetFields();
        /// <summary>
        /// Column order follows GetFields, and FullValues walks the same array, so values always
        /// line up with their columns.
        /// </summary>
        private static readonly string[] fullColumns = Array.ConvertAll(songFields, field => field.Name);

        /// <summary>
        /// 标准数据库的字段，数据库设置窗口按这些列读取歌曲库
        /// </summary>
        private static readonly string[] standardColumns = { "ID", "NAME", "ACTOR", "SongGlodID", "Language", "MtvOrVcd" };

        private string savePath;
        /// <summary>
        /// Set only by a successful CreateTable; the full-table Add methods insert into this name.
        /// </summary>
        private string tableName = "";
        /// <summary>
        /// Set only by a successful CreateStandardTable, and used only by AddStandardByFile.
        /// </summary>
        private string standardTableName = "";

        /// <summary>
        /// 为true时，以0或9开头的文件（与frmShow.GetSongHeads相同的非法数据剔除）和没有歌曲编号的歌头不写入数据库
        /// </summary>
        public bool IsNotWrite = false;
        /// <summary>
        /// 写入数据失败的原因
        /// </summary>
        public string msg = "";
        /// <summary>
        /// 建立数据库或表失败的原因
        /// </summary>
        public string Message = "";

        /// <summary>
        /// CreateTextTable and AddSongs use this path unless CreateDatabase later replaces it with
        /// the path it created.
        /// </summary>
        public cls_Access(string savePath)
        {
            this.savePath = savePath;
        }

        /// <summary>
        /// 新建Access数据库，已有的同名文件被替换
        /// </summary>
        public bool CreateDatabase(string path)
        {
            try
            {
                // Deleting first lets Create build a fresh file. A file that cannot be deleted
                // ends in the catch, with its reason in Message.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                // ADOX builds the empty database from the same connection string that the OLE DB
                // connections open later.
                new ADOX.Catalog().Create(cls_Song.ConnectionString(path));
                // Only a successful create moves later table and insert work to this file.
                savePath = path;
                return true;
            }
            catch (Exception ex)
            {
                Message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 建立完整歌曲表
        /// </summary>
        public bool CreateTable(string tableName)
        {
            if (!CreateTextTable(tableName, fullColumns))
            {
                return false;
            }
            this.tableName = tableName;
            return true;
        }

        /// <summary>
        /// 建立标准歌曲表
        /// </summary>
        public bool CreateStandardTable(string tableName)
        {
            if (!CreateTextTable(tableName, standardColumns))
            {
                return false;
            }
            standardTableName = tableName;
            return true;
        }

        /// <summary>
        /// 把歌头列表写入完整歌曲表
        /// </summary>
        public bool AddByList(ArrayList songHeads)
        {
            return AddSongs(tableName, false, songHeads);
        }

        /// <summary>
        /// 读取文件夹中*.mpg的歌头，写入完整歌曲表
        /// </summary>
        public bool AddByFile(string folder)
        {
            return AddSongs(tableName, false, ReadSongHeads(folder));
        }

        /// <summary>
        /// 读取文件夹中*.mpg的歌头，写入标准歌曲表
        /// </summary>
        public bool AddStandardByFile(string folder)
        {
            return AddSongs(standardTableName, true, ReadSongHeads(folder));
        }

        private bool CreateTextTable(string name, string[] columns)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(cls_Song.ConnectionString(savePath)))
                {
                    conn.Open();
                    // Every column is TEXT(255). With columns ID and NAME the command reads CREATE
                    // TABLE [t] ([ID] TEXT(255), [NAME] TEXT(255)). An existing table of that name
                    // makes this throw, so the method returns false.
                    new OleDbCommand("CREATE TABLE [" + name + "] ([" + String.Join("] TEXT(255), [", columns) + "] TEXT(255))", conn).ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                Message = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 每个文件读一次歌头，工作线程使用自己的cls_Song；IsNotWrite为true时跳过以0或9开头的文件
        /// </summary>
        private IEnumerable ReadSongHeads(string folder)
        {
            // The sequence is lazy: no file is listed or read until AddSongs starts iterating
            // inside its try. A missing folder therefore surfaces as a write failure in msg.
            cls_Song cls = Module1.CreateCLS();
            foreach (string file in Directory.GetFiles(folder, "*.mpg"))
            {
                string name = Path.GetFileName(file);
                if (IsNotWrite && (name.StartsWith("0") || name.StartsWith("9")))
                {
                    continue;
                }
                // A file without a header still yields a SongHead with null fields, so it reaches
                // AddSongs, where IsNotWrite decides whether it is kept.
                yield return cls.ReadFile(file);
            }
        }

        /// <summary>
        /// 逐条写入歌头；IsNotWrite为true时跳过没有歌曲编号的歌头
        /// </summary>
        private bool AddSongs(string table, bool standard, IEnumerable songHeads)
        {
            // The standard columns take ID, SingName, Singer, GlodID, Language and MtvOrVcd in
            // that order, as StandardValues returns them.
            string[] columns = standard ? standardColumns : fullColumns;
            // There is one positional placeholder per column; for the six standard columns the
            // values part is (?, ?, ?, ?, ?, ?).
            string sql = "INSERT INTO [" + table + "] ([" + String.Join("], [", columns) + "]) VALUES (" + String.Join(", ", Array.ConvertAll(columns, column => "?")) + ")";
            try
            {
                using (OleDbConnection conn = new OleDbConnection(cls_Song.ConnectionString(savePath)))
                {
                    conn.Open();
                    // All rows of one call share a transaction, so a failure part way leaves none
                    // of them. Disposing the transaction uncommitted rolls the inserted rows back.
                    using (OleDbTransaction tran = conn.BeginTransaction())
                    {
                        foreach (SongHead song in songHeads)
                        {
                            // A header-less file yields a null ID, so with the switch off it is
                            // written as a row whose fields are all NULL.
                            if (IsNotWrite && String.IsNullOrEmpty(song.ID))
                            {
                                continue;
                            }
                            OleDbCommand cmd = new OleDbCommand(sql, conn, tran);
                            foreach (string value in standard ? StandardValues(song) : FullValues(song))
                            {
                                // Null fields become DBNull and are stored as NULL. OLE DB binds
                                // by position, so the values must come in column order.
                                cmd.Parameters.AddWithValue("?", (object)value ?? DBNull.Value);
                            }
                            cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Message is left untouched here; write and enumeration failures are reported only
                // through msg.
                msg = ex.Message;
                return false;
            }
        }

        private static IEnumerable<string> FullValues(SongHead song)
        {
            foreach (FieldInfo field in songFields)
            {
                // Every SongHead field is declared string, so the cast always holds, and a null
                // field yields null.
                yield return (string)field.GetValue(song);
            }
        }

        private static string[] StandardValues(SongHead song)
        {
            return new string[] { song.ID, song.SingName, song.Singer, song.GlodID, song.Language, song.MtvOrVcd };
        }
    }
}
