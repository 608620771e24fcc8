using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AnyConnect接続.Properties;
using Xunit;
using static AnyConnect接続.Tests.TestUi;

namespace AnyConnect接続.Tests
{
    /// <summary>
    /// 動作確認タブ：WLAN・Webの代替（stubs/）を相手にした判定と現在の情報
    /// </summary>
    public class OperationCheckTests : IDisposable
    {
        private readonly Process web;
        private readonly string intraUrl;

        public OperationCheckTests()
        {
            Uri ipUrl = new Uri(ConfigurationManager.AppSettings["GlobalIpCheckUrl"]);
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(stubs, "stubs", "web.js")))
            {
                stubs = Path.GetDirectoryName(stubs);
            }
            web = Process.Start(new ProcessStartInfo("node", "\"" + Path.Combine(stubs, "stubs", "web.js") + "\" " + ipUrl.Port + " taro secret") { UseShellExecute = false, RedirectStandardOutput = true });
            web.StandardOutput.ReadLine(); // 待ち受け開始

            intraUrl = new Uri(ipUrl, "/intra").ToString();
        }

        public void Dispose()
        {
            web.Kill();
            Environment.SetEnvironmentVariable("STUB_WLAN_SSID", null);
        }

        /// <summary>
        /// 動作確認タブを開き、判定結果の文章と現在の情報の表を返す
        /// </summary>
        private static string OpenOperationCheck(Setting setting, out string[] grid)
        {
            setting.SettingTabControl.SelectedIndex = 0;
            Assert.Empty(Answer(() => setting.SettingTabControl.SelectedIndex = 4));
            DataGridView info = Find<DataGridView>(setting, "InfoDataGridView");
            grid = info.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + "=" + row.Cells[1].Value).ToArray();
            return Find<TextBox>(setting, "ResultTextBox").Text;
        }

        [Fact]
        public void VerdictsAndCurrentInformationFollowTheStandIns()
        {
            MainForm main = Start();
            string[] localIps = main.GetLocalIp();
            Assert.NotEmpty(localIps);
            Assert.DoesNotContain(localIps, ip => ip.StartsWith("127.") || ip.Contains(":"));
            string matchingPrefix = localIps[0].Substring(0, localIps[0].IndexOf('.') + 1);

            Settings.Default.HomeJudge = true;
            Settings.Default.SsidCheck = true;
            Settings.Default.SsidName = "Home";
            Settings.Default.SsidComboBox = "自宅";
            Settings.Default.ConnectCheck = true;
            Settings.Default.LocalIpCheck = true;
            Settings.Default.LocalIps = " 203.0.113., ," + matchingPrefix;
            Settings.Default.IntraAccessUrl = intraUrl;
            Settings.Default.IntraAccessCredentialCheck = true;
            Settings.Default.IntraAccessId = "taro";
            Settings.Default.IntraAccessPw = MainForm.GetEncrypt("secret");
            Environment.SetEnvironmentVariable("STUB_WLAN_SSID", "HomeNet");
            Setting setting = Open(main);

            string[] grid;
            string result = OpenOperationCheck(setting, out grid);
            Assert.Contains("SSID「Home」に接続しています。\r\n\u3000「自宅」と判定されます。", result);
            Assert.Contains("に一致します。\r\n\u3000「接続済」と判定されます。", result);
            Assert.Equal("接続中のSSID名=HomeNet", grid[1]);
            Assert.Equal("ローカルIPアドレス=" + string.Join("\r\n", localIps), grid[2]);
            Assert.Equal("グローバルIPアドレス=127.0.0.1", grid[3]);
            Assert.Equal("イントラURLアクセス=成功", grid[4]);

            Environment.SetEnvironmentVariable("STUB_WLAN_SSID", null);
            Find<TextBox>(setting, "LocalIpTextBox").Text = "203.0.113.";
            Find<TextBox>(setting, "IntraAccessPwTextBox").Text = "wrong";
            result = OpenOperationCheck(setting, out grid);
            Assert.Contains("SSID「Home」に接続していません。\r\n\u3000「会社」と判定されます。", result);
            Assert.Contains("（203.0.113.）に一致しません。\r\n\u3000「未接続」と判定されます。", result);
            Assert.NotEqual("接続中のSSID名=HomeNet", grid[1]);
            Assert.Equal("イントラURLアクセス=失敗", grid[4]);

            // 会社判定は接続済判定と同じ条件、接続済判定はイントラURL（VPNパスワードを共用）
            setting.SettingTabControl.SelectedIndex = 2;
            Find<RadioButton>(setting, "SameConnectCheckRadioButton").Checked = true;
            setting.SettingTabControl.SelectedIndex = 3;
            Find<RadioButton>(setting, "IntraAccessRadioButton").Checked = true;
            Find<CheckBox>(setting, "IntraAccessSamePwCheckBox").Checked = true;
            main.mzidPwTextBox.Text = "secret";
            result = OpenOperationCheck(setting, out grid);
            Assert.Contains("へのアクセスに成功しました。\r\n\u3000「会社」と判定されます。", result);
            Assert.Contains("へのアクセスに成功しました。\r\n\u3000「接続済」と判定されます。", result);
            Assert.Equal("イントラURLアクセス=成功", grid[4]);

            main.mzidPwTextBox.Text = "";
            result = OpenOperationCheck(setting, out grid);
            Assert.Contains("イントラアクセスの認証に必要な情報が入力されていないため、確認できませんでした。", result);
            Assert.Equal("イントラURLアクセス=失敗", grid[4]);

            // 判定しない設定
            setting.SettingTabControl.SelectedIndex = 2;
            Find<RadioButton>(setting, "HomeJudgeRadioButton_No").Checked = true;
            setting.SettingTabControl.SelectedIndex = 3;
            Find<RadioButton>(setting, "ConnectCheckRadioButton_No").Checked = true;
            Find<TextBox>(setting, "ConnectWaitTextBox").Text = "15";
            result = OpenOperationCheck(setting, out grid);
            Assert.Contains("常に「自宅」と判定します。", result);
            Assert.Contains("15秒待機後に会社に接続済とみなします。", result);
            setting.Close();
        }

        [Fact]
        public void SavingCurrentInformationCopiesItToTheSavedColumn()
        {
            MainForm main = Start();
            Environment.SetEnvironmentVariable("STUB_WLAN_SSID", "Office");
            Settings.Default.IntraAccessUrl = intraUrl + "-missing";
            Setting setting = Open(main);
            string[] grid;
            OpenOperationCheck(setting, out grid);

            Find<Button>(setting, "InfomationSaveButton").PerformClick();

            DataGridView info = Find<DataGridView>(setting, "InfoDataGridView");
            Assert.All(info.Rows.Cast<DataGridViewRow>(), row => Assert.Equal(row.Cells[1].Value, row.Cells[2].Value));
            Settings.Default.Reload();
            Assert.Equal("Office", Settings.Default.SavedSsidName);
            Assert.Equal("127.0.0.1", Settings.Default.SavedGlobalIp);
            Assert.Equal("失敗", Settings.Default.SavedIntraAccess);
            Assert.Equal(info.Rows[0].Cells[1].Value, Settings.Default.SavedDateTime);
            setting.Close();
        }
    }
}
