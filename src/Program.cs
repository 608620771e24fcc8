using System;
using System.Windows.Forms;

namespace AnyConnect接続
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// アプリケーションを再起動する
        /// </summary>
        /// <remarks>同じ引数で起動し直し、現在のプロセスは終了する</remarks>
        public static void RestartApplication()
        {
            Application.Restart();
            // 設定画面（モーダル）から呼ばれた場合も、元のプロセスを確実に終了する
            Environment.Exit(0);
        }
    }
}
