/*
 * Tests a user application row. The folder icon fills the exe path from the file dialog, and the
 * launch-test button either reports missing input or starts the file with its argument. MakeApp
 * writes a shell script named app.exe into DataHome that writes its first argument to app.exe.out,
 * and marks it executable. An external file is used so that the launch can be observed from
 * outside the process.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static AnyConnect接続.Tests.TestUi;

namespace AnyConnect接続.Tests
{
    /// <summary>
    /// ユーザー指定アプリケーション：exeの選択と起動テスト
    /// </summary>
    public class UserAppTests
    {
        /// <summary>
        /// 引数をファイルに書き出す実行ファイルを作る
        /// </summary>
        private static string MakeApp()
        {
            string app = Path.Combine(DataHome, "app.exe");
            // $0 is the script's own path, so the argument lands in app.exe.out beside it.
            File.WriteAllText(app, "#!/bin/sh\necho \"$1\" > \"$0.out\"\n");
            // chmod is run directly and waited on, so the file is executable before it is
            // returned.
            Process.Start(new ProcessStartInfo("chmod", "+x \"" + app + "\"") { UseShellExecute = false }).WaitForExit();
            return app;
        }

        [Fact]
        public void FolderIconFillsThePathOfTheChosenExe()
        {
            Setting setting = Open(Start());
            string app = MakeApp();
            setting.SettingTabControl.SelectedIndex = 1;
            Find<CheckBox>(setting, "UserAddAppCheckBox_2").Checked = true;
            // 入力済のパスのフォルダから開く（Monoでは C:\ が無く、前回のフォルダに左右されないように）
            Find<TextBox>(setting, "ExeFilePathTextBox_2").Text = Path.Combine(DataHome, "old.exe");

            var seen = Answer(() => Click(Find<PictureBox>(setting, "ExeFilePathPictureBox_2")), form =>
            {
                Assert.Equal("起動アプリケーションの選択", form.Text);
                // The file dialog's editable combo box takes the path, and its Open button accepts
                // it.
                form.Controls.OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = app;
                form.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
            });

            Assert.Single(seen);
            Assert.Equal(app, Find<TextBox>(setting, "ExeFilePathTextBox_2").Text);
            // Only row 2's field is filled, and row 1 stays empty.
            Assert.Equal("", Find<TextBox>(setting, "ExeFilePathTextBox_1").Text);
            setting.Close();
        }

        [Fact]
        public void LaunchTestReportsMissingInputAndStartsTheExeWithItsArgument()
        {
            Setting setting = Open(Start());
            setting.SettingTabControl.SelectedIndex = 1;
            Find<CheckBox>(setting, "UserAddAppCheckBox_1").Checked = true;
            var seen = Answer(() => Find<Button>(setting, "ActivateTestButton_1").PerformClick(), Press(DialogResult.OK));
            // Both missing fields are listed in one error, one bullet line each.
            Assert.Equal("エラー: ・「表示名」が入力されていません。\r\n・「exeパス」が入力されていません。\r\n", Assert.Single(seen));

            Find<TextBox>(setting, "DisplayNameTextBox_1").Text = "アプリ";
            Find<TextBox>(setting, "ExeFilePathTextBox_1").Text = "/no/such.exe";
            seen = Answer(() => Find<Button>(setting, "ActivateTestButton_1").PerformClick(), Press(DialogResult.OK));
            Assert.Equal("エラー: ・「exeパス」に指定されたファイルが見つかりません。\r\n", Assert.Single(seen));

            // 最大化はウィンドウハンドルが得られない（Mono）ため、待機の終了後に戻る
            string app = MakeApp();
            Find<CheckBox>(setting, "UserAddAppCheckBox_2").Checked = true;
            Find<TextBox>(setting, "DisplayNameTextBox_2").Text = "アプリ2";
            Find<TextBox>(setting, "ExeFilePathTextBox_2").Text = app;
            Find<TextBox>(setting, "ArgumentTextBox_2").Text = "--test";
            Find<CheckBox>(setting, "MaximizeCheckBox_2").Checked = true;
            // With no answers given, an empty list means no dialog appeared during the launch.
            seen = Answer(() => Find<Button>(setting, "ActivateTestButton_2").PerformClick());

            Assert.Empty(seen);
            // The loop polls for up to 50 × 100 ms, that is 5 seconds, for the script to write its
            // output.
            for (int i = 0; i < 50 && !File.Exists(app + ".out"); i++)
            {
                Thread.Sleep(100);
            }
            // echo appends the newline.
            Assert.Equal("--test\n", File.ReadAllText(app + ".out"));
            setting.Close();
        }
    }
}
