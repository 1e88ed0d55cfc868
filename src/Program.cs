/*
 * Turns on visual styles, then runs an FRM_Main window on a single-threaded apartment message loop
 * until that window closes.
 */
using System;
using System.Windows.Forms;

namespace ISW_8082_3Tool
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
            Application.Run(new FRM_Main());
        }
    }
}
