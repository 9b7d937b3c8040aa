/*
 * Appends timestamped lines to one log file. Writers on the same instance are serialised through a
 * lock, so concurrent calls do not interleave their lines.
 */
using System;
using System.IO;

namespace SKYWriteSongApp.Clas
{
    /// <summary>
    /// 日志：每条消息加上时间追加到日志文件
    /// </summary>
    public class Logs
    {
        private readonly string path;
        private readonly object locker = new object();

        public Logs(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// 写入一条日志，日志文件夹不存在时先建立
        /// </summary>
        public void WriteMsg(string text)
        {
            // The lock also covers creating the folder. Two Logs instances on the same path each
            // have their own lock object and do not share it.
            lock (locker)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
        }
    }
}
