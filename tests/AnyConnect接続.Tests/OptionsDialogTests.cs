/*
 * Drives the options dialog end to end through TestUi. Each test calls Start to reset the settings
 * and show a fresh main window, then opens the dialog with Open or with the main window's settings
 * button. It flips controls found by name and presses save or cancel. Answer and Save run that
 * step while a timer answers each new dialog in order, and they return each dialog's title and
 * message, so a test can check both the form state and what was reported. Settings.Default.Reload
 * rereads the stored values, so the assertions see what was actually saved and not just the edits
 * held in memory.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AnyConnect接続.Properties;
using Xunit;
using static AnyConnect接続.Tests.TestUi;

namespace AnyConnect接続.Tests
{
    /// <summary>
    /// 起動、オプション設定画面の表示・保存・キャンセル・表示オプション・入力補助
    /// </summary>
    public class OptionsDialogTests
    {
        [Fact]
        public void MainWindowOpensOptionsDialogWithSavedSettings()
        {
            MainForm main = Start();
            // These values are written after Start, because Start reloads settings from the
            // emptied folder and would otherwise discard them.
            Settings.Default.UserAddAppCheck_1 = true;
            Settings.Default.UserAddAppDisplayName_1 = "メモ帳";
            Settings.Default.ConnectCheck = true;
            // The values must be saved, because the dialog is created by the button click and
            // loads stored settings, not these in-memory edits.
            Settings.Default.Save();

            // Answer returns normally even if no dialog ever appears, so this flag proves that the
            // checks inside the callback actually ran.
            bool loaded = false;
            Answer(() => Find<Button>(main, "settingButton").PerformClick(), form =>
            {
                Setting setting = (Setting)form;
                Assert.Same(main, setting.main);
                Assert.Equal("メモ帳", Find<TextBox>(setting, "DisplayNameTextBox_1").Text);
                Assert.True(Find<TextBox>(setting, "DisplayNameTextBox_1").Enabled);
                // Only slot 1 was checked, so slot 2's name field stays disabled.
                Assert.False(Find<TextBox>(setting, "DisplayNameTextBox_2").Enabled);
                Assert.True(Find<RadioButton>(setting, "ConnectCheckRadioButton_Yes").Checked);
                // The freshly loaded values equal the stored ones, so nothing differs and save
                // starts disabled.
                Assert.False(Find<Button>(setting, "saveButton").Enabled);
                loaded = true;
                // Cancelling closes the dialog, which lets the button click inside Answer return.
                Find<Button>(setting, "cancelButton").PerformClick();
            });
            Assert.True(loaded);
        }

        [Fact]
        public void SaveIsEnabledOnlyWhileSomethingDiffersAndBoxesEnableTheirFields()
        {
            Setting setting = Open(Start());
            Button save = Find<Button>(setting, "saveButton");
            // Each block selects the tab that holds the controls it edits.
            setting.SettingTabControl.SelectedIndex = 1;

            CheckBox app1 = Find<CheckBox>(setting, "UserAddAppCheckBox_1");
            // Checking the box makes the form differ from the stored values, which enables save in
            // the default colour and enables that row's fields. Unchecking it restores equality,
            // so save goes back to disabled and the disabled colour.
            app1.Checked = true;
            Assert.True(save.Enabled);
            Assert.Equal(MainForm.DefaultButtonColor, save.BackColor);
            Assert.True(Find<TextBox>(setting, "ExeFilePathTextBox_1").Enabled);
            Assert.True(Find<Button>(setting, "ActivateTestButton_1").Enabled);
            app1.Checked = false;
            Assert.False(save.Enabled);
            Assert.Equal(MainForm.DisableButtonColor, save.BackColor);
            Assert.False(Find<Button>(setting, "ActivateTestButton_1").Enabled);

            CheckBox maximize = Find<CheckBox>(setting, "MaximizeCheckBox_2");
            // A change on a different row also enables save, so the comparison covers every row
            // and not only the one touched first.
            maximize.Checked = true;
            Assert.True(save.Enabled);
            maximize.Checked = false;

            // 赤くした入力欄は、文字が入ると通常の色に戻る
            setting.SettingTabControl.SelectedIndex = 0;
            // Checking startup enables autoStartCheckBox alone, while autoStartWaitTimeCheckBox is
            // still disabled at this point.
            Find<CheckBox>(setting, "startupCheckbox").Checked = true;
            Assert.True(Find<CheckBox>(setting, "autoStartCheckBox").Enabled);
            Assert.False(Find<CheckBox>(setting, "autoStartWaitTimeCheckBox").Enabled);
            Find<CheckBox>(setting, "startupCheckbox").Checked = false;
            TextBox pw = Find<TextBox>(setting, "EyeHiddenPwTextBox_1");
            Find<CheckBox>(setting, "EyeHiddenCheckBox").Checked = true;
            Assert.True(pw.Enabled);
            // The error colour is set by hand here, standing for a field that an earlier failed
            // save marked.
            pw.BackColor = Color.LightSalmon;
            pw.Text = "a";
            Assert.Equal(SystemColors.Window, pw.BackColor);
            setting.Close();
        }

        /// <summary>
        /// Validation gathers every problem into one error dialog, marks each bad field in
        /// LightSalmon, leaves the dialog open and stores nothing.
        /// </summary>
        [Fact]
        public void SaveListsEveryProblemInOneDialogAndKeepsTheDialogOpen()
        {
            Setting setting = Open(Start());
            setting.SettingTabControl.SelectedIndex = 0;
            Find<CheckBox>(setting, "EyeHiddenCheckBox").Checked = true;
            Find<TextBox>(setting, "EyeHiddenPwTextBox_1").Text = "abc";
            // The two password fields differ by one character, which gives the mismatch error.
            Find<TextBox>(setting, "EyeHiddenPwTextBox_2").Text = "abd";
            setting.SettingTabControl.SelectedIndex = 1;
            Find<CheckBox>(setting, "UserAddAppCheckBox_1").Checked = true;
            Find<TextBox>(setting, "DisplayNameTextBox_1").Text = "";
            Find<TextBox>(setting, "ExeFilePathTextBox_1").Text = "/no/such.exe";
            setting.SettingTabControl.SelectedIndex = 2;
            Find<RadioButton>(setting, "HomeJudgeRadioButton_Yes").Checked = true;
            // The SSID method is chosen with no name and no company/home choice, which gives the
            // SSID error.
            Find<RadioButton>(setting, "SsidRadioButton").Checked = true;
            setting.SettingTabControl.SelectedIndex = 3;
            Find<RadioButton>(setting, "ConnectCheckRadioButton_Yes").Checked = true;
            Find<RadioButton>(setting, "LocalIpRadioButton").Checked = true;
            // The full-width digits give the full-width character error rather than the invalid
            // address error.
            Find<TextBox>(setting, "LocalIpTextBox").Text = "１０.";

            // Only one answer is given, and Assert.Single confirms that all four problems arrived
            // in a single message.
            var seen = Save(setting, Press(DialogResult.OK));

            string message = Assert.Single(seen);
            Assert.StartsWith("エラー: ", message);
            Assert.Contains("パスワード開示アイコン設定パスワードが不一致です。", message);
            Assert.Contains("ユーザー指定アプリケーション1の表示名を入力してください。", message);
            Assert.Contains("SSID名の入力および会社/自宅の選択をしてください。", message);
            Assert.Contains("ローカルIPアドレスに全角文字が含まれています。", message);
            Assert.Equal(Color.LightSalmon, Find<TextBox>(setting, "EyeHiddenPwTextBox_2").BackColor);
            Assert.Equal(Color.LightSalmon, Find<TextBox>(setting, "DisplayNameTextBox_1").BackColor);
            Assert.Equal(Color.LightSalmon, Find<TextBox>(setting, "LocalIpTextBox").BackColor);
            Assert.True(setting.Visible);
            // After a reload, UserAddAppCheck_1 is still false, which shows the rejected save
            // wrote nothing.
            Settings.Default.Reload();
            Assert.False(Settings.Default.UserAddAppCheck_1);

            // 範囲外の値と、IPアドレスに使えない文字
            setting.SettingTabControl.SelectedIndex = 0;
            // The earlier problems are cleared so that each of the following saves reports exactly
            // one error.
            Find<CheckBox>(setting, "EyeHiddenCheckBox").Checked = false;
            setting.SettingTabControl.SelectedIndex = 1;
            Find<CheckBox>(setting, "UserAddAppCheckBox_1").Checked = false;
            setting.SettingTabControl.SelectedIndex = 2;
            Find<RadioButton>(setting, "HomeJudgeRadioButton_No").Checked = true;
            setting.SettingTabControl.SelectedIndex = 3;
            // This value is half-width, so it passes the full-width check but is still not a valid
            // address.
            Find<TextBox>(setting, "LocalIpTextBox").Text = "10.0.0.1/8";
            seen = Save(setting, Press(DialogResult.OK));
            Assert.Contains("ローカルIPアドレスに設定されたIPアドレスが不正です。", Assert.Single(seen));

            // With the intranet method selected, the bad IP text no longer produces an error, and
            // only the URL is reported. The colon is missing after http.
            Find<RadioButton>(setting, "IntraAccessRadioButton").Checked = true;
            Find<TextBox>(setting, "IntraAccessTextBox").Text = "http//intra";
            seen = Save(setting, Press(DialogResult.OK));
            Assert.Contains("イントラURLに指定されたURLは無効です。", Assert.Single(seen));

            Find<RadioButton>(setting, "ConnectCheckRadioButton_No").Checked = true;
            // 181 is one above the allowed range of 1 to 180.
            Find<TextBox>(setting, "ConnectWaitTextBox").Text = "181";
            seen = Save(setting, Press(DialogResult.OK));
            Assert.Contains("接続待機時間は1～180で設定してください。", Assert.Single(seen));
            setting.Close();
        }

        /// <summary>
        /// A valid save closes the dialog and stores the values, with the intranet password
        /// encrypted. Reopening the dialog shows the password decrypted again.
        /// </summary>
        [Fact]
        public void SaveStoresInputWithEncryptedPasswordsAndReopeningShowsIt()
        {
            MainForm main = Start();
            Setting setting = Open(main);
            setting.SettingTabControl.SelectedIndex = 2;
            Find<RadioButton>(setting, "HomeJudgeRadioButton_Yes").Checked = true;
            Find<RadioButton>(setting, "SsidRadioButton").Checked = true;
            Find<TextBox>(setting, "SsidNameTextBox").Text = "HomeWiFi";
            Find<ComboBox>(setting, "SsidComboBox").Text = "自宅";
            setting.SettingTabControl.SelectedIndex = 3;
            Find<RadioButton>(setting, "ConnectCheckRadioButton_Yes").Checked = true;
            Find<RadioButton>(setting, "IntraAccessRadioButton").Checked = true;
            Find<TextBox>(setting, "IntraAccessTextBox").Text = "http://intra.example/";
            Find<CheckBox>(setting, "IntraAccessCredentialCheckBox").Checked = true;
            Find<TextBox>(setting, "IntraAccessIdTextBox").Text = "taro";
            Find<TextBox>(setting, "IntraAccessPwTextBox").Text = "secret";

            // With no answers given, any dialog would still be closed and recorded, so an empty
            // list means no message was shown at all.
            var seen = Save(setting);

            Assert.Empty(seen);
            Assert.False(setting.Visible);
            Settings.Default.Reload();
            Assert.Equal("HomeWiFi", Settings.Default.SsidName);
            Assert.Equal("自宅", Settings.Default.SsidComboBox);
            Assert.Equal("taro", Settings.Default.IntraAccessId);
            // The stored text differs from the typed password, yet GetDecrypt turns it back into
            // the same text.
            Assert.NotEqual("secret", Settings.Default.IntraAccessPw);
            Assert.Equal("secret", MainForm.GetDecrypt(Settings.Default.IntraAccessPw));

            Setting reopened = Open(main);
            Assert.Equal("http://intra.example/", Find<TextBox>(reopened, "IntraAccessTextBox").Text);
            Assert.Equal("secret", Find<TextBox>(reopened, "IntraAccessPwTextBox").Text);
            Assert.Equal("自宅", Find<ComboBox>(reopened, "SsidComboBox").Text);
            // The reopened form matches the stored values, so save starts disabled again.
            Assert.False(Find<Button>(reopened, "saveButton").Enabled);
            reopened.Close();
        }

        [Fact]
        public void CancelClosesWithoutSaving()
        {
            Setting setting = Open(Start());
            setting.SettingTabControl.SelectedIndex = 0;
            Find<CheckBox>(setting, "tasktrayCheckBox").Checked = true;

            Find<Button>(setting, "cancelButton").PerformClick();

            Assert.False(setting.Visible);
            Settings.Default.Reload();
            // After a reload the checkbox setting is still false, so cancel did not persist the
            // change.
            Assert.False(Settings.Default.tasktrayCheck);
        }

        [Fact]
        public void EyeIconShowsAndHidesTheIntranetPassword()
        {
            Setting setting = Open(Start());
            setting.SettingTabControl.SelectedIndex = 3;
            PictureBox eye = Find<PictureBox>(setting, "passwordEyePictureBox");
            TextBox pw = Find<TextBox>(setting, "IntraAccessPwTextBox");
            Assert.True(pw.UseSystemPasswordChar);

            // A PictureBox has no PerformClick, so Click calls OnClick through reflection. Each
            // click toggles both the masking and passwordEyeOpen.
            Click(eye);
            Assert.False(pw.UseSystemPasswordChar);
            Assert.True(setting.passwordEyeOpen);

            Click(eye);
            Assert.True(pw.UseSystemPasswordChar);
            Assert.False(setting.passwordEyeOpen);
            setting.Close();
        }

        [Fact]
        public void HidingTheEyeLocksItUntilTheRightPasswordIsGiven()
        {
            MainForm main = Start();
            Setting setting = Open(main);
            setting.SettingTabControl.SelectedIndex = 0;
            Find<CheckBox>(setting, "EyeHiddenCheckBox").Checked = true;
            Find<TextBox>(setting, "EyeHiddenPwTextBox_1").Text = "himitsu";
            Find<TextBox>(setting, "EyeHiddenPwTextBox_2").Text = "himitsu";
            // 30 lies within the 1 to 180 wait-time range checked on save.
            Find<TextBox>(setting, "ConnectWaitTextBox").Text = "30";
            Assert.Empty(Save(setting));
            // This is read without Reload, so it is the in-memory value the save just set.
            Assert.True(Settings.Default.EyeHiddenLocked);

            setting = Open(main);
            setting.SettingTabControl.SelectedIndex = 0;
            CheckBox hidden = Find<CheckBox>(setting, "EyeHiddenCheckBox");
            // While locked, the eye icon is hidden and the password fields are disabled.
            Assert.False(Find<PictureBox>(setting, "passwordEyePictureBox").Visible);
            Assert.False(Find<TextBox>(setting, "EyeHiddenPwTextBox_1").Enabled);

            // 違うパスワードは報告され、キャンセルするとチェックが戻る
            var seen = Answer(() => hidden.Checked = false, TypePassword("wrong"), form =>
            {
                // The second dialog is the error box. The password form is still open behind it,
                // so its cancel is queued with BeginInvoke and runs after this callback returns.
                form.DialogResult = DialogResult.OK;
                InputForm input = Assert.Single(Application.OpenForms.OfType<InputForm>());
                input.BeginInvoke((System.Action)(() => Find<Button>(input, "cancelButton").PerformClick()));
            });
            // The first entry is the password form and the second is the error it raised.
            Assert.Equal(2, seen.Count);
            Assert.Equal("エラー: パスワードが違います。", seen[1]);
            Assert.True(hidden.Checked);
            Assert.True(Settings.Default.EyeHiddenLocked);

            // With the right password only the password form appears, and then the box clears and
            // the lock is lifted.
            seen = Answer(() => hidden.Checked = false, TypePassword("himitsu"));
            Assert.Single(seen);
            Assert.False(hidden.Checked);
            Assert.False(Settings.Default.EyeHiddenLocked);
            setting.Close();
        }

        /// <summary>
        /// パスワード入力画面にパスワードを入れてOKを押す応答
        /// </summary>
        private static System.Action<Form> TypePassword(string password)
        {
            // The type assertion makes any other dialog fail the test, because Answer rethrows the
            // exception after the action returns.
            return form =>
            {
                Assert.IsType<InputForm>(form);
                Find<TextBox>(form, "pwTextBox").Text = password;
                Find<Button>(form, "okButton").PerformClick();
            };
        }

        [Fact]
        public void ButtonsChangeColourUnderTheCursorAndTextIsTidiedOnLeave()
        {
            Setting setting = Open(Start());
            Button reset = Find<Button>(setting, "resetButton");
            Button save = Find<Button>(setting, "saveButton");
            // The handlers are called directly because no real cursor moves. Save is disabled, so
            // hovering keeps its disabled colour.
            setting.Button_MouseEnter(reset, System.EventArgs.Empty);
            Assert.Equal(MainForm.OnCursorButtonColor, reset.BackColor);
            setting.Button_MouseLeave(reset, System.EventArgs.Empty);
            Assert.Equal(MainForm.DefaultButtonColor, reset.BackColor);
            setting.Button_MouseEnter(save, System.EventArgs.Empty);
            Assert.Equal(MainForm.DisableButtonColor, save.BackColor);

            setting.SettingTabControl.SelectedIndex = 3;
            Find<RadioButton>(setting, "ConnectCheckRadioButton_No").Checked = true;
            TextBox wait = Find<TextBox>(setting, "ConnectWaitTextBox");
            wait.Focus();
            wait.Text = "\u3000１２ ";
            // Moving focus to cancel fires Leave on the wait box. The ideographic space and the
            // trailing space are trimmed, and the full-width digits become "12".
            Find<Button>(setting, "cancelButton").Focus();
            Assert.Equal("12", wait.Text);

            setting.SettingTabControl.SelectedIndex = 2;
            Find<RadioButton>(setting, "HomeJudgeRadioButton_Yes").Checked = true;
            Find<RadioButton>(setting, "SsidRadioButton").Checked = true;
            TextBox ssid = Find<TextBox>(setting, "SsidNameTextBox");
            ssid.Focus();
            ssid.Text = " 自宅ＷｉＦｉ ";
            Find<Button>(setting, "cancelButton").Focus();
            // The SSID is only trimmed, and its full-width letters are kept as typed.
            Assert.Equal("自宅ＷｉＦｉ", ssid.Text);
            setting.Close();
        }
    }
}
