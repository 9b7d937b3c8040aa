/*
 * Reads and writes a fixed-size header block at the start of .mpg song files, and matches a song
 * table from an Access database against the national song list. A block holds a marker, a field
 * count, then name and value pairs for every SongHead and Star field, padded with zeros to 4096
 * bytes. Writing inserts the block before the song bytes the first time and overwrites it
 * afterwards. InitDBNotUpdate loads the table into DT and builds a song-and-singer index, which
 * UpdateRow uses to set each row's national number and optionally save it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Text;

namespace SKYWriteSong
{
    /// <summary>
    /// 歌曲头文件的读写，以及歌曲数据库和全国文化歌曲的匹配
    /// </summary>
    public class cls_Song
    {
        /// <summary>
        /// 头文件块的固定大小（字节），位于.mpg文件的开头
        /// </summary>
        private const int HeadSize = 4096;

        /// <summary>
        /// 头文件块开头的标记，没有此标记的文件没有头文件
        /// </summary>
        private static readonly byte[] HeadMark = Encoding.ASCII.GetBytes("SKYSONGHEAD1");

        public string AccessPath;
        public string TableName = "";
        /// <summary>
        /// 上次使用的全国文化歌曲文件路径
        /// </summary>
        public string GuidIdPath = "";
        public bool IsInitBD = false;
        /// <summary>
        /// 上次失败的原因
        /// </summary>
        public string Message = "";
        /// <summary>
        /// 歌曲数据库：ID、G.NAME、G.ACTOR、G.SongGlodID、G.Language、G.MtvOrVcd
        /// </summary>
        public DataTable DT;
        public cls_Culture cls_cult = new cls_Culture();

        /// <summary>
        /// 全国文化歌曲的索引：歌曲名||演唱者 → 全国文化歌曲编号
        /// </summary>
        private Dictionary<string, string> cultIndex = new Dictionary<string, string>();

        public cls_Song(string path)
        {
            AccessPath = path;
        }

        #region 头文件

        /// <summary>
        /// 读取歌曲头文件；没有头文件或读取失败时，返回的ID为空
        /// </summary>
        public SongHead ReadFile(string path)
        {
            // Starting from default means a missing or unreadable header leaves every field null,
            // so callers test the ID.
            SongHead song = default(SongHead);
            Star star = default(Star);
            // The bool result is dropped here; the failure reason stays in Message.
            ReadFileToSongStar(path, ref song, ref star);
            return song;
        }

        /// <summary>
        /// 读取歌曲头文件和歌星信息；失败时原因见Message
        /// </summary>
        public bool ReadFileToSongStar(string path, ref SongHead song, ref Star star)
        {
            try
            {
                Dictionary<string, string> values = ReadBlock(path);
                if (values == null)
                {
                    Message = path + " 没有头文件！";
                    return false;
                }
                // Fields absent from the block stay null, so a block holding fewer fields still
                // loads.
                song = GetFields<SongHead>("Song.", values);
                star = GetFields<Star>("Star.", values);
                return true;
            }
            catch (Exception ex)
            {
                Message = path + " 读取头文件出错！原因：" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 写入歌曲头文件：第一次写入时放在歌曲内容之前，以后写入时原地替换。
        /// reWrite为false时，已有头文件的文件不改动。失败时原因见Message
        /// </summary>
        public bool WriteFile(string path, SongHead song, Star star, bool reWrite)
        {
            try
            {
                if (!File.Exists(path))
                {
                    Message = path + " 文件不存在！";
                    return false;
                }
                // ReadBlock also treats files shorter than 4096 bytes as header-less, so such a
                // file gets a new block inserted in front.
                bool hasHead = ReadBlock(path) != null;
                if (hasHead && !reWrite)
                {
                    Message = path + " 已有头文件，没有设置重写！";
                    return false;
                }

                // The block is built before any file is touched, so an oversized header throws
                // here and the song file is left unchanged.
                byte[] block = MakeBlock(song, star);
                if (hasHead)
                {
                    // Replacing in place needs no copy, because the new block has exactly the same
                    // size; only the first 4096 bytes are overwritten.
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Write))
                    {
                        fs.Write(block, 0, HeadSize);
                    }
                }
                else
                {
                    // The new file is built beside the original and swapped in, so a failure while
                    // copying leaves the song file intact.
                    string temp = path + ".tmp";
                    using (FileStream output = new FileStream(temp, FileMode.Create))
                    {
                        output.Write(block, 0, HeadSize);
                        using (FileStream input = File.OpenRead(path))
                        {
                            input.CopyTo(output);
                        }
                    }
                    // File.Replace moves the temporary file over the original; the null backup
                    // name means no copy of the old file is kept.
                    File.Replace(temp, path, null);
                }
                return true;
            }
            catch (Exception ex)
            {
                Message = path + " 写入头文件出错！原因：" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 读出文件开头的头文件块，每个字段为"前缀.字段名"和值；没有头文件时返回null
        /// </summary>
        private static Dictionary<string, string> ReadBlock(string path)
        {
            byte[] block = new byte[HeadSize];
            int count = 0;
            // FileShare.ReadWrite lets the header be read while another handle has the file open
            // for writing.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                int read;
                // Read may return fewer bytes than asked for, so the loop keeps reading until the
                // block is full or the file ends.
                while (count < HeadSize && (read = fs.Read(block, count, HeadSize - count)) > 0)
                {
                    count += read;
                }
            }
            // A file shorter than one block cannot hold a header.
            if (count < HeadSize)
            {
                return null;
            }
            // Only the marker is compared. What follows is parsed as it stands, and malformed data
            // throws to the caller's catch.
            for (int i = 0; i < HeadMark.Length; i++)
            {
                if (block[i] != HeadMark[i])
                {
                    return null;
                }
            }

            Dictionary<string, string> values = new Dictionary<string, string>();
            // Reading starts just after the marker. Strings are length-prefixed UTF-8, as
            // BinaryWriter writes them in MakeBlock.
            BinaryReader reader = new BinaryReader(new MemoryStream(block, HeadMark.Length, HeadSize - HeadMark.Length), Encoding.UTF8);
            // The count gives the number of name and value pairs that follow; a repeated name
            // keeps its last value.
            int fieldCount = reader.ReadInt32();
            for (int i = 0; i < fieldCount; i++)
            {
                string name = reader.ReadString();
                values[name] = reader.ReadString();
            }
            return values;
        }

        /// <summary>
        /// 生成头文件块：标记、字段数，再逐个写入字段名和值（null写为空），补足到固定大小
        /// </summary>
        private static byte[] MakeBlock(SongHead song, Star star)
        {
            // The prefixes keep the two structs apart, since both declare Area, Hothit and Qindex.
            Dictionary<string, string> values = new Dictionary<string, string>();
            PutFields(song, "Song.", values);
            PutFields(star, "Star.", values);

            MemoryStream ms = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(ms, Encoding.UTF8);
            writer.Write(HeadMark);
            // The count is written as a four-byte integer, matching ReadInt32 in ReadBlock.
            writer.Write(values.Count);
            foreach (KeyValuePair<string, string> pair in values)
            {
                writer.Write(pair.Key);
                writer.Write(pair.Value);
            }
            writer.Flush();
            // All pairs must fit in one block, because song content follows at byte 4096; long
            // values can exceed it.
            if (ms.Length > HeadSize)
            {
                throw new InvalidDataException("头文件内容超过" + HeadSize + "字节");
            }
            // SetLength pads with zeros up to 4096 bytes, so every block has the same size and can
            // be overwritten in place.
            ms.SetLength(HeadSize);
            return ms.ToArray();
        }

        private static void PutFields(object value, string prefix, Dictionary<string, string> values)
        {
            foreach (FieldInfo field in value.GetType().GetFields())
            {
                // Null fields are written as empty strings because BinaryWriter rejects null
                // strings; after a round trip they read back as empty rather than null.
                values[prefix + field.Name] = (string)field.GetValue(value) ?? "";
            }
        }

        private static T GetFields<T>(string prefix, Dictionary<string, string> values)
        {
            // The struct is boxed once, so SetValue changes that boxed copy, which is then unboxed
            // and returned. Setting fields on an unboxed T would lose the changes.
            object result = default(T);
            foreach (FieldInfo field in typeof(T).GetFields())
            {
                string text;
                if (values.TryGetValue(prefix + field.Name, out text))
                {
                    field.SetValue(result, text);
                }
            }
            return (T)result;
        }

        #endregion

        #region 歌曲数据库

        /// <summary>
        /// 载入歌曲表到DT；countryPath不为空时载入全国文化歌曲文件，correctPath不为空时把修正文件的歌曲也加入。
        /// 返回0为成功，2为歌曲ID重复，3为其它错误（原因见Message）
        /// </summary>
        public int InitDBNotUpdate(string accessPath, string tableName, string countryPath, string correctPath)
        {
            try
            {
                // Code 3 covers both this missing file and any exception, with the reason in
                // Message.
                if (!File.Exists(accessPath))
                {
                    Message = accessPath + " 数据库文件不存在！";
                    return 3;
                }

                DataTable table = new DataTable();
                using (OleDbConnection conn = new OleDbConnection(ConnectionString(accessPath)))
                {
                    conn.Open();
                    // Every column except ID is renamed with a G. prefix, which is the layout DT
                    // and UpdateRow expect.
                    OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT [ID], [NAME] AS [G.NAME], [ACTOR] AS [G.ACTOR], [SongGlodID] AS [G.SongGlodID], [Language] AS [G.Language], [MtvOrVcd] AS [G.MtvOrVcd] FROM [" + tableName + "]", conn);
                    adapter.Fill(table);
                }

                // Stops at the first repeated ID, comparing the text forms; DT and the index keep
                // their previous state.
                HashSet<string> ids = new HashSet<string>();
                foreach (DataRow row in table.Rows)
                {
                    if (!ids.Add(row["ID"].ToString()))
                    {
                        Message = "歌曲ID重复：" + row["ID"];
                        return 2;
                    }
                }

                // A new cls_Culture starts with an empty table, so with no list path no match data
                // is loaded and UpdateRow leaves rows alone.
                cls_Culture culture = new cls_Culture();
                if (!String.IsNullOrEmpty(countryPath))
                {
                    culture.DTCulture = culture.InitTableByPath(countryPath);
                }
                if (!String.IsNullOrEmpty(correctPath))
                {
                    // Merge has no primary key to match on, so correction rows are appended beside
                    // the list rows.
                    culture.DTCulture.Merge(culture.InitTableByPath(correctPath));
                }

                Dictionary<string, string> index = new Dictionary<string, string>();
                foreach (DataRow row in culture.DTCulture.Rows)
                {
                    // The key is song name, two bars, then singer; song A by B^C gives A||B^C. The
                    // first ID seen for a key wins, so a list row beats a later correction row for
                    // the same pair.
                    string key = row["Song"] + "||" + row["Singer"];
                    if (!index.ContainsKey(key))
                    {
                        index.Add(key, row["ID"].ToString());
                    }
                }

                // State is replaced only after everything has loaded, so any failure keeps the
                // previous DT and index.
                AccessPath = accessPath;
                TableName = tableName;
                DT = table;
                cls_cult = culture;
                cultIndex = index;
                return 0;
            }
            catch (Exception ex)
            {
                Message = ex.Message;
                return 3;
            }
        }

        /// <summary>
        /// 按歌曲名和演唱者在全国文化歌曲中查找，设置G.SongGlodID（没有找到为空）；
        /// save为true时写回歌曲表。没有载入全国文化歌曲时不改动
        /// </summary>
        public bool UpdateRow(DataRow row, bool save)
        {
            // An empty list means nothing was loaded, so rows keep their current numbers.
            if (cls_cult.DTCulture.Rows.Count == 0)
            {
                return true;
            }

            //数据库用"VS"连接多个演唱者，全国文化歌曲用"^"
            string glodId;
            // Song S by XVSY is looked up as S||X^Y.
            if (!cultIndex.TryGetValue(row["G.NAME"] + "||" + row["G.ACTOR"].ToString().Replace("VS", "^"), out glodId))
            {
                glodId = "";
            }
            // A row without a match gets an empty number, clearing any old one. The database is
            // written only when the value changed.
            bool changed = row["G.SongGlodID"].ToString() != glodId;
            row["G.SongGlodID"] = glodId;
            if (!save || !changed)
            {
                return true;
            }

            try
            {
                using (OleDbConnection conn = new OleDbConnection(ConnectionString(AccessPath)))
                {
                    conn.Open();
                    // The UPDATE hits every row with this ID; InitDBNotUpdate already rejected
                    // repeated IDs when DT was loaded.
                    OleDbCommand cmd = new OleDbCommand("UPDATE [" + TableName + "] SET [SongGlodID] = ? WHERE [ID] = ?", conn);
                    // OLE DB ignores parameter names and binds by order, so SongGlodID must be
                    // added before ID.
                    cmd.Parameters.AddWithValue("@SongGlodID", glodId);
                    cmd.Parameters.AddWithValue("@ID", row["ID"]);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                Message = row["ID"] + " 写入全国文化歌曲编号出错！原因：" + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Access数据库的连接字符串，导出（cls_Access）也用它
        /// </summary>
        internal static string ConnectionString(string path)
        {
            // Uses the Jet 4.0 OLE DB provider; CreateDatabase in cls_Access passes this same
            // string to ADOX.
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path;
        }

        #endregion
    }
}
