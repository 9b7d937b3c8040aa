/*
 * Tests exporting song headers to an Access file: a full export from a list of read headers, and a
 * standard export that InitDBNotUpdate can load back. They also cover the IsNotWrite switch and
 * how failures are reported. Each test builds a temporary folder of .mpg files through TestFiles
 * and writes headers into two of three of them. The rows are then checked with SQL queries.
 */
using System.Collections;
using System.Data;
using System.IO;
using SKYWriteSong;
using SKYWriteSongApp.Clas;
using Xunit;

namespace SKYWriteSongApp.Tests
{
    public class AccessExportTests
    {
        /// <summary>
        /// Singer data is not part of the export, so an empty Star goes into every header write.
        /// </summary>
        private static readonly Star NoStar = default(Star);

        /// <summary>
        /// Two songs with headers and one without, as a disk holds them.
        /// </summary>
        private static void MakeDisk(TestFiles files)
        {
            files.MakeSong("1001.mpg");
            files.MakeSong("1002.mpg");
            // This third file gets no header, so it reads back with a null ID.
            files.MakeSong("1003.mpg");
            SongHead second = TestFiles.Head("1002", "朋友", "周华健VS齐豫");
            second.UNCPATH = @"\\server\songs\1002.mpg";
            Assert.True(Module1.cls.WriteFile(files.PathOf("1001.mpg"), TestFiles.Head("1001", "童年", "罗大佑"), NoStar, true));
            Assert.True(Module1.cls.WriteFile(files.PathOf("1002.mpg"), second, NoStar, true));
        }

        [Fact]
        public void FullExportWritesOneRowPerHeaderInItsColumns()
        {
            using (TestFiles files = new TestFiles())
            {
                MakeDisk(files);
                string database = files.PathOf("full.mdb");
                // A stale file at the target path shows that CreateDatabase replaces it rather
                // than failing.
                File.WriteAllText(database, "an older file the save dialog asked to replace");
                // As frmShow's full export: the headers that GetSongHeads keeps, by list.
                ArrayList songHeads = new ArrayList();
                foreach (string file in Directory.GetFiles(files.Folder, "*.mpg"))
                {
                    SongHead song = Module1.cls.ReadFile(file);
                    if (!string.IsNullOrEmpty(song.ID))
                    {
                        songHeads.Add(song);
                    }
                }

                cls_Access access = new cls_Access(database);
                // The database and then the table must be created first; they fix the path and
                // table name that AddByList writes to.
                Assert.True(access.CreateDatabase(database) && access.CreateTable("90005"), access.Message);
                Assert.True(access.AddByList(songHeads), access.msg);

                DataTable table = TestFiles.Query(database, "SELECT * FROM [90005] ORDER BY [ID]");
                // Thirty columns, one per SongHead field.
                Assert.Equal(30, table.Columns.Count);
                // Only the two files with headers were listed, giving two rows.
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal("童年", table.Rows[0]["SingName"]);
                Assert.Equal("罗大佑", table.Rows[0]["Singer"]);
                Assert.Equal("G1002", table.Rows[1]["GlodID"]);
                Assert.Equal(@"\\server\songs\1002.mpg", table.Rows[1]["UNCPATH"]);
                Assert.Equal("5000", table.Rows[1]["FileLeng"]);
            }
        }

        [Fact]
        public void StandardExportIsTheSongDatabaseTheSettingsWindowReads()
        {
            using (TestFiles files = new TestFiles())
            {
                MakeDisk(files);
                string database = files.PathOf("standard.mdb");
                cls_Access access = new cls_Access(database);
                // The export is read back below with exactly two rows, so this test relies on the
                // switch dropping the header-less file.
                access.IsNotWrite = Module1.bCheck;
                Assert.True(access.CreateDatabase(database) && access.CreateStandardTable("90005"), access.Message);
                Assert.True(access.AddStandardByFile(files.Folder), access.msg);

                cls_Song cls = new cls_Song(database);
                // With no list paths, this load checks only that the six columns and the unique
                // IDs suit what the settings side reads.
                Assert.Equal(0, cls.InitDBNotUpdate(database, "90005", "", ""));
                DataRow[] rows = cls.DT.Select("", "ID");
                Assert.Equal(2, rows.Length);
                // ItemArray follows the SELECT order: ID, NAME, ACTOR, SongGlodID, Language,
                // MtvOrVcd.
                Assert.Equal(new object[] { "1002", "朋友", "周华健VS齐豫", "G1002", "国语", "1" }, rows[1].ItemArray);
            }
        }

        [Fact]
        public void IsNotWriteDecidesOnIllegalFilesAndFailuresGiveTheirReason()
        {
            using (TestFiles files = new TestFiles())
            {
                MakeDisk(files);
                // A file whose name begins with 9 is illegal data, left out while the switch is on.
                files.MakeSong("9004.mpg");
                Assert.True(Module1.cls.WriteFile(files.PathOf("9004.mpg"), TestFiles.Head("9004", "广告", "无"), NoStar, true));
                string database = files.PathOf("full.mdb");
                cls_Access access = new cls_Access(database);
                Assert.True(access.CreateDatabase(database) && access.CreateTable("90005"), access.Message);

                access.IsNotWrite = true;
                // With the switch on, both 9004.mpg and the header-less 1003.mpg are skipped,
                // leaving two rows.
                Assert.True(access.AddByFile(files.Folder), access.msg);
                Assert.Equal(2, TestFiles.Query(database, "SELECT * FROM [90005]").Rows.Count);
                access.IsNotWrite = false;
                // With the switch off, all four files are appended to the same table, adding one
                // NULL-ID row and one 9004 row.
                Assert.True(access.AddByFile(files.Folder), access.msg);
                Assert.Equal(1, TestFiles.Query(database, "SELECT * FROM [90005] WHERE [ID] IS NULL").Rows.Count);
                Assert.Equal(1, TestFiles.Query(database, "SELECT * FROM [90005] WHERE [ID] = '9004'").Rows.Count);

                // The folder is listed only once enumeration starts inside AddSongs, so the
                // missing folder is reported in msg.
                Assert.False(access.AddByFile(files.PathOf("no such disk")));
                Assert.Contains("no such disk", access.msg);
                // No standard table was created on this instance, so the insert has no table to go
                // to and fails.
                Assert.False(access.AddStandardByFile(files.Folder));
                Assert.NotEqual("", access.msg);
                // The table already exists, so creating it again fails, with its reason in
                // Message.
                Assert.False(access.CreateTable("90005"));
                Assert.NotEqual("", access.Message);
            }
        }
    }
}
