/*
 * Entry point: turns on visual styles, sets the default text rendering, then runs Form1 as the
 * main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace netRadio
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
