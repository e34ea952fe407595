/*
 * Starts the application by running MainForm on an STA thread with visual styles enabled.
 */
using System;
using System.Windows.Forms;

namespace VirtualBoxDisk
{
    static class Program
    {
        //アプリケーションのメイン エントリ ポイント
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
