/*
 * Runs the option dialog. The constructor copies every stored value from Settings.Default into the
 * controls. SaveButton_Click checks all tabs, collects every problem into one message, and writes
 * the values back only when none remain; it then syncs the Startup shortcut and saves. Checkbox,
 * radio and text events lead into CommonCheckedChanged and ChangeBackColor, which cascade the
 * Enabled states and call CompareConfig, so the save button is enabled only while the form differs
 * from what is stored. Opening the 動作確認 tab runs the home/company and connection judgments on
 * background tasks through MainForm helpers and fills a comparison grid. The reset button deletes
 * the app's settings folders and restarts.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using AnyConnect接続.Properties;

namespace AnyConnect接続
{
    public partial class Setting : Form
    {
        #region グローバル変数
        /// <summary>
        /// The owning main window, which the caller assigns after construction. Logging, URL and
        /// network checks, the VPN password and window resizing all go through it, so handlers that
        /// use it need it set before the dialog is used.
        /// </summary>
        public MainForm main { get; set; }

        // 定数
        private string aplTitle = null;
        /// <summary>
        /// Holds only the file name of the running executable, not its full path. registerStartup
        /// joins it to the shortcut script's current directory to build the shortcut target.
        /// </summary>
        private string exeFile = null;
        /// <summary>
        /// Full path of this app's shortcut in the user's Startup folder, set in the constructor.
        /// The constructor, CompareConfig and registerStartup treat the existence of this file as
        /// the real startup state.
        /// </summary>
        private string lnkFile = null;
        /// <summary>
        /// Holds the value of the Win32 SW_MAXIMIZE show command. DoActivateTest passes it to
        /// main.ChangeWindowSize when the maximize option is checked.
        /// </summary>
        private const int SW_MAXIMIZE = 3;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Setting()
        {
            // The controls must exist before anything below assigns to them. Each change to
            // Checked or Text can fire the handlers wired in InitializeComponent, so
            // CommonCheckedChanged and CompareConfig already run while loading, before lnkFile is
            // known. The CompareConfig call at the end of the constructor settles the save button
            // once every value is in place.
            InitializeComponent(); // 初期化

            // config設定取得
            ConfigurationManager.RefreshSection("appSettings");

            // 起動オプション
            tasktrayCheckBox.Checked = Settings.Default.tasktrayCheck; // タスクトレイ有無
            autoStartCheckBox.Checked = Settings.Default.autoStartCheck; // 自動起動有無
            autoStartWaitTimeCheckBox.Checked = Settings.Default.autoStartWaitTimeCheck; // 自動起動時の処理開始待機有無
            // The wait time is stored and shown as text, not a number. The 1 to 180 range is
            // enforced only by SaveButton_Click.
            autoStartWaitTimeTextBox.Text = Settings.Default.autoStartWaitTime; // 自動起動時の処理開始待機時間
            toastNotificationCheckBox.Checked = Settings.Default.toastNotificationCheck; // 通知有無

            // 表示オプション
            // パスワード開示を隠すか
            EyeHiddenCheckBox.Checked = Settings.Default.EyeHiddenCheck;
            // パスワード
            string pw = MainForm.GetDecrypt(Settings.Default.EyeHiddenPw);
            // Both fields get the same decrypted stored password, so the equality check in
            // SaveButton_Click passes until the user edits one of them.
            EyeHiddenPwTextBox_1.Text = pw;
            EyeHiddenPwTextBox_2.Text = pw;

            // 終了オプション
            autoCloseCheckBox.Checked = Settings.Default.autoCloseCheck; // 自動終了

            // ユーザー指定アプリケーションオプション設定
            // 1
            UserAddAppCheckBox_1.Checked = Settings.Default.UserAddAppCheck_1;
            // The two launch slots are loaded field by field from separately named settings. Every
            // method that handles slot 1 repeats the same work for slot 2 with its own controls.
            DisplayNameTextBox_1.Text = Settings.Default.UserAddAppDisplayName_1;
            ExeFilePathTextBox_1.Text = Settings.Default.UserAddAppExeFilePath_1;
            ArgumentTextBox_1.Text = Settings.Default.UserAddAppArgument_1;
            MaximizeCheckBox_1.Checked = Settings.Default.UserAddAppMaximizeCheck_1;

            // 2
            UserAddAppCheckBox_2.Checked = Settings.Default.UserAddAppCheck_2;
            DisplayNameTextBox_2.Text = Settings.Default.UserAddAppDisplayName_2;
            ExeFilePathTextBox_2.Text = Settings.Default.UserAddAppExeFilePath_2;
            ArgumentTextBox_2.Text = Settings.Default.UserAddAppArgument_2;
            MaximizeCheckBox_2.Checked = Settings.Default.UserAddAppMaximizeCheck_2;

            // 自宅・会社判定オプション
            HomeJudgeRadioButton_Yes.Checked = Settings.Default.HomeJudge;
            // Yes and No share one group box, so they exclude each other. Both are set from the
            // one stored flag so that exactly one starts checked.
            HomeJudgeRadioButton_No.Checked = !Settings.Default.HomeJudge;

            // SSID条件
            SsidRadioButton.Checked = Settings.Default.SsidCheck;
            SsidNameTextBox.Text = Settings.Default.SsidName;
            // The combo is a DropDownList, so assigning Text selects the matching item. A stored
            // value that is neither 自宅 nor 会社 leaves no item selected, and SaveButton_Click
            // rejects that while SSID judging is chosen.
            SsidComboBox.Text = Settings.Default.SsidComboBox;

            // 同じ条件 条件
            SameConnectCheckRadioButton.Checked = Settings.Default.SameConnectCheck;

            // 接続済判定オプション
            ConnectCheckRadioButton_Yes.Checked = Settings.Default.ConnectCheck;
            // Same pattern as the home judgment pair: one stored flag drives both radio buttons,
            // so exactly one is checked.
            ConnectCheckRadioButton_No.Checked = !Settings.Default.ConnectCheck;

            // ローカルIPアドレス
            LocalIpRadioButton.Checked = Settings.Default.LocalIpCheck;
            LocalIpTextBox.Text = Settings.Default.LocalIps;
            // グローバルIPアドレス
            GlobalIpRadioButton.Checked = Settings.Default.GlobalIpCheck;
            GlobalIpTextBox.Text = Settings.Default.GlobalIps;

            // イントラアクセス
            IntraAccessRadioButton.Checked = Settings.Default.IntraAccessCheck;
            IntraAccessTextBox.Text = Settings.Default.IntraAccessUrl;
            IntraAccessCredentialCheckBox.Checked = Settings.Default.IntraAccessCredentialCheck;
            IntraAccessSamePwCheckBox.Checked = Settings.Default.IntraAccessSamePwCheck;
            IntraAccessIdTextBox.Text = Settings.Default.IntraAccessId;
            // The password is stored encrypted. It is decrypted here and encrypted again with
            // MainForm.GetEncrypt on save, so the text box always holds plain text.
            IntraAccessPwTextBox.Text = MainForm.GetDecrypt(Settings.Default.IntraAccessPw); // 保存値を復号

            // 接続待機
            ConnectWaitTextBox.Text = Settings.Default.ConnectWait; // 接続待機時間

            // 目のアイコン
            if (Settings.Default.EyeHiddenCheck)
            {
                // With the reveal icon hidden, the unlock password fields and the eye toggle are
                // switched off, so the intranet password cannot be shown from this dialog.
                EyeHiddenPwTextBox_1.Enabled = false;
                EyeHiddenPwTextBox_2.Enabled = false;
                passwordEyePictureBox.Visible = false;
                passwordEyePictureBox.Enabled = false;
            }
            else
            {
                // Otherwise the field starts masked with the closed-eye image. This matches
                // passwordEyeOpen being false, so the first click in passwordEyePictureBox_Click
                // reveals the text.
                passwordEyePictureBox.Image = Resources.eye_close;
                IntraAccessPwTextBox.UseSystemPasswordChar = true;
                passwordEyeOpen = false;
            }

            // アプリケーション名取得
            Assembly assm = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute attr = Attribute.GetCustomAttribute(assm, typeof(AssemblyTitleAttribute)) as AssemblyTitleAttribute;
            // The assembly title names the shortcut file, so changing the title changes which .lnk
            // file is looked for and created.
            aplTitle = attr.Title;

            // ファイル名取得
            exeFile = Path.GetFileName(Application.ExecutablePath);

            // スタートアップフォルダのショートカットファイル存在チェック
            string shortcutPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            // Example: a title of Foo gives <Startup folder>\Foo.lnk. registerStartup creates and
            // deletes this same path.
            lnkFile = shortcutPath + @"\" + aplTitle + ".lnk";

            // スタートアッップ
            if (File.Exists(lnkFile))
            {
                // The checkbox follows whether the shortcut file exists, not any stored setting. A
                // shortcut removed outside the app therefore shows as unchecked.
                startupCheckbox.Checked = true;
            }
            else
            {
                startupCheckbox.Checked = false;
            }
            // Automatic start can be used only while the startup box is checked.
            // CommonCheckedChanged applies the same rule whenever the boxes change.
            autoStartCheckBox.Enabled = startupCheckbox.Checked;

            // 初回チェック時の背景色変更
            CommonCheckedChanged(CHANGE_TYPE_ALL);             // チェック状態による活性状態の変化

            // フォームの最大化、最小化無効
            this.MaximumSize = this.Size;
            // Minimum and maximum are both set to the current size. Together with the hidden grip
            // and the disabled maximize box, this keeps the dialog at its designed size.
            this.MinimumSize = this.Size;
            SizeGripStyle = SizeGripStyle.Hide;
            MaximizeBox = false;

            // 動作確認タブ
            // 説明文章の縦幅を取得
            ResultTextBox.Height = TextRenderer.MeasureText(ResultTextBox.Text, ResultTextBox.Font).Height;
            // The explanation box was just resized to its measured text height, so the grid is
            // moved to start 15 pixels below it instead of at its designed position.
            InfoDataGridView.Top = ResultTextBox.Top + ResultTextBox.Height + 15;

            // デフォルトの選択ボタン
            ActiveControl = cancelButton;

            //画面の表示を更新
            this.Refresh();

            //保存ボタンの初期化
            CompareConfig();
        }

        /// <summary>
        /// 保存ボタンが押下された場合の処理
        /// </summary>
        /// <remarks>各入力チェック処理を行い、結果を保存する</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Validation runs over every tab before anything is stored. Each failing field is
            // tinted LightSalmon and adds one bullet line to inputMgs, so the user sees all
            // problems in one message box. Settings are written only when the message stays empty.
            try
            {
                // 入力チェック
                string inputMgs = "";

                // 起動・終了オプションタブ
                // 自動起動がONの場合のみ、処理開始までの待機時間がおかしい場合にエラーメッセージを表示
                if (startupCheckbox.Checked && autoStartWaitTimeCheckBox.Checked)
                {
                    // The wait time is checked only when both the startup box and the wait box are
                    // checked; the automatic start box does not matter. The checks run in order
                    // (empty, non-ASCII, integer, range) and only the first failure reports. For
                    // example, ０ fails the ASCII check, abc fails parsing and 200 fails the 1 to
                    // 180 range.
                    int waitTime = 0;

                    // 未入力
                    if (string.IsNullOrEmpty(autoStartWaitTimeTextBox.Text))
                    {
                        inputMgs += "・" + StartEndOption.Text + "タブの処理開始までの待機時間が入力されていません。\r\n";
                        autoStartWaitTimeTextBox.BackColor = Color.LightSalmon;
                    }

                    // 全角チェック
                    else if (!CheckZenkaku(autoStartWaitTimeTextBox.Text))
                    {
                        inputMgs += "・" + StartEndOption.Text + "タブの処理開始までの待機時間に全角文字が含まれています。\r\n";
                        autoStartWaitTimeTextBox.BackColor = Color.LightSalmon;
                    }

                    // 数値チェック
                    else if (!int.TryParse(autoStartWaitTimeTextBox.Text, out waitTime))
                    {
                        inputMgs += "・" + StartEndOption.Text + "タブの処理開始までの待機時間の値が無効です。\r\n";
                        autoStartWaitTimeTextBox.BackColor = Color.LightSalmon;
                    }

                    // 値の閾値チェック
                    else if (waitTime < 1 || waitTime > 180)
                    {
                        inputMgs += "・" + StartEndOption.Text + "タブの処理開始までの待機時間は1～180で設定してください。\r\n";
                        autoStartWaitTimeTextBox.BackColor = Color.LightSalmon;
                    }

                    // 問題ない場合は通常の背景色に戻しておく
                    else
                    {
                        // Only a value that passes all four checks clears an earlier red tint.
                        autoStartWaitTimeTextBox.BackColor = SystemColors.Window;
                    }
                }

                // パスワード開示を隠す場合はパスワードが必要
                if (EyeHiddenCheckBox.Checked)
                {

                    // 未入力
                    if (string.IsNullOrEmpty(EyeHiddenPwTextBox_1.Text) || string.IsNullOrEmpty(EyeHiddenPwTextBox_2.Text))
                    {
                        // While the reveal icon is being hidden, both fields must be filled, equal
                        // and at most 32 characters. For example, a 33-character password typed
                        // the same twice still fails the length check.
                        inputMgs += "・" + StartEndOption.Text + "タブのパスワード開示アイコン設定にパスワードを選択してください。\r\n";
                        EyeHiddenPwTextBox_1.BackColor = Color.LightSalmon;
                        EyeHiddenPwTextBox_2.BackColor = Color.LightSalmon;
                    }

                    // 不一致
                    else if (EyeHiddenPwTextBox_1.Text != EyeHiddenPwTextBox_2.Text)
                    {
                        inputMgs += "・" + StartEndOption.Text + "タブのパスワード開示アイコン設定パスワードが不一致です。\r\n";
                        EyeHiddenPwTextBox_1.BackColor = Color.LightSalmon;
                        EyeHiddenPwTextBox_2.BackColor = Color.LightSalmon;
                    }

                    // 長すぎ
                    else if (EyeHiddenPwTextBox_1.Text.Length > 32)
                    {
                        inputMgs += "・" + StartEndOption.Text + "タブのパスワード開示アイコン設定パスワードは32文字以下で入力してください。\r\n";
                        EyeHiddenPwTextBox_1.BackColor = Color.LightSalmon;
                        EyeHiddenPwTextBox_2.BackColor = Color.LightSalmon;
                    }

                    // 問題ない場合は通常の背景色に戻しておく
                    else
                    {
                        EyeHiddenPwTextBox_1.BackColor = SystemColors.Window;
                        EyeHiddenPwTextBox_2.BackColor = SystemColors.Window;
                    }
                }

                // ユーザー指定アプリケーションオプション
                // 設定1
                if (UserAddAppCheckBox_1.Checked && string.IsNullOrEmpty(DisplayNameTextBox_1.Text) && string.IsNullOrEmpty(ExeFilePathTextBox_1.Text))
                {
                    // The first three branches exclude each other, so an empty name together with
                    // an empty path gives one combined message. The length and file checks run
                    // only when both fields are filled.
                    inputMgs += "・" + UserAddApp.Text + "タブのユーザー指定アプリケーション1の表示名とexeパスを入力してください。\r\n";
                    DisplayNameTextBox_1.BackColor = Color.LightSalmon;
                    ExeFilePathTextBox_1.BackColor = Color.LightSalmon;
                }
                else if (UserAddAppCheckBox_1.Checked && string.IsNullOrEmpty(DisplayNameTextBox_1.Text))
                {
                    inputMgs += "・" + UserAddApp.Text + "タブのユーザー指定アプリケーション1の表示名を入力してください。\r\n";
                    DisplayNameTextBox_1.BackColor = Color.LightSalmon;
                }
                else if (UserAddAppCheckBox_1.Checked && string.IsNullOrEmpty(ExeFilePathTextBox_1.Text))
                {
                    inputMgs += "・" + UserAddApp.Text + "タブのユーザー指定アプリケーション1のexeパスを入力してください。\r\n";
                    ExeFilePathTextBox_1.BackColor = Color.LightSalmon;
                }
                else
                {
                    // A length of 51 or more is rejected, so 50 characters is the longest accepted
                    // display name.
                    if (UserAddAppCheckBox_1.Checked && DisplayNameTextBox_1.Text.Length >= 51)
                    {
                        inputMgs += "・" + UserAddApp.Text + "タブのユーザー指定アプリケーション1の表示名は50文字以下で入力してください。\r\n";
                        DisplayNameTextBox_1.BackColor = Color.LightSalmon;
                    }

                    // The path must name an existing file at save time. File.Exists returns false
                    // for folders and for paths it cannot check.
                    if (UserAddAppCheckBox_1.Checked && !File.Exists(ExeFilePathTextBox_1.Text))
                    {
                        inputMgs += "・" + UserAddApp.Text + "タブのユーザー指定アプリケーション1のexeパスが無効です。\r\n";
                        ExeFilePathTextBox_1.BackColor = Color.LightSalmon;
                    }
                }

                // 設定2
                if (UserAddAppCheckBox_2.Checked && string.IsNullOrEmpty(DisplayNameTextBox_2.Text) && string.IsNullOrEmpty(ExeFilePathTextBox_2.Text))
                {
                    // Slot 2 repeats the slot 1 rules with its own controls and messages.
                    inputMgs += "・" + UserAddApp.Text + "タブのユーザー指定アプリケーション2の表示名とexeパスを入力してください。\r\n";
                    DisplayNameTextBox_2.BackColor = Color.LightSalmon;
                    ExeFilePathTextBox_2.BackColor = Color.LightSalmon;
                }
                else if (UserAddAppCheckBox_2.Checked && string.IsNullOrEmpty(DisplayNameTextBox_2.Text))
                {
                    inputMgs += "・" + UserAddApp.Text + "タブのユーザー指定アプリケーション2の表示名を入力してください。\r\n";
                    DisplayNameTextBox_2.BackColor = Color.LightSalmon;
                }
                else if (UserAddAppCheckBox_2.Checked && string.IsNullOrEmpty(ExeFilePathTextBox_2.Text))
                {
                    inputMgs += "・" + UserAddApp.Text + "タブのユーザー指定アプリケーション2のexeパスを入力してください。\r\n";
                    ExeFilePathTextBox_2.BackColor = Color.LightSalmon;
                }
                else
                {
                    if (UserAddAppCheckBox_2.Checked && DisplayNameTextBox_2.Text.Length >= 51)
                    {
                        inputMgs += "・" + UserAddApp.Text + "タブのユーザー指定アプリケーション2の表示名は50文字以下で入力してください。\r\n";
                        DisplayNameTextBox_2.BackColor = Color.LightSalmon;
                    }

                    if (UserAddAppCheckBox_2.Checked && !File.Exists(ExeFilePathTextBox_2.Text))
                    {
                        inputMgs += "・" + UserAddApp.Text + "タブのユーザー指定アプリケーション2のexeパスが無効です。\r\n";
                        ExeFilePathTextBox_2.BackColor = Color.LightSalmon;
                    }
                }

                // 自宅・会社判定オプション
                // 判定要否でnoの場合はチェックしない
                if (!HomeJudgeRadioButton_Yes.Checked && !HomeJudgeRadioButton_No.Checked)
                {
                    // Reached only when neither radio button is checked, which loading both from
                    // one flag in the constructor otherwise prevents.
                    inputMgs += "・" + HomeOrCompany.Text + "タブの自宅判定を行う/行わないのいずれかを選択してください。\r\n";
                }
                else if (HomeJudgeRadioButton_Yes.Checked)
                {
                    if (!SsidRadioButton.Checked && !SameConnectCheckRadioButton.Checked)
                    {
                        inputMgs += "・" + HomeOrCompany.Text + "タブの判定条件のいずれかを選択してください。\r\n";
                    }
                    // SSIDの場合　未入力チェック
                    else if (SsidRadioButton.Checked)
                    {
                        // The combo text must equal one of its two items exactly. The first branch
                        // reports a missing name and a missing choice together.
                        if (string.IsNullOrEmpty(SsidNameTextBox.Text) && SsidComboBox.Text != "会社" && SsidComboBox.Text != "自宅")
                        {
                            inputMgs += "・" + HomeOrCompany.Text + "タブのSSID名の入力および会社/自宅の選択をしてください。\r\n";
                            SsidNameTextBox.BackColor = Color.LightSalmon;
                            SsidComboBox.BackColor = Color.LightSalmon;
                        }
                        else if (string.IsNullOrEmpty(SsidNameTextBox.Text))
                        {
                            inputMgs += "・" + HomeOrCompany.Text + "タブのSSID名を入力してください。\r\n";
                            SsidNameTextBox.BackColor = Color.LightSalmon;
                        }
                        else if (SsidComboBox.Text != "会社" && SsidComboBox.Text != "自宅")
                        {
                            inputMgs += "・" + HomeOrCompany.Text + "タブのSSIDの会社/自宅の選択をしてください。\r\n";
                            SsidComboBox.BackColor = Color.LightSalmon;
                        }
                        // 通常の背景色に戻しておく
                        else
                        {
                            SsidNameTextBox.BackColor = SystemColors.Window;
                            SsidComboBox.BackColor = SystemColors.Window;
                        }
                    }
                    // 同じ条件の場合、接続済判定が必要
                    else if(SameConnectCheckRadioButton.Checked && ConnectCheckRadioButton_No.Checked)
                    {
                        // Judging home by the connection conditions needs those conditions to be
                        // active, so this choice is refused while the connection check is off.
                        inputMgs += "・" + HomeOrCompany.Text + "タブで接続済判定に従うが選択されていますが、接続済判定が指定されていません。\r\n";
                    }
                }

                // 接続済判定オプション
                // 判定要否でnoの場合はチェックしない
                if (!ConnectCheckRadioButton_Yes.Checked && !ConnectCheckRadioButton_No.Checked)
                {
                    inputMgs += "・" + ConnectCheck.Text + "タブの接続判定を行う/行わないのいずれかを選択してください。\r\n";
                }
                else if (ConnectCheckRadioButton_Yes.Checked)
                {
                    // Only the selected condition is validated. The text of the two unselected
                    // conditions is kept and saved without any checks.
                    if (!LocalIpRadioButton.Checked && !GlobalIpRadioButton.Checked && !IntraAccessRadioButton.Checked)
                    {
                        inputMgs += "・" + ConnectCheck.Text + "タブの判定条件のいずれかを選択してください。\r\n";
                    }
                    // ローカルIPアドレス
                    else if (LocalIpRadioButton.Checked)
                    {
                        // 未入力チェック
                        if (string.IsNullOrEmpty(LocalIpTextBox.Text))
                        {
                            inputMgs += "・" + ConnectCheck.Text + "タブのローカルIPアドレスが入力されていません。\r\n";
                            LocalIpTextBox.BackColor = Color.LightSalmon;
                        }
                        // 全角チェック
                        else if (!CheckZenkaku(LocalIpTextBox.Text))
                        {
                            inputMgs += "・" + ConnectCheck.Text + "タブのローカルIPアドレスに全角文字が含まれています。\r\n";
                            LocalIpTextBox.BackColor = Color.LightSalmon;
                        }
                        // 数字と、IPアドレスを区切る文字列かチェック
                        else if (!CheckIpAddress(LocalIpTextBox.Text))
                        {
                            // CheckIpAddress limits only the characters used. Prefixes such as
                            // 192.168. and lists like 10.1, 10.2 pass, while letters fail.
                            inputMgs += "・" + ConnectCheck.Text + "タブのローカルIPアドレスに設定されたIPアドレスが不正です。\r\n";
                            LocalIpTextBox.BackColor = Color.LightSalmon;
                        }
                        // 通常の背景色に戻しておく
                        else
                        {
                            LocalIpTextBox.BackColor = SystemColors.Window;
                        }
                    }
                    // グローバルIPアドレス
                    else if (GlobalIpRadioButton.Checked)
                    {
                        // 未入力チェック
                        if (string.IsNullOrEmpty(GlobalIpTextBox.Text))
                        {
                            inputMgs += "・" + ConnectCheck.Text + "タブのグローバルIPアドレスが入力されていません。\r\n";
                            GlobalIpTextBox.BackColor = Color.LightSalmon;
                        }
                        // 全角チェック
                        else if (!CheckZenkaku(GlobalIpTextBox.Text))
                        {
                            inputMgs += "・" + ConnectCheck.Text + "タブのグローバルIPアドレスに全角文字が含まれています。\r\n";
                            GlobalIpTextBox.BackColor = Color.LightSalmon;
                        }
                        // 数字と、IPアドレスを区切る文字列かチェック
                        else if (!CheckIpAddress(GlobalIpTextBox.Text))
                        {
                            inputMgs += "・" + ConnectCheck.Text + "タブのグローバルIPアドレスに設定されたIPアドレスが不正です。\r\n";
                            GlobalIpTextBox.BackColor = Color.LightSalmon;
                        }
                        // 通常の背景色に戻しておく
                        else
                        {
                            GlobalIpTextBox.BackColor = SystemColors.Window;
                        }
                    }
                    // イントラネット
                    else if (IntraAccessRadioButton.Checked)
                    {
                        // イントラURL
                        // 未入力チェック
                        if (string.IsNullOrEmpty(IntraAccessTextBox.Text))
                        {
                            inputMgs += "・" + ConnectCheck.Text + "タブのイントラURLが入力されていません。\r\n";
                            IntraAccessTextBox.BackColor = Color.LightSalmon;
                        }
                        // 全角チェック
                        else if (!CheckZenkaku(IntraAccessTextBox.Text))
                        {
                            inputMgs += "・" + ConnectCheck.Text + "タブのイントラURLに全角文字が含まれています。\r\n";
                            IntraAccessTextBox.BackColor = Color.LightSalmon;
                        }
                        // http始まりチェック
                        else if (!IntraAccessTextBox.Text.StartsWith("http"))
                        {
                            // StartsWith("http") also accepts https addresses. main.CheckUri then
                            // decides whether the whole string forms a valid URL.
                            inputMgs += "・" + ConnectCheck.Text + "タブのイントラURLはhttpから入力してください。\r\n";
                            IntraAccessTextBox.BackColor = Color.LightSalmon;
                        }
                        // URLとして成立しているかチェック
                        else if (!main.CheckUri(IntraAccessTextBox.Text))
                        {
                            inputMgs += "・" + ConnectCheck.Text + "タブのイントラURLに指定されたURLは無効です。\r\n";
                            IntraAccessTextBox.BackColor = Color.LightSalmon;
                        }
                        // 通常の背景色に戻しておく
                        else
                        {
                            IntraAccessTextBox.BackColor = SystemColors.Window;
                        }

                        // 認証ありの場合
                        if (IntraAccessCredentialCheckBox.Checked)
                        {
                            // id入力済なのにPWだけ未入力
                            // id
                            // 未入力ときのエラー
                            if (string.IsNullOrEmpty(IntraAccessIdTextBox.Text))
                            {
                                // The ID is required whenever authentication is on. The password
                                // is checked here only when it is not shared with the VPN
                                // password, because the shared one lives in the main window.
                                inputMgs += "・" + ConnectCheck.Text + "タブのイントラURLの認証IDが入力されていません。\r\n";
                                IntraAccessIdTextBox.BackColor = Color.LightSalmon;
                            }
                            // 全角チェック
                            else if (!CheckZenkaku(IntraAccessIdTextBox.Text))
                            {
                                inputMgs += "・" + ConnectCheck.Text + "タブのイントラURLの認証IDに全角文字が含まれています。\r\n";
                                IntraAccessIdTextBox.BackColor = Color.LightSalmon;
                            }
                            // 問題ない場合は通常の背景色に戻しておく
                            else
                            {
                                IntraAccessIdTextBox.BackColor = SystemColors.Window;
                            }

                            // 認証ありかつパスワード共通の場合はメインウィンドウ側でチェック
                            if (!IntraAccessSamePwCheckBox.Checked)
                            {
                                // pw
                                // 未入力のときのエラー
                                if (string.IsNullOrEmpty(IntraAccessPwTextBox.Text))
                                {
                                    inputMgs += "・" + ConnectCheck.Text + "タブのイントラURLの認証PWが入力されていません。\r\n";
                                    IntraAccessPwTextBox.BackColor = Color.LightSalmon;
                                }
                                // 全角チェック
                                else if (!CheckZenkaku(IntraAccessPwTextBox.Text))
                                {
                                    inputMgs += "・" + ConnectCheck.Text + "タブのイントラURLの認証PWに全角文字が含まれています。。\r\n";
                                    IntraAccessPwTextBox.BackColor = Color.LightSalmon;
                                }
                                // 問題ない場合は通常の背景色に戻しておく
                                else
                                {
                                    IntraAccessPwTextBox.BackColor = SystemColors.Window;
                                }
                            }
                        }

                    }
                }
                //  待機(チェックしない場合)
                else if (ConnectCheckRadioButton_No.Checked)
                {
                    // 未入力チェック
                    if (string.IsNullOrEmpty(ConnectWaitTextBox.Text))
                    {
                        // With the connection check off, the wait seconds take its place. They get
                        // the same empty, ASCII, integer and 1 to 180 checks as the start wait
                        // time.
                        inputMgs += "・" + ConnectCheck.Text + "タブの接続待機時間が入力されていません。\r\n";
                        ConnectWaitTextBox.BackColor = Color.LightSalmon;
                    }
                    // 全角チェック
                    else if (!CheckZenkaku(ConnectWaitTextBox.Text))
                    {
                        inputMgs += "・" + ConnectCheck.Text + "タブの接続待機時間に全角文字が含まれています。\r\n";
                        ConnectWaitTextBox.BackColor = Color.LightSalmon;
                    }
                    // 問題が無ければその他の値チェック
                    else
                    {
                        int waitSec = 0;

                        // 数値チェック
                        if (!int.TryParse(ConnectWaitTextBox.Text, out waitSec))
                        {
                            inputMgs += "・" + ConnectCheck.Text + "タブの接続待機時間の値が無効です。\r\n";
                            ConnectWaitTextBox.BackColor = Color.LightSalmon;
                        }
                        // 値の閾値チェック
                        else if (waitSec < 1 || waitSec > 180)
                        {
                            inputMgs += "・" + ConnectCheck.Text + "タブの接続待機時間は1～180で設定してください。\r\n";
                            ConnectWaitTextBox.BackColor = Color.LightSalmon;
                        }
                        // 通常の背景色に戻しておく
                        else
                        {
                            ConnectWaitTextBox.BackColor = SystemColors.Window;
                        }
                    }
                }

                // 入力チェックでエラーがある場合
                if (inputMgs != "")
                {
                    // Returning here leaves the dialog open with the tinted fields. Nothing from
                    // this click has been written to Settings.Default.
                    MessageBox.Show(inputMgs, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // チェック状態設定
                    Settings.Default.tasktrayCheck = tasktrayCheckBox.Checked;
                    Settings.Default.autoStartCheck = autoStartCheckBox.Checked;
                    Settings.Default.autoStartWaitTimeCheck = autoStartWaitTimeCheckBox.Checked;
                    // The text is stored as entered. It is checked only when the related options
                    // are on, so values in disabled fields are saved unchecked.
                    Settings.Default.autoStartWaitTime = autoStartWaitTimeTextBox.Text;
                    Settings.Default.toastNotificationCheck = toastNotificationCheckBox.Checked;

                    Settings.Default.EyeHiddenCheck = EyeHiddenCheckBox.Checked;

                    // パスワードを暗号化して保存
                    Settings.Default.EyeHiddenPw = MainForm.GetEncrypt(EyeHiddenPwTextBox_1.Text);

                    // パスワード開示アイコンを表示しないように設定したら、
                    // プロファイルファイルを書き換えたら設定を戻せないように
                    // ロック設定をONにする
                    if (EyeHiddenCheckBox.Checked)
                    {
                        // This method only ever switches the lock on. Unchecking the box while it
                        // is locked goes through the InputForm dialog in
                        // EyeHiddenCheckBox_CheckedChanged.
                        Settings.Default.EyeHiddenLocked = true;
                    }

                    Settings.Default.autoCloseCheck = autoCloseCheckBox.Checked;

                    Settings.Default.UserAddAppCheck_1 = UserAddAppCheckBox_1.Checked;
                    Settings.Default.UserAddAppDisplayName_1 = DisplayNameTextBox_1.Text;
                    Settings.Default.UserAddAppExeFilePath_1 = ExeFilePathTextBox_1.Text;
                    Settings.Default.UserAddAppArgument_1 = ArgumentTextBox_1.Text;
                    Settings.Default.UserAddAppMaximizeCheck_1 = MaximizeCheckBox_1.Checked;

                    Settings.Default.UserAddAppCheck_2 = UserAddAppCheckBox_2.Checked;
                    Settings.Default.UserAddAppDisplayName_2 = DisplayNameTextBox_2.Text;
                    Settings.Default.UserAddAppExeFilePath_2 = ExeFilePathTextBox_2.Text;
                    Settings.Default.UserAddAppArgument_2 = ArgumentTextBox_2.Text;
                    Settings.Default.UserAddAppMaximizeCheck_2 = MaximizeCheckBox_2.Checked;

                    Settings.Default.HomeJudge = HomeJudgeRadioButton_Yes.Checked;
                    Settings.Default.SsidCheck = SsidRadioButton.Checked;
                    Settings.Default.SsidName = SsidNameTextBox.Text;
                    Settings.Default.SsidComboBox = SsidComboBox.Text;
                    Settings.Default.SameConnectCheck = SameConnectCheckRadioButton.Checked;

                    Settings.Default.ConnectCheck = ConnectCheckRadioButton_Yes.Checked;
                    Settings.Default.LocalIpCheck = LocalIpRadioButton.Checked;
                    Settings.Default.LocalIps = LocalIpTextBox.Text;
                    Settings.Default.GlobalIpCheck = GlobalIpRadioButton.Checked;
                    Settings.Default.GlobalIps = GlobalIpTextBox.Text;
                    Settings.Default.IntraAccessCheck = IntraAccessRadioButton.Checked;
                    Settings.Default.IntraAccessUrl = IntraAccessTextBox.Text;
                    Settings.Default.IntraAccessCredentialCheck = IntraAccessCredentialCheckBox.Checked;
                    Settings.Default.IntraAccessSamePwCheck = IntraAccessSamePwCheckBox.Checked;
                    Settings.Default.IntraAccessId = IntraAccessIdTextBox.Text;
                    // The intranet password is stored encrypted even while the shared VPN password
                    // option means it is not used for the request.
                    Settings.Default.IntraAccessPw = MainForm.GetEncrypt(IntraAccessPwTextBox.Text); // 暗号化

                    // registerStartup runs before Settings.Default.Save, so the shortcut matches
                    // the checkbox. Its failures are only logged and do not stop the save or the
                    // closing of the form.
                    Settings.Default.ConnectWait = ConnectWaitTextBox.Text;

                    // スタートアップ登録
                    registerStartup();

                    // 保存
                    Settings.Default.Save();

                    // フォームを閉じる
                    Close();
                }

            }
            catch(Exception ex)
            {
                //エラーメッセージ表示（ログ出力＝True）
                main.OutLogFile("オプションの保存でエラーが発生しました。" + ex.ToString(), true);
            }
            
        }

        // 全角チェック
        public bool CheckZenkaku(string text)
        {
            // Returns true only when every character takes one UTF-8 byte, that is, plain ASCII.
            // For example, 192.168 has 7 characters and 7 bytes and passes, while ８ has 1
            // character and 3 bytes and gives false. So true means the text has no full-width
            // characters.
            bool bResult = true;

            try
            {
                // The byte-count rule above depends on the encoding being UTF-8.
                Encoding utf8Enc = Encoding.GetEncoding("UTF-8");
                bResult = (utf8Enc.GetByteCount(text) == text.Length); //全角を含む場合はfalse
            }
            catch (Exception e)
            {
                main.OutLogFile("全角チェックで予期しないエラーが発生しました。\r\n" + e.ToString(), true);
                // Any failure counts as containing non-ASCII text, so the caller reports an error
                // instead of accepting the value.
                bResult = false;
            }
            return bResult;
        }

        // IPアドレスに指定された文字列のチェック
        private bool CheckIpAddress(string ip)
        {
            //正規表現を取得
            Regex canUseStringFormat = new Regex(@"^[\d\s\.,]*$");
            // The pattern allows only digits, whitespace, dots and commas, in any number. It
            // checks characters, not address structure, so 999.1 and an empty string both match.
            Match canUseStringMatch = canUseStringFormat.Match(ip);

            if (canUseStringMatch.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 設定の初期化が押下された場合の処理
        /// </summary>
        /// <remarks>全設定と関連ファイルを削除し、設定を初期化する</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void resetButton_Click(object sender, EventArgs e)
        {
            // 初期化確認ダイアログ
            DialogResult result = MessageBox.Show("全設定を初期化します。\r\nよろしいですか？", "初期化確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Nothing is deleted unless the user answers Yes.
            if (result == DialogResult.Yes)
            {
                try
                {
                    // ログファイルを削除
                    File.Delete(MainForm.logFilePath);

                    // 設定ファイルパスから、設定ファイルフォルダの絶対パスを取得する
                    string iniFolderPath = Path.GetDirectoryName(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath);
                    DirectoryInfo directory = new DirectoryInfo(iniFolderPath); // 設定ファイルパスを取得
                    string rootFolderPath = directory.Parent.Parent.FullName; // 最上位フォルダ名のパスを取得。

                    // フォルダ一覧を取得
                    string[] DirPaths = Directory.GetDirectories(rootFolderPath);

                    // フォルダ名に"AnyConnect接続"を含むもの全て、フォルダ配下を再帰的に削除
                    foreach (string DirPath in DirPaths)
                    {
                        // Every folder under the root whose name starts with AnyConnect接続 is
                        // removed. Matching folders other than the one holding the current config
                        // are removed too.
                        if (Path.GetFileName(DirPath).StartsWith("AnyConnect接続"))
                        {
                            deleteAllFiles(DirPath);
                        }
                    }

                    // スタートアップに登録している場合は、チェックボックスをUncheck状態にしてからregust..を呼ぶ
                    startupCheckbox.Checked = false;

                    //スタートアップから削除
                    registerStartup();

                    //設定ファイルを削除した際にはプログラムを再起動
                    Program.RestartApplication();
                }
                // 指定したパスが無効（DirectoryNotFoundExceptionもIOException）・・・途中で別の人が削除などで改変したのが原因考えられる
                // ファイルの読み込み専用フラグを削除した後、ファイル削除時に～・・原因不明
                catch (IOException ex)
                {
                    // Only IO failures are shown to the user as a message box. Any other exception
                    // is written to the log through main.
                    MessageBox.Show("設定の初期化に失敗しました。\r\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    // ログを出力する
                    main.OutLogFile("設定初期化で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
                }
            }
        }

        /// <summary>フォルダを再帰的に削除する</summary>
        /// <param name="targetDirectoryPath">削除するフォルダのパス</param>
        public void deleteAllFiles(string targetDirectoryPath)
        {
            // フォルダが存在しない場合は、何もしない
            if (!Directory.Exists(targetDirectoryPath))
            {
                // 処理なし
                return;
            }


            // ファイルを削除する
            string[] filePaths = Directory.GetFiles(targetDirectoryPath);
            // Files are deleted first, after their attributes are reset to Normal so that flags
            // such as read-only do not block File.Delete. The first file that cannot be deleted is
            // logged and ends this call only; the caller goes on with its remaining subfolders.
            foreach (string filePath in filePaths)
            {
                // ファイルの属性を削除
                File.SetAttributes(filePath, FileAttributes.Normal);

                // ファイルを削除する
                try
                {
                    File.Delete(filePath);
                }
                catch (IOException ex)
                {
                    string outLog = "ファイル削除に失敗しました。ファイルを開いている場合は閉じてください。" +
                        "\r\n発生場所：設定初期化" +
                        "\r\n削除エラーファイル：" + filePath +
                        "\r\n" + ex.ToString();
                    main.OutLogFile(outLog, true);
                    return; // 正常に削除できなかったら以降の処理は中断
                }
            }

            // 下位階層フォルダを再帰的に削除する
            // 下位階層を先に削除しないと、フォルダが削除できない
            string[] subdirectoryPaths = Directory.GetDirectories(targetDirectoryPath);
            // Recursion empties each subfolder from the bottom up before the final
            // Directory.Delete. That call is itself recursive, so any content still left is
            // removed there as well.
            foreach (string subdirectoryPath in subdirectoryPaths)
            {
                // フォルダを再帰的に削除する
                deleteAllFiles(subdirectoryPath);
            }

            // 本体のフォルダを削除実行！
            Directory.Delete(targetDirectoryPath, true);
        }

        /// <summary>
        /// スタートアップとの登録を行う処理が押下された場合の処理
        /// </summary>
        /// <remarks>スタートアップに実行ファイルのショートカットを作成する</remarks>
        private void registerStartup()
        {
            // ショートカット作成
            if (startupCheckbox.Checked && !File.Exists(lnkFile))
            {
                // The shortcut is created by writing a small JScript file, running it with
                // cscript, and then checking that the .lnk file appeared. This runs only when the
                // box is checked and no shortcut exists yet, so an existing shortcut is never
                // rewritten.
                try
                {
                    // スクリプトの文字列リテラルに埋め込む値をエスケープ
                    string jsAplTitle = aplTitle.Replace("\\", "\\\\").Replace("'", "\\'");
                    // Example: a title a'b becomes a\'b in the script, so the quote does not end
                    // the JScript string. Backslashes are doubled first so that the added ones are
                    // not doubled again.
                    string jsExeFile = exeFile.Replace("\\", "\\\\").Replace("'", "\\'");

                    // The script is written to the per-user app data folder in Shift_JIS,
                    // replacing any earlier copy because append is false.
                    string outputJs = Application.LocalUserAppDataPath + @"\addStartup.js";
                    using (StreamWriter sw = new StreamWriter(outputJs, false, Encoding.GetEncoding("shift_jis")))
                    {
                        sw.WriteLine("ws = WScript.CreateObject('WScript.Shell');");
                        // In the C# literal, \\\\ becomes \\ in the script, which JScript reads as
                        // a single backslash. This gives <Startup>\<title>.lnk, the same path as
                        // lnkFile.
                        sw.WriteLine("ln = ws.SpecialFolders('Startup') + '\\\\' + '" + jsAplTitle + ".lnk';");
                        sw.WriteLine("sc = ws.CreateShortcut(ln);");
                        // The target is built from WScript.Shell's CurrentDirectory, which is the
                        // executable's folder because cscript is started in that folder below.
                        sw.WriteLine("sc.TargetPath = ws.CurrentDirectory + '\\\\" + jsExeFile + "';");
                        sw.WriteLine("sc.Arguments = Arguments = ' -startup';");
                        sw.WriteLine("sc.Save();");
                    }

                    if (File.Exists(outputJs))
                    {
                        // ProcessStartInfoオブジェクトの作成
                        System.Diagnostics.ProcessStartInfo psInfo = new System.Diagnostics.ProcessStartInfo();

                        // コマンド設定
                        psInfo.FileName = "cscript";
                        // //e:jscript selects the JScript engine whatever the file association is.
                        // The quotes keep a path that contains spaces as one argument.
                        psInfo.Arguments = "//e:jscript \"" + outputJs + "\""; // jsファイルパスを指定
                        psInfo.WorkingDirectory = Application.StartupPath; // 実行ファイルのフォルダで実行

                        //ウィンドウを表示しないようにする
                        psInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                        // プロセスの起動
                        using (System.Diagnostics.Process p =
                            System.Diagnostics.Process.Start(psInfo))
                        {
                            // ジョブ終了するまで待つ
                            p.WaitForExit(10000); // 10秒待っても終了しなければ抜ける
                        }

                        // 作ったjsファイルを削除しておく
                        File.Delete(outputJs);
                    }

                    // The existence of the shortcut is the only success test; cscript's exit code
                    // is not read.
                    if (!File.Exists(lnkFile))
                    {
                        // ログにエラーを出力しておく
                        main.OutLogFile("スタートアップ登録に失敗しました。", true);
                        // Returning here skips the last line of the method, which syncs the
                        // checkbox with the shortcut file.
                        return;
                    }
                }
                catch (Exception ex)
                {
                    main.OutLogFile("スタートアップ登録で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
                    return;
                }
            }
            // ショートカットの削除
            else if (!startupCheckbox.Checked && File.Exists(lnkFile))
            {
                try
                {
                    // Unchecking removes the shortcut. A failure is logged with a hint to remove
                    // it by hand, and the final checkbox sync is skipped.
                    File.Delete(lnkFile);
                }
                catch (IOException ex)
                {
                    // ログにエラーを出力しておく
                    main.OutLogFile("スタートアップから削除できませんでした。エクスプローラーで「shell: startup」を開き、手動で削除してください。\r\n" + ex.ToString(), true);
                    return;
                }
            }

            // 念のためショートカットの存在状態をチェックボックスに反映
            startupCheckbox.Checked = File.Exists(lnkFile);
        }

        /// <summary>
        /// キャンセルボタンが押下された場合の処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Close discards any edits. cancelButton also carries DialogResult.Cancel and is the
            // form's CancelButton, so pressing Esc leads here too.
            Close();
        }

        /// <summary>
        /// ボタンにマウスカーソルが乗った場合の処理
        /// </summary>
        /// <remarks>ボタンの背景色をカーソルが乗った色に変更する</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        public void Button_MouseEnter(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // Only the default color is swapped. A button painted with
            // MainForm.DisableButtonColor, such as a disabled save button, keeps its color under
            // the cursor.
            if (button.BackColor == MainForm.DefaultButtonColor)
            {
                button.BackColor = MainForm.OnCursorButtonColor;
            }
        }

        /// <summary>
        /// ボタンからマウスカーソルが離れた場合の処理
        /// </summary>
        /// <remarks>ボタンの背景色を通常の色に戻す</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        public void Button_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            // Mirrors Button_MouseEnter: only the hover color is turned back, and any other color
            // is left alone.
            if (button.BackColor == MainForm.OnCursorButtonColor)
            {
                button.BackColor = MainForm.DefaultButtonColor;
            }
        }

        /// <summary>
        ///  設定画面の入力内容と保存済の設定値を比較し、
        ///  変更がある場合のみ保存ボタンを活性化する。
        /// </summary>
        private void CompareConfig()
        {
            // Starts false, and any difference found sets it. The sections are checked one after
            // another with no early exit.
            bool bChange = false;

            try
            {
                //* スタートアップチェックがオンで、スタートアップに取得ファイルが無い場合
                if (startupCheckbox.Checked && !File.Exists(lnkFile))
                {
                    // The startup state is compared with the shortcut file rather than with a
                    // setting, matching how the constructor reads it.
                    bChange = true;
                }
                //* スタートアップチェックがオフで、スタートアップに取得ファイルがある場合
                else if (!startupCheckbox.Checked && File.Exists(lnkFile))
                {
                    bChange = true;
                }

                // パスワード状態復号
                string decPw = MainForm.GetDecrypt(Settings.Default.EyeHiddenPw);
                // IntraAccess用パスワード状態復号
                string iaPw = MainForm.GetDecrypt(Settings.Default.IntraAccessPw);
                // その他のtextboxの変更
                if (autoStartCheckBox.Checked != Settings.Default.autoStartCheck ||
                    autoStartWaitTimeCheckBox.Checked != Settings.Default.autoStartWaitTimeCheck ||
                    autoStartWaitTimeTextBox.Text != Settings.Default.autoStartWaitTime ||
                    tasktrayCheckBox.Checked != Settings.Default.tasktrayCheck ||
                    toastNotificationCheckBox.Checked != Settings.Default.toastNotificationCheck ||
                    EyeHiddenCheckBox.Checked != Settings.Default.EyeHiddenCheck ||
                    EyeHiddenPwTextBox_1.Text != decPw ||
                    autoCloseCheckBox.Checked != Settings.Default.autoCloseCheck)
                {
                    // Passwords are compared after decrypting the stored values, so they compare
                    // as plain text. Only the first unlock field is compared, so editing just the
                    // second one does not enable saving.
                    bChange = true;
                }

                // ユーザー指定アプリケーションオプションの変更
                if (UserAddAppCheckBox_1.Checked != Settings.Default.UserAddAppCheck_1 ||
                    DisplayNameTextBox_1.Text != Settings.Default.UserAddAppDisplayName_1 ||
                    ExeFilePathTextBox_1.Text != Settings.Default.UserAddAppExeFilePath_1 ||
                    ArgumentTextBox_1.Text != Settings.Default.UserAddAppArgument_1 ||
                    MaximizeCheckBox_1.Checked != Settings.Default.UserAddAppMaximizeCheck_1 ||
                    UserAddAppCheckBox_2.Checked != Settings.Default.UserAddAppCheck_2 ||
                    DisplayNameTextBox_2.Text != Settings.Default.UserAddAppDisplayName_2 ||
                    ExeFilePathTextBox_2.Text != Settings.Default.UserAddAppExeFilePath_2 ||
                    ArgumentTextBox_2.Text != Settings.Default.UserAddAppArgument_2 ||
                    MaximizeCheckBox_2.Checked != Settings.Default.UserAddAppMaximizeCheck_2)
                {
                    bChange = true;
                }

                // 自宅・会社判定オプションの変更
                if (HomeJudgeRadioButton_Yes.Checked != Settings.Default.HomeJudge ||
                    SsidRadioButton.Checked != Settings.Default.SsidCheck ||
                    SsidNameTextBox.Text != Settings.Default.SsidName ||
                    SsidComboBox.Text != Settings.Default.SsidComboBox ||
                    SameConnectCheckRadioButton.Checked != Settings.Default.SameConnectCheck)
                {
                    bChange = true;
                }

                // 判定条件情報の変更
                if (ConnectCheckRadioButton_Yes.Checked != Settings.Default.ConnectCheck ||
                    LocalIpRadioButton.Checked != Settings.Default.LocalIpCheck ||
                    LocalIpTextBox.Text != Settings.Default.LocalIps ||
                    GlobalIpRadioButton.Checked != Settings.Default.GlobalIpCheck ||
                    GlobalIpTextBox.Text != Settings.Default.GlobalIps ||
                    IntraAccessRadioButton.Checked != Settings.Default.IntraAccessCheck ||
                    IntraAccessTextBox.Text != Settings.Default.IntraAccessUrl ||
                    IntraAccessCredentialCheckBox.Checked != Settings.Default.IntraAccessCredentialCheck ||
                    IntraAccessSamePwCheckBox.Checked != Settings.Default.IntraAccessSamePwCheck ||
                    IntraAccessIdTextBox.Text != Settings.Default.IntraAccessId ||
                    IntraAccessPwTextBox.Text != iaPw ||
                    ConnectWaitTextBox.Text != Settings.Default.ConnectWait
                    )
                {
                    bChange = true;
                }

                if (bChange)
                {
                    // The enabled state and the color change together. The hover handlers look
                    // only at the color, so they treat a disabled save button as inactive.
                    saveButton.BackColor = MainForm.DefaultButtonColor;
                    saveButton.Enabled = true;
                }
                else
                {
                    saveButton.BackColor = MainForm.DisableButtonColor;
                    saveButton.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // On an exception the save button keeps whatever state it already had.
                main.OutLogFile("設定画面の保存ボタン活性化処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        // パスワード開示状態
        public bool passwordEyeOpen = false;
        /// <summary>
        /// 動作確認タブのパスワード表示のトグル処理
        /// </summary>
        /// <remarks>目のアイコン変更・パスワード表示/非表示切り替え</remarks>
        private void passwordEyePictureBox_Click(object sender, EventArgs e)
        {
            // Each click flips between revealed and masked text, keeping the image, the
            // password-char flag and passwordEyeOpen in step.
            if (passwordEyeOpen)
            {
                passwordEyePictureBox.Image = Resources.eye_close;
                IntraAccessPwTextBox.UseSystemPasswordChar = true;
                passwordEyeOpen = false;
            }
            else
            {
                passwordEyePictureBox.Image = Resources.eye_open;
                IntraAccessPwTextBox.UseSystemPasswordChar = false;
                passwordEyeOpen = true;
            }
            this.Refresh();
        }

        /// <summary>
        /// スタートアップとの登録を行うチェックが押下された場合の処理
        /// </summary>
        /// <remarks>スタートアップとの登録を行うチェックの活性状態を変化させる</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void startupCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Only the start and end section is recalculated, because the startup box drives the
            // automatic start controls there.
            CommonCheckedChanged(CHANGE_TYPE_STARTEND); // チェック状態による活性状態の変化
        }

        /// <summary>
        /// チェックボックスのチェックの状態が変わった場合の処理
        /// </summary>
        /// <remarks>チェックボックスのチェックの状態により活性状態・背景色を変化されるよう、共通処理を呼び出し</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // 現在開いているタブページを取得
            string nowOpenTabName = SettingTabControl.SelectedTab.Name;

            // チェック状態による活性状態の変化
            CommonCheckedChanged(nowOpenTabName);
        }

        /// <summary>
        /// パスワード開示アイコンを隠すチェックが押下された場合の処理
        /// </summary>
        /// <remarks>
        /// ロック済の場合はパスワード入力フォーム表示
        /// パスワード開示アイコンを隠すチェックの活性状態を変化させる
        /// </remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void EyeHiddenCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // ロックしてあるが、オフにした場合はパスワード入力を促す
            if (!EyeHiddenCheckBox.Checked && Settings.Default.EyeHiddenLocked)
            {
                // パスワード入力フォーム
                InputForm ifrm = new InputForm();
                // The password dialog is modal and receives this form and the main window. The
                // lines after ShowDialog run only after it closes.
                ifrm.setting = this;
                ifrm.main = main;
                ifrm.ShowDialog();
            }

            // 現在開いているタブページを取得
            string nowOpenTabName = SettingTabControl.SelectedTab.Name;

            // チェック状態による活性状態の変化
            CommonCheckedChanged(nowOpenTabName);
        }

        /// <summary>
        /// テキストボックスのテキストの状態が変わった場合の処理
        /// </summary>
        /// <remarks>テキストボックスのテキストが入って無ければ背景色を変化されるよう、自身を使い背景色を更新する</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void TextkBox_TextChanged(object sender, EventArgs e)
        {
            // The whole form is passed, so every text box and combo box is rescanned on each
            // keystroke, not just the one that changed.
            ChangeBackColor(this);
        }

        // CheckBoxチェックの内容による活性制御用の定数
        private const string CHANGE_TYPE_ALL = "All";
        /// <summary>
        /// These values equal the Name of each tab page, so the open tab's Name passed from
        /// CheckBox_CheckedChanged picks its section directly. On the 動作確認 tab no section matches,
        /// and only the color and save-button refresh run. During construction the first tab is
        /// selected, which is why the constructor passes All afterwards.
        /// </summary>
        private const string CHANGE_TYPE_STARTEND = "StartEndOption";
        private const string CHANGE_TYPE_USERADD = "UserAddApp";
        private const string CHANGE_TYPE_HOMECOM = "HomeOrCompany";
        private const string CHANGE_TYPE_CONCHK = "ConnectCheck";

        /// <summary>
        /// チェック状態による活性状態の変化の共通処理
        /// </summary>
        /// <remarks>指定されたタブのチェック状態により、各コントロールの活性状態を変化させる</remarks>
        /// <param name="tabName">対象のタブ名（Allの場合は全タブ）</param>
        private void CommonCheckedChanged(string tabName)
        {
            // 起動・終了オプション
            if (tabName == CHANGE_TYPE_STARTEND || tabName == CHANGE_TYPE_ALL)
            {
                // The enables cascade: automatic start needs startup, the wait checkbox needs
                // both, and the wait box needs all three. For example, startup on with automatic
                // start off disables both wait controls.
                autoStartCheckBox.Enabled = startupCheckbox.Checked;
                if (startupCheckbox.Checked)
                {
                    autoStartWaitTimeCheckBox.Enabled = autoStartCheckBox.Checked;
                    if (autoStartCheckBox.Checked)
                    {
                        autoStartWaitTimeTextBox.Enabled = autoStartWaitTimeCheckBox.Checked;
                    }
                    else
                    {
                        autoStartWaitTimeTextBox.Enabled = false;
                    }
                }
                else
                {
                    autoStartWaitTimeCheckBox.Enabled = false;
                    autoStartWaitTimeTextBox.Enabled = false;
                }

                // ロック済の場合はパスワードを変更させない
                if (!Settings.Default.EyeHiddenLocked)
                {
                    // Once locked, the unlock password cannot be edited here, even while the hide
                    // box is checked.
                    EyeHiddenPwTextBox_1.Enabled = EyeHiddenCheckBox.Checked;
                    EyeHiddenPwTextBox_2.Enabled = EyeHiddenCheckBox.Checked;
                }
                else
                {
                    EyeHiddenPwTextBox_1.Enabled = false;
                    EyeHiddenPwTextBox_2.Enabled = false;
                }
            }

            // 起動アプリ
            if (tabName == CHANGE_TYPE_USERADD || tabName == CHANGE_TYPE_ALL)
            {
                // Every field of a launch slot follows that slot's register checkbox. The test
                // button also gets the disabled color, so the hover handlers leave it alone.
                DisplayNameTextBox_1.Enabled = UserAddAppCheckBox_1.Checked;
                ExeFilePathTextBox_1.Enabled = UserAddAppCheckBox_1.Checked;
                ExeFilePathPictureBox_1.Enabled = UserAddAppCheckBox_1.Checked;
                ArgumentTextBox_1.Enabled = UserAddAppCheckBox_1.Checked;
                MaximizeCheckBox_1.Enabled = UserAddAppCheckBox_1.Checked;

                DisplayNameTextBox_2.Enabled = UserAddAppCheckBox_2.Checked;
                ExeFilePathTextBox_2.Enabled = UserAddAppCheckBox_2.Checked;
                ExeFilePathPictureBox_2.Enabled = UserAddAppCheckBox_2.Checked;
                ArgumentTextBox_2.Enabled = UserAddAppCheckBox_2.Checked;
                MaximizeCheckBox_2.Enabled = UserAddAppCheckBox_2.Checked;

                // 起動テストボタン
                if (UserAddAppCheckBox_1.Checked)
                {
                    ActivateTestButton_1.BackColor = MainForm.DefaultButtonColor;
                    ActivateTestButton_1.Enabled = true;
                }
                else
                {
                    ActivateTestButton_1.BackColor = MainForm.DisableButtonColor;
                    ActivateTestButton_1.Enabled = false;
                }

                if (UserAddAppCheckBox_2.Checked)
                {
                    ActivateTestButton_2.BackColor = MainForm.DefaultButtonColor;
                    ActivateTestButton_2.Enabled = true;
                }
                else
                {
                    ActivateTestButton_2.BackColor = MainForm.DisableButtonColor;
                    ActivateTestButton_2.Enabled = false;
                }
            }

            // 自宅・会社判定
            if (tabName == CHANGE_TYPE_HOMECOM || tabName == CHANGE_TYPE_ALL)
            {
                // The condition group follows Yes. The SSID fields are updated only while Yes is
                // checked; otherwise they keep their last Enabled value inside the disabled group.
                HomeConditionsGroupBox.Enabled = HomeJudgeRadioButton_Yes.Checked;
                if (HomeJudgeRadioButton_Yes.Checked)
                {
                    SsidNameTextBox.Enabled = SsidRadioButton.Checked;
                    SsidComboBox.Enabled = SsidRadioButton.Checked;
                }
            }

            // 接続済判定
            if (tabName == CHANGE_TYPE_CONCHK || tabName == CHANGE_TYPE_ALL)
            {
                // Each condition's text box follows its own radio button. The credential fields
                // open only when intranet access with authentication is chosen, and the password
                // box then stays disabled while the shared VPN password option is on.
                ConnectedConditionsGroupBox.Enabled = ConnectCheckRadioButton_Yes.Checked;
                if (ConnectCheckRadioButton_Yes.Checked)
                {
                    LocalIpTextBox.Enabled = LocalIpRadioButton.Checked;
                    GlobalIpTextBox.Enabled = GlobalIpRadioButton.Checked;
                    IntraAccessTextBox.Enabled = IntraAccessRadioButton.Checked;
                    IntraAccessCredentialCheckBox.Enabled = IntraAccessRadioButton.Checked;

                    if (IntraAccessRadioButton.Checked && IntraAccessCredentialCheckBox.Checked)
                    {
                        IntraAccessSamePwCheckBox.Enabled = IntraAccessCredentialCheckBox.Checked;
                        IntraAccessIdTextBox.Enabled = IntraAccessCredentialCheckBox.Checked;
                        IntraAccessPwTextBox.Enabled = !IntraAccessSamePwCheckBox.Checked;
                    }
                    else
                    {
                        IntraAccessSamePwCheckBox.Enabled = false;
                        IntraAccessIdTextBox.Enabled = false;
                        IntraAccessPwTextBox.Enabled = false;
                    }
                }
                // The wait box is the alternative to the conditions, so it can be used only when
                // the connection check is off.
                ConnectWaitTextBox.Enabled = ConnectCheckRadioButton_No.Checked;
            }

            // 背景色の更新
            ChangeBackColor(this);

            // 保存ボタンの活性状態の更新
            CompareConfig();

            // By this point the save button has been refreshed even when a field is empty.
            // ChangeBackColor skips CompareConfig in that case, but the direct call above does
            // not.
            this.Refresh();
        }

        /// <summary>
        /// 半角英数字入力用テキストボックスからフォーカスが外れた場合の処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void alphanumericTextBox_Leave(object sender, EventArgs e)
        {
            // Forwards unchanged to the main window's handler, so these text boxes get the same
            // leave-time handling as the main window's alphanumeric fields.
            main.alphanumericTextBox_Leave(sender, e);
        }

        /// <summary>
        /// 全角入力可能なテキストボックスからフォーカスが外れた場合の処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void twobyteTextBox_Leave(object sender, EventArgs e)
        {
            // Forwards unchanged to the main window's handler used for fields that accept
            // full-width text.
            main.twobyteTextBox_Leave(sender, e);
        }

        /// <summary>
        /// テキストボックス・コンボボックスの背景色を更新する
        /// </summary>
        /// <remarks>子コントロールを再帰的に確認し、未入力が無ければ保存ボタンの活性状態を更新する</remarks>
        /// <param name="hParent">確認対象の親コントロール</param>
        public void ChangeBackColor(Control hParent)
        {
            // Each call keeps its own flag, so only the direct children of this container decide
            // whether CompareConfig runs here. Nested containers decide for themselves in their
            // own recursive call.
            bool emptyFlg = false;

            foreach (Control control in hParent.Controls)
            {
                // 子コントロールを持つ場合は再帰的に確認
                if (control.HasChildren)
                {
                    ChangeBackColor(control);
                }

                if (control is TextBoxBase || control is ComboBox)
                {
                    // 非活性の場合は通常の背景色
                    if (!control.Enabled)
                    {
                        // Disabled fields always get the normal color, which clears any red tint
                        // left from an earlier failed save.
                        control.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(control.Text))
                        {
                            // An enabled empty field keeps its current color. Only non-empty
                            // fields are reset to normal, so a red tint stays until text is
                            // entered.
                            emptyFlg = true;
                        }
                        else
                        {
                            control.BackColor = SystemColors.Window;
                        }
                    }
                }
            }

            if (!emptyFlg)
            {
                CompareConfig();
            }
        }

        /// <summary>
        /// タブが切り替えられた場合の処理
        /// </summary>
        /// <remarks>動作確認タブを開いた場合、現在の設定による判定結果と現在の接続情報を表示する</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        public void SettingTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The work happens only when the 動作確認 tab is opened; switching to any other tab
                // just refreshes the form.
                if (((TabControl)sender).SelectedTab.Name == "OperationCheck")
                {
                    string datetime = "";
                    string ssidName = "";
                    string localIp = "";
                    string GlobalIp = "";
                    bool setIntraAccess = false;
                    bool httpAccessFlg = false;

                    // 処理中はカーソルを待機状態にする
                    this.Cursor = Cursors.WaitCursor;

                    // The grid and the text are reset on every visit, so the results always
                    // reflect the current, possibly unsaved, control values.
                    InfoDataGridView.Rows.Clear();
                    ResultTextBox.Text = "設定内容が期待通りに判定されているか確認してください。\r\n（例えば接続済判定がVPN接続することで未接続⇒接続済に変われば設定は正しいです。）\r\nこの画面は動作確認を目的とするため、入力内容について最低限のチェックしか行っていません。\r\n\r\n";
                    ResultTextBox.Refresh();

                    // 別スレッドで参照するSSID設定
                    string settingSsidName = SsidNameTextBox.Text;
                    // These copies are taken on the UI thread before the tasks start. The checks
                    // below use the form's current values, not the saved settings.
                    string settingSsidComboText = SsidComboBox.Text;

                    // 自宅・会社判定
                    Task<string> homeJudgeTask = Task.Run(() =>
                    {
                        string homeMsg = "■自宅・会社判定\r\n";

                        // The home and connection judgments run in parallel with the information
                        // gathering. Each returns a text block that starts with a ■ heading, which
                        // the indent step below relies on.
                        if (HomeJudgeRadioButton_Yes.Checked)
                        {
                            bool atHomeFlg = false;
                            string checkMsg = "";

                            // SSIDで判定
                            if (SsidRadioButton.Checked)
                            {
                                // Both the SSID and the home/company choice must be present.
                                // Missing input is reported and still yields 自宅.
                                if (!string.IsNullOrEmpty(settingSsidName) && !string.IsNullOrEmpty(settingSsidComboText))
                                {
                                    main.CheckSsid(settingSsidName, settingSsidComboText, ref atHomeFlg, ref checkMsg);
                                    homeMsg += checkMsg + "\r\n";
                                    if (atHomeFlg)
                                    {
                                        homeMsg += "「自宅」と判定されます。\r\n";
                                    }
                                    else
                                    {
                                        homeMsg += "「会社」と判定されます。\r\n";
                                    }
                                }
                                else
                                {
                                    homeMsg += "SSIDが入力されていないため、確認できませんでした。\r\n「自宅」と判定されます。\r\n";
                                }
                            }
                            // 接続済判定と同じ条件で判定
                            else if (SameConnectCheckRadioButton.Checked)
                            {
                                // CheckConnectCompany returns true when it could not reach a
                                // verdict, and then only its message is shown. Otherwise atHomeFlg
                                // true means the connection conditions did not match, so the place
                                // is judged as home.
                                if (!CheckConnectCompany(ref atHomeFlg, ref checkMsg))
                                {
                                    if (atHomeFlg)
                                    {
                                        homeMsg += checkMsg + "\r\n「自宅」と判定されます。\r\n";
                                    }
                                    else
                                    {
                                        homeMsg += checkMsg + "\r\n「会社」と判定されます。\r\n";
                                    }
                                }
                                else
                                {
                                    homeMsg += checkMsg + "\r\n";
                                }
                            }
                            else if (!SsidRadioButton.Checked && !SameConnectCheckRadioButton.Checked)
                            {
                                homeMsg += "判定条件が正しく選択されていません。\r\n";
                            }
                        }
                        else if (HomeJudgeRadioButton_No.Checked)
                        {
                            homeMsg += "自宅・会社判定は行わない設定です。\r\n常に「自宅」と判定します。\r\n";
                        }

                        return homeMsg;
                    });

                    // 接続済判定
                    Task<string> connectJudgeTask = Task.Run(() =>
                    {
                        string connectMsg = "■接続済判定\r\n";

                        if (ConnectCheckRadioButton_Yes.Checked)
                        {
                            bool atHomeFlg = false;
                            string checkMsg = "";

                            // The result works the same way as in the home task, but here
                            // atHomeFlg true is reported as not connected and false as connected.
                            if (!CheckConnectCompany(ref atHomeFlg, ref checkMsg))
                            {
                                if (atHomeFlg)
                                {
                                    connectMsg += checkMsg + "\r\n「未接続」と判定されます。";
                                }
                                else
                                {
                                    connectMsg += checkMsg + "\r\n「接続済」と判定されます。";
                                }
                            }
                            else
                            {
                                connectMsg += checkMsg;
                            }
                        }
                        else if (ConnectCheckRadioButton_No.Checked)
                        {
                            connectMsg += "接続済判定は行わない設定です。\r\n";

                            int waitSec;
                            // Input that is not a number still produces a message, just without
                            // the seconds.
                            if (int.TryParse(ConnectWaitTextBox.Text, out waitSec))
                            {
                                connectMsg += waitSec.ToString() + "秒待機後に会社に接続済とみなします。";
                            }
                            else
                            {
                                connectMsg += "指定秒数待機後に会社に接続済とみなします。。\r\n";
                            }
                        }

                        return connectMsg;
                    });

                    // 現在の接続情報の取得
                    Task<bool> infoTask = Task.Run(() =>
                    {
                        // 日時
                        datetime = DateTime.Now.ToString("yyyy/MM/dd HH:mm");

                        // 接続中のSSID
                        IEnumerable<string> ssids = NativeWifi.GetConnectedNetworkSsids();
                        // SSIDs are joined one per line, and the trailing line break is trimmed
                        // after the loop.
                        foreach (string ssid in ssids)
                        {
                            ssidName += ssid + "\r\n";
                        }

                        // WiFi接続でない場合は有線接続か未接続か確認
                        if (string.IsNullOrEmpty(ssidName))
                        {
                            // Used only when no WiFi SSID was found. An Up Ethernet interface sets
                            // the wired label, and any interface that is not Up sets the
                            // unconnected label unless wired was already found, so wired wins
                            // whatever the interface order. If every interface is Up but none is
                            // Ethernet, the value stays empty.
                            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
                            foreach (NetworkInterface networkInterface in interfaces)
                            {
                                if (networkInterface.OperationalStatus == OperationalStatus.Up)
                                {
                                    if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                                    {
                                        ssidName = "-(有線接続)";
                                    }
                                }
                                else if (ssidName != "-(有線接続)")
                                {
                                    ssidName = "-(未接続)";
                                }
                            }
                        }
                        ssidName = ssidName.TrimEnd('\r', '\n');

                        // ローカルIPアドレス
                        string[] localIps = main.GetLocalIp();
                        foreach (string ip in localIps)
                        {
                            localIp += ip + "\r\n";
                        }
                        localIp = localIp.TrimEnd('\r', '\n');
                        // The list is joined and then trimmed, so an empty list gives an empty
                        // string and therefore the placeholder.
                        if (string.IsNullOrEmpty(localIp))
                        {
                            localIp = "-(取得不可)";
                        }

                        // グローバルIPアドレス
                        GlobalIp = main.GetGlobalIp();
                        if (string.IsNullOrEmpty(GlobalIp))
                        {
                            GlobalIp = "-(取得不可)";
                        }

                        // イントラアクセス
                        if (string.IsNullOrEmpty(IntraAccessTextBox.Text))
                        {
                            // Whether there is an intranet row depends only on the URL text being
                            // filled, not on which connection condition is selected.
                            setIntraAccess = false;
                        }
                        else
                        {
                            setIntraAccess = true;

                            if (IntraAccessCredentialCheckBox.Checked)
                            {
                                string intraId = IntraAccessIdTextBox.Text;
                                string intraPw = "";

                                // VPNパスワードと共通の場合はメインウィンドウのパスワードを利用
                                if (IntraAccessSamePwCheckBox.Checked)
                                {
                                    // With the shared password option and no VPN password in the
                                    // main window, no request is made and access is reported as
                                    // failed.
                                    if (string.IsNullOrEmpty(main.mzidPwTextBox.Text))
                                    {
                                        httpAccessFlg = false;
                                    }
                                    else
                                    {
                                        intraPw = main.mzidPwTextBox.Text;
                                        httpAccessFlg = main.CheckHttpStatus(IntraAccessTextBox.Text, intraId, intraPw);
                                    }
                                }
                                else
                                {
                                    intraPw = IntraAccessPwTextBox.Text;
                                    httpAccessFlg = main.CheckHttpStatus(IntraAccessTextBox.Text, intraId, intraPw);
                                }
                            }
                            else
                            {
                                httpAccessFlg = main.CheckHttpStatus(IntraAccessTextBox.Text, "", "");
                            }
                        }

                        // The results travel back through the captured locals datetime, ssidName,
                        // localIp, GlobalIp and the two flags. They are read after the
                        // Task.WaitAll on this task below.
                        return true;
                    });

                    // 判定結果の表示
                    Task.WaitAll(homeJudgeTask, connectJudgeTask);
                    // The home text comes first, then the connection text. The judgments are shown
                    // before the information task is waited on.
                    string resultMsg = homeJudgeTask.Result + connectJudgeTask.Result;

                    // 見出し以外の行は字下げする
                    string indentMsg = "";
                    string line;
                    StringReader reader = new StringReader(resultMsg);
                    while (reader.Peek() > -1)
                    {
                        line = reader.ReadLine();
                        // Example: the lines ■接続済判定 and 接続済 become ■接続済判定 and 接続済 prefixed with an
                        // ideographic space (U+3000), so each result sits under its heading.
                        if (line.StartsWith("■"))
                        {
                            indentMsg += line + "\r\n";
                        }
                        else
                        {
                            indentMsg += "\u3000" + line + "\r\n";
                        }
                    }
                    reader.Close();
                    // The trailing line break is trimmed so the text box does not end with an
                    // empty line.
                    ResultTextBox.Text += indentMsg.TrimEnd('\r', '\n');

                    // 接続情報の表示
                    Task.WaitAll(infoTask);
                    // Rows go in a fixed order: date, SSID, local IP, global IP, then an optional
                    // intranet row. InfomationSaveButton_Click reads them by these positions.
                    InfoDataGridView.Rows.Add("日時", datetime, Settings.Default.SavedDateTime);
                    InfoDataGridView.Rows.Add("接続中のSSID名", ssidName, Settings.Default.SavedSsidName);
                    InfoDataGridView.Rows.Add("ローカルIPアドレス", localIp, Settings.Default.SavedLocalIp);
                    InfoDataGridView.Rows.Add("グローバルIPアドレス", GlobalIp, Settings.Default.SavedGlobalIp);

                    // The intranet row reports success or failure from httpAccessFlg, next to the
                    // result saved earlier.
                    if (setIntraAccess)
                    {
                        if (httpAccessFlg)
                        {
                            InfoDataGridView.Rows.Add("イントラURLアクセス", "成功", Settings.Default.SavedIntraAccess);
                        }
                        else
                        {
                            InfoDataGridView.Rows.Add("イントラURLアクセス", "失敗", Settings.Default.SavedIntraAccess);
                        }
                    }
                    else if (!string.IsNullOrEmpty(Settings.Default.SavedIntraAccess))
                    {
                        // A fifth row also appears when only an earlier saved intranet result
                        // exists; its current column is then an empty string.
                        InfoDataGridView.Rows.Add("イントラURLアクセス", "", Settings.Default.SavedIntraAccess);
                    }

                    // Clearing the selection stops a cell from appearing highlighted when the tab
                    // opens.
                    InfoDataGridView.ClearSelection();

                    // カーソルを元に戻す
                    this.Cursor = Cursors.Default;
                    this.Refresh();
                }
                this.Refresh();
            }
            catch (Exception ex)
            {
                main.OutLogFile("動作確認タブで予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
            }
        }

        /// <summary>
        /// 画面の設定内容で会社への接続を簡易的に確認する
        /// </summary>
        /// <param name="atHomeFlg">自宅（未接続）と判定された場合true</param>
        /// <param name="strMsg">確認結果のメッセージ</param>
        /// <returns>入力不足などで確認できなかった場合true</returns>
        private bool CheckConnectCompany(ref bool atHomeFlg, ref string strMsg)
        {
            // A true return means "not checked" because input was missing, no condition was
            // chosen or an error occurred; false means a verdict was reached.
            bool notCheckFlg = false;

            // The three conditions share one group box, so at most one of these branches applies.
            try
            {
                // ローカルIPアドレス
                if (LocalIpRadioButton.Checked)
                {
                    if (!string.IsNullOrEmpty(LocalIpTextBox.Text))
                    {
                        // The first argument tells main.CheckConnectedWhere which condition the
                        // text belongs to: 0 goes with the local IP list here, 1 with the global
                        // IP list and 2 with the intranet URL below. The verdict and the message
                        // come back through the ref parameters.
                        main.CheckConnectedWhere(0, LocalIpTextBox.Text, ref atHomeFlg, ref strMsg, "", "");
                        notCheckFlg = false;
                    }
                    else
                    {
                        strMsg = "ローカルIPアドレスが入力されていないため、確認できませんでした。\r\n";
                        notCheckFlg = true;
                    }
                }
                // グローバルIPアドレス
                else if (GlobalIpRadioButton.Checked)
                {
                    if (!string.IsNullOrEmpty(GlobalIpTextBox.Text))
                    {
                        main.CheckConnectedWhere(1, GlobalIpTextBox.Text, ref atHomeFlg, ref strMsg, "", "");
                        notCheckFlg = false;
                    }
                    else
                    {
                        strMsg = "グローバルIPアドレスが入力されていないため、確認できませんでした。\r\n";
                        notCheckFlg = true;
                    }
                }
                // イントラURL
                else if (IntraAccessRadioButton.Checked)
                {
                    string intraUrl = IntraAccessTextBox.Text;
                    if (!string.IsNullOrEmpty(intraUrl))
                    {
                        if (IntraAccessCredentialCheckBox.Checked)
                        {
                            string intraId = IntraAccessIdTextBox.Text;
                            string intraPw = "";

                            // VPNパスワードと共通の場合はメインウィンドウのパスワードを利用
                            if (IntraAccessSamePwCheckBox.Checked)
                            {
                                if (string.IsNullOrEmpty(main.mzidPwTextBox.Text))
                                {
                                    // This message is replaced below. intraPw stays empty, so the
                                    // missing-credentials branch runs, sets its own message and
                                    // sets notCheckFlg to true.
                                    strMsg = "メインウィンドウのVPNパスワードが未設定です。";
                                }
                                else
                                {
                                    intraPw = main.mzidPwTextBox.Text;
                                }
                            }
                            else
                            {
                                intraPw = IntraAccessPwTextBox.Text;
                            }

                            // Both ID and password must be filled before a request is made. On
                            // success, notCheckFlg keeps its initial false.
                            if (!string.IsNullOrEmpty(intraId) && !string.IsNullOrEmpty(intraPw))
                            {
                                main.CheckConnectedWhere(2, intraUrl, ref atHomeFlg, ref strMsg, intraId, intraPw);
                            }
                            else
                            {
                                strMsg = "イントラアクセスの認証に必要な情報が入力されていないため、確認できませんでした。";
                                notCheckFlg = true;
                            }
                        }
                        else
                        {
                            main.CheckConnectedWhere(2, intraUrl, ref atHomeFlg, ref strMsg, "", "");
                            notCheckFlg = false;
                        }
                    }
                    else
                    {
                        strMsg = "イントラURLが入力されていないため、確認できませんでした。";
                        notCheckFlg = true;
                    }
                }
                else
                {
                    // None of the three conditions is chosen, so no verdict is possible.
                    strMsg = "判定条件が正しく選択されていません。";
                    notCheckFlg = true;
                }
            }
            catch (Exception ex)
            {
                // On an exception no verdict was reached, so the check is reported as not done.
                main.OutLogFile("簡易的な会社への接続確認処理で予期しないエラーが発生しました。\r\n" + ex.ToString(), true);
                notCheckFlg = true;
            }

            return notCheckFlg;
        }

        /// <summary>
        /// 現在の情報を保存ボタンが押下された場合の処理
        /// </summary>
        /// <remarks>「現在の情報」列の内容を「保存された情報」列にコピーし、設定に保存する</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void InfomationSaveButton_Click(object sender, EventArgs e)
        {
            // Copies the current column into the saved column row by row, then stores the rows by
            // fixed position. It expects the grid to have been filled in the order set by
            // SettingTabControl_SelectedIndexChanged.
            int rowCount = InfoDataGridView.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                // The intranet row built from a saved result alone holds an empty string here, and
                // that empty string is copied as the saved value.
                InfoDataGridView.Rows[i].Cells[2].Value = InfoDataGridView.Rows[i].Cells[1].Value.ToString();
            }
            this.Refresh();

            Settings.Default.SavedDateTime = InfoDataGridView.Rows[0].Cells[1].Value.ToString();
            Settings.Default.SavedSsidName = InfoDataGridView.Rows[1].Cells[1].Value.ToString();
            Settings.Default.SavedLocalIp = InfoDataGridView.Rows[2].Cells[1].Value.ToString();
            Settings.Default.SavedGlobalIp = InfoDataGridView.Rows[3].Cells[1].Value.ToString();

            // イントラURLアクセスの行がある場合のみ
            if (rowCount >= 5)
            {
                // Only a fifth row carries the intranet result. With four rows, the previously
                // saved value stays in the settings.
                Settings.Default.SavedIntraAccess = InfoDataGridView.Rows[4].Cells[1].Value.ToString();
            }

            // Settings.Default.Save is called here on its own, so the captured information
            // persists even if the dialog is later cancelled.
            Settings.Default.Save();
        }

        /// <summary>
        /// exeパスのフォルダアイコンが押下された場合の処理
        /// </summary>
        /// <remarks>ファイル選択ダイアログを表示し、選択されたファイルのパスを設定する</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void ExeFilePathPictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                // One handler serves both folder icons. The sender's Name decides which path box
                // is read and filled.
                PictureBox pictureBox = (PictureBox)sender;
                OpenFileDialog ofd = new OpenFileDialog();

                ofd.FileName = "";
                // Example: with C:\Tools\app.exe already entered and C:\Tools existing, the dialog
                // opens in C:\Tools; otherwise it starts at C:\.
                ofd.InitialDirectory = @"C:\";

                // 入力済のパスがあればそのフォルダを初期表示
                if (pictureBox.Name == ExeFilePathPictureBox_1.Name && !string.IsNullOrEmpty(ExeFilePathTextBox_1.Text) && Directory.Exists(Path.GetDirectoryName(ExeFilePathTextBox_1.Text)))
                {
                    ofd.InitialDirectory = Path.GetDirectoryName(ExeFilePathTextBox_1.Text);
                }
                else if (pictureBox.Name == ExeFilePathPictureBox_2.Name && !string.IsNullOrEmpty(ExeFilePathTextBox_2.Text) && Directory.Exists(Path.GetDirectoryName(ExeFilePathTextBox_2.Text)))
                {
                    ofd.InitialDirectory = Path.GetDirectoryName(ExeFilePathTextBox_2.Text);
                }

                // Filter index 1 is the first entry, so .exe files are listed first.
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                ofd.Filter = "実行ファイル(*.exe)|*.exe|すべてのファイル(*.*)|*.*";
                ofd.FilterIndex = 1;
                ofd.Title = "起動アプリケーションの選択";
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    if (pictureBox.Name == ExeFilePathPictureBox_1.Name)
                    {
                        // The path is written only on an OK result. Setting Text fires
                        // TextChanged, which refreshes the colors and the save button.
                        ExeFilePathTextBox_1.Text = ofd.FileName;
                    }
                    else if (pictureBox.Name == ExeFilePathPictureBox_2.Name)
                    {
                        ExeFilePathTextBox_2.Text = ofd.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                main.OutLogFile("起動アプリの設定で予期しないエラーが発生しました。\r\n" + ex.ToString(), false);
            }
        }

        /// <summary>
        /// ユーザー指定アプリケーションの設定1の起動テスト処理を押下時
        /// </summary>
        /// <remarks>起動テスト処理を呼び出す</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void ActivateTestButton_1_Click(object sender, EventArgs e)
        {
            // ユーザー追加アプリケーション起動テスト
            DoActivateTest(DisplayNameTextBox_1.Text, ExeFilePathTextBox_1.Text, MaximizeCheckBox_1.Checked, ArgumentTextBox_1.Text);
        }

        /// <summary>
        /// ユーザー指定アプリケーションの設定2の起動テスト処理を押下時
        /// </summary>
        /// <remarks>起動テスト処理を呼び出す</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void ActivateTestButton_2_Click(object sender, EventArgs e)
        {
            // ユーザー追加アプリケーション起動テスト
            DoActivateTest(DisplayNameTextBox_2.Text, ExeFilePathTextBox_2.Text, MaximizeCheckBox_2.Checked, ArgumentTextBox_2.Text);
        }

        /// <summary>
        /// ユーザー指定アプリケーションの起動テスト
        /// </summary>
        /// <param name="appName">表示名</param>
        /// <param name="exePath">exeパス</param>
        /// <param name="maximizeCheck">ウィンドウを最大化するか</param>
        /// <param name="argument">引数</param>
        /// <returns>入力チェックでエラーが無く起動を試みた場合true</returns>
        public bool DoActivateTest(string appName, string exePath, bool maximizeCheck, string argument = "")
        {
            // Tests the given values without saving them. The display name and path are both
            // checked so that one message lists all missing input, and a missing file is reported
            // only when a path was typed.
            string processName;
            string errMsg = "";

            // 入力チェック
            if (string.IsNullOrEmpty(appName))
            {
                errMsg += "・「表示名」が入力されていません。\r\n";
            }

            if (string.IsNullOrEmpty(exePath))
            {
                errMsg += "・「exeパス」が入力されていません。\r\n";
            }
            else if (!File.Exists(exePath))
            {
                errMsg += "・「exeパス」に指定されたファイルが見つかりません。\r\n";
            }

            if (!string.IsNullOrEmpty(errMsg))
            {
                MessageBox.Show(errMsg, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // False means nothing was started because of input errors.
                return false;
            }
            else
            {
                // アプリケーション起動
                processName = main.StartUserAddProcess(appName, exePath, argument, false);

                // ウィンドウの最大化
                if (!string.IsNullOrEmpty(processName) && maximizeCheck)
                {
                    // Maximizing is tried only when StartUserAddProcess returned a process name.
                    // The array of excluded titles holds a single element left at null.
                    string[] exceptionTitle = new string[1];
                    Task<bool> maximizeTask = Task.Run(() => main.ChangeWindowSize(processName, exceptionTitle, SW_MAXIMIZE));
                    // The wait blocks the calling thread until main.ChangeWindowSize returns, so
                    // the test button's click ends only after the maximize attempt.
                    maximizeTask.Wait();
                }

                // Returns true as soon as a start was attempted, whether or not a process name
                // came back.
                return true;
            }
        }
    }
}
