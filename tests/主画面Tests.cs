using System.Linq;
using System.Windows.Forms;
using Xunit;
using static 食品成分表.Tests.画面;

namespace 食品成分表.Tests
{
    public class 主画面Tests
    {
        internal static void 選ぶ(Form f, string 一覧, string 名前)
        {
            ListBox lb = 部品<ListBox>(f, 一覧);
            待つ(() => lb.Items.Count > 0);
            lb.SelectedIndex = lb.Items.IndexOf(名前);
        }

        // 既成セットを選んで [表示] する
        internal static frmMain 表示(string 食品 = "01 穀類", string 成分 = "01 基本の成分")
        {
            frmMain m = 起動();
            答える(f =>
            {
                選ぶ(f, "listBox2", 食品); 押す(f, "btn食品セット7");
                選ぶ(f, "listBox3", 成分); 押す(f, "btn成分セット7");
                押す(f, "btn閉");
            });
            押す(m, "btn食品と成分");
            押す(m, "btn更新");
            return m;
        }

        internal static string 値(frmMain m, int 行, int 列) => 部品<Label>(m, "lblDATA" + (行 * 100 + 列)).Text;

        [Fact]
        public void 起動すると食品と成分と位置を読み使用法を出す()
        {
            実行(() =>
            {
                frmMain m = 起動();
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
                Assert.Equal("既成セット", frmMain.pv食品セットどちら);
                Assert.Equal("/3/7/10/16/14/180/181/182/183/", frmMain.pv被選択成分s);
            });
        }

        [Fact]
        public void 表示すると食品と成分の表が出る()
        {
            実行(() =>
            {
                frmMain m = 表示();
                Assert.Equal("こむぎ", 部品<Label>(m, "lbl食品名1").Text);
                Assert.Equal("穀類", 部品<Label>(m, "lbl大分類1").Text);
                Assert.Equal("エネルギー", 部品<Label>(m, "lbl成分名1").Text);
                Assert.Equal("kcal", 部品<Label>(m, "lbl単位1").Text);
                Assert.Equal("蛋白質", 部品<Label>(m, "lblカテゴリー3").Text);
                Assert.Equal(System.Drawing.Color.FromArgb(255, 220, 220), 部品<Label>(m, "lblカテゴリー3").BackColor);
                Assert.Equal("349", 値(m, 1, 1));
                Assert.Equal("1～16 / 16", 部品<Label>(m, "lbl食品数").Text);
                Assert.Equal(" /16", 部品<Label>(m, "lbl成分数3").Text);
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
                Assert.StartsWith("食品セット または 成分セット が選択されていない", 記録.Last());
            });
        }
    }
}
