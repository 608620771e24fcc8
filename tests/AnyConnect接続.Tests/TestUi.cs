/*
 * Shared helpers that put the settings in a per-process temp folder, show the windows, find
 * controls by name and answer dialogs. Start wipes that folder and the shortcut and reloads
 * settings, so each test begins from defaults. Answer runs an action while a 100 ms WinForms timer
 * scans Application.OpenForms for forms that are new and visible. It records each one's title and
 * message and hands it the next answer in order. The timer only ticks while a message loop runs,
 * for example inside a modal dialog, which is exactly when a blocked action needs a reply.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using AnyConnect接続.Properties;
using Xunit;

// 設定・ショートカット・ダイアログはプロセスで共有するため、テストは順に実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnyConnect接続.Tests
{
    /// <summary>
    /// テストの共通処理：一時フォルダの設定、画面の起動、ダイアログへの応答
    /// </summary>
    static class TestUi
    {
        /// <summary>設定を置く一時フォルダ（XDG_DATA_HOME）</summary>
        public static readonly string DataHome = Path.Combine(Path.GetTempPath(), "AnyConnectTests" + Process.GetCurrentProcess().Id);

        /// <summary>スタートアップのショートカット（Monoではスタートアップフォルダが空のため、ルート直下）</summary>
        public const string LnkFile = "/AnyConnect接続.lnk";

        static TestUi()
        {
            // The static constructor sets the variable before any helper of this class runs.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataHome);
        }

        /// <summary>
        /// 設定とショートカットを初期状態にしてメインウィンドウを表示する
        /// </summary>
        public static MainForm Start()
        {
            if (Directory.Exists(DataHome))
            {
                Directory.Delete(DataHome, true);
            }
            Directory.CreateDirectory(DataHome);
            // File.Delete does not throw when the file is absent, so a first run still works.
            File.Delete(LnkFile);
            // Reload drops in-memory values, so settings come from the emptied folder.
            Settings.Default.Reload();

            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>
        /// メインウィンドウと同じようにオプション設定画面を開く（モードレス）
        /// </summary>
        public static Setting Open(MainForm main)
        {
            Setting setting = new Setting();
            setting.main = main;
            setting.Show();
            return setting;
        }

        /// <summary>
        /// 名前でコントロールを取得する
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // The search includes nested controls, and Single throws when the name matches no
            // control or more than one.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// クリックする（PerformClickの無いコントロール用）
        /// </summary>
        public static void Click(Control control)
        {
            // OnClick is protected, so it is reached through reflection.
            control.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// ボタンを押す応答
        /// </summary>
        public static Action<Form> Press(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        /// <summary>
        /// 保存ボタンを押し、開いたダイアログに順に応答する
        /// </summary>
        public static List<string> Save(Setting setting, params Action<Form>[] answers)
        {
            return Answer(() => Find<Button>(setting, "saveButton").PerformClick(), answers);
        }

        /// <summary>
        /// 処理を実行し、開いたダイアログに順に応答する（応答が無いダイアログは閉じる）
        /// </summary>
        /// <returns>開いたダイアログごとの「タイトル: メッセージ」</returns>
        public static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            // Forms that are already open are recorded first so they are never treated as new
            // dialogs.
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Exception failure = null;
            int next = 0;

            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // A form that is not yet visible is skipped without being recorded, so a later
                    // tick picks it up.
                    if (known.Contains(form) || !form.Visible)
                    {
                        continue;
                    }
                    known.Add(form);
                    // The message is read from a private msgbox_text field, and a form without
                    // that field yields just its title followed by ": ".
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(form.Text + ": " + (text == null ? "" : text.GetValue(form)));

                    // Answers are used in order, and any dialog beyond them is simply closed.
                    Action<Form> answer = next < answers.Length ? answers[next++] : (f => f.Close());
                    // BeginInvoke runs the answer after the tick handler returns, inside the
                    // dialog's own loop.
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            answer(form);
                        }
                        catch (Exception ex)
                        {
                            // Only the first failure is kept, and the form is closed so the
                            // blocked action can return.
                            failure = failure ?? ex;
                            form.Close();
                        }
                    }));
                }
            };

            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is stopped and disposed even if the action throws.
                timer.Stop();
                timer.Dispose();
            }

            if (failure != null)
            {
                // The failure is rethrown with its original stack, so the test fails at the real
                // assertion.
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            return seen;
        }
    }
}
