/*
 * Tests the settings side: loading a song table with InitDBNotUpdate, matching it against a
 * national list, and writing the numbers back. They also cover repeated IDs, missing files or
 * tables, and a correction file. Each test creates its database and text lists in a temporary
 * folder through TestFiles.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SKYWriteSong;
using Xunit;

namespace SKYWriteSongApp.Tests
{
    public class DatabaseTests
    {
        /// <summary>
        /// frmDatabase's own match and display, as its worker and UI thread run them.
        /// </summary>
        private class SettingsWindow : frmDatabase
        {
            /// <summary>
            /// Calls the inherited UpdateBD directly, as the window's worker would.
            /// </summary>
            public bool RunUpdateBD(DataTable dt)
            {
                return UpdateBD(dt);
            }

            public bool RunDisplayNuMatchSong(string path)
            {
                return DisplayNuMatchSong(path);
            }
        }

        private static string MakeDatabase(TestFiles files, params string[] rows)
        {
            string database = files.PathOf("songbook.mdb");
            // Uses the same six columns as the standard export, so InitDBNotUpdate can select
            // them.
            TestFiles.Execute(database, "CREATE TABLE [90005] ([ID] TEXT, [NAME] TEXT, [ACTOR] TEXT, [SongGlodID] TEXT, [Language] TEXT, [MtvOrVcd] TEXT)");
            foreach (string row in rows)
            {
                // Each row string is an SQL value list in column order.
                TestFiles.Execute(database, "INSERT INTO [90005] VALUES (" + row + ")");
            }
            return database;
        }

        private static string MakeList(TestFiles files, string name, params string[] lines)
        {
            File.WriteAllLines(files.PathOf(name), lines);
            return files.PathOf(name);
        }

        [Fact]
        public void CheckListsTheUnmatchedSongsAndWritesTheNationalNumbersBack()
        {
            using (TestFiles files = new TestFiles())
            using (SettingsWindow window = new SettingsWindow())
            {
                string database = MakeDatabase(files,
                    "'1', '童年', '罗大佑', '', 'Mandarin', '1'",
                    "'2', '朋友', '周华健VS齐豫', '', 'Mandarin', '0'",
                    "'3', '无名歌', '无名', 'OLD', 'Cantonese', '1'");
                // The third line has the same song under another singer, so only the full song and
                // singer pair decides a match. A singer joined with ^ matches one joined with VS
                // in the database.
                string list = MakeList(files, "total_song.txt", "N100||童年||罗大佑||国语||", "N200||朋友||周华健^齐豫||国语||", "N900||童年||别人||国语||");

                // Code 0 means the table loaded with unique IDs; UpdateBD below works on the DT
                // this call filled.
                Assert.Equal(0, Module1.cls.InitDBNotUpdate(database, "90005", list, ""));
                Assert.True(window.RunUpdateBD(Module1.cls.DT));
                window.Show();
                // Only song 3 has no pair in the list, so the grid and the label both show one
                // song.
                Assert.True(window.RunDisplayNuMatchSong(Application.StartupPath + "\\GlodIdError.txt"));

                DataGridView grid = (DataGridView)window.Controls.Find("NuMatchDisplay", true)[0];
                DataGridViewRow[] shown = grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).ToArray();
                Assert.Single(shown);
                Assert.Equal(new object[] { "3", "无名歌", "无名", "Cantonese", "1" }, shown[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value).ToArray());
                Assert.Equal("总不匹配歌曲数为：1首", window.Controls.Find("label7", true)[0].Text);
                DataTable saved = TestFiles.Query(database, "SELECT [ID], [SongGlodID] FROM [90005] ORDER BY [ID]");
                // Rows 1 and 2 are saved with their national numbers. Row 3's old value OLD is
                // cleared to empty because it has no match.
                Assert.Equal(new[] { "N100", "N200", "" }, saved.Rows.Cast<DataRow>().Select(row => row["SongGlodID"]).ToArray());
            }
        }

        [Fact]
        public void DuplicateIdsMissingTableAndCorrectionFile()
        {
            using (TestFiles files = new TestFiles())
            {
                string database = MakeDatabase(files, "'1', '童年', '罗大佑', '', 'Mandarin', '1'", "'3', '无名歌', '无名VS某人', '', 'Cantonese', '1'");
                string list = MakeList(files, "total_song.txt", "N100||童年||罗大佑||国语||");
                cls_Song cls = new cls_Song(database);

                // A missing table makes the query throw, which gives code 3 with the table name in
                // the reason.
                Assert.Equal(3, cls.InitDBNotUpdate(database, "no_table", list, ""));
                Assert.Contains("no_table", cls.Message);
                // A missing database file returns 3 before any query runs.
                Assert.True(cls.InitDBNotUpdate(files.PathOf("none.mdb"), "90005", list, "") > 2);
                Assert.Contains("none.mdb", cls.Message);

                // The correction file, as 导出 writes it and the user numbers it, makes the miss match.
                string correction = MakeList(files, "correct.txt", "N300||无名歌||无名^某人||粤语||");
                Assert.Equal(0, cls.InitDBNotUpdate(database, "90005", list, correction));
                // Merge appends the correction row to the single list row, giving two rows.
                Assert.Equal(2, cls.cls_cult.DTCulture.Rows.Count);
                foreach (DataRow row in cls.DT.Rows)
                {
                    // With save false only DT changes; nothing is written to the database here.
                    Assert.True(cls.UpdateRow(row, false), cls.Message);
                }
                // Song 3's VS singer pair is now looked up with ^ and finds N300 from the
                // correction file.
                Assert.Equal(new object[] { "N100", "N300" }, cls.DT.Select("", "ID").Select(row => row["G.SongGlodID"]).ToArray());

                // A second row with ID 1 makes the next load stop with code 2.
                TestFiles.Execute(database, "INSERT INTO [90005] VALUES ('1', '又一首', '某人', '', 'Mandarin', '1')");
                Assert.Equal(2, cls.InitDBNotUpdate(database, "90005", list, ""));
            }
        }
    }
}
