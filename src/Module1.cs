/*
 * Holds process-wide settings and shared objects in static fields: paths under the startup folder,
 * connection values, flags, a shared cls_Song on the database path and a dated log. Also builds
 * empty DataTables with fixed columns.
 */
namespace SKYWriteSongApp
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;
    using SKYWriteSong;
    using SKYWriteSongApp.Clas;

    public static class Module1
    {
        public static bool bCheck = true;
        public static bool bReWrite = true;
        public static string sCorrectSongPath = "";
        public static string sCountry = "";
        public static string sDataBase;
        public static string sPath = Application.StartupPath + @"\songbook.mdb";
        /// <summary>
        /// Static initializers run in textual order, so sPath must stay declared above this field;
        /// if moved below, it would still be null here.
        /// </summary>
        public static cls_Song cls = new cls_Song(sPath);
        public static string sPwd = "";
        public static string sServer;
        public static string sTable = "90005";
        public static string sUser = "";
        public static string songDatePath = Application.StartupPath + @"\SongDate.txt";
        public static string songGuidIDPath = Application.StartupPath + @"\total_song.txt";
        public static string wordPath = Application.StartupPath + @"\Word.db";

        public static cls_Song CreateCLS()
        {
            // Uses sPath's current value, so if sPath is reassigned, new instances differ from the
            // shared cls.
            return new cls_Song(sPath);
        }

        public static DataTable CreateSinger()
        {
            DataTable table = new DataTable();
            table.Columns.Add("原文字");
            table.Columns.Add("替换文字");
            return table;
        }

        public static DataTable CreateSong()
        {
            DataTable table = new DataTable();
            table.Columns.Add("忽略条件");
            return table;
        }

        /// <summary>
        /// The date is read once, when the type is initialized, so a run that crosses midnight
        /// keeps the earlier day's file name.
        /// </summary>
        public static Logs logs = new Logs(Application.StartupPath + @"\Logs\" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
    }
}
