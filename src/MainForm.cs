using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AnyConnect接続
{
    public partial class MainForm : Form
    {
        #region グローバル変数
        // ボタンの色
        public static readonly Color DefaultButtonColor = Color.LightSkyBlue; // 通常
        public static readonly Color OnCursorButtonColor = Color.DeepSkyBlue; // カーソルが乗った時
        public static readonly Color DisableButtonColor = Color.LightGray; // 非活性

        // ログファイルのパス
        public static readonly string logFilePath = Path.Combine(Application.LocalUserAppDataPath, "AnyConnect接続.log");

        // 通信のタイムアウト（ミリ秒）
        private const int HTTP_TIMEOUT = 10000;
        // ウィンドウ表示を待つ時間（ミリ秒）と確認間隔
        private const int WINDOW_WAIT_TIME = 10000;
        private const int WINDOW_WAIT_INTERVAL = 500;

        // 複数スレッドからのログ出力の排他用
        private static readonly object logLock = new object();

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            InitializeComponent(); // 初期化
        }

        /// <summary>
        /// オプション設定ボタンが押下された場合の処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void settingButton_Click(object sender, EventArgs e)
        {
            using (Setting setting = new Setting())
            {
                setting.main = this;
                setting.ShowDialog();
            }
        }

        /// <summary>
        /// ログファイルにメッセージを出力する
        /// </summary>
        /// <param name="msg">出力するメッセージ</param>
        /// <param name="showDialog">エラーダイアログにも表示する場合true</param>
        public void OutLogFile(string msg, bool showDialog)
        {
            lock (logLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(logFilePath));
                File.AppendAllText(logFilePath, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + msg + "\r\n");
            }

            if (showDialog)
            {
                MessageBox.Show(msg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 文字列を暗号化する（ユーザー単位のデータ保護）
        /// </summary>
        /// <param name="text">平文</param>
        /// <returns>暗号化した文字列（Base64）。空文字の場合は空文字</returns>
        public static string GetEncrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            byte[] encrypted = ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(encrypted);
        }

        /// <summary>
        /// GetEncryptで暗号化した文字列を復号する
        /// </summary>
        /// <param name="text">暗号化した文字列（Base64）</param>
        /// <returns>平文。空文字の場合は空文字</returns>
        public static string GetDecrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            byte[] decrypted = ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(decrypted);
        }

        /// <summary>
        /// 半角英数字入力用テキストボックスからフォーカスが外れた場合の処理
        /// </summary>
        /// <remarks>全角の英数字・記号・空白を半角に変換し、前後の空白を除く</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        public void alphanumericTextBox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            StringBuilder sb = new StringBuilder();
            foreach (char c in textBox.Text)
            {
                if (c >= '！' && c <= '～')
                {
                    // 全角のASCII文字は0xFEE0ずらすと半角になる
                    sb.Append((char)(c - 0xFEE0));
                }
                else if (c == '\u3000')
                {
                    sb.Append(' ');
                }
                else
                {
                    sb.Append(c);
                }
            }
            textBox.Text = sb.ToString().Trim();
        }

        /// <summary>
        /// 全角入力可能なテキストボックスからフォーカスが外れた場合の処理
        /// </summary>
        /// <remarks>前後の空白を除く</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        public void twobyteTextBox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            textBox.Text = textBox.Text.Trim();
        }

        /// <summary>
        /// URLとして成立しているか確認する
        /// </summary>
        /// <param name="url">確認するURL</param>
        /// <returns>http/httpsの絶対URLの場合true</returns>
        public bool CheckUri(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// 接続中のSSIDで自宅か会社か判定する
        /// </summary>
        /// <param name="ssidName">SSID名（前方一致）</param>
        /// <param name="place">SSIDに接続中の場合の場所（自宅/会社）</param>
        /// <param name="atHomeFlg">自宅と判定された場合true</param>
        /// <param name="checkMsg">確認結果のメッセージ</param>
        public void CheckSsid(string ssidName, string place, ref bool atHomeFlg, ref string checkMsg)
        {
            bool connected = NativeWifi.GetConnectedNetworkSsids().Any(ssid => ssid.StartsWith(ssidName));

            if (connected)
            {
                checkMsg = "SSID「" + ssidName + "」に接続しています。";
                atHomeFlg = (place == "自宅");
            }
            else
            {
                checkMsg = "SSID「" + ssidName + "」に接続していません。";
                atHomeFlg = (place == "会社");
            }
        }

        /// <summary>
        /// 会社に接続済か判定する
        /// </summary>
        /// <param name="type">0:ローカルIPアドレス 1:グローバルIPアドレス 2:イントラURL</param>
        /// <param name="target">IPアドレス（前方一致、カンマ区切り）またはイントラURL</param>
        /// <param name="atHomeFlg">未接続（自宅）と判定された場合true</param>
        /// <param name="strMsg">確認結果のメッセージ</param>
        /// <param name="id">イントラURLの認証ID（認証なしは空文字）</param>
        /// <param name="pw">イントラURLの認証PW</param>
        public void CheckConnectedWhere(int type, string target, ref bool atHomeFlg, ref string strMsg, string id, string pw)
        {
            bool connected;

            if (type == 2)
            {
                connected = CheckHttpStatus(target, id, pw);
                strMsg = "イントラURL「" + target + "」へのアクセスに" + (connected ? "成功しました。" : "失敗しました。");
            }
            else
            {
                string title = (type == 0) ? "ローカルIPアドレス" : "グローバルIPアドレス";
                string[] ips = (type == 0) ? GetLocalIp() : new string[] { GetGlobalIp() };
                string[] prefixes = target.Split(',').Select(prefix => prefix.Trim()).Where(prefix => prefix != "").ToArray();

                connected = ips.Any(ip => ip != "" && prefixes.Any(prefix => ip.StartsWith(prefix)));
                strMsg = "現在の" + title + "（" + string.Join(", ", ips) + "）は指定された値（" + string.Join(", ", prefixes) + "）に" + (connected ? "一致します。" : "一致しません。");
            }

            atHomeFlg = !connected;
        }

        /// <summary>
        /// ローカルIPアドレスを取得する
        /// </summary>
        /// <returns>稼働中のネットワークインターフェースのIPv4アドレス（ループバックを除く）</returns>
        public string[] GetLocalIp()
        {
            List<string> ips = new List<string>();
            foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (networkInterface.OperationalStatus != OperationalStatus.Up || networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                foreach (UnicastIPAddressInformation address in networkInterface.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(address.Address))
                    {
                        ips.Add(address.Address.ToString());
                    }
                }
            }
            return ips.ToArray();
        }

        /// <summary>
        /// グローバルIPアドレスを取得する
        /// </summary>
        /// <remarks>config設定の確認サービスに問い合わせる</remarks>
        /// <returns>グローバルIPアドレス。取得できない場合は空文字</returns>
        public string GetGlobalIp()
        {
            string url = ConfigurationManager.AppSettings["GlobalIpCheckUrl"];
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = HTTP_TIMEOUT;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd().Trim();
                }
            }
            catch (Exception ex)
            {
                OutLogFile("グローバルIPアドレスを取得できませんでした。\r\n" + url + "\r\n" + ex.Message, false);
                return "";
            }
        }

        /// <summary>
        /// URLにアクセスできるか確認する
        /// </summary>
        /// <param name="url">アクセスするURL</param>
        /// <param name="id">認証ID（認証なしは空文字）</param>
        /// <param name="pw">認証PW</param>
        /// <returns>ステータスコードが200の場合true</returns>
        public bool CheckHttpStatus(string url, string id, string pw)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = HTTP_TIMEOUT;
                if (!string.IsNullOrEmpty(id))
                {
                    request.Credentials = new NetworkCredential(id, pw);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception ex)
            {
                // 401などのステータスコードも例外となる
                OutLogFile("イントラURLにアクセスできませんでした。\r\n" + url + "\r\n" + ex.Message, false);
                return false;
            }
        }

        /// <summary>
        /// ユーザー指定アプリケーションを起動する
        /// </summary>
        /// <param name="appName">表示名</param>
        /// <param name="exePath">exeパス</param>
        /// <param name="argument">引数</param>
        /// <param name="showErrDialog">起動に失敗した場合にエラーダイアログを表示するか</param>
        /// <returns>起動したプロセス名。起動できなかった場合は空文字</returns>
        public string StartUserAddProcess(string appName, string exePath, string argument, bool showErrDialog)
        {
            try
            {
                Process.Start(new ProcessStartInfo(exePath, argument));
                return Path.GetFileNameWithoutExtension(exePath);
            }
            catch (Exception ex)
            {
                OutLogFile("「" + appName + "」を起動できませんでした。\r\n" + exePath + "\r\n" + ex.Message, showErrDialog);
                return "";
            }
        }

        /// <summary>
        /// プロセスのウィンドウの表示状態を変更する
        /// </summary>
        /// <remarks>ウィンドウが表示されるまで一定時間待つ</remarks>
        /// <param name="processName">プロセス名</param>
        /// <param name="exceptionTitle">対象外とするウィンドウタイトル</param>
        /// <param name="nCmdShow">ShowWindowの表示方法（3:最大化）</param>
        /// <returns>変更できた場合true</returns>
        public bool ChangeWindowSize(string processName, string[] exceptionTitle, int nCmdShow)
        {
            for (int waited = 0; waited < WINDOW_WAIT_TIME; waited += WINDOW_WAIT_INTERVAL)
            {
                foreach (Process process in Process.GetProcessesByName(processName))
                {
                    if (process.MainWindowHandle != IntPtr.Zero && !exceptionTitle.Contains(process.MainWindowTitle))
                    {
                        ShowWindow(process.MainWindowHandle, nCmdShow);
                        return true;
                    }
                }
                Thread.Sleep(WINDOW_WAIT_INTERVAL);
            }
            return false;
        }
    }
}
