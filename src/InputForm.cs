using System;
using System.Windows.Forms;
using AnyConnect接続.Properties;

namespace AnyConnect接続
{
    public partial class InputForm : Form
    {
        #region グローバル変数
        public Setting setting;
        public MainForm main;

        // 正しいパスワードで解除されたか
        private bool unlocked = false;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InputForm()
        {
            InitializeComponent(); // 初期化
        }

        /// <summary>
        /// OKボタンが押下された場合の処理
        /// </summary>
        /// <remarks>保存済のパスワードと一致すればロックを解除して閉じる</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (pwTextBox.Text == MainForm.GetDecrypt(Settings.Default.EyeHiddenPw))
            {
                Settings.Default.EyeHiddenLocked = false;
                unlocked = true;
                Close();
            }
            else
            {
                MessageBox.Show("パスワードが違います。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// キャンセルボタンが押下された場合の処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// フォームが閉じられた場合の処理
        /// </summary>
        /// <remarks>解除されずに閉じた場合はパスワード開示アイコンを隠すチェックを戻す</remarks>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントデータを格納したオブジェクト</param>
        private void InputForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!unlocked)
            {
                setting.EyeHiddenCheckBox.Checked = true;
            }
        }
    }
}
