/*
 * Drives the set-editing screens end to end: each test opens a saved food or nutrient set through
 * 編集, scripts presses on the forms that appear, captures label texts along the way, and afterwards
 * checks those texts, the recorded notices in 通知 and the stored set string read back with セット.
 * Every test body runs inside 実行. The handler lists are written in the order the forms and prompts
 * are expected to come up, so a press that opens one more dialog needs one more handler at the
 * matching position.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static 食品成分表.Tests.画面;
using static 食品成分表.Tests.主画面Tests;
using static 食品成分表.Tests.セットTests;

namespace 食品成分表.Tests
{
    public class 編集Tests
    {
        // マイセットを [編集] で開き、編集画面で 操作 する
        static void 編集(string 表, string セット, Action<Form> 操作, params Action<Form>[] 続き)
        {
            frmMain m = 起動();
            // 表 picks the list and button: "食品" uses listBox1 and btn食品セット2, and any other value
            // uses the nutrient pair listBox4 and btn成分セット2.
            bool 食品 = 表 == "食品";
            // 操作 is placed ahead of 続き, so it handles the editing screen and the rest handle
            // whatever opens after it.
            選択画面(m, f => { 選ぶ(f, 食品 ? "listBox1" : "listBox4", セット); 押す(f, 食品 ? "btn食品セット2" : "btn成分セット2"); },
                new Action<Form>[] { 操作 }.Concat(続き).ToArray());
        }

        /// <summary>
        /// Reads Text from any named control, so the same helper serves labels, buttons and text
        /// boxes.
        /// </summary>
        static string 文字(Form f, string 名前) => 部品<Control>(f, 名前).Text;

        [Fact]
        public void 食品一覧は食品群と中分類から食品を出し頁を送りクリックで足して上書きする()
        {
            実行(() =>
            {
                // Values are captured inside the handler and asserted only after 編集 returns.
                string[] 見た = new string[5];
                編集("食品", "朝ごはん", g =>
                {
                    押す(g, "lbl食品名1");
                    押す(g, "btn大分類1");
                    // Only visible sub-group buttons are joined, so the result shows how many of
                    // the five slots the chosen group fills; four are expected here.
                    見た[0] = string.Join("/", Enumerable.Range(1, 5).Select(i => 部品<Button>(g, "btn中分類" + i)).Where(b => b.Visible).Select(b => b.Text));
                    押す(g, "btn中分類4");
                    見た[1] = 文字(g, "lbl食品名1") + " " + 文字(g, "lbl候補数");
                    押す(g, "lbl食品名1");
                    押す(g, "btn大分類6");
                    見た[2] = 文字(g, "lbl候補数");
                    // With 23 candidates and 20 per page, the counter reads 1～20 / 23 and the next
                    // page reads 21～23 / 23.
                    押す(g, "btn上下4");
                    見た[3] = 文字(g, "lbl候補数");
                    押す(g, "lbl食品名12");
                    押す(g, "btn上下3");
                    押す(g, "btn保存1");
                    押す(g, "btn閉");
                }, OK);
                Assert.Equal("こめ/こむぎ/そば/とうもろこし", 見た[0]);
                Assert.Equal("とうもろこし 1～1 / 1", 見た[1]);
                Assert.Equal("1～20 / 23", 見た[2]);
                Assert.Equal("21～23 / 23", 見た[3]);
                // Exactly one notice is expected over the whole run, the end-of-data message.
                Assert.Equal("これより後にはデータがありません", 通知.Single());
                // The original /11/23/58/59/38/35/49/65/63/ with 15 appended, so one click added
                // one food at the end.
                Assert.Equal("/11/23/58/59/38/35/49/65/63/15/", セット("食品セット", "朝ごはん"));
            });
        }

        [Fact]
        public void 食品一覧は閉じる前に保存を確かめ別名で保存でき説明を出す()
        {
            実行(() =>
            {
                // 説明 is first set from the help label in the second handler, then the first
                // handler appends | and the set name; the StartsWith and EndsWith checks rely on
                // that order.
                string 説明 = "";
                string[] 一覧 = null;
                編集("食品", "朝ごはん", g =>
                {
                    押す(g, "btn使用法");
                    押す(g, "btn大分類12");
                    押す(g, "lbl食品名1");
                    押す(g, "btn保存2");
                    押す(g, "btn閉");
                    // After the first save-as dialog is closed without saving, btn閉 is expected to
                    // raise the unsaved-changes notice, and answering No keeps the editor open.
                    Assert.True(g.Visible);
                    押す(g, "btn保存2");
                    説明 += "|" + 文字(g, "lblセット名");
                    押す(g, "btn閉");
                },
                h => { 説明 = 文字(h, "lbl説明1"); 押す(h, "btn閉"); },
                h => 押す(h, "btn閉"),
                答(DialogResult.No),
                h => { 一覧 = 部品<ListBox>(h, "listBox1").Items.Cast<object>().Select(o => o.ToString()).ToArray(); 部品<TextBox>(h, "txtセット名").Text = "卵なし"; Enter(h, "txtセット名"); 押す(h, "btn閉"); },
                OK);
                Assert.StartsWith("左の食品群のボタンをクリックすると", 説明);
                Assert.EndsWith("|卵なし", 説明);
                Assert.Equal(new[] { "夕ごはん", "朝ごはん" }, 一覧);
                Assert.StartsWith("食品セットの 変更 または 作成後、保存されていません", 通知[0]);
                // 卵なし is the original set without 58 while 朝ごはん still has 58, so the removal went
                // only to the new name.
                Assert.Equal("/11/23/59/38/35/49/65/63/", セット("食品セット", "卵なし"));
                Assert.Equal("/11/23/58/59/38/35/49/65/63/", セット("食品セット", "朝ごはん"));
            });
        }

        [Fact]
        public void 食品検索は名前の一部で15件ずつ出しクリックで足す()
        {
            実行(() =>
            {
                string[] 見た = new string[3];
                編集("食品", "朝ごはん", g =>
                {
                    押す(g, "btn検索");
                    押す(g, "btn保存1");
                    押す(g, "btn閉");
                },
                h =>
                {
                    // 生 is expected to match 39 foods; at 15 per page the counter reads 1～15 / 39,
                    // then 16～30 / 39.
                    部品<TextBox>(h, "txt検索文字").Text = "生";
                    押す(h, "btn検索");
                    見た[0] = 文字(h, "lbl候補数");
                    押す(h, "btn上下4");
                    見た[1] = 文字(h, "lbl候補数");
                    見た[2] = 文字(h, "btn食品名2");
                    押す(h, "btn食品名2");
                    部品<TextBox>(h, "txt検索文字").Text = "ぎょうざ";
                    Enter(h, "txt検索文字");
                    押す(h, "btn食品名10");
                    押す(h, "btn閉");
                }, OK, OK);
                Assert.Equal(new[] { "1～15 / 39", "16～30 / 39", "なす" }, 見た);
                // Only the first line of each notice is compared, since the messages carry more
                // text after a carriage return.
                Assert.Equal(new[] { "該当する食品は見つかりませんでした", "選択した食品は、まだ保存されていません" }, 通知.Select(x => x.Split('\r')[0]));
                // Exactly one food, 36, ends up appended after the search clicks.
                Assert.Equal("/11/23/58/59/38/35/49/65/63/36/", セット("食品セット", "朝ごはん"));
            });
        }

        [Fact]
        public void 成分一覧は分類と細分類から成分を出しクリックで足し引きして上書きする()
        {
            実行(() =>
            {
                string[] 見た = new string[3];
                編集("成分", "三大栄養素", g =>
                {
                    押す(g, "btnカテゴリー5");
                    // Counts the visible labels among the 24 name slots; ナトリウム is expected to head
                    // a list of 13.
                    見た[0] = 文字(g, "lbl成分名1") + " " + Enumerable.Range(1, 24).Count(i => 部品<Label>(g, "lbl成分名" + i).Visible);
                    押す(g, "lbl成分名1");
                    押す(g, "btnカテゴリー8");
                    見た[1] = string.Join("/", Enumerable.Range(1, 4).Select(i => 文字(g, "btn分類" + i)));
                    押す(g, "btn分類2");
                    見た[2] = 文字(g, "lbl成分名1");
                    押す(g, "btnカテゴリー1");
                    押す(g, "lbl成分名2");
                    押す(g, "btn保存1");
                    押す(g, "lbl成分名2");
                    押す(g, "btn閉");
                }, 答(DialogResult.Yes));
                Assert.Equal(new[] { "ナトリウム 13", "脂肪酸概観/飽和/一価不飽和/多価不飽和", "4:0 酪酸" }, 見た);
                Assert.StartsWith("成分セットの 変更 または 作成後、保存されていません", 通知.Single());
                // Compared with /3/7/10/16/14/180/181/182/183/, which 別名保存 shows this set holds
                // when copied unchanged, 3 is gone and 19 is appended.
                Assert.Equal("/7/10/16/14/180/181/182/183/19/", セット("成分セット", "三大栄養素"));
            });
        }

        [Fact]
        public void 順序変更は選んだ食品をすき間へ移し保存し食品群順にも並べる()
        {
            実行(() =>
            {
                string 移した = "";
                編集("食品", "朝ごはん", g => { 押す(g, "btn順序変更"); 押す(g, "btn閉"); },
                    h =>
                    {
                        // btn主3 and btn主5 select 58 and 38, the third and fifth entries, and lbl副0
                        // drops them into the gap before the first entry.
                        押す(h, "btn主3"); 押す(h, "btn主5"); 押す(h, "lbl副0");
                        移した = frmMain.pv選択中食品s;
                        押す(h, "lbl順序変更保存");
                        // Reading the stored set right after the save is expected to match the
                        // in-memory pv選択中食品s, hence the doubled string in the check.
                        移した += セット("食品セット", "朝ごはん");
                        押す(h, "lbl一括順序変更");
                        押す(h, "btn閉");
                    }, OK);
                Assert.Equal("/58/38/11/23/59/35/49/65/63/" + "/58/38/11/23/59/35/49/65/63/", 移した);
                // The bulk reorder is expected to leave the ids in ascending order.
                Assert.Equal("/11/23/35/38/49/58/59/63/65/", セット("食品セット", "朝ごはん"));
            });
        }

        [Fact]
        public void 順序変更は45件ずつ頁を送り頁を越えて移す()
        {
            実行(() =>
            {
                string 頁 = "";
                string 元 = null;
                編集("成分", "ミネラルとビタミン", g => { 元 = frmMain.pv選択中成分s; 押す(g, "btn順序変更"); 押す(g, "btn閉"); },
                    h =>
                    {
                        // 49 entries at 45 per page leave 4 on the last page, which reads 46～49 /
                        // 49.
                        押す(h, "btn主1"); 押す(h, "btn上下2"); 押す(h, "btn上下2");
                        頁 = 文字(h, "lbl候補数");
                        押す(h, "lbl副4");
                        押す(h, "lbl順序変更保存");
                        押す(h, "btn閉");
                    }, OK);
                Assert.Equal("46～49 / 49", 頁);
                // Moving the first entry into gap 4 on the last page puts it at the end; the check
                // expects that entry to be 19, taken from its place and appended.
                Assert.Equal(元.Replace("/19/", "/") + "19/", セット("成分セット", "ミネラルとビタミン"));
            });
        }

        [Fact]
        public void 別名保存は使われている名前なら確かめてから上書きする()
        {
            実行(() =>
            {
                string 名前 = "";
                // 名前 is read after the save-as dialog has been handled, so it holds the set name
                // that label shows once the overwrite is done.
                編集("成分", "三大栄養素", g => { 押す(g, "btn保存2"); 名前 = 文字(g, "lblセット名"); 押す(g, "btn閉"); },
                    h =>
                    {
                        部品<TextBox>(h, "txtセット名").Text = "ミネラルとビタミン";
                        押す(h, "btn保存");
                        押す(h, "btn保存");
                        押す(h, "btn閉");
                    }, 取消, OK, OK);
                // The name clash is reported on both save presses: the first is answered 取消, the
                // second OK, which goes on to the 保存しました notice.
                Assert.Equal(new[] { "既にその名前は使われています。", "既にその名前は使われています。", "保存しました" }, 通知.Select(x => x.Split('\r')[0]));
                Assert.Equal("/3/7/10/16/14/180/181/182/183/", セット("成分セット", "ミネラルとビタミン"));
                Assert.Equal("ミネラルとビタミン", 名前);
            });
        }

        [Fact]
        public void 使用法は印を付けると次から出さず説明は閉じた位置に開く()
        {
            実行(() =>
            {
                使用法を閉じる = false;
                int 位置 = 0;
                // This handler ticks checkBox1 before closing, which is what the 起動時 row's 継続 = No
                // check expects.
                答える(h => { 部品<CheckBox>(h, "checkBox1").Checked = true; 押す(h, "btn閉"); });
                frmMain m = 起動();
                選択画面(m, f => { 選ぶ(f, "listBox1", "朝ごはん"); 押す(f, "btn食品セット2"); },
                    h => h.Close(),
                    g => { 押す(g, "btn使用法"); 押す(g, "btn使用法"); 押す(g, "btn閉"); },
                    h => { h.Left = 333; 押す(h, "btn閉"); },
                    h => { 位置 = h.Left; 押す(h, "btn閉"); });
                Assert.Equal("No", 行("SELECT 継続 FROM メッセージ_使用法 WHERE 状況 = '起動時'").Single());
                Assert.Equal("Yes", 行("SELECT 継続 FROM メッセージ_使用法 WHERE 状況 = '食品編集前'").Single());
                Assert.Equal(333, 位置);
                Assert.StartsWith("333/", 行("SELECT XYWH FROM フォーム WHERE フォーム名 = 'frmメッセージ_処理説明'").Single());
            });
        }
    }
}
