/*
 * Starts the application with visual styles and runs MainForm, passing the first command-line
 * argument as a data file path, or null without one.
 */
using System;
using System.Windows.Forms;

namespace SimpleGraphV2
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。args[0] があれば、それをデータファイルとして読む。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args.Length > 0 ? args[0] : null));
        }
    }
}
