namespace AnyConnect接続
{
    partial class Setting
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// グローバルリソースの解放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// インスペクタより弄ると更新できなくなるのでここからもう触らないようにしましょう
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.toastNotificationCheckBox = new System.Windows.Forms.CheckBox();
            this.tasktrayCheckBox = new System.Windows.Forms.CheckBox();
            this.startupCheckbox = new System.Windows.Forms.CheckBox();
            this.autoStartCheckBox = new System.Windows.Forms.CheckBox();
            this.startOptionGroupBox = new System.Windows.Forms.GroupBox();
            this.autoStartWaitTimeLabel = new System.Windows.Forms.Label();
            this.autoStartWaitTimeTextBox = new System.Windows.Forms.TextBox();
            this.autoStartWaitTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.autoCloseCheckBox = new System.Windows.Forms.CheckBox();
            this.ExitGroupBox = new System.Windows.Forms.GroupBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.InfomationSaveButton = new System.Windows.Forms.Button();
            this.SameConnectCheckRadioButton = new System.Windows.Forms.RadioButton();
            this.SsidRadioButton = new System.Windows.Forms.RadioButton();
            this.HomeJudgeRadioButton_Yes = new System.Windows.Forms.RadioButton();
            this.HomeJudgeRadioButton_No = new System.Windows.Forms.RadioButton();
            this.IntraAccessSamePwCheckBox = new System.Windows.Forms.CheckBox();
            this.IntraAccessCredentialCheckBox = new System.Windows.Forms.CheckBox();
            this.IntraAccessRadioButton = new System.Windows.Forms.RadioButton();
            this.GlobalIpRadioButton = new System.Windows.Forms.RadioButton();
            this.LocalIpRadioButton = new System.Windows.Forms.RadioButton();
            this.ConnectCheckRadioButton_Yes = new System.Windows.Forms.RadioButton();
            this.ConnectCheckRadioButton_No = new System.Windows.Forms.RadioButton();
            this.EyeHiddenCheckBox = new System.Windows.Forms.CheckBox();
            this.EyeHiddenPwLabel_1 = new System.Windows.Forms.Label();
            this.EyeHiddenPwLabel_2 = new System.Windows.Forms.Label();
            this.DisplayNameLabel_1 = new System.Windows.Forms.Label();
            this.ExeFilePathLabel_1 = new System.Windows.Forms.Label();
            this.ArgumentLabel_1 = new System.Windows.Forms.Label();
            this.ArgumentLabel_2 = new System.Windows.Forms.Label();
            this.ExeFilePathLabel_2 = new System.Windows.Forms.Label();
            this.DisplayNameLabel_2 = new System.Windows.Forms.Label();
            this.MaximizeCheckBox_1 = new System.Windows.Forms.CheckBox();
            this.MaximizeCheckBox_2 = new System.Windows.Forms.CheckBox();
            this.UserAddAppCheckBox_2 = new System.Windows.Forms.CheckBox();
            this.DisplayNameTextBox_1 = new System.Windows.Forms.TextBox();
            this.UserAddAppCheckBox_1 = new System.Windows.Forms.CheckBox();
            this.ActivateTestButton_2 = new System.Windows.Forms.Button();
            this.ActivateTestButton_1 = new System.Windows.Forms.Button();
            this.SettingTabControl = new System.Windows.Forms.TabControl();
            this.StartEndOption = new System.Windows.Forms.TabPage();
            this.ViewGroupBox = new System.Windows.Forms.GroupBox();
            this.EyeHiddenPwTextBox_2 = new System.Windows.Forms.TextBox();
            this.EyeHiddenPwTextBox_1 = new System.Windows.Forms.TextBox();
            this.EyeHiddenMsgLabel = new System.Windows.Forms.Label();
            this.StartEexplanationLabel = new System.Windows.Forms.Label();
            this.UserAddApp = new System.Windows.Forms.TabPage();
            this.UserAddAppGroupBox_2 = new System.Windows.Forms.GroupBox();
            this.ExeFilePathPictureBox_2 = new System.Windows.Forms.PictureBox();
            this.ArgumentTextBox_2 = new System.Windows.Forms.TextBox();
            this.ExeFilePathTextBox_2 = new System.Windows.Forms.TextBox();
            this.DisplayNameTextBox_2 = new System.Windows.Forms.TextBox();
            this.UserAddAppLabel = new System.Windows.Forms.Label();
            this.UserAddAppGroupBox_1 = new System.Windows.Forms.GroupBox();
            this.ExeFilePathPictureBox_1 = new System.Windows.Forms.PictureBox();
            this.ArgumentTextBox_1 = new System.Windows.Forms.TextBox();
            this.ExeFilePathTextBox_1 = new System.Windows.Forms.TextBox();
            this.HomeOrCompany = new System.Windows.Forms.TabPage();
            this.HomeExplanationLabel = new System.Windows.Forms.Label();
            this.HomeOrCompanyNecessityGroupBox = new System.Windows.Forms.GroupBox();
            this.HomeConditionsGroupBox = new System.Windows.Forms.GroupBox();
            this.SameConnectCheckLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SsidComboBox = new System.Windows.Forms.ComboBox();
            this.SsidLabel2 = new System.Windows.Forms.Label();
            this.SsidNameTextBox = new System.Windows.Forms.TextBox();
            this.SsidLabel1 = new System.Windows.Forms.Label();
            this.ConnectCheck = new System.Windows.Forms.TabPage();
            this.ConnectedNecessityGroupBox = new System.Windows.Forms.GroupBox();
            this.ConnectWaitLabel = new System.Windows.Forms.Label();
            this.ConnectWaitTextBox = new System.Windows.Forms.TextBox();
            this.ConnectedConditionsGroupBox = new System.Windows.Forms.GroupBox();
            this.passwordEyePictureBox = new System.Windows.Forms.PictureBox();
            this.IntraAccessPwLabel = new System.Windows.Forms.Label();
            this.IntraAccessIdLabel = new System.Windows.Forms.Label();
            this.IntraAccessPwTextBox = new System.Windows.Forms.TextBox();
            this.IntraAccessIdTextBox = new System.Windows.Forms.TextBox();
            this.IntraAccessTextBox = new System.Windows.Forms.TextBox();
            this.GlobalIpTextBox = new System.Windows.Forms.TextBox();
            this.LocalIpTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.OperationCheck = new System.Windows.Forms.TabPage();
            this.ResultTextBox = new System.Windows.Forms.TextBox();
            this.InfoDataGridView = new System.Windows.Forms.DataGridView();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NowInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SavedInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startOptionGroupBox.SuspendLayout();
            this.ExitGroupBox.SuspendLayout();
            this.SettingTabControl.SuspendLayout();
            this.StartEndOption.SuspendLayout();
            this.ViewGroupBox.SuspendLayout();
            this.UserAddApp.SuspendLayout();
            this.UserAddAppGroupBox_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExeFilePathPictureBox_2)).BeginInit();
            this.UserAddAppGroupBox_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExeFilePathPictureBox_1)).BeginInit();
            this.HomeOrCompany.SuspendLayout();
            this.HomeOrCompanyNecessityGroupBox.SuspendLayout();
            this.HomeConditionsGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ConnectCheck.SuspendLayout();
            this.ConnectedNecessityGroupBox.SuspendLayout();
            this.ConnectedConditionsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordEyePictureBox)).BeginInit();
            this.OperationCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(455, 546);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(120, 40);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "キャンセル";
            this.toolTip.SetToolTip(this.cancelButton, "設定を保存せずに設定画面を閉じます。");
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.CloseButton_Click);
            this.cancelButton.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.cancelButton.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.saveButton.Location = new System.Drawing.Point(327, 546);
            this.saveButton.Margin = new System.Windows.Forms.Padding(4);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(120, 40);
            this.saveButton.TabIndex = 0;
            this.saveButton.Text = "保存して閉じる";
            this.toolTip.SetToolTip(this.saveButton, "設定を保存します。");
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
            this.saveButton.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.saveButton.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // resetButton
            // 
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.resetButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.resetButton.Location = new System.Drawing.Point(19, 546);
            this.resetButton.Margin = new System.Windows.Forms.Padding(4);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(120, 40);
            this.resetButton.TabIndex = 3;
            this.resetButton.Text = "初期状態に戻す";
            this.toolTip.SetToolTip(this.resetButton, "関連ファイルを削除し、初期設定に戻します。\r\n本アプリケーションをアンインストールする前に実行してください。");
            this.resetButton.UseVisualStyleBackColor = false;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            this.resetButton.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.resetButton.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // toastNotificationCheckBox
            // 
            this.toastNotificationCheckBox.AutoSize = true;
            this.toastNotificationCheckBox.Location = new System.Drawing.Point(16, 140);
            this.toastNotificationCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.toastNotificationCheckBox.Name = "toastNotificationCheckBox";
            this.toastNotificationCheckBox.Size = new System.Drawing.Size(159, 21);
            this.toastNotificationCheckBox.TabIndex = 6;
            this.toastNotificationCheckBox.Text = "実行時に通知を表示する";
            this.toolTip.SetToolTip(this.toastNotificationCheckBox, "実行開始した旨を通知一覧に表示します。");
            this.toastNotificationCheckBox.UseVisualStyleBackColor = true;
            this.toastNotificationCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // tasktrayCheckBox
            // 
            this.tasktrayCheckBox.AutoSize = true;
            this.tasktrayCheckBox.Location = new System.Drawing.Point(16, 111);
            this.tasktrayCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.tasktrayCheckBox.Name = "tasktrayCheckBox";
            this.tasktrayCheckBox.Size = new System.Drawing.Size(141, 21);
            this.tasktrayCheckBox.TabIndex = 5;
            this.tasktrayCheckBox.Text = "タスクトレイで起動する";
            this.toolTip.SetToolTip(this.tasktrayCheckBox, "本ツールの画面を表示せず、タスクトレイで起動します。\r\n設定変更を行う場合、タスクトレイのアイコンをダブルクリックしてください。");
            this.tasktrayCheckBox.UseVisualStyleBackColor = true;
            this.tasktrayCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // startupCheckbox
            // 
            this.startupCheckbox.AutoSize = true;
            this.startupCheckbox.Location = new System.Drawing.Point(16, 24);
            this.startupCheckbox.Margin = new System.Windows.Forms.Padding(4);
            this.startupCheckbox.Name = "startupCheckbox";
            this.startupCheckbox.Size = new System.Drawing.Size(151, 21);
            this.startupCheckbox.TabIndex = 0;
            this.startupCheckbox.Text = "スタートアップに登録する";
            this.toolTip.SetToolTip(this.startupCheckbox, "スタートアップにショートカットを登録し、PC起動時に自動実行します。\r\nスタートアップから起動する場合、必ずこのチェックボックスから登録する必要があります、");
            this.startupCheckbox.UseVisualStyleBackColor = true;
            this.startupCheckbox.CheckedChanged += new System.EventHandler(this.startupCheckbox_CheckedChanged);
            // 
            // autoStartCheckBox
            // 
            this.autoStartCheckBox.AutoSize = true;
            this.autoStartCheckBox.Location = new System.Drawing.Point(33, 53);
            this.autoStartCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.autoStartCheckBox.Name = "autoStartCheckBox";
            this.autoStartCheckBox.Size = new System.Drawing.Size(267, 21);
            this.autoStartCheckBox.TabIndex = 1;
            this.autoStartCheckBox.Text = "スタートアップから起動された時に自動実行する";
            this.toolTip.SetToolTip(this.autoStartCheckBox, "スタートアップから起動後、自動的に処理を開始します。");
            this.autoStartCheckBox.UseVisualStyleBackColor = true;
            this.autoStartCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // startOptionGroupBox
            // 
            this.startOptionGroupBox.Controls.Add(this.autoStartWaitTimeLabel);
            this.startOptionGroupBox.Controls.Add(this.autoStartWaitTimeTextBox);
            this.startOptionGroupBox.Controls.Add(this.autoStartWaitTimeCheckBox);
            this.startOptionGroupBox.Controls.Add(this.startupCheckbox);
            this.startOptionGroupBox.Controls.Add(this.toastNotificationCheckBox);
            this.startOptionGroupBox.Controls.Add(this.autoStartCheckBox);
            this.startOptionGroupBox.Controls.Add(this.tasktrayCheckBox);
            this.startOptionGroupBox.Location = new System.Drawing.Point(15, 79);
            this.startOptionGroupBox.Name = "startOptionGroupBox";
            this.startOptionGroupBox.Size = new System.Drawing.Size(515, 175);
            this.startOptionGroupBox.TabIndex = 1;
            this.startOptionGroupBox.TabStop = false;
            this.startOptionGroupBox.Text = "起動オプション";
            // 
            // autoStartWaitTimeLabel
            // 
            this.autoStartWaitTimeLabel.AutoSize = true;
            this.autoStartWaitTimeLabel.Location = new System.Drawing.Point(247, 83);
            this.autoStartWaitTimeLabel.Name = "autoStartWaitTimeLabel";
            this.autoStartWaitTimeLabel.Size = new System.Drawing.Size(92, 17);
            this.autoStartWaitTimeLabel.TabIndex = 4;
            this.autoStartWaitTimeLabel.Text = "秒（1～180）";
            // 
            // autoStartWaitTimeTextBox
            // 
            this.autoStartWaitTimeTextBox.Location = new System.Drawing.Point(187, 80);
            this.autoStartWaitTimeTextBox.Name = "autoStartWaitTimeTextBox";
            this.autoStartWaitTimeTextBox.Size = new System.Drawing.Size(54, 24);
            this.autoStartWaitTimeTextBox.TabIndex = 3;
            this.autoStartWaitTimeTextBox.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.autoStartWaitTimeTextBox.Leave += new System.EventHandler(this.alphanumericTextBox_Leave);
            // 
            // autoStartWaitTimeCheckBox
            // 
            this.autoStartWaitTimeCheckBox.AutoSize = true;
            this.autoStartWaitTimeCheckBox.Location = new System.Drawing.Point(33, 82);
            this.autoStartWaitTimeCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.autoStartWaitTimeCheckBox.Name = "autoStartWaitTimeCheckBox";
            this.autoStartWaitTimeCheckBox.Size = new System.Drawing.Size(147, 21);
            this.autoStartWaitTimeCheckBox.TabIndex = 2;
            this.autoStartWaitTimeCheckBox.Text = "処理開始まで待機する";
            this.toolTip.SetToolTip(this.autoStartWaitTimeCheckBox, "起動直後にPCが高負荷になることが原因でAnyConnectの接続が上手くいかない場合に\r\n待機時間を指定してください。");
            this.autoStartWaitTimeCheckBox.UseVisualStyleBackColor = true;
            this.autoStartWaitTimeCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // autoCloseCheckBox
            // 
            this.autoCloseCheckBox.AutoSize = true;
            this.autoCloseCheckBox.Location = new System.Drawing.Point(14, 24);
            this.autoCloseCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.autoCloseCheckBox.Name = "autoCloseCheckBox";
            this.autoCloseCheckBox.Size = new System.Drawing.Size(236, 21);
            this.autoCloseCheckBox.TabIndex = 0;
            this.autoCloseCheckBox.Text = "実行終了後にアプリケーションを終了する";
            this.toolTip.SetToolTip(this.autoCloseCheckBox, "処理実行後にアプリケーションを終了します。");
            this.autoCloseCheckBox.UseVisualStyleBackColor = true;
            this.autoCloseCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // ExitGroupBox
            // 
            this.ExitGroupBox.Controls.Add(this.autoCloseCheckBox);
            this.ExitGroupBox.Location = new System.Drawing.Point(15, 411);
            this.ExitGroupBox.Name = "ExitGroupBox";
            this.ExitGroupBox.Size = new System.Drawing.Size(515, 60);
            this.ExitGroupBox.TabIndex = 3;
            this.ExitGroupBox.TabStop = false;
            this.ExitGroupBox.Text = "終了オプション";
            // 
            // InfomationSaveButton
            // 
            this.InfomationSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.InfomationSaveButton.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InfomationSaveButton.Location = new System.Drawing.Point(415, 437);
            this.InfomationSaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.InfomationSaveButton.Name = "InfomationSaveButton";
            this.InfomationSaveButton.Size = new System.Drawing.Size(120, 40);
            this.InfomationSaveButton.TabIndex = 2;
            this.InfomationSaveButton.Text = "現在の情報を保存";
            this.toolTip.SetToolTip(this.InfomationSaveButton, "「現在の情報」列の内容を「保存された情報」列にコピーします。\r\n会社や自宅の情報を保存しておき、後日環境を変えて結果を比較するのに利用できます。");
            this.InfomationSaveButton.UseVisualStyleBackColor = false;
            this.InfomationSaveButton.Click += new System.EventHandler(this.InfomationSaveButton_Click);
            // 
            // SameConnectCheckRadioButton
            // 
            this.SameConnectCheckRadioButton.AutoSize = true;
            this.SameConnectCheckRadioButton.Location = new System.Drawing.Point(16, 80);
            this.SameConnectCheckRadioButton.Name = "SameConnectCheckRadioButton";
            this.SameConnectCheckRadioButton.Size = new System.Drawing.Size(234, 21);
            this.SameConnectCheckRadioButton.TabIndex = 4;
            this.SameConnectCheckRadioButton.TabStop = true;
            this.SameConnectCheckRadioButton.Text = "「接続済判定」の条件で会社と判断する";
            this.toolTip.SetToolTip(this.SameConnectCheckRadioButton, "「接続済判定」と同じ条件で会社判定を行います。\r\n条件に一致しない場合に自宅と判断し、AnyConnect接続を行います。");
            this.SameConnectCheckRadioButton.UseVisualStyleBackColor = true;
            this.SameConnectCheckRadioButton.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // SsidRadioButton
            // 
            this.SsidRadioButton.AutoSize = true;
            this.SsidRadioButton.Location = new System.Drawing.Point(16, 23);
            this.SsidRadioButton.Name = "SsidRadioButton";
            this.SsidRadioButton.Size = new System.Drawing.Size(222, 21);
            this.SsidRadioButton.TabIndex = 0;
            this.SsidRadioButton.TabStop = true;
            this.SsidRadioButton.Text = "接続中のWiFiのSSID（前方一致）";
            this.toolTip.SetToolTip(this.SsidRadioButton, "WiFiのSSIDで自宅または会社と判定します。\r\n有線LAN接続の場合、このオプションは利用できません。");
            this.SsidRadioButton.UseVisualStyleBackColor = true;
            this.SsidRadioButton.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // HomeJudgeRadioButton_Yes
            // 
            this.HomeJudgeRadioButton_Yes.AutoSize = true;
            this.HomeJudgeRadioButton_Yes.Location = new System.Drawing.Point(16, 23);
            this.HomeJudgeRadioButton_Yes.Name = "HomeJudgeRadioButton_Yes";
            this.HomeJudgeRadioButton_Yes.Size = new System.Drawing.Size(142, 21);
            this.HomeJudgeRadioButton_Yes.TabIndex = 0;
            this.HomeJudgeRadioButton_Yes.TabStop = true;
            this.HomeJudgeRadioButton_Yes.Text = "自宅・会社判定を行う";
            this.toolTip.SetToolTip(this.HomeJudgeRadioButton_Yes, "自宅・会社判定を行い、自宅と判定された場合にのみAnyConnect接続を行います。");
            this.HomeJudgeRadioButton_Yes.UseVisualStyleBackColor = true;
            this.HomeJudgeRadioButton_Yes.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // HomeJudgeRadioButton_No
            // 
            this.HomeJudgeRadioButton_No.AutoSize = true;
            this.HomeJudgeRadioButton_No.Location = new System.Drawing.Point(16, 238);
            this.HomeJudgeRadioButton_No.Name = "HomeJudgeRadioButton_No";
            this.HomeJudgeRadioButton_No.Size = new System.Drawing.Size(383, 21);
            this.HomeJudgeRadioButton_No.TabIndex = 2;
            this.HomeJudgeRadioButton_No.TabStop = true;
            this.HomeJudgeRadioButton_No.Text = "自宅・会社判定を行わない（常にAnyConnect接続を行います。）";
            this.toolTip.SetToolTip(this.HomeJudgeRadioButton_No, "自宅・会社判定を行わず、常にAnyConnect接続を行います。");
            this.HomeJudgeRadioButton_No.UseVisualStyleBackColor = true;
            this.HomeJudgeRadioButton_No.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // IntraAccessSamePwCheckBox
            // 
            this.IntraAccessSamePwCheckBox.AutoSize = true;
            this.IntraAccessSamePwCheckBox.Location = new System.Drawing.Point(51, 221);
            this.IntraAccessSamePwCheckBox.Name = "IntraAccessSamePwCheckBox";
            this.IntraAccessSamePwCheckBox.Size = new System.Drawing.Size(275, 21);
            this.IntraAccessSamePwCheckBox.TabIndex = 7;
            this.IntraAccessSamePwCheckBox.Text = "パスワードはVPNパスワードと同じものを利用する";
            this.toolTip.SetToolTip(this.IntraAccessSamePwCheckBox, "パスワードがVPN接続と同じ場合にチェックを入れてください。\r\nメインウィンドウのVPNパスワードを利用してイントラ接続を行うため、パスワード変更時に複数個所を修正する必要がありません。");
            this.IntraAccessSamePwCheckBox.UseVisualStyleBackColor = true;
            this.IntraAccessSamePwCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // IntraAccessCredentialCheckBox
            // 
            this.IntraAccessCredentialCheckBox.AutoSize = true;
            this.IntraAccessCredentialCheckBox.Location = new System.Drawing.Point(30, 194);
            this.IntraAccessCredentialCheckBox.Name = "IntraAccessCredentialCheckBox";
            this.IntraAccessCredentialCheckBox.Size = new System.Drawing.Size(200, 21);
            this.IntraAccessCredentialCheckBox.TabIndex = 6;
            this.IntraAccessCredentialCheckBox.Text = "イントラへのアクセスは認証が必要";
            this.toolTip.SetToolTip(this.IntraAccessCredentialCheckBox, "イントラアクセスにID/PW情報が必要な場合に設定してください。");
            this.IntraAccessCredentialCheckBox.UseVisualStyleBackColor = true;
            this.IntraAccessCredentialCheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // IntraAccessRadioButton
            // 
            this.IntraAccessRadioButton.AutoSize = true;
            this.IntraAccessRadioButton.Location = new System.Drawing.Point(11, 137);
            this.IntraAccessRadioButton.Name = "IntraAccessRadioButton";
            this.IntraAccessRadioButton.Size = new System.Drawing.Size(88, 21);
            this.IntraAccessRadioButton.TabIndex = 4;
            this.IntraAccessRadioButton.TabStop = true;
            this.IntraAccessRadioButton.Text = "イントラURL";
            this.toolTip.SetToolTip(this.IntraAccessRadioButton, "イントラへのアクセス可否で判断します。\r\nVPN接続されないとアクセスできないイントラがある場合に利用してください。\r\nWEBアクセス時にステータスコードと呼ばれる3桁の数字が返されるため、その値で接続可否を判断します。\r\nイントラネットの掲載情報を本ツールが取得することはありません。");
            this.IntraAccessRadioButton.UseVisualStyleBackColor = true;
            this.IntraAccessRadioButton.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // GlobalIpRadioButton
            // 
            this.GlobalIpRadioButton.AutoSize = true;
            this.GlobalIpRadioButton.Location = new System.Drawing.Point(11, 80);
            this.GlobalIpRadioButton.Name = "GlobalIpRadioButton";
            this.GlobalIpRadioButton.Size = new System.Drawing.Size(208, 21);
            this.GlobalIpRadioButton.TabIndex = 2;
            this.GlobalIpRadioButton.TabStop = true;
            this.GlobalIpRadioButton.Text = "グローバルIPアドレス（前方一致）";
            this.toolTip.SetToolTip(this.GlobalIpRadioButton, "グローバルIPアドレスで判断します。\r\n本項目は前方一致で、かつ「,（カンマ）」区切りで複数設定も可能です。");
            this.GlobalIpRadioButton.UseVisualStyleBackColor = true;
            this.GlobalIpRadioButton.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // LocalIpRadioButton
            // 
            this.LocalIpRadioButton.AutoSize = true;
            this.LocalIpRadioButton.Location = new System.Drawing.Point(11, 23);
            this.LocalIpRadioButton.Name = "LocalIpRadioButton";
            this.LocalIpRadioButton.Size = new System.Drawing.Size(196, 21);
            this.LocalIpRadioButton.TabIndex = 0;
            this.LocalIpRadioButton.TabStop = true;
            this.LocalIpRadioButton.Text = "ローカルIPアドレス（前方一致）";
            this.toolTip.SetToolTip(this.LocalIpRadioButton, "ローカルIPアドレスで判断します。\r\n本項目は前方一致で、かつ「,（カンマ）」区切りで複数設定も可能です。");
            this.LocalIpRadioButton.UseVisualStyleBackColor = true;
            this.LocalIpRadioButton.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // ConnectCheckRadioButton_Yes
            // 
            this.ConnectCheckRadioButton_Yes.AutoSize = true;
            this.ConnectCheckRadioButton_Yes.Location = new System.Drawing.Point(16, 23);
            this.ConnectCheckRadioButton_Yes.Name = "ConnectCheckRadioButton_Yes";
            this.ConnectCheckRadioButton_Yes.Size = new System.Drawing.Size(161, 21);
            this.ConnectCheckRadioButton_Yes.TabIndex = 0;
            this.ConnectCheckRadioButton_Yes.TabStop = true;
            this.ConnectCheckRadioButton_Yes.Text = "接続判定を行う（推奨）";
            this.toolTip.SetToolTip(this.ConnectCheckRadioButton_Yes, "AnyConnect接続の実行後に、会社への接続が確立したかの判定を行います。\r\n基本的にはいずれかの方法で接続済確認を必ず行ってください。");
            this.ConnectCheckRadioButton_Yes.UseVisualStyleBackColor = true;
            this.ConnectCheckRadioButton_Yes.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // ConnectCheckRadioButton_No
            // 
            this.ConnectCheckRadioButton_No.AutoSize = true;
            this.ConnectCheckRadioButton_No.Location = new System.Drawing.Point(16, 339);
            this.ConnectCheckRadioButton_No.Name = "ConnectCheckRadioButton_No";
            this.ConnectCheckRadioButton_No.Size = new System.Drawing.Size(134, 21);
            this.ConnectCheckRadioButton_No.TabIndex = 2;
            this.ConnectCheckRadioButton_No.TabStop = true;
            this.ConnectCheckRadioButton_No.Text = "接続判定を行わない";
            this.toolTip.SetToolTip(this.ConnectCheckRadioButton_No, "AnyConnect接続の実行後に接続判定を行いません。\r\n接続済かどうか判定せずに後続処理に進むため、意図しないエラーを引き起こす可能性があり、推奨しません。");
            this.ConnectCheckRadioButton_No.UseVisualStyleBackColor = true;
            this.ConnectCheckRadioButton_No.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // EyeHiddenCheckBox
            // 
            this.EyeHiddenCheckBox.AutoSize = true;
            this.EyeHiddenCheckBox.Location = new System.Drawing.Point(16, 24);
            this.EyeHiddenCheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.EyeHiddenCheckBox.Name = "EyeHiddenCheckBox";
            this.EyeHiddenCheckBox.Size = new System.Drawing.Size(209, 21);
            this.EyeHiddenCheckBox.TabIndex = 0;
            this.EyeHiddenCheckBox.Text = "パスワード開示アイコンを表示しない";
            this.toolTip.SetToolTip(this.EyeHiddenCheckBox, "パスワード開示アイコン（目のアイコン）を非表示にします。\r\n共有PC等をお使いで、他人にパスワードを見られる可能性がある場合に設定してください。");
            this.EyeHiddenCheckBox.UseVisualStyleBackColor = true;
            this.EyeHiddenCheckBox.CheckedChanged += new System.EventHandler(this.EyeHiddenCheckBox_CheckedChanged);
            // 
            // EyeHiddenPwLabel_1
            // 
            this.EyeHiddenPwLabel_1.AutoSize = true;
            this.EyeHiddenPwLabel_1.Location = new System.Drawing.Point(34, 80);
            this.EyeHiddenPwLabel_1.Name = "EyeHiddenPwLabel_1";
            this.EyeHiddenPwLabel_1.Size = new System.Drawing.Size(59, 17);
            this.EyeHiddenPwLabel_1.TabIndex = 2;
            this.EyeHiddenPwLabel_1.Text = "パスワード";
            this.toolTip.SetToolTip(this.EyeHiddenPwLabel_1, "「開示アイコンを表示しない」設定を無効にする場合に解除パスワードが必要です。\r\nパスワードを設定してください。");
            // 
            // EyeHiddenPwLabel_2
            // 
            this.EyeHiddenPwLabel_2.AutoSize = true;
            this.EyeHiddenPwLabel_2.Location = new System.Drawing.Point(34, 110);
            this.EyeHiddenPwLabel_2.Name = "EyeHiddenPwLabel_2";
            this.EyeHiddenPwLabel_2.Size = new System.Drawing.Size(124, 17);
            this.EyeHiddenPwLabel_2.TabIndex = 4;
            this.EyeHiddenPwLabel_2.Text = "パスワード（再入力）";
            this.toolTip.SetToolTip(this.EyeHiddenPwLabel_2, "「開示アイコンを表示しない」設定を無効にする場合に解除パスワードが必要です。\r\nパスワードを設定してください。");
            // 
            // DisplayNameLabel_1
            // 
            this.DisplayNameLabel_1.AutoSize = true;
            this.DisplayNameLabel_1.Location = new System.Drawing.Point(32, 53);
            this.DisplayNameLabel_1.Name = "DisplayNameLabel_1";
            this.DisplayNameLabel_1.Size = new System.Drawing.Size(47, 17);
            this.DisplayNameLabel_1.TabIndex = 1;
            this.DisplayNameLabel_1.Text = "表示名";
            this.toolTip.SetToolTip(this.DisplayNameLabel_1, "メインウィンドウに表示するアプリケーション名です。\r\n50文字以下で指定してください。");
            // 
            // ExeFilePathLabel_1
            // 
            this.ExeFilePathLabel_1.AutoSize = true;
            this.ExeFilePathLabel_1.Location = new System.Drawing.Point(32, 83);
            this.ExeFilePathLabel_1.Name = "ExeFilePathLabel_1";
            this.ExeFilePathLabel_1.Size = new System.Drawing.Size(52, 17);
            this.ExeFilePathLabel_1.TabIndex = 3;
            this.ExeFilePathLabel_1.Text = "exeパス";
            this.toolTip.SetToolTip(this.ExeFilePathLabel_1, "起動するアプリケーションのEXEファイルのパスを指定してください。");
            // 
            // ArgumentLabel_1
            // 
            this.ArgumentLabel_1.AutoSize = true;
            this.ArgumentLabel_1.Location = new System.Drawing.Point(32, 113);
            this.ArgumentLabel_1.Name = "ArgumentLabel_1";
            this.ArgumentLabel_1.Size = new System.Drawing.Size(86, 17);
            this.ArgumentLabel_1.TabIndex = 5;
            this.ArgumentLabel_1.Text = "引数（任意）";
            this.toolTip.SetToolTip(this.ArgumentLabel_1, "アプリケーションが引数を受け付ける場合に指定しています。\r\n通常は使用しません。");
            // 
            // ArgumentLabel_2
            // 
            this.ArgumentLabel_2.AutoSize = true;
            this.ArgumentLabel_2.Location = new System.Drawing.Point(32, 113);
            this.ArgumentLabel_2.Name = "ArgumentLabel_2";
            this.ArgumentLabel_2.Size = new System.Drawing.Size(86, 17);
            this.ArgumentLabel_2.TabIndex = 5;
            this.ArgumentLabel_2.Text = "引数（任意）";
            this.toolTip.SetToolTip(this.ArgumentLabel_2, "アプリケーションが引数を受け付ける場合に指定しています。\r\n通常は使用しません。\r\n");
            // 
            // ExeFilePathLabel_2
            // 
            this.ExeFilePathLabel_2.AutoSize = true;
            this.ExeFilePathLabel_2.Location = new System.Drawing.Point(32, 83);
            this.ExeFilePathLabel_2.Name = "ExeFilePathLabel_2";
            this.ExeFilePathLabel_2.Size = new System.Drawing.Size(52, 17);
            this.ExeFilePathLabel_2.TabIndex = 3;
            this.ExeFilePathLabel_2.Text = "exeパス";
            this.toolTip.SetToolTip(this.ExeFilePathLabel_2, "起動するアプリケーションのEXEファイルのパスを指定してください。");
            // 
            // DisplayNameLabel_2
            // 
            this.DisplayNameLabel_2.AutoSize = true;
            this.DisplayNameLabel_2.Location = new System.Drawing.Point(32, 53);
            this.DisplayNameLabel_2.Name = "DisplayNameLabel_2";
            this.DisplayNameLabel_2.Size = new System.Drawing.Size(47, 17);
            this.DisplayNameLabel_2.TabIndex = 1;
            this.DisplayNameLabel_2.Text = "表示名";
            this.toolTip.SetToolTip(this.DisplayNameLabel_2, "メインウィンドウに表示するアプリケーション名です。\r\n50文字以下で指定してください。\r\n");
            // 
            // MaximizeCheckBox_1
            // 
            this.MaximizeCheckBox_1.AutoSize = true;
            this.MaximizeCheckBox_1.Location = new System.Drawing.Point(35, 140);
            this.MaximizeCheckBox_1.Name = "MaximizeCheckBox_1";
            this.MaximizeCheckBox_1.Size = new System.Drawing.Size(169, 21);
            this.MaximizeCheckBox_1.TabIndex = 7;
            this.MaximizeCheckBox_1.Text = "ウィンドウを最大化表示する";
            this.toolTip.SetToolTip(this.MaximizeCheckBox_1, "アプリケーション起動後にウィンドウの最大化表示を試みます。\r\nこのオプションをONにした場合でも、全てのアプリケーションでの動作は保証されません。");
            this.MaximizeCheckBox_1.UseVisualStyleBackColor = true;
            this.MaximizeCheckBox_1.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // MaximizeCheckBox_2
            // 
            this.MaximizeCheckBox_2.AutoSize = true;
            this.MaximizeCheckBox_2.Location = new System.Drawing.Point(35, 140);
            this.MaximizeCheckBox_2.Name = "MaximizeCheckBox_2";
            this.MaximizeCheckBox_2.Size = new System.Drawing.Size(169, 21);
            this.MaximizeCheckBox_2.TabIndex = 3;
            this.MaximizeCheckBox_2.Text = "ウィンドウを最大化表示する";
            this.toolTip.SetToolTip(this.MaximizeCheckBox_2, "アプリケーション起動後にウィンドウの最大化表示を試みます。\r\nこのオプションをONにした場合でも、全てのアプリケーションでの動作は保証されません。");
            this.MaximizeCheckBox_2.UseVisualStyleBackColor = true;
            this.MaximizeCheckBox_2.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // UserAddAppCheckBox_2
            // 
            this.UserAddAppCheckBox_2.AutoSize = true;
            this.UserAddAppCheckBox_2.Location = new System.Drawing.Point(16, 23);
            this.UserAddAppCheckBox_2.Name = "UserAddAppCheckBox_2";
            this.UserAddAppCheckBox_2.Size = new System.Drawing.Size(187, 21);
            this.UserAddAppCheckBox_2.TabIndex = 0;
            this.UserAddAppCheckBox_2.Text = "起動アプリケーションを登録する";
            this.toolTip.SetToolTip(this.UserAddAppCheckBox_2, "VPN接続後に起動するアプリケーションを登録できます。\r\n実際に起動対象にする場合はメイン画面でチェックを入れてください。\r\n");
            this.UserAddAppCheckBox_2.UseVisualStyleBackColor = true;
            this.UserAddAppCheckBox_2.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // DisplayNameTextBox_1
            // 
            this.DisplayNameTextBox_1.Location = new System.Drawing.Point(127, 50);
            this.DisplayNameTextBox_1.Name = "DisplayNameTextBox_1";
            this.DisplayNameTextBox_1.Size = new System.Drawing.Size(325, 24);
            this.DisplayNameTextBox_1.TabIndex = 2;
            this.DisplayNameTextBox_1.Text = "ユーザー指定アプリケーション 1";
            this.toolTip.SetToolTip(this.DisplayNameTextBox_1, "メイン画面に表示するアプリケーション名です。");
            this.DisplayNameTextBox_1.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.DisplayNameTextBox_1.Leave += new System.EventHandler(this.twobyteTextBox_Leave);
            // 
            // UserAddAppCheckBox_1
            // 
            this.UserAddAppCheckBox_1.AutoSize = true;
            this.UserAddAppCheckBox_1.Location = new System.Drawing.Point(16, 23);
            this.UserAddAppCheckBox_1.Name = "UserAddAppCheckBox_1";
            this.UserAddAppCheckBox_1.Size = new System.Drawing.Size(187, 21);
            this.UserAddAppCheckBox_1.TabIndex = 0;
            this.UserAddAppCheckBox_1.Text = "起動アプリケーションを登録する";
            this.toolTip.SetToolTip(this.UserAddAppCheckBox_1, "VPN接続後に起動するアプリケーションを登録できます。\r\n実際に起動対象にする場合はメイン画面でチェックを入れてください。");
            this.UserAddAppCheckBox_1.UseVisualStyleBackColor = true;
            this.UserAddAppCheckBox_1.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // ActivateTestButton_2
            // 
            this.ActivateTestButton_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ActivateTestButton_2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ActivateTestButton_2.Location = new System.Drawing.Point(383, 143);
            this.ActivateTestButton_2.Margin = new System.Windows.Forms.Padding(4);
            this.ActivateTestButton_2.Name = "ActivateTestButton_2";
            this.ActivateTestButton_2.Size = new System.Drawing.Size(120, 40);
            this.ActivateTestButton_2.TabIndex = 28;
            this.ActivateTestButton_2.Text = "起動テスト";
            this.toolTip.SetToolTip(this.ActivateTestButton_2, "現在の設定でアプリケーションが期待通りに起動できるか確認します。");
            this.ActivateTestButton_2.UseVisualStyleBackColor = false;
            this.ActivateTestButton_2.Click += new System.EventHandler(this.ActivateTestButton_2_Click);
            this.ActivateTestButton_2.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.ActivateTestButton_2.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // ActivateTestButton_1
            // 
            this.ActivateTestButton_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ActivateTestButton_1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ActivateTestButton_1.Location = new System.Drawing.Point(383, 143);
            this.ActivateTestButton_1.Margin = new System.Windows.Forms.Padding(4);
            this.ActivateTestButton_1.Name = "ActivateTestButton_1";
            this.ActivateTestButton_1.Size = new System.Drawing.Size(120, 40);
            this.ActivateTestButton_1.TabIndex = 27;
            this.ActivateTestButton_1.Text = "起動テスト";
            this.toolTip.SetToolTip(this.ActivateTestButton_1, "設定を保存します。");
            this.ActivateTestButton_1.UseVisualStyleBackColor = false;
            this.ActivateTestButton_1.Click += new System.EventHandler(this.ActivateTestButton_1_Click);
            this.ActivateTestButton_1.MouseEnter += new System.EventHandler(this.Button_MouseEnter);
            this.ActivateTestButton_1.MouseLeave += new System.EventHandler(this.Button_MouseLeave);
            // 
            // SettingTabControl
            // 
            this.SettingTabControl.Controls.Add(this.StartEndOption);
            this.SettingTabControl.Controls.Add(this.UserAddApp);
            this.SettingTabControl.Controls.Add(this.HomeOrCompany);
            this.SettingTabControl.Controls.Add(this.ConnectCheck);
            this.SettingTabControl.Controls.Add(this.OperationCheck);
            this.SettingTabControl.Location = new System.Drawing.Point(15, 13);
            this.SettingTabControl.Name = "SettingTabControl";
            this.SettingTabControl.SelectedIndex = 0;
            this.SettingTabControl.Size = new System.Drawing.Size(557, 521);
            this.SettingTabControl.TabIndex = 2;
            this.SettingTabControl.SelectedIndexChanged += new System.EventHandler(this.SettingTabControl_SelectedIndexChanged);
            // 
            // StartEndOption
            // 
            this.StartEndOption.Controls.Add(this.ViewGroupBox);
            this.StartEndOption.Controls.Add(this.StartEexplanationLabel);
            this.StartEndOption.Controls.Add(this.startOptionGroupBox);
            this.StartEndOption.Controls.Add(this.ExitGroupBox);
            this.StartEndOption.Location = new System.Drawing.Point(4, 26);
            this.StartEndOption.Name = "StartEndOption";
            this.StartEndOption.Padding = new System.Windows.Forms.Padding(3);
            this.StartEndOption.Size = new System.Drawing.Size(549, 491);
            this.StartEndOption.TabIndex = 0;
            this.StartEndOption.Text = "起動・終了オプション";
            this.StartEndOption.UseVisualStyleBackColor = true;
            // 
            // ViewGroupBox
            // 
            this.ViewGroupBox.Controls.Add(this.EyeHiddenPwTextBox_2);
            this.ViewGroupBox.Controls.Add(this.EyeHiddenPwLabel_2);
            this.ViewGroupBox.Controls.Add(this.EyeHiddenPwTextBox_1);
            this.ViewGroupBox.Controls.Add(this.EyeHiddenPwLabel_1);
            this.ViewGroupBox.Controls.Add(this.EyeHiddenMsgLabel);
            this.ViewGroupBox.Controls.Add(this.EyeHiddenCheckBox);
            this.ViewGroupBox.Location = new System.Drawing.Point(15, 260);
            this.ViewGroupBox.Name = "ViewGroupBox";
            this.ViewGroupBox.Size = new System.Drawing.Size(515, 145);
            this.ViewGroupBox.TabIndex = 2;
            this.ViewGroupBox.TabStop = false;
            this.ViewGroupBox.Text = "表示オプション";
            // 
            // EyeHiddenPwTextBox_2
            // 
            this.EyeHiddenPwTextBox_2.Location = new System.Drawing.Point(176, 107);
            this.EyeHiddenPwTextBox_2.Name = "EyeHiddenPwTextBox_2";
            this.EyeHiddenPwTextBox_2.Size = new System.Drawing.Size(150, 24);
            this.EyeHiddenPwTextBox_2.TabIndex = 5;
            this.EyeHiddenPwTextBox_2.UseSystemPasswordChar = true;
            this.EyeHiddenPwTextBox_2.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            // 
            // EyeHiddenPwTextBox_1
            // 
            this.EyeHiddenPwTextBox_1.Location = new System.Drawing.Point(176, 77);
            this.EyeHiddenPwTextBox_1.Name = "EyeHiddenPwTextBox_1";
            this.EyeHiddenPwTextBox_1.Size = new System.Drawing.Size(150, 24);
            this.EyeHiddenPwTextBox_1.TabIndex = 3;
            this.EyeHiddenPwTextBox_1.UseSystemPasswordChar = true;
            this.EyeHiddenPwTextBox_1.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            // 
            // EyeHiddenMsgLabel
            // 
            this.EyeHiddenMsgLabel.AutoSize = true;
            this.EyeHiddenMsgLabel.Location = new System.Drawing.Point(34, 49);
            this.EyeHiddenMsgLabel.Name = "EyeHiddenMsgLabel";
            this.EyeHiddenMsgLabel.Size = new System.Drawing.Size(390, 17);
            this.EyeHiddenMsgLabel.TabIndex = 1;
            this.EyeHiddenMsgLabel.Text = "パスワード開示アイコンを再度表示するためのパスワードを設定してください。";
            // 
            // StartEexplanationLabel
            // 
            this.StartEexplanationLabel.AutoSize = true;
            this.StartEexplanationLabel.Location = new System.Drawing.Point(15, 13);
            this.StartEexplanationLabel.Name = "StartEexplanationLabel";
            this.StartEexplanationLabel.Size = new System.Drawing.Size(397, 34);
            this.StartEexplanationLabel.TabIndex = 0;
            this.StartEexplanationLabel.Text = "AnyConnect接続の起動及び終了に関する設定を行います。\r\n各項目の詳細はReadme.txt または マッハソフトWEBを確認してください。";
            // 
            // UserAddApp
            // 
            this.UserAddApp.Controls.Add(this.UserAddAppGroupBox_2);
            this.UserAddApp.Controls.Add(this.UserAddAppLabel);
            this.UserAddApp.Controls.Add(this.UserAddAppGroupBox_1);
            this.UserAddApp.Location = new System.Drawing.Point(4, 26);
            this.UserAddApp.Name = "UserAddApp";
            this.UserAddApp.Size = new System.Drawing.Size(549, 491);
            this.UserAddApp.TabIndex = 5;
            this.UserAddApp.Text = "起動アプリ";
            this.UserAddApp.UseVisualStyleBackColor = true;
            // 
            // UserAddAppGroupBox_2
            // 
            this.UserAddAppGroupBox_2.Controls.Add(this.ActivateTestButton_2);
            this.UserAddAppGroupBox_2.Controls.Add(this.MaximizeCheckBox_2);
            this.UserAddAppGroupBox_2.Controls.Add(this.ExeFilePathPictureBox_2);
            this.UserAddAppGroupBox_2.Controls.Add(this.ArgumentTextBox_2);
            this.UserAddAppGroupBox_2.Controls.Add(this.ArgumentLabel_2);
            this.UserAddAppGroupBox_2.Controls.Add(this.ExeFilePathLabel_2);
            this.UserAddAppGroupBox_2.Controls.Add(this.ExeFilePathTextBox_2);
            this.UserAddAppGroupBox_2.Controls.Add(this.DisplayNameTextBox_2);
            this.UserAddAppGroupBox_2.Controls.Add(this.DisplayNameLabel_2);
            this.UserAddAppGroupBox_2.Controls.Add(this.UserAddAppCheckBox_2);
            this.UserAddAppGroupBox_2.Location = new System.Drawing.Point(15, 274);
            this.UserAddAppGroupBox_2.Name = "UserAddAppGroupBox_2";
            this.UserAddAppGroupBox_2.Size = new System.Drawing.Size(510, 190);
            this.UserAddAppGroupBox_2.TabIndex = 2;
            this.UserAddAppGroupBox_2.TabStop = false;
            this.UserAddAppGroupBox_2.Text = "ユーザー指定アプリケーション 2";
            // 
            // ExeFilePathPictureBox_2
            // 
            this.ExeFilePathPictureBox_2.Image = global::AnyConnect接続.Properties.Resources.folder;
            this.ExeFilePathPictureBox_2.Location = new System.Drawing.Point(458, 82);
            this.ExeFilePathPictureBox_2.Margin = new System.Windows.Forms.Padding(4);
            this.ExeFilePathPictureBox_2.Name = "ExeFilePathPictureBox_2";
            this.ExeFilePathPictureBox_2.Size = new System.Drawing.Size(20, 20);
            this.ExeFilePathPictureBox_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ExeFilePathPictureBox_2.TabIndex = 25;
            this.ExeFilePathPictureBox_2.TabStop = false;
            this.ExeFilePathPictureBox_2.Click += new System.EventHandler(this.ExeFilePathPictureBox_Click);
            // 
            // ArgumentTextBox_2
            // 
            this.ArgumentTextBox_2.Location = new System.Drawing.Point(127, 110);
            this.ArgumentTextBox_2.Name = "ArgumentTextBox_2";
            this.ArgumentTextBox_2.Size = new System.Drawing.Size(226, 24);
            this.ArgumentTextBox_2.TabIndex = 6;
            this.ArgumentTextBox_2.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.ArgumentTextBox_2.Leave += new System.EventHandler(this.twobyteTextBox_Leave);
            // 
            // ExeFilePathTextBox_2
            // 
            this.ExeFilePathTextBox_2.Location = new System.Drawing.Point(127, 80);
            this.ExeFilePathTextBox_2.Name = "ExeFilePathTextBox_2";
            this.ExeFilePathTextBox_2.Size = new System.Drawing.Size(325, 24);
            this.ExeFilePathTextBox_2.TabIndex = 4;
            this.ExeFilePathTextBox_2.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.ExeFilePathTextBox_2.Leave += new System.EventHandler(this.twobyteTextBox_Leave);
            // 
            // DisplayNameTextBox_2
            // 
            this.DisplayNameTextBox_2.Location = new System.Drawing.Point(127, 50);
            this.DisplayNameTextBox_2.Name = "DisplayNameTextBox_2";
            this.DisplayNameTextBox_2.Size = new System.Drawing.Size(325, 24);
            this.DisplayNameTextBox_2.TabIndex = 2;
            this.DisplayNameTextBox_2.Text = "ユーザー指定アプリケーション 2";
            this.DisplayNameTextBox_2.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.DisplayNameTextBox_2.Leave += new System.EventHandler(this.twobyteTextBox_Leave);
            // 
            // UserAddAppLabel
            // 
            this.UserAddAppLabel.AutoSize = true;
            this.UserAddAppLabel.Location = new System.Drawing.Point(15, 13);
            this.UserAddAppLabel.Name = "UserAddAppLabel";
            this.UserAddAppLabel.Size = new System.Drawing.Size(402, 34);
            this.UserAddAppLabel.TabIndex = 0;
            this.UserAddAppLabel.Text = "VPN接続後に起動する任意のアプリケーションを追加登録します。\r\n「引数」は対象のアプリケーションで指定されている場合のみ設定してください。";
            // 
            // UserAddAppGroupBox_1
            // 
            this.UserAddAppGroupBox_1.Controls.Add(this.ActivateTestButton_1);
            this.UserAddAppGroupBox_1.Controls.Add(this.MaximizeCheckBox_1);
            this.UserAddAppGroupBox_1.Controls.Add(this.ExeFilePathPictureBox_1);
            this.UserAddAppGroupBox_1.Controls.Add(this.ArgumentTextBox_1);
            this.UserAddAppGroupBox_1.Controls.Add(this.ArgumentLabel_1);
            this.UserAddAppGroupBox_1.Controls.Add(this.ExeFilePathLabel_1);
            this.UserAddAppGroupBox_1.Controls.Add(this.ExeFilePathTextBox_1);
            this.UserAddAppGroupBox_1.Controls.Add(this.DisplayNameTextBox_1);
            this.UserAddAppGroupBox_1.Controls.Add(this.DisplayNameLabel_1);
            this.UserAddAppGroupBox_1.Controls.Add(this.UserAddAppCheckBox_1);
            this.UserAddAppGroupBox_1.Location = new System.Drawing.Point(15, 79);
            this.UserAddAppGroupBox_1.Name = "UserAddAppGroupBox_1";
            this.UserAddAppGroupBox_1.Size = new System.Drawing.Size(510, 190);
            this.UserAddAppGroupBox_1.TabIndex = 1;
            this.UserAddAppGroupBox_1.TabStop = false;
            this.UserAddAppGroupBox_1.Text = "ユーザー指定アプリケーション 1";
            // 
            // ExeFilePathPictureBox_1
            // 
            this.ExeFilePathPictureBox_1.Image = global::AnyConnect接続.Properties.Resources.folder;
            this.ExeFilePathPictureBox_1.Location = new System.Drawing.Point(458, 82);
            this.ExeFilePathPictureBox_1.Margin = new System.Windows.Forms.Padding(4);
            this.ExeFilePathPictureBox_1.Name = "ExeFilePathPictureBox_1";
            this.ExeFilePathPictureBox_1.Size = new System.Drawing.Size(20, 20);
            this.ExeFilePathPictureBox_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ExeFilePathPictureBox_1.TabIndex = 25;
            this.ExeFilePathPictureBox_1.TabStop = false;
            this.ExeFilePathPictureBox_1.Click += new System.EventHandler(this.ExeFilePathPictureBox_Click);
            // 
            // ArgumentTextBox_1
            // 
            this.ArgumentTextBox_1.Location = new System.Drawing.Point(127, 110);
            this.ArgumentTextBox_1.Name = "ArgumentTextBox_1";
            this.ArgumentTextBox_1.Size = new System.Drawing.Size(226, 24);
            this.ArgumentTextBox_1.TabIndex = 6;
            this.ArgumentTextBox_1.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.ArgumentTextBox_1.Leave += new System.EventHandler(this.twobyteTextBox_Leave);
            // 
            // ExeFilePathTextBox_1
            // 
            this.ExeFilePathTextBox_1.Location = new System.Drawing.Point(127, 80);
            this.ExeFilePathTextBox_1.Name = "ExeFilePathTextBox_1";
            this.ExeFilePathTextBox_1.Size = new System.Drawing.Size(325, 24);
            this.ExeFilePathTextBox_1.TabIndex = 4;
            this.ExeFilePathTextBox_1.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.ExeFilePathTextBox_1.Leave += new System.EventHandler(this.twobyteTextBox_Leave);
            // 
            // HomeOrCompany
            // 
            this.HomeOrCompany.Controls.Add(this.HomeExplanationLabel);
            this.HomeOrCompany.Controls.Add(this.HomeOrCompanyNecessityGroupBox);
            this.HomeOrCompany.Location = new System.Drawing.Point(4, 26);
            this.HomeOrCompany.Name = "HomeOrCompany";
            this.HomeOrCompany.Size = new System.Drawing.Size(549, 491);
            this.HomeOrCompany.TabIndex = 2;
            this.HomeOrCompany.Text = "自宅・会社判定";
            this.HomeOrCompany.UseVisualStyleBackColor = true;
            // 
            // HomeExplanationLabel
            // 
            this.HomeExplanationLabel.AutoSize = true;
            this.HomeExplanationLabel.Location = new System.Drawing.Point(15, 13);
            this.HomeExplanationLabel.Name = "HomeExplanationLabel";
            this.HomeExplanationLabel.Size = new System.Drawing.Size(388, 51);
            this.HomeExplanationLabel.TabIndex = 0;
            this.HomeExplanationLabel.Text = "自宅・会社判定を行い、会社の場合はAnyConnect接続を行いません。\r\n（アプリケーション起動など他の機能は動作します。）\r\n自宅または会社と判定する条件を指定してください。";
            // 
            // HomeOrCompanyNecessityGroupBox
            // 
            this.HomeOrCompanyNecessityGroupBox.Controls.Add(this.HomeConditionsGroupBox);
            this.HomeOrCompanyNecessityGroupBox.Controls.Add(this.HomeJudgeRadioButton_Yes);
            this.HomeOrCompanyNecessityGroupBox.Controls.Add(this.HomeJudgeRadioButton_No);
            this.HomeOrCompanyNecessityGroupBox.Location = new System.Drawing.Point(15, 79);
            this.HomeOrCompanyNecessityGroupBox.Name = "HomeOrCompanyNecessityGroupBox";
            this.HomeOrCompanyNecessityGroupBox.Size = new System.Drawing.Size(515, 272);
            this.HomeOrCompanyNecessityGroupBox.TabIndex = 1;
            this.HomeOrCompanyNecessityGroupBox.TabStop = false;
            this.HomeOrCompanyNecessityGroupBox.Text = "判定要否";
            // 
            // HomeConditionsGroupBox
            // 
            this.HomeConditionsGroupBox.Controls.Add(this.SameConnectCheckLabel);
            this.HomeConditionsGroupBox.Controls.Add(this.panel1);
            this.HomeConditionsGroupBox.Controls.Add(this.SameConnectCheckRadioButton);
            this.HomeConditionsGroupBox.Controls.Add(this.SsidLabel2);
            this.HomeConditionsGroupBox.Controls.Add(this.SsidNameTextBox);
            this.HomeConditionsGroupBox.Controls.Add(this.SsidRadioButton);
            this.HomeConditionsGroupBox.Controls.Add(this.SsidLabel1);
            this.HomeConditionsGroupBox.Location = new System.Drawing.Point(35, 50);
            this.HomeConditionsGroupBox.Name = "HomeConditionsGroupBox";
            this.HomeConditionsGroupBox.Size = new System.Drawing.Size(445, 179);
            this.HomeConditionsGroupBox.TabIndex = 1;
            this.HomeConditionsGroupBox.TabStop = false;
            this.HomeConditionsGroupBox.Text = "判定条件";
            // 
            // SameConnectCheckLabel
            // 
            this.SameConnectCheckLabel.AutoSize = true;
            this.SameConnectCheckLabel.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SameConnectCheckLabel.Location = new System.Drawing.Point(32, 104);
            this.SameConnectCheckLabel.Name = "SameConnectCheckLabel";
            this.SameConnectCheckLabel.Size = new System.Drawing.Size(398, 60);
            this.SameConnectCheckLabel.TabIndex = 11;
            this.SameConnectCheckLabel.Text = "「自宅・会社判定」では出社しているか、「接続済判定」ではVPN接続が完了したか\r\nを確認します。\r\nそのため、この選択肢を有効にする場合は、「接続済判定」の設定は出社時とVPN\r\n接続完了時で共通して有効となり、かつ自宅と差異のあるものを設定してください。";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.SsidComboBox);
            this.panel1.Location = new System.Drawing.Point(298, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(55, 25);
            this.panel1.TabIndex = 10;
            // 
            // SsidComboBox
            // 
            this.SsidComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SsidComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.SsidComboBox.FormattingEnabled = true;
            this.SsidComboBox.Items.AddRange(new object[] {
            "自宅",
            "会社"});
            this.SsidComboBox.Location = new System.Drawing.Point(-1, -1);
            this.SsidComboBox.Name = "SsidComboBox";
            this.SsidComboBox.Size = new System.Drawing.Size(57, 25);
            this.SsidComboBox.TabIndex = 0;
            this.SsidComboBox.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            // 
            // SsidLabel2
            // 
            this.SsidLabel2.AutoSize = true;
            this.SsidLabel2.Location = new System.Drawing.Point(365, 53);
            this.SsidLabel2.Name = "SsidLabel2";
            this.SsidLabel2.Size = new System.Drawing.Size(63, 17);
            this.SsidLabel2.TabIndex = 3;
            this.SsidLabel2.Text = "と判断する";
            // 
            // SsidNameTextBox
            // 
            this.SsidNameTextBox.Location = new System.Drawing.Point(35, 50);
            this.SsidNameTextBox.Name = "SsidNameTextBox";
            this.SsidNameTextBox.Size = new System.Drawing.Size(201, 24);
            this.SsidNameTextBox.TabIndex = 1;
            this.SsidNameTextBox.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.SsidNameTextBox.Leave += new System.EventHandler(this.twobyteTextBox_Leave);
            // 
            // SsidLabel1
            // 
            this.SsidLabel1.AutoSize = true;
            this.SsidLabel1.Location = new System.Drawing.Point(242, 53);
            this.SsidLabel1.Name = "SsidLabel1";
            this.SsidLabel1.Size = new System.Drawing.Size(53, 17);
            this.SsidLabel1.TabIndex = 2;
            this.SsidLabel1.Text = "であれば";
            // 
            // ConnectCheck
            // 
            this.ConnectCheck.Controls.Add(this.ConnectedNecessityGroupBox);
            this.ConnectCheck.Controls.Add(this.label1);
            this.ConnectCheck.Location = new System.Drawing.Point(4, 26);
            this.ConnectCheck.Name = "ConnectCheck";
            this.ConnectCheck.Size = new System.Drawing.Size(549, 491);
            this.ConnectCheck.TabIndex = 3;
            this.ConnectCheck.Text = "接続済判定";
            this.ConnectCheck.UseVisualStyleBackColor = true;
            // 
            // ConnectedNecessityGroupBox
            // 
            this.ConnectedNecessityGroupBox.Controls.Add(this.ConnectWaitLabel);
            this.ConnectedNecessityGroupBox.Controls.Add(this.ConnectWaitTextBox);
            this.ConnectedNecessityGroupBox.Controls.Add(this.ConnectedConditionsGroupBox);
            this.ConnectedNecessityGroupBox.Controls.Add(this.ConnectCheckRadioButton_Yes);
            this.ConnectedNecessityGroupBox.Controls.Add(this.ConnectCheckRadioButton_No);
            this.ConnectedNecessityGroupBox.Location = new System.Drawing.Point(15, 79);
            this.ConnectedNecessityGroupBox.Name = "ConnectedNecessityGroupBox";
            this.ConnectedNecessityGroupBox.Size = new System.Drawing.Size(515, 402);
            this.ConnectedNecessityGroupBox.TabIndex = 1;
            this.ConnectedNecessityGroupBox.TabStop = false;
            this.ConnectedNecessityGroupBox.Text = "判定要否";
            // 
            // ConnectWaitLabel
            // 
            this.ConnectWaitLabel.AutoSize = true;
            this.ConnectWaitLabel.Location = new System.Drawing.Point(97, 369);
            this.ConnectWaitLabel.Name = "ConnectWaitLabel";
            this.ConnectWaitLabel.Size = new System.Drawing.Size(217, 17);
            this.ConnectWaitLabel.TabIndex = 4;
            this.ConnectWaitLabel.Text = "秒待機し、接続済とみなす（1～180）";
            // 
            // ConnectWaitTextBox
            // 
            this.ConnectWaitTextBox.Location = new System.Drawing.Point(36, 366);
            this.ConnectWaitTextBox.Name = "ConnectWaitTextBox";
            this.ConnectWaitTextBox.Size = new System.Drawing.Size(54, 24);
            this.ConnectWaitTextBox.TabIndex = 3;
            this.ConnectWaitTextBox.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.ConnectWaitTextBox.Leave += new System.EventHandler(this.alphanumericTextBox_Leave);
            // 
            // ConnectedConditionsGroupBox
            // 
            this.ConnectedConditionsGroupBox.Controls.Add(this.passwordEyePictureBox);
            this.ConnectedConditionsGroupBox.Controls.Add(this.IntraAccessSamePwCheckBox);
            this.ConnectedConditionsGroupBox.Controls.Add(this.IntraAccessPwLabel);
            this.ConnectedConditionsGroupBox.Controls.Add(this.IntraAccessIdLabel);
            this.ConnectedConditionsGroupBox.Controls.Add(this.IntraAccessPwTextBox);
            this.ConnectedConditionsGroupBox.Controls.Add(this.IntraAccessCredentialCheckBox);
            this.ConnectedConditionsGroupBox.Controls.Add(this.IntraAccessIdTextBox);
            this.ConnectedConditionsGroupBox.Controls.Add(this.IntraAccessTextBox);
            this.ConnectedConditionsGroupBox.Controls.Add(this.IntraAccessRadioButton);
            this.ConnectedConditionsGroupBox.Controls.Add(this.GlobalIpTextBox);
            this.ConnectedConditionsGroupBox.Controls.Add(this.GlobalIpRadioButton);
            this.ConnectedConditionsGroupBox.Controls.Add(this.LocalIpTextBox);
            this.ConnectedConditionsGroupBox.Controls.Add(this.LocalIpRadioButton);
            this.ConnectedConditionsGroupBox.Location = new System.Drawing.Point(36, 50);
            this.ConnectedConditionsGroupBox.Name = "ConnectedConditionsGroupBox";
            this.ConnectedConditionsGroupBox.Size = new System.Drawing.Size(445, 283);
            this.ConnectedConditionsGroupBox.TabIndex = 1;
            this.ConnectedConditionsGroupBox.TabStop = false;
            this.ConnectedConditionsGroupBox.Text = "判定条件";
            // 
            // passwordEyePictureBox
            // 
            this.passwordEyePictureBox.Image = global::AnyConnect接続.Properties.Resources.eye_close;
            this.passwordEyePictureBox.Location = new System.Drawing.Point(404, 250);
            this.passwordEyePictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.passwordEyePictureBox.Name = "passwordEyePictureBox";
            this.passwordEyePictureBox.Size = new System.Drawing.Size(20, 20);
            this.passwordEyePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.passwordEyePictureBox.TabIndex = 34;
            this.passwordEyePictureBox.TabStop = false;
            this.passwordEyePictureBox.Click += new System.EventHandler(this.passwordEyePictureBox_Click);
            // 
            // IntraAccessPwLabel
            // 
            this.IntraAccessPwLabel.AutoSize = true;
            this.IntraAccessPwLabel.Location = new System.Drawing.Point(227, 251);
            this.IntraAccessPwLabel.Name = "IntraAccessPwLabel";
            this.IntraAccessPwLabel.Size = new System.Drawing.Size(29, 17);
            this.IntraAccessPwLabel.TabIndex = 10;
            this.IntraAccessPwLabel.Text = "PW";
            // 
            // IntraAccessIdLabel
            // 
            this.IntraAccessIdLabel.AutoSize = true;
            this.IntraAccessIdLabel.Location = new System.Drawing.Point(48, 251);
            this.IntraAccessIdLabel.Name = "IntraAccessIdLabel";
            this.IntraAccessIdLabel.Size = new System.Drawing.Size(23, 17);
            this.IntraAccessIdLabel.TabIndex = 8;
            this.IntraAccessIdLabel.Text = "ID";
            // 
            // IntraAccessPwTextBox
            // 
            this.IntraAccessPwTextBox.Location = new System.Drawing.Point(262, 248);
            this.IntraAccessPwTextBox.Name = "IntraAccessPwTextBox";
            this.IntraAccessPwTextBox.Size = new System.Drawing.Size(135, 24);
            this.IntraAccessPwTextBox.TabIndex = 11;
            this.IntraAccessPwTextBox.UseSystemPasswordChar = true;
            this.IntraAccessPwTextBox.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.IntraAccessPwTextBox.Leave += new System.EventHandler(this.alphanumericTextBox_Leave);
            // 
            // IntraAccessIdTextBox
            // 
            this.IntraAccessIdTextBox.Location = new System.Drawing.Point(77, 248);
            this.IntraAccessIdTextBox.Name = "IntraAccessIdTextBox";
            this.IntraAccessIdTextBox.Size = new System.Drawing.Size(135, 24);
            this.IntraAccessIdTextBox.TabIndex = 9;
            this.IntraAccessIdTextBox.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.IntraAccessIdTextBox.Leave += new System.EventHandler(this.alphanumericTextBox_Leave);
            // 
            // IntraAccessTextBox
            // 
            this.IntraAccessTextBox.Location = new System.Drawing.Point(30, 164);
            this.IntraAccessTextBox.Name = "IntraAccessTextBox";
            this.IntraAccessTextBox.Size = new System.Drawing.Size(394, 24);
            this.IntraAccessTextBox.TabIndex = 5;
            this.IntraAccessTextBox.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.IntraAccessTextBox.Leave += new System.EventHandler(this.alphanumericTextBox_Leave);
            // 
            // GlobalIpTextBox
            // 
            this.GlobalIpTextBox.Location = new System.Drawing.Point(30, 107);
            this.GlobalIpTextBox.Name = "GlobalIpTextBox";
            this.GlobalIpTextBox.Size = new System.Drawing.Size(394, 24);
            this.GlobalIpTextBox.TabIndex = 3;
            this.GlobalIpTextBox.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.GlobalIpTextBox.Leave += new System.EventHandler(this.alphanumericTextBox_Leave);
            // 
            // LocalIpTextBox
            // 
            this.LocalIpTextBox.Location = new System.Drawing.Point(30, 50);
            this.LocalIpTextBox.Name = "LocalIpTextBox";
            this.LocalIpTextBox.Size = new System.Drawing.Size(394, 24);
            this.LocalIpTextBox.TabIndex = 1;
            this.LocalIpTextBox.TextChanged += new System.EventHandler(this.TextkBox_TextChanged);
            this.LocalIpTextBox.Leave += new System.EventHandler(this.alphanumericTextBox_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 34);
            this.label1.TabIndex = 0;
            this.label1.Text = "VPN接続が完了したか確認し、アプリケーション起動などの後続処理へ進みます。\r\n接続済と判定する条件を指定してください。";
            // 
            // OperationCheck
            // 
            this.OperationCheck.Controls.Add(this.ResultTextBox);
            this.OperationCheck.Controls.Add(this.InfoDataGridView);
            this.OperationCheck.Controls.Add(this.InfomationSaveButton);
            this.OperationCheck.Location = new System.Drawing.Point(4, 26);
            this.OperationCheck.Name = "OperationCheck";
            this.OperationCheck.Size = new System.Drawing.Size(549, 491);
            this.OperationCheck.TabIndex = 4;
            this.OperationCheck.Text = "動作確認";
            this.OperationCheck.UseVisualStyleBackColor = true;
            // 
            // ResultTextBox
            // 
            this.ResultTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ResultTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ResultTextBox.Location = new System.Drawing.Point(12, 12);
            this.ResultTextBox.Multiline = true;
            this.ResultTextBox.Name = "ResultTextBox";
            this.ResultTextBox.ReadOnly = true;
            this.ResultTextBox.Size = new System.Drawing.Size(523, 187);
            this.ResultTextBox.TabIndex = 0;
            this.ResultTextBox.TabStop = false;
            this.ResultTextBox.Text = "「自宅・会社判定」「接続済判定」の設定内容が期待通りに判定されているか確認してください。\r\n（例えば接続済判定がVPN接続することで未接続⇒接続済に変われば設定は正しいです。）\r\nこの画面は動作確認を目的とするため、入力内容について最低限のチェックしか行っていません。\r\n" +
    "\r\n■自宅・会社判定\r\n\r\n\r\n■接続済判定\r\n\r\n\r\n";
            // 
            // InfoDataGridView
            // 
            this.InfoDataGridView.AllowUserToAddRows = false;
            this.InfoDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.InfoDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.InfoDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.InfoDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.InfoDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.InfoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.InfoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Title,
            this.NowInfo,
            this.SavedInfo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.InfoDataGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.InfoDataGridView.EnableHeadersVisualStyles = false;
            this.InfoDataGridView.Location = new System.Drawing.Point(12, 217);
            this.InfoDataGridView.Name = "InfoDataGridView";
            this.InfoDataGridView.ReadOnly = true;
            this.InfoDataGridView.RowHeadersVisible = false;
            this.InfoDataGridView.RowTemplate.Height = 21;
            this.InfoDataGridView.Size = new System.Drawing.Size(520, 199);
            this.InfoDataGridView.TabIndex = 1;
            // 
            // Title
            // 
            this.Title.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Title.HeaderText = "項目名";
            this.Title.MinimumWidth = 10;
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            this.Title.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // NowInfo
            // 
            this.NowInfo.HeaderText = "現在の情報";
            this.NowInfo.MinimumWidth = 200;
            this.NowInfo.Name = "NowInfo";
            this.NowInfo.ReadOnly = true;
            this.NowInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NowInfo.Width = 200;
            // 
            // SavedInfo
            // 
            this.SavedInfo.HeaderText = "保存された情報";
            this.SavedInfo.MinimumWidth = 200;
            this.SavedInfo.Name = "SavedInfo";
            this.SavedInfo.ReadOnly = true;
            this.SavedInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SavedInfo.Width = 200;
            // 
            // Setting
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(588, 599);
            this.Controls.Add(this.SettingTabControl);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.saveButton);
            this.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.ShowInTaskbar = false;
            this.Text = "オプション設定";
            this.startOptionGroupBox.ResumeLayout(false);
            this.startOptionGroupBox.PerformLayout();
            this.ExitGroupBox.ResumeLayout(false);
            this.ExitGroupBox.PerformLayout();
            this.SettingTabControl.ResumeLayout(false);
            this.StartEndOption.ResumeLayout(false);
            this.StartEndOption.PerformLayout();
            this.ViewGroupBox.ResumeLayout(false);
            this.ViewGroupBox.PerformLayout();
            this.UserAddApp.ResumeLayout(false);
            this.UserAddApp.PerformLayout();
            this.UserAddAppGroupBox_2.ResumeLayout(false);
            this.UserAddAppGroupBox_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExeFilePathPictureBox_2)).EndInit();
            this.UserAddAppGroupBox_1.ResumeLayout(false);
            this.UserAddAppGroupBox_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExeFilePathPictureBox_1)).EndInit();
            this.HomeOrCompany.ResumeLayout(false);
            this.HomeOrCompany.PerformLayout();
            this.HomeOrCompanyNecessityGroupBox.ResumeLayout(false);
            this.HomeOrCompanyNecessityGroupBox.PerformLayout();
            this.HomeConditionsGroupBox.ResumeLayout(false);
            this.HomeConditionsGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ConnectCheck.ResumeLayout(false);
            this.ConnectCheck.PerformLayout();
            this.ConnectedNecessityGroupBox.ResumeLayout(false);
            this.ConnectedNecessityGroupBox.PerformLayout();
            this.ConnectedConditionsGroupBox.ResumeLayout(false);
            this.ConnectedConditionsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.passwordEyePictureBox)).EndInit();
            this.OperationCheck.ResumeLayout(false);
            this.OperationCheck.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InfoDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.CheckBox toastNotificationCheckBox;
        private System.Windows.Forms.CheckBox tasktrayCheckBox;
        private System.Windows.Forms.CheckBox startupCheckbox;
        private System.Windows.Forms.CheckBox autoStartCheckBox;
        private System.Windows.Forms.GroupBox startOptionGroupBox;
        public System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.CheckBox autoCloseCheckBox;
        private System.Windows.Forms.GroupBox ExitGroupBox;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TabPage StartEndOption;
        private System.Windows.Forms.TabPage HomeOrCompany;
        private System.Windows.Forms.TabPage ConnectCheck;
        private System.Windows.Forms.Label HomeExplanationLabel;
        private System.Windows.Forms.Button InfomationSaveButton;
        private System.Windows.Forms.GroupBox HomeOrCompanyNecessityGroupBox;
        private System.Windows.Forms.GroupBox HomeConditionsGroupBox;
        private System.Windows.Forms.TextBox SsidNameTextBox;
        private System.Windows.Forms.RadioButton SsidRadioButton;
        private System.Windows.Forms.Label SsidLabel1;
        private System.Windows.Forms.ComboBox SsidComboBox;
        private System.Windows.Forms.RadioButton HomeJudgeRadioButton_Yes;
        private System.Windows.Forms.RadioButton HomeJudgeRadioButton_No;
        private System.Windows.Forms.GroupBox ConnectedNecessityGroupBox;
        private System.Windows.Forms.Label ConnectWaitLabel;
        private System.Windows.Forms.TextBox ConnectWaitTextBox;
        private System.Windows.Forms.GroupBox ConnectedConditionsGroupBox;
        private System.Windows.Forms.TextBox IntraAccessTextBox;
        private System.Windows.Forms.RadioButton IntraAccessRadioButton;
        private System.Windows.Forms.TextBox GlobalIpTextBox;
        private System.Windows.Forms.RadioButton GlobalIpRadioButton;
        private System.Windows.Forms.TextBox LocalIpTextBox;
        private System.Windows.Forms.RadioButton LocalIpRadioButton;
        private System.Windows.Forms.RadioButton ConnectCheckRadioButton_Yes;
        private System.Windows.Forms.RadioButton ConnectCheckRadioButton_No;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label StartEexplanationLabel;
        private System.Windows.Forms.RadioButton SameConnectCheckRadioButton;
        private System.Windows.Forms.Label SsidLabel2;
        private System.Windows.Forms.TextBox IntraAccessIdTextBox;
        private System.Windows.Forms.CheckBox IntraAccessSamePwCheckBox;
        private System.Windows.Forms.Label IntraAccessPwLabel;
        private System.Windows.Forms.Label IntraAccessIdLabel;
        private System.Windows.Forms.TextBox IntraAccessPwTextBox;
        private System.Windows.Forms.CheckBox IntraAccessCredentialCheckBox;
        private System.Windows.Forms.PictureBox passwordEyePictureBox;
        private System.Windows.Forms.TabPage OperationCheck;
        private System.Windows.Forms.DataGridView InfoDataGridView;
        private System.Windows.Forms.TextBox ResultTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox ViewGroupBox;
        private System.Windows.Forms.TextBox EyeHiddenPwTextBox_2;
        private System.Windows.Forms.Label EyeHiddenPwLabel_2;
        private System.Windows.Forms.TextBox EyeHiddenPwTextBox_1;
        private System.Windows.Forms.Label EyeHiddenPwLabel_1;
        private System.Windows.Forms.Label EyeHiddenMsgLabel;
        public System.Windows.Forms.CheckBox EyeHiddenCheckBox;
        private System.Windows.Forms.Label autoStartWaitTimeLabel;
        private System.Windows.Forms.TextBox autoStartWaitTimeTextBox;
        private System.Windows.Forms.CheckBox autoStartWaitTimeCheckBox;
        public System.Windows.Forms.TabControl SettingTabControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn NowInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SavedInfo;
        private System.Windows.Forms.Label SameConnectCheckLabel;
        private System.Windows.Forms.TabPage UserAddApp;
        private System.Windows.Forms.Label UserAddAppLabel;
        private System.Windows.Forms.GroupBox UserAddAppGroupBox_1;
        private System.Windows.Forms.CheckBox UserAddAppCheckBox_1;
        private System.Windows.Forms.TextBox DisplayNameTextBox_1;
        private System.Windows.Forms.Label DisplayNameLabel_1;
        private System.Windows.Forms.TextBox ArgumentTextBox_1;
        private System.Windows.Forms.Label ArgumentLabel_1;
        private System.Windows.Forms.Label ExeFilePathLabel_1;
        private System.Windows.Forms.TextBox ExeFilePathTextBox_1;
        private System.Windows.Forms.PictureBox ExeFilePathPictureBox_1;
        private System.Windows.Forms.GroupBox UserAddAppGroupBox_2;
        private System.Windows.Forms.PictureBox ExeFilePathPictureBox_2;
        private System.Windows.Forms.TextBox ArgumentTextBox_2;
        private System.Windows.Forms.Label ArgumentLabel_2;
        private System.Windows.Forms.Label ExeFilePathLabel_2;
        private System.Windows.Forms.TextBox ExeFilePathTextBox_2;
        private System.Windows.Forms.TextBox DisplayNameTextBox_2;
        private System.Windows.Forms.Label DisplayNameLabel_2;
        private System.Windows.Forms.CheckBox UserAddAppCheckBox_2;
        private System.Windows.Forms.CheckBox MaximizeCheckBox_2;
        private System.Windows.Forms.CheckBox MaximizeCheckBox_1;
        private System.Windows.Forms.Button ActivateTestButton_2;
        private System.Windows.Forms.Button ActivateTestButton_1;
    }
}
