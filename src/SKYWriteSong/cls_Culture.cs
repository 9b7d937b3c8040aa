/*
 * Loads the national song list from a text file into a five-column DataTable, one row per
 * non-empty line, split on a two-bar separator.
 */
using System;
using System.Data;
using System.IO;

namespace SKYWriteSong
{
    /// <summary>
    /// 全国文化歌曲列表
    /// </summary>
    public class cls_Culture
    {
        /// <summary>
        /// 全国文化歌曲，没有载入时为空表
        /// </summary>
        public DataTable DTCulture = InitTableByLines(new string[0]);

        /// <summary>
        /// 读取"||"分隔的歌曲文件，每行一首：ID||Song||Singer||Language||MtvOrVcd
        /// </summary>
        public DataTable InitTableByPath(string path)
        {
            return InitTableByLines(File.ReadAllLines(path));
        }

        /// <summary>
        /// Short lines are padded with empty strings and fields past the fifth are dropped. For
        /// example, A||B||C||D|| splits into A, B, C, D and an empty fifth field.
        /// </summary>
        private static DataTable InitTableByLines(string[] lines)
        {
            DataTable table = new DataTable();
            string[] columns = { "ID", "Song", "Singer", "Language", "MtvOrVcd" };
            foreach (string column in columns)
            {
                table.Columns.Add(column);
            }

            foreach (string line in lines)
            {
                // Only a completely empty line is skipped; a line of spaces still becomes a row,
                // with its text in ID.
                if (line == "")
                {
                    continue;
                }
                string[] fields = line.Split(new string[] { "||" }, StringSplitOptions.None);
                DataRow row = table.NewRow();
                for (int i = 0; i < columns.Length; i++)
                {
                    row[i] = i < fields.Length ? fields[i] : "";
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
