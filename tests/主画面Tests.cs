/*
 * Checks the main screen of the food table: loading at start, choosing sets, drawing the table,
 * paging, sorting, the dry-weight view, removing and saving foods, weight totals, text export and
 * saving the window position. Tests build the screen with 起動 or 表示 and act on it with 押す and
 * queued answers. They then check label texts, frmMain's static arrays, 記録 and rows of 食品.mdb. 選ぶ,
 * 表示 and 値 are also used by other test classes through using static.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static 食品成分表.Tests.画面;

namespace 食品成分表.Tests
{
    public class 主画面Tests
    {
        /// <summary>
        /// A name not in the list gives IndexOf -1, which leaves nothing selected.
        /// </summary>
        internal static void 選ぶ(Form f, string 一覧, string 名前)
        {
            ListBox lb = 部品<ListBox>(f, 一覧);
            待つ(() => lb.Items.Count > 0);
            lb.SelectedIndex = lb.Items.IndexOf(名前);
        }

        // 食品セット (マイセットは "my:" を付ける) と既成の成分セットを選んで [表示] する
        internal static frmMain 表示(string 食品 = "01 穀類", string 成分 = "01 基本の成分")
        {
            // The dialog's handler is queued before the press that opens it. A my-set goes through
            // listBox1 and btn食品セット1, a prebuilt set through listBox2 and btn食品セット7, and the
            // component set through listBox3 and btn成分セット7.
            frmMain m = 起動();
            答える(f =>
            {
                if (食品.StartsWith("my:")) { 選ぶ(f, "listBox1", 食品.Substring(3)); 押す(f, "btn食品セット1"); }
                else { 選ぶ(f, "listBox2", 食品); 押す(f, "btn食品セット7"); }
                選ぶ(f, "listBox3", 成分); 押す(f, "btn成分セット7");
                押す(f, "btn閉");
            });
            押す(m, "btn食品と成分");
            // btn更新 draws the table from the sets chosen in the now closed dialog.
            押す(m, "btn更新");
            return m;
        }

        /// <summary>
        /// Data labels are named by row*100+column, so row 1, column 8 is lblDATA108.
        /// </summary>
        internal static string 値(frmMain m, int 行, int 列) => 部品<Label>(m, "lblDATA" + (行 * 100 + 列)).Text;
        static string 文字(frmMain m, string 名前) => 部品<Control>(m, 名前).Text;

        [Fact]
        public void 起動すると食品と成分と位置を読み使用法を出す()
        {
            実行(() =>
            {
                frmMain m = 起動();
                // The food count and the 0,0,1270,990 window come from the rebuilt database. The
                // usage dialog shown at start is closed by the watcher and is the only entry in
                // 記録.
                Assert.Equal(65, frmMain.pv食品数);
                Assert.Equal("こむぎ", frmMain.pv食品名[1, 2]);
                Assert.Equal("エネルギー", frmMain.pv成分名[3, 3]);
                Assert.Equal("kcal", frmMain.pv成分名[3, 5]);
                Assert.Equal("こめ/こむぎ/そば/とうもろこし", frmMain.pv中分類[1, 0]);
                Assert.Equal(new[] { 0, 0, 1270, 990 }, new[] { m.Left, m.Top, m.Width, m.Height });
                Assert.Contains("食品成分表へ ようこそ", 記録.Single());
            });
        }

        [Fact]
        public void 数値化は記号を除きTrを微量に未測定と空欄を最下位にする()
        {
            実行(() =>
            {
                起動();
                // Slot 1 of pvDATA holds the sortable number. Tr becomes 0.0001, while - and blank
                // become -0.0001, which ranks them below any measured value. Brackets and trailing
                // marks are stripped.
                Assert.Equal("0.0001", frmMain.pvDATA[1, 19, 1]);   // Tr
                Assert.Equal("-0.0001", frmMain.pvDATA[1, 11, 1]);  // -
                Assert.Equal("-0.0001", frmMain.pvDATA[1, 15, 1]);  // 空欄
                Assert.Equal("1.4", frmMain.pvDATA[1, 8, 1]);       // (1.4)
                Assert.Equal("7.1", frmMain.pvDATA[1, 6, 1]);       // 7.1*
                Assert.Equal("1.5", frmMain.pvDATA[11, 14, 1]);     // 1.5†
            });
        }

        [Fact]
        public void セットを選ぶと両方の画面に名前が出る()
        {
            実行(() =>
            {
                frmMain m = 起動();
                string 選択画面の名前 = "";
                答える(f =>
                {
                    選ぶ(f, "listBox2", "01 穀類"); 押す(f, "btn食品セット7");
                    選ぶ(f, "listBox4", "三大栄養素"); 押す(f, "btn成分セット1");
                    選択画面の名前 = 部品<Label>(f, "lbl食品").Text + "|" + 部品<Label>(f, "lbl成分").Text;
                    押す(f, "btn閉");
                });
                押す(m, "btn食品と成分");
                Assert.Equal("01 穀類|三大栄養素", 選択画面の名前);
                Assert.Equal("01 穀類|三大栄養素", 文字(m, "lbl食品") + "|" + 文字(m, "lbl成分"));
                Assert.Equal("既成セット", frmMain.pv食品セットどちら);
                // A choice made in the dialog reaches the main form's labels and static fields
                // once it closes.
                Assert.Equal("/3/7/10/16/14/180/181/182/183/", frmMain.pv被選択成分s);
            });
        }

        [Fact]
        public void 表示すると食品と成分の表が出る()
        {
            実行(() =>
            {
                frmMain m = 表示();
                Assert.Equal("こむぎ", 文字(m, "lbl食品名1"));
                Assert.Equal("穀類", 文字(m, "lbl大分類1"));
                Assert.Equal("エネルギー", 文字(m, "lbl成分名1"));
                Assert.Equal("kcal|ビタミンA μg", 文字(m, "lbl単位1") + "|" + 文字(m, "lbl成分名12") + " " + 文字(m, "lbl単位12"));
                Assert.Equal("蛋白質", 文字(m, "lblカテゴリー3"));
                Assert.Equal(System.Drawing.Color.FromArgb(255, 220, 220), 部品<Label>(m, "lblカテゴリー3").BackColor);
                Assert.Equal("349", 値(m, 1, 1));
                // Slot 0 keeps the text as written, brackets included.
                Assert.Equal("(1.4)", frmMain.pvDATA[1, 8, 0]);
                Assert.Equal("1～16 / 16", 文字(m, "lbl食品数"));
                // Columns 1 to 14 of 16 components are shown, split over three labels.
                Assert.Equal(new[] { "1", "～14", " /16" }, new[] { 文字(m, "lbl成分数1"), 文字(m, "lbl成分数2"), 文字(m, "lbl成分数3") });
            });
        }

        [Fact]
        public void セットなしの表示は断る()
        {
            実行(() =>
            {
                frmMain m = 起動();
                答える(OK);
                押す(m, "btn更新");
                // With no set chosen, btn更新 refuses with one message.
                Assert.StartsWith("食品セット または 成分セット が選択されていない", 記録.Last());
            });
        }

        [Fact]
        public void 頁ボタンで列と行を送り端では断る()
        {
            実行(() =>
            {
                frmMain m = 表示();
                答える(OK);
                // Traced from column 1: btn頁1 is refused, btn頁4 jumps to 15, btn頁3 steps to 16 and
                // is then refused, and btn頁2 steps back to 15. btn頁7 and btn頁5 move the food rows
                // by one in the same way.
                押す(m, "btn頁1");
                Assert.Equal("これより前に戻れません", 記録.Last());
                押す(m, "btn頁4");
                Assert.Equal("15", 文字(m, "lbl成分数1"));
                // The second slash-separated field of the label's Tag is the component name.
                Assert.Equal("食塩相当量", 部品<Label>(m, "lbl成分名2").Tag.ToString().Split('/')[1]);
                押す(m, "btn頁3");
                Assert.Equal("16", 文字(m, "lbl成分数1"));
                答える(OK);
                押す(m, "btn頁3");
                Assert.Equal("これより先に進めません", 記録.Last());
                押す(m, "btn頁2");
                Assert.Equal("15", 文字(m, "lbl成分数1"));
                押す(m, "btn頁7");
                Assert.Equal("2～16 / 16", 文字(m, "lbl食品数"));
                押す(m, "btn頁5");
                Assert.Equal("1～16 / 16", 文字(m, "lbl食品数"));
            });
        }

        [Fact]
        public void 表題をクリックすると乾燥重量あたりに切り替わり戻る()
        {
            実行(() =>
            {
                frmMain m = 表示();
                // Clicking the title toggles between fresh weight and per 100 g of dry matter. The
                // water cell shows its original value with →0.
                押す(m, "lbl表示内容");
                Assert.Equal("乾燥重量(可食部) 100g あたり", 文字(m, "lbl表示内容"));
                Assert.Equal("405.8", 値(m, 1, 1));      // 349 * 100 / (100 - 14.0)
                Assert.Equal("14.0 →0", 値(m, 1, 2));
                押す(m, "lbl表示内容");
                Assert.Equal("349", 値(m, 1, 1));
            });
        }

        [Fact]
        public void 乾燥重量では水分100と未測定と空欄は数値にしない()
        {
            実行(() =>
            {
                frmMain m = 表示("my:朝ごはん");
                押す(m, "lbl表示内容");
                int 水 = Enumerable.Range(1, 9).First(i => 文字(m, "lbl食品名" + i) == "ミネラルウォーター");
                // With 100.0 water the divisor 100 - water is zero, so the cell is left empty.
                Assert.Equal("", 値(m, 水, 1));
                Assert.Equal("100.0 →0", 値(m, 水, 2));
                答える(f => { 選ぶ(f, "listBox3", "04 全成分"); 押す(f, "btn成分セット7"); 押す(f, "btn閉"); });
                押す(m, "btn食品と成分");
                押す(m, "btn更新");
                押す(m, "lbl表示内容");
                Assert.Equal(new[] { "", "-", "" }, new[] { 値(m, 1, 1), 値(m, 1, 10), 値(m, 1, 14) });   // 廃棄率, 未測定, 空欄
            });
        }

        [Fact]
        public void 順番は多い順少ない順元の順と回り意味のない列は断る()
        {
            実行(() =>
            {
                frmMain m = 表示();
                // Each press shows a message and moves from the original order to 多い順, then to
                // least first, then back.
                答える(OK);
                押す(m, "lbl順番1");
                Assert.Equal("多い順", 文字(m, "lbl順番1"));
                Assert.Equal(new[] { "380", "356", "349" }, new[] { 値(m, 1, 1), 値(m, 2, 1), 値(m, 3, 1) });
                答える(OK);
                押す(m, "lbl順番1");
                Assert.Equal(new[] { "65", "95", "130" }, new[] { 値(m, 1, 1), 値(m, 2, 1), 値(m, 3, 1) });
                答える(OK);
                押す(m, "lbl順番1");
                Assert.Equal("349", 値(m, 1, 1));
            });
        }

        [Fact]
        public void 断った列と空の列の順番は何も変えず頁送りと消去ができる()
        {
            実行(() =>
            {
                frmMain m = 表示();
                // lbl順番5 on the second page is an empty column and does nothing. lbl順番2 is refused
                // with the single message checked below. Neither changes the order, and removing a
                // row afterwards takes 2～16 / 16 to 2～15 / 15.
                押す(m, "btn頁4");
                押す(m, "lbl順番5");
                押す(m, "btn頁1");
                答える(OK);
                押す(m, "lbl順番2");
                押す(m, "btn頁7");
                Assert.Equal("2～16 / 16", 文字(m, "lbl食品数"));
                押す(m, "lbl消去1");
                Assert.Equal("2～15 / 15", 文字(m, "lbl食品数"));
                Assert.StartsWith("意味のない", 通知.Single());
            });
        }

        [Fact]
        public void 食品名と値と成分名をクリックすると全文を出す()
        {
            実行(() =>
            {
                frmMain m = 表示();
                string[] 見た = new string[3];
                // Each click below opens one detail window in turn. Its handler copies lbl表示 and
                // closes it with btn終了.
                答える(f => { 見た[0] = 部品<Label>(f, "lbl表示").Text; 押す(f, "btn終了"); },
                       f => { 見た[1] = 部品<Label>(f, "lbl表示").Text; 押す(f, "btn終了"); },
                       f => { 見た[2] = 部品<Label>(f, "lbl表示").Text; 押す(f, "btn終了"); });
                押す(m, "lbl食品名1");
                押す(m, "lblDATA108");
                押す(m, "lbl成分名1");
                Assert.Equal("こむぎ\r\n　　［小麦粉］　薄力粉　１等\r\n\r\n食品番号: 01015", 見た[0]);
                Assert.Equal("Tr\r\n\r\nTr  は Trace = 微量 という意味です\r\n\r\n", 見た[1]);
                Assert.Equal("エネルギー", 見た[2]);
            });
        }

        [Fact]
        public void 消去した食品をマイセットに上書き保存できる()
        {
            実行(() =>
            {
                frmMain m = 表示("my:朝ごはん");
                string 先頭 = 文字(m, "lbl食品名1");
                // The first shown food leaves the table. lbl処理1 then overwrites the my-set without
                // item 11.
                押す(m, "lbl消去1");
                Assert.NotEqual(先頭, 文字(m, "lbl食品名1"));
                押す(m, "lbl処理1");
                Assert.Equal("/23/58/59/38/35/49/65/63/", 行("SELECT 表示食品s FROM 食品セット WHERE セット名 = '朝ごはん'").Single());
                押す(m, "btn更新");
                Assert.Equal("1～8 / 8", 文字(m, "lbl食品数"));
                // After the redraw 8 foods remain, and removing all 8 gives 1～0 / 0.
                for (int i = 1; i <= 8; i++) 押す(m, "lbl消去1");
                Assert.Equal("1～0 / 0", 文字(m, "lbl食品数"));
            });
        }

        [Fact]
        public void 既成セットへの上書きは断り別名保存と元に戻すはできる()
        {
            実行(() =>
            {
                frmMain m = 表示();
                押す(m, "lbl消去1");
                答える(OK);
                // A prebuilt set cannot be overwritten. lbl処理3 brings removed foods back, and
                // lbl処理2 opens a save-as screen; the OK after it answers the message that follows
                // saving.
                押す(m, "lbl処理1");
                Assert.StartsWith("現在 選択中の食品セットは、既成セット", 記録.Last());
                答える(OK);
                押す(m, "lbl処理3");
                Assert.Equal("こむぎ", 文字(m, "lbl食品名1"));
                押す(m, "lbl消去2");
                答える(f => { 部品<TextBox>(f, "txtセット名").Text = "穀類から"; 押す(f, "btn保存"); 押す(f, "btn閉"); }, OK);
                押す(m, "lbl処理2");
                Assert.Equal("穀類から", 文字(m, "lbl食品"));
                Assert.Equal("/1/3/4/5/6/7/8/9/10/11/12/13/14/15/16/", 行("SELECT 表示食品s FROM 食品セット WHERE セット名 = '穀類から'").Single());
                // The saved set is now current, so overwriting succeeds and drops item 1.
                押す(m, "lbl消去1");
                押す(m, "lbl処理1");
                Assert.Equal("/3/4/5/6/7/8/9/10/11/12/13/14/15/16/", 行("SELECT 表示食品s FROM 食品セット WHERE セット名 = '穀類から'").Single());
            });
        }

        [Fact]
        public void 重さを入れて計算すると桁に丸めた合計が出てリセットで消える()
        {
            実行(() =>
            {
                frmMain m = 表示();
                // Setting Text triggers the program's input check: 200 and 100 pass, while abc
                // brings one message. lbl計算1 totals the shown values for these weights, rounded
                // per column, and lbl計算2 clears the totals and resets the weights to 0.
                部品<TextBox>(m, "txt重さ1").Text = "200";
                部品<TextBox>(m, "txt重さ2").Text = "100";
                答える(OK);
                部品<TextBox>(m, "txt重さ3").Text = "abc";
                Assert.StartsWith("入力された値には、数値化できない文字", 記録.Last());
                押す(m, "lbl計算1");
                Assert.Equal(new[] { "1035", "42.5", "28.4" }, new[] { 文字(m, "lbl合計1"), 文字(m, "lbl合計2"), 文字(m, "lbl合計3") });
                押す(m, "lbl計算2");
                Assert.Equal("", 文字(m, "lbl合計1"));
                Assert.Equal("0", 文字(m, "txt重さ1"));
            });
        }

        [Fact]
        public void Excel用テキストファイルに表示中の表を書き出す()
        {
            実行(() =>
            {
                frmMain m = 表示();
                // Old exports are deleted first, so exactly one file matches after button1. Its
                // name is the date and time joined by ==, and it holds a header plus one line per
                // shown food.
                foreach (string f in Directory.GetFiles(frmMain.GetAppPath(), "*==*.txt")) File.Delete(f);
                押す(m, "button1");
                string 出力 = Directory.GetFiles(frmMain.GetAppPath(), "*==*.txt").Single();
                string[] 行s = File.ReadAllLines(出力);
                File.Delete(出力);
                Assert.Matches(@"^\d{4}-\d{1,2}-\d{1,2}==\d\d-\d\d-\d\d\.txt$", Path.GetFileName(出力));
                Assert.StartsWith("食品名,エネルギー,水分,たんぱく質,", 行s[0]);
                Assert.Equal(17, 行s.Length);
                Assert.StartsWith("こむぎ　［小麦粉］　薄力粉　１等,349,14.0,8.3,1.5,75.8,2.5,0.4,Tr,", 行s[1]);
                Assert.Contains(記録, x => x.Contains("Excel 用のテキストファイル"));
                Assert.Contains(記録, x => x.Contains("書き出しが終わりました"));
            });
        }

        [Fact]
        public void 終了すると位置と大きさを保存する()
        {
            実行(() =>
            {
                frmMain m = 起動();
                m.Left = 40;
                string 位置 = m.Left + "/" + m.Top + "/" + m.Width + "/" + m.Height;
                // btn終了 stores the position as L/T/W/H under frmMain.
                押す(m, "btn終了");
                Assert.StartsWith("40/", 位置);
                Assert.Equal(位置, 行("SELECT XYWH FROM フォーム WHERE フォーム名 = 'frmMain'").Single());
            });
        }
    }
}
