/*
 * Checks three frmMain string helpers against fixed inputs: n-th piece extraction, match counting,
 * and splitting off a leading bracket.
 */
using Xunit;

namespace 食品成分表.Tests
{
    public class 関数Tests
    {
        /// <summary>
        /// Pieces count from 1 and include the empty text before a leading separator and after a
        /// trailing one, so /12/3/45/ gives "" at 1 and 5, and any index past the end also gives
        /// "".
        /// </summary>
        [Theory]
        [InlineData("/12/3/45/", "/", 1, "")]
        [InlineData("/12/3/45/", "/", 2, "12")]
        [InlineData("/12/3/45/", "/", 4, "45")]
        [InlineData("/12/3/45/", "/", 5, "")]
        [InlineData("/12/3/45/", "/", 9, "")]
        [InlineData("100/80/705/280", "/", 3, "705")]
        [InlineData("あ\r\nい\r\nう", "\r\n", 2, "い")]
        [InlineData("あ\r\nい\r\nう", "\r\n", 3, "う")]
        public void FnPickUpは区切りのn番目を取り出す(string 文字列, string 区切り, int 番目, string 期待)
        {
            Assert.Equal(期待, frmMain.FnPickUp(文字列, 区切り, 番目));
        }

        [Fact]
        public void FnPickUpはnullを知らせる()
        {
            Assert.Equal("--- null error ---", frmMain.FnPickUp(null, "/", 1));
        }

        /// <summary>
        /// Empty input gives 0, and "a\r\nb\r\n" counts two whole \r\n separators.
        /// </summary>
        [Theory]
        [InlineData("/12/3/45/", "/", 4)]
        [InlineData("/", "/", 1)]
        [InlineData("", "/", 0)]
        [InlineData("123", "/", 0)]
        [InlineData("a\r\nb\r\n", "\r\n", 2)]
        public void Fn個数は重ならずに数える(string 文字列, string 探す, int 期待)
        {
            Assert.Equal(期待, frmMain.Fn個数(文字列, 探す));
        }

        /// <summary>
        /// The full-width space after the leading bracket becomes 務; with no leading bracket, 務 is
        /// prefixed instead.
        /// </summary>
        [Theory]
        [InlineData("＜こめ＞　玄米", "＞", "＜こめ＞務玄米")]
        [InlineData("（生）　りんご", "）", "（生）務りんご")]
        [InlineData("［乾］　そば", "］", "［乾］務そば")]
        [InlineData("玄米", "＞", "務玄米")]
        [InlineData("玄米＜うるち＞", "＞", "務玄米＜うるち＞")]
        public void Fn括弧とりは先頭の括弧を務で区切る(string 文字列, string 閉じ括弧, string 期待)
        {
            Assert.Equal(期待, frmMain.Fn括弧とり(文字列, 閉じ括弧));
        }
    }
}
