/*
 * Starts the client by running the single shared main window as the application's main form.
 */
using System;
using System.Windows.Forms;
using MenuClass;

namespace Client
{
    static class Program
    {
        /// <summary>
        /// 程序入口：打开主窗口。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(FormMainInfo.Instance);
        }
    }
}
