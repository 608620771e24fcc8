/*
 * Checks that saving with the startup box checked creates the startup shortcut at LnkFile and that
 * saving with it unchecked deletes it. Also checks that reset, once confirmed, removes the app's
 * settings folder, the shortcut and the logged text while other folders survive. SaveWithStartup
 * opens the dialog from the given main window, sets startup and a valid wait time, and saves,
 * returning any dialog messages.
 */
using System.IO;
using System.Windows.Forms;
using AnyConnect接続.Properties;
using Xunit;
using static AnyConnect接続.Tests.TestUi;

namespace AnyConnect接続.Tests
{
    /// <summary>
    /// スタートアップ登録と設定の初期化
    /// </summary>
    public class StartupAndResetTests
    {
        /// <summary>
        /// スタートアップのチェックを変えて保存する
        /// </summary>
        private static System.Collections.Generic.List<string> SaveWithStartup(MainForm main, bool startup)
        {
            Setting setting = Open(main);
            setting.SettingTabControl.SelectedIndex = 0;
            Find<CheckBox>(setting, "startupCheckbox").Checked = startup;
            // 30 keeps the wait time within 1 to 180, so the save raises no error.
            Find<TextBox>(setting, "ConnectWaitTextBox").Text = "30";
            return Save(setting);
        }

        [Fact]
        public void SavingWithTheStartupBoxMakesAndDeletesTheShortcut()
        {
            MainForm main = Start();

            Assert.Empty(SaveWithStartup(main, true));
            Assert.True(File.Exists(LnkFile));
            // The shortcut's text must carry the -startup argument.
            Assert.Contains("Arguments= -startup", File.ReadAllText(LnkFile));
            Setting reopened = Open(main);
            Assert.True(Find<CheckBox>(reopened, "startupCheckbox").Checked);
            // The reopened box reflects that the shortcut exists, and nothing differs, so save
            // stays disabled.
            Assert.False(Find<Button>(reopened, "saveButton").Enabled);
            reopened.Close();

            Assert.Empty(SaveWithStartup(main, false));
            Assert.False(File.Exists(LnkFile));
        }

        [Fact]
        public void ResetDeletesLogSettingsFoldersAndShortcutThenRestarts()
        {
            MainForm main = Start();
            Assert.Empty(SaveWithStartup(main, true));
            main.OutLogFile("ログ", false);
            // This sibling folder must survive the reset.
            string other = Directory.CreateDirectory(Path.Combine(DataHome, "OtherApp")).FullName;
            // This folder takes the form of a per-version user.config folder whose name begins
            // with AnyConnect接続.exe_Url.
            string settingsFolder = Directory.CreateDirectory(Path.Combine(DataHome, "AnyConnect接続.exe_Url_test", "1.0.0.0")).FullName;
            File.WriteAllText(Path.Combine(settingsFolder, "user.config"), "<configuration />");

            // 「いいえ」では何もしない
            Setting setting = Open(main);
            // Answering No leaves the settings folder and the shortcut untouched.
            var seen = Answer(() => Find<Button>(setting, "resetButton").PerformClick(), Press(DialogResult.No));
            Assert.Equal("初期化確認: 全設定を初期化します。\r\nよろしいですか？", Assert.Single(seen));
            Assert.True(Directory.Exists(settingsFolder));
            Assert.True(File.Exists(LnkFile));

            // 再起動はテストのホストでは行えず（エントリアセンブリが無い）、そのエラーが表示される
            seen = Answer(() => Find<Button>(setting, "resetButton").PerformClick(), Press(DialogResult.Yes), Press(DialogResult.OK));
            Assert.Equal(2, seen.Count);
            Assert.Contains("Restart", seen[1]);
            Assert.False(Directory.Exists(Path.Combine(DataHome, "AnyConnect接続.exe_Url_test")));
            Assert.True(Directory.Exists(other));
            Assert.False(File.Exists(LnkFile));
            Assert.False(Find<CheckBox>(setting, "startupCheckbox").Checked);
            // The line written by OutLogFile is gone from the log after the reset.
            Assert.DoesNotContain("ログ\r\n", File.ReadAllText(MainForm.logFilePath));
            setting.Close();
        }
    }
}
