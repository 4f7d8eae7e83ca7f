/*
 * Runs every test body on one STA thread against a 食品.mdb rebuilt from 食品.sql. A timer on that
 * thread finds each newly shown modal dialog and applies the next answer the test queued, so
 * program code blocked in ShowDialog moves on. Helpers fetch controls by field name, raise Click
 * or KeyDown by reflection, pump messages while waiting, and query the database directly.
 * Exceptions from the timer's answers are collected and rethrown to the calling test thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 食品成分表.Tests
{
    /// <summary>
    /// Runs a test on one UI thread with a fresh 食品.mdb, and answers each modal dialog (message box
    /// or the program's own) with the next answer the test queued, from a timer on that thread.
    /// </summary>
    public static class 画面
    {
        /// <summary>
        /// Work items for the UI thread started in the static constructor.
        /// </summary>
        static readonly BlockingCollection<Action> 仕事 = new BlockingCollection<Action>();
        static readonly Queue<Action<Form>> 応答 = new Queue<Action<Form>>();
        /// <summary>
        /// 応答済 marks dialogs answered while still visible. 見た画面 keeps every dialog answered, for
        /// disposal at the end.
        /// </summary>
        static readonly HashSet<Form> 応答済 = new HashSet<Form>();
        static readonly HashSet<Form> 見た画面 = new HashSet<Form>();
        static System.Windows.Forms.Timer 見張り;
        public static readonly List<string> 記録 = new List<string>();
        static readonly List<Exception> 画面の例外 = new List<Exception>();
        public static bool 使用法を閉じる = true;
        public static string[] 通知 => 記録.Where(x => !x.StartsWith("frm")).ToArray();
        public static string Db => Path.Combine(frmMain.GetAppPath(), "食品.mdb");

        static 画面()
        {
            // A background thread, so its endless loop does not hold the process open.
            Thread t = new Thread(() => { foreach (Action a in 仕事.GetConsumingEnumerable()) a(); });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
        }

        public static void 実行(Action 本体)
        {
            Exception 例外 = null;
            ManualResetEventSlim 終了 = new ManualResetEventSlim();
            仕事.Add(() =>
            {
                try
                {
                    準備();
                    本体();
                    // Exceptions from timer-run answers take precedence over the body's own, here
                    // and in the catch.
                    if (画面の例外.Count > 0) ExceptionDispatchInfo.Capture(画面の例外[0]).Throw();
                    // Leftover answers mean an expected dialog never appeared.
                    Assert.True(応答.Count == 0, "使われなかった応答: " + 応答.Count + "\n" + string.Join("\n", 記録));
                }
                catch (Exception e) { 例外 = 画面の例外.FirstOrDefault() ?? e; }
                finally
                {
                    応答.Clear();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) { f.Close(); f.Dispose(); }
                    // Forms left to Mono's finalizer can fail there and end the run, so each is disposed here
                    foreach (Form f in 見た画面) f.Dispose();
                    見た画面.Clear();
                    終了.Set();
                }
            });
            // The test thread waits at most 120 seconds, then rethrows what the UI thread caught.
            Assert.True(終了.Wait(TimeSpan.FromSeconds(120)), "時間切れ: " + string.Join("\n", 記録));
            if (例外 != null) ExceptionDispatchInfo.Capture(例外).Throw();
        }

        static void 準備()
        {
            // The timer and the ThreadException handler are made once and reused by later tests on
            // the same thread.
            if (見張り == null)
            {
                見張り = new System.Windows.Forms.Timer { Interval = 20 };
                見張り.Tick += (s, e) => Fn見張る();
                見張り.Start();
                Application.ThreadException += (s, e) => 画面の例外.Add(e.Exception);
            }
            画面の例外.Clear();
            記録.Clear();
            使用法を閉じる = true;
            // frmMain keeps chosen sets in static fields, which outlive the form, so they are
            // reset here.
            frmMain.pv食品セット名 = frmMain.pv成分セット名 = frmMain.pv食品セットどちら = "";
            frmMain.pv被選択食品s = frmMain.pv被選択成分s = frmMain.pv選択中食品s = frmMain.pv選択中成分s = "";
            // The whole 食品.sql script runs as one command on a new file.
            File.Delete(Db);
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + Db))
            {
                cn.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(frmMain.GetAppPath(), "食品.sql")), cn).ExecuteNonQuery();
            }
        }

        static void Fn見張る()
        {
            // Only a modal, visible, not yet answered form is picked; with several, the last in
            // OpenForms is taken.
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !応答済.Contains(x));
            if (f == null) return;
            応答済.Add(f);
            見た画面.Add(f);
            EventHandler 隠れた = null;
            // Hiding frees the dialog to be answered again if reshown; the handler unhooks itself.
            隠れた = (s, e) => { if (!f.Visible) { 応答済.Remove(f); f.VisibleChanged -= 隠れた; } };
            f.VisibleChanged += 隠れた;
            string 文 = Fn文(f);
            記録.Add(文);
            Action<Form> a;
            // With no answer left, the dialog is cancelled and (想定外) is logged, which 通知 also
            // includes.
            if (f is frmメッセージ_使用法 && 使用法を閉じる) a = x => x.Close();
            else if (応答.Count > 0) a = 応答.Dequeue();
            else { 記録.Add("(想定外)"); a = x => x.DialogResult = DialogResult.Cancel; }
            // BeginInvoke lets the answer run inside the dialog's own message loop after this Tick
            // returns.
            f.BeginInvoke((Action)(() =>
            {
                try
                {
                    // as a user does, act once the dialog is active (a reshown dialog may never be)
                    DateTime t = DateTime.Now.AddSeconds(2);
                    待つ(() => Form.ActiveForm == f || DateTime.Now > t);
                    t = DateTime.Now.AddMilliseconds(200);
                    待つ(() => DateTime.Now > t);
                    a(f);
                }
                catch (Exception e) { 画面の例外.Add(e); f.Close(); }
            }));
        }

        /// <summary>The text of a message box, or the form's type and its visible labels.</summary>
        public static string Fn文(Form f)
        {
            // Program forms log their type name, which starts with frm, so 通知 leaves them out.
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (fi != null) return (string)fi.GetValue(f);
            return f.GetType().Name + ": " + string.Join("/", f.Controls.OfType<Label>().Where(l => l.Visible).Select(l => l.Text));
        }

        public static void 答える(params Action<Form>[] a) { foreach (Action<Form> x in a) 応答.Enqueue(x); }

        public static Action<Form> 答(DialogResult r) => f => f.DialogResult = r;
        public static Action<Form> OK => 答(DialogResult.OK);
        public static Action<Form> 取消 => 答(DialogResult.Cancel);
        public static Action<Form> 閉じる => f => f.Close();
        // Windows では、閉じたメッセージボックスの下の画面に Activated が来る (Mono では来ない)
        public static Action<Form> 戻ってOK(Func<Form> 下) => f =>
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(下(), new object[] { EventArgs.Empty });
            f.DialogResult = DialogResult.OK;
        };

        public static T 部品<T>(object 画面, string 名前) where T : Control
        {
            // Fields are tried first. Otherwise a recursive Find is used, and First throws when no
            // control has the name.
            FieldInfo fi = 画面.GetType().GetField(名前, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (fi != null) return (T)fi.GetValue(画面);
            return (T)((Control)画面).Controls.Find(名前, true).First();
        }

        public static void 押す(object 画面, string 名前)
        {
            Control c = 部品<Control>(画面, 名前);
            // OnClick runs the Click handlers directly, with no mouse input.
            Assert.True(c.Enabled && c.Visible, 名前 + " は押せません");
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        public static void Enter(object 画面, string 名前)
        {
            Control c = 部品<Control>(画面, 名前);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(Keys.Return) });
        }

        public static void 待つ(Func<bool> 条件)
        {
            // DoEvents keeps the timer and queued BeginInvoke calls running during the 10-second
            // wait.
            DateTime 期限 = DateTime.Now.AddSeconds(10);
            while (!条件())
            {
                Assert.True(DateTime.Now < 期限, "待ち切れませんでした");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static frmMain 起動()
        {
            frmMain m = new frmMain();
            // Show is modeless, so the watcher never picks the main form itself.
            m.Show();
            return m;
        }

        public static string[] 行(string sql, params object[] 値)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + Db))
            {
                cn.Open();
                SqliteCommand cmd = new SqliteCommand(sql, cn);
                // Values bind by position to ? marks.
                foreach (object v in 値) cmd.Parameters.Add(new SqliteParameter { Value = v });
                List<string> r = new List<string>();
                using (SqliteDataReader rd = cmd.ExecuteReader()) while (rd.Read()) r.Add(Convert.ToString(rd[0]));
                return r.ToArray();
            }
        }
    }
}
