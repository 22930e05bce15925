/*
 * Entry point: enables visual styles, makes GDI+ text rendering the default, then runs PT_Form as
 * the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace DAM_pro
{
    internal static class Program
    {
        /// <summary>
        /// 程序入口：打开主窗体 PT_Form。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PT_Form());
        }
    }
}
