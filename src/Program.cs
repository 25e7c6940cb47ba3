/*
 * Starts the Windows Forms application with frmMdiBase as its main form. It does so only when no
 * other process has the same name as this one.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
    public static class Program
    {
        /// <summary>
        ///  アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //プロセス名でプロセスが起動してるか検索（１つは自分自身）
            String ProcessName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
            System.Diagnostics.Process[] p = System.Diagnostics.Process.GetProcessesByName(ProcessName);

            //２つ以上あっったら終了
            if (p.GetUpperBound(0) > 0)
            {
                // GetUpperBound(0) is the array length minus one. With this process and one other
                // it is 1, and startup stops; a single process gives 0.
                return;
            }

            // Both settings must be made before Application.Run creates the first window.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMdiBase());
            
        }
    }
}
