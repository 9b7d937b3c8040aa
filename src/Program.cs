/*
 * Shows the database settings dialog modally first, and only after it closes starts the main
 * window's message loop.
 */
using System;
using System.Windows.Forms;

namespace SKYWriteSongApp
{
    static class Program
    {
        /// <summary>
        /// 程序入口：先打开数据库设置，关闭后打开头文件查看修改主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            new frmDatabase().ShowDialog();
            Application.Run(new frmShow());
        }
    }
}
