/*
 * Drives the set selection dialog opened from the main screen, checking what it shows and what
 * ends up in 食品.mdb. Each test starts the main form, and 選択画面 queues the dialog's own handler plus
 * answers for any screens or message boxes it opens, then presses the main button so those
 * handlers run in the order the dialogs appear. Results are read back from the database with 行 or
 * セット, and from 記録 and 通知, the texts of the answered dialogs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static 食品成分表.Tests.画面;
using static 食品成分表.Tests.主画面Tests;

namespace 食品成分表.Tests
{
    public class セットTests
    {
        // [セットの選択・作成・編集] を開いて 操作 し、閉じる。続き は その中で開く画面への応答
        internal static void 選択画面(frmMain m, Action<Form> 操作, params Action<Form>[] 続き)
        {
            // The handler waits until listBox1 is filled, because the list loads after the dialog
            // opens. It then runs the test's steps and closes the dialog with btn閉.
            答える(f => { 待つ(() => 部品<ListBox>(f, "listBox1").Items.Count > 0); 操作(f); 押す(f, "btn閉"); });
            // Dialogs opened from inside 操作 are answered by these, in the order given. An answer
            // left unused fails the test in 実行.
            答える(続き);
            // The press comes last because the modal dialog blocks here, so its answers must
            // already be queued.
            押す(m, "btn食品と成分");
        }

        /// <summary>
        /// Tables whose name starts with 食品 (食品セット, 食品セット0) keep their items in 表示食品s, and the
        /// others in 表示成分s. SingleOrDefault gives null for a missing name, which the delete and
        /// rename tests assert.
        /// </summary>
        internal static string セット(string 表, string 名前) =>
            行("SELECT " + (表.StartsWith("食品") ? "表示食品s" : "表示成分s") + " FROM " + 表 + " WHERE セット名 = ?", 名前).SingleOrDefault();

        static void 入れる(Form f, string 箱, string 文字) => 部品<TextBox>(f, 箱).Text = 文字;

        [Fact]
        public void 新しいセットを作ると空のセットができ編集画面が開く()
        {
            実行(() =>
            {
                frmMain m = 起動();
                string 編集中 = "", 表示中 = "";
                選択画面(m, f =>
                {
                    // The follow-ups answer, in order: the food set editor opened by this Enter,
                    // one message box (with No), and the component set editor opened by
                    // btn成分セット11.
                    入れる(f, "txt食品新セット名", "お弁当"); Enter(f, "txt食品新セット名");
                    入れる(f, "txt成分新セット名", "わたしの成分"); 押す(f, "btn成分セット11");
                    表示中 = 部品<Label>(f, "lbl食品").Text + "|" + 部品<Label>(f, "lbl成分").Text;
                },
                g => { 編集中 = 部品<Label>(g, "lblセット名").Text; 押す(g, "btn保存2"); 押す(g, "btn閉"); },
                答(DialogResult.No),
                g => { 編集中 += "|" + 部品<Label>(g, "lblセット名").Text; 押す(g, "btn閉"); });
                Assert.Equal("お弁当|わたしの成分", 編集中);
                Assert.Equal("お弁当|わたしの成分", 表示中);
                // A new set has an empty item list, stored as a single "/".
                Assert.Equal("/", セット("食品セット", "お弁当"));
                Assert.Equal("/", セット("成分セット", "わたしの成分"));
                Assert.Contains(記録, x => x.Contains("新しい食品セットを作りました"));
                Assert.StartsWith("選択中の食品は 全くありません", 通知.Single());
            });
        }

        [Fact]
        public void 作成と名前の変更は空の名前と使用済みの名前を断る()
        {
            実行(() =>
            {
                frmMain m = 起動();
                選択画面(m, f =>
                {
                    押す(f, "btn食品セット11");
                    入れる(f, "txt食品新セット名", "朝ごはん"); 押す(f, "btn食品セット11");
                    選ぶ(f, "listBox1", "朝ごはん");
                    押す(f, "btn食品セット6");
                    入れる(f, "txt食品セット名称変更", "夕ごはん"); Enter(f, "txt食品セット名称変更");
                    入れる(f, "txt成分新セット名", "三大栄養素"); Enter(f, "txt成分新セット名");
                }, OK, OK, OK, OK, OK);
                // Each of the five message boxes refuses one action: an empty name, the existing
                // 朝ごはん, a rename with no new name, a rename onto 夕ごはん, and a component name in
                // use. Only each box's first line is compared.
                Assert.Equal(new[] { "先に セット名を入力して下さい", "既にその名前は使われています。", "新しい名前が入力されていません", "既にその名前は使われています。", "既にその名前は使われています。" },
                             通知.Select(x => x.Split('\r')[0]));
                // No set was added or renamed.
                Assert.Equal(new[] { "夕ごはん", "朝ごはん" }, 行("SELECT セット名 FROM 食品セット ORDER BY セット名"));
            });
        }

        [Fact]
        public void 編集は食品一覧と成分一覧をそのセットで開く()
        {
            実行(() =>
            {
                frmMain m = 起動();
                string 開いた = "";
                選択画面(m, f =>
                {
                    // btn食品セット2 and btn成分セット2 open the list screens with the chosen set loaded
                    // into pv選択中食品s and pv選択中成分s.
                    選ぶ(f, "listBox1", "夕ごはん"); 押す(f, "btn食品セット2");
                    選ぶ(f, "listBox4", "三大栄養素"); 押す(f, "btn成分セット2");
                },
                g => { 開いた = g.GetType().Name + ":" + frmMain.pv選択中食品s; 押す(g, "btn閉"); },
                g => { 開いた += "|" + g.GetType().Name + ":" + frmMain.pv選択中成分s; 押す(g, "btn閉"); });
                Assert.Equal("frm食品一覧:/11/52/43/34/56/19/28/64/22/50/|frm成分一覧:/3/7/10/16/14/180/181/182/183/", 開いた);
            });
        }

        [Fact]
        public void 結合は二つ目の重ならない項目を後に足しその名前を知らせる()
        {
            実行(() =>
            {
                // The message row for a finished food merge gets a known text before the program
                // reads it.
                行("UPDATE メッセージ_処理説明 SET メッセージ内容 = '結合しました' WHERE 状況 = '食品結合後'");
                frmMain m = 起動();
                string 説明 = "";
                bool 一覧にある = false;
                Form 画面 = null;
                選択画面(m, f =>
                {
                    // The lambda given to 戻ってOK reads 画面 only when that answer runs, by which time
                    // this line has set it.
                    画面 = f;
                    選ぶ(f, "listBox1", "朝ごはん"); 押す(f, "btn食品セット3");
                    選ぶ(f, "listBox1", "夕ごはん"); 押す(f, "btn食品セット3");
                    一覧にある = 部品<ListBox>(f, "listBox1").Items.Contains("朝ごはん＋夕ごはん");
                }, 戻ってOK(() => 画面), OK, g => { 説明 = 部品<Label>(g, "lbl説明3").Text + 部品<Label>(g, "lbl説明3").Visible; 押す(g, "btn閉"); });
                Assert.Equal("結合後の名前は   朝ごはん＋夕ごはん   ですTrue", 説明);
                Assert.True(一覧にある);
                // Worked example: 朝ごはん is /11/23/58/59/38/35/49/65/63/ and 夕ごはん is
                // /11/52/43/34/56/19/28/64/22/50/. Since 11 is already present, the other nine
                // follow in their own order.
                Assert.Equal("/11/23/58/59/38/35/49/65/63/52/43/34/56/19/28/64/22/50/", セット("食品セット", "朝ごはん＋夕ごはん"));
            });
        }

        [Fact]
        public void 分割は印の位置で二つのセットを作り印は選び直せる()
        {
            実行(() =>
            {
                frmMain m = 起動();
                string 表示中 = null;
                選択画面(m, f =>
                {
                    // btn食品セット1 makes 朝ごはん the current set before btn食品セット4 opens the split
                    // screen.
                    選ぶ(f, "listBox1", "朝ごはん"); 押す(f, "btn食品セット1"); 押す(f, "btn食品セット4");
                    表示中 = 部品<Label>(f, "lbl食品").Text + "|" + string.Join("/", 部品<ListBox>(f, "listBox1").Items.Cast<object>());
                },
                    g => { 押す(g, "lbl副3"); 押す(g, "lbl副5"); 押す(g, "lbl分割"); }, OK, OK, OK);
                // lbl副3 sets a mark, and lbl副5 brings a message that a mark already exists, after
                // which the split falls after item five. _(1) gets items one to five and _(2) the
                // rest, 朝ごはん stays whole, and the current food set is cleared.
                Assert.Equal("|夕ごはん/朝ごはん/朝ごはん_(1)/朝ごはん_(2)", 表示中);
                Assert.StartsWith("既に分割位置が別に指定されています", 通知[0]);
                Assert.Equal("/11/23/58/59/38/", セット("食品セット", "朝ごはん_(1)"));
                Assert.Equal("/35/49/65/63/", セット("食品セット", "朝ごはん_(2)"));
                Assert.Equal("/11/23/58/59/38/35/49/65/63/", セット("食品セット", "朝ごはん"));
                Assert.Equal("", frmMain.pv食品セット名);
            });
        }

        [Fact]
        public void 分割点は頁を越えて数える()
        {
            実行(() =>
            {
                frmMain m = 起動();
                string 頁 = "";
                選択画面(m, f => { 選ぶ(f, "listBox4", "ミネラルとビタミン"); 押す(f, "btn成分セット4"); },
                    g => { 押す(g, "btn上下2"); 押す(g, "btn上下2"); 頁 = 部品<Label>(g, "lbl候補数").Text; 押す(g, "lbl副2"); 押す(g, "lbl分割"); }, OK, OK, OK);
                // After two btn上下2 presses the page shows candidates 46 to 49, so lbl副2 is item 47
                // overall. _(1) gets 47 items and _(2) the last two.
                Assert.Equal("46～49 / 49", 頁);
                Assert.Equal("これより後には進めません", 通知[0]);
                Assert.Equal("/149/150/", セット("成分セット", "ミネラルとビタミン_(2)"));
                // A list such as /149/150/ has one more slash than items.
                Assert.Equal(47, セット("成分セット", "ミネラルとビタミン_(1)").Count(c => c == '/') - 1);
            });
        }

        [Fact]
        public void 削除は確認の後に消し選択中なら表示も消す()
        {
            実行(() =>
            {
                frmMain m = 起動();
                string 表示中 = null;
                選択画面(m, f =>
                {
                    // Making the set current first means its deletion also clears lbl食品. The first
                    // delete is cancelled at the confirmation, and the second, after reselecting,
                    // is confirmed.
                    選ぶ(f, "listBox1", "夕ごはん"); 押す(f, "btn食品セット1");
                    押す(f, "btn食品セット5");
                    選ぶ(f, "listBox1", "夕ごはん"); 押す(f, "btn食品セット5");
                    表示中 = 部品<Label>(f, "lbl食品").Text;
                }, 取消, OK);
                Assert.Equal("", 表示中);
                Assert.Null(セット("食品セット", "夕ごはん"));
                Assert.Equal("夕ごはん を削除してよいですか ？", 通知[0]);
            });
        }

        [Fact]
        public void 名前を変えると表示中のセット名も変わる()
        {
            実行(() =>
            {
                frmMain m = 起動();
                string 表示中 = null;
                選択画面(m, f =>
                {
                    選ぶ(f, "listBox4", "三大栄養素"); 押す(f, "btn成分セット1");
                    入れる(f, "txt成分セット名称変更", "PFC"); 押す(f, "btn成分セット6");
                    表示中 = 部品<Label>(f, "lbl成分").Text;
                }, OK);
                Assert.Equal("PFC", 表示中);
                Assert.Equal("/3/7/10/16/14/180/181/182/183/", セット("成分セット", "PFC"));
                Assert.Null(セット("成分セット", "三大栄養素"));
            });
        }

        [Fact]
        public void 既成セットをマイセットにコピーし区切りは断る()
        {
            実行(() =>
            {
                frmMain m = 起動();
                選択画面(m, f =>
                {
                    // btn食品セット8 and btn成分セット8 copy a prebuilt set into the my-set tables. A
                    // separator row such as === 食品群別 === is refused.
                    選ぶ(f, "listBox2", "02 野菜類"); 押す(f, "btn食品セット8");
                    選ぶ(f, "listBox2", "=== 食品群別 ==="); 押す(f, "btn食品セット8");
                    選ぶ(f, "listBox3", "02 無機質"); 押す(f, "btn成分セット8");
                }, OK, OK, OK);
                Assert.Equal(new[] { "コピーしました", "これは単なる  区切り  なので無効です", "コピーしました" }, 通知);
                Assert.Equal(セット("食品セット0", "02 野菜類"), セット("食品セット", "02 野菜類"));
                Assert.Null(セット("食品セット", "=== 食品群別 ==="));
                Assert.Equal("/19/20/21/22/23/24/25/26/27/28/29/30/31/", セット("成分セット", "02 無機質"));
            });
        }

        [Fact]
        public void 閉じると選択画面の位置を保存する()
        {
            実行(() =>
            {
                frmMain m = 起動();
                // Closing stores the dialog's position as X/Y/W/H in the フォーム table.
                選択画面(m, f => f.Left = 123);
                Assert.StartsWith("123/", 行("SELECT XYWH FROM フォーム WHERE フォーム名 = 'frm食品と成分'").Single());
                Assert.EndsWith("/721/612", 行("SELECT XYWH FROM フォーム WHERE フォーム名 = 'frm食品と成分'").Single());
            });
        }
    }
}
