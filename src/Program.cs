/*
 * Enables visual styles, selects GDI text rendering for new controls, then runs frmMain's message
 * loop until that form closes.
 */
using System;

namespace 食品成分表
{
    internal static class Program
    {
        // アプリケーションのメイン エントリ ポイントです。
        [STAThread]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();

            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            System.Windows.Forms.Application.Run(new frmMain());
        }
    }
}
