/*
 * Runs the main window of a food composition viewer. At load it reads nutrient values, food names
 * and component metadata from an OLE DB database into the static arrays, and clones the designer's
 * template controls into grids of up to 50 rows and 50 columns. It then redraws one page of the
 * chosen foods × components whenever the user selects sets, pages, sorts, hides rows, switches
 * between the per-100 g and dry-weight views, or resizes the window. Selections are passed around
 * as '/'-delimited ID strings such as "/12/5/30/". FnPickUp reads items from them and Fn個数 counts
 * them. A mode string decides which of three ID lists srDATA表示 draws and button1_Click exports,
 * and the gram amounts typed per food feed the column totals.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Drawing;
using System.IO;

namespace 食品成分表
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Set to "食品" just before the save-as dialog opens. Like the other pv fields it is public
        /// static, so the whole program shares one copy.
        /// </summary>
        public static string pv別名保存;
        ////// //// ////// //// ////// //// ////// "別名を付けて保存"で、保存対象となるもの 食品or成分
        public static string pv食品or成分;
        /// <summary>
        /// Row count of the last nutrient table read by srDATA取得, minus one. Each of the three
        /// reads overwrites it, so the 栄養3 count is the one that remains.
        /// </summary>
        public static int pv食品数 = 0;
        ////// //// ////// //// ////// //// ////// ここまで 別名を付けて保存関連

        public static string str接続文字列 = "Provider = Microsoft.Jet.OLEDB.4.0;"
                                      + "Data Source = " + GetAppPath() + @"\";
        /// <summary>
        /// Shared connection to 食品.mdb. frmMain_Load builds its string from str接続文字列 (Jet 4.0 OLE
        /// DB provider, data source = application folder + '\'). It stays closed between handlers.
        /// DataAdapter.Fill opens and closes a closed connection by itself, while the save and
        /// export handlers reassign ConnectionString and open it explicitly.
        /// </summary>
        private OleDbConnection aCn = new OleDbConnection();

        ////// //// ////// //// ////// //// ////// 計算対象の食品
        private string str加算食品s = "/";

        ////// //// ////// //// ////// //// ////// 成分分類
        public static string[,] pv大分類 = new string[19, 2];
        /// <summary>
        /// The category tables are 1-based: row 0 stays null, [n,0] holds the full name and [n,1]
        /// the short label. pv大分類 receives 18 entries, pv中分類 one per row of table 中分類, pvカテゴリー
        /// indexes 1–12, and pv分類 indexes 1–14.
        /// </summary>
        public static string[,] pv中分類 = new string[19, 2];
        public static string[,] pvカテゴリー = new string[14, 2];
        public static string[,] pv分類 = new string[15, 2];

        /// <summary>
        /// Indexed by the value of the ID column. srDATA表示 shows [id,2] as the row name and [id,3]
        /// as the detail line, and the text export writes [id,0].
        /// </summary>
        public static string[,] pv食品名 = new string[2600, 4];
        //                                  array(2600 4)
        //                                  ↑          ↑
        //                                  食品の数    0:食品名
        //                                              1:食品名1
        //                                              2:食品名2
        //                                              3:食品名3

        public static string pv数値化不能列s = "/55/79/134/146/155/179/180/181/182/183/";
        /// <summary>
        /// Every ID is wrapped in '/' on both sides, so a test like Contains("/" + 55 + "/") cannot
        /// match 155. The list above names the columns that get no total in lbl計算_Click. This
        /// remark subset is shown raw in both views and is refused as a sort key.
        /// </summary>
        public static string pv備考s = "/55/79/134/146/155/179/";
        /// <summary>
        /// These are the remaining IDs of pv数値化不能列s. The shown code tests 180–183 by numeric range
        /// rather than through this string.
        /// </summary>
        public static string pv自作列s = "/180/181/182/183/";

        /// <summary>
        /// Filled for columns 2–183, fields 1–6, by sr成分名取得. Field 6 holds the number of decimal
        /// places (0, 1 or 2) that lbl計算_Click uses to format totals.
        /// </summary>
        public static string[,] pv成分名 = new string[200, 7];
        //                                array(200 7)
        //                                ↑
        //                                成分(列)の数
        //                                  2:成分分類名
        //                                  3:成分名
        //                                  4:表示用の成分名
        //                                  5:単位
        //                                  6:桁
        public static string[,,] pvDATA = new string[2600, 200, 2];
        //                                array(2600 200 2)
        //                                ↑    ↑   ↑
        //                                食品 成分  0:元データ
        //                                          1:数値化元データ  


        public static string pv食品セットどちら = "";

        /// <summary>
        /// These control arrays are 1-based: index 0 stays null and 1–50 are built in sr配列コントロール.
        /// Only the first int列枠数 column controls (or int行枠数 row controls) are visible at any time.
        /// </summary>
        private System.Windows.Forms.Label[] lblカテゴリー = new System.Windows.Forms.Label[51];
        private System.Windows.Forms.Label[] lbl成分名 = new System.Windows.Forms.Label[51];
        private System.Windows.Forms.Label[] lbl単位 = new System.Windows.Forms.Label[51];
        private System.Windows.Forms.Label[] lbl順番 = new System.Windows.Forms.Label[51];
        private System.Windows.Forms.Label[] lbl合計 = new System.Windows.Forms.Label[51];
        /// <summary>
        /// Indices 1–3 map to the designer labels overwrite-save, save-as and undo-erase; index 0
        /// is unused.
        /// </summary>
        private System.Windows.Forms.Label[] lbl処理 = new System.Windows.Forms.Label[4];
        private System.Windows.Forms.Label[] lbl消去 = new System.Windows.Forms.Label[51];
        private System.Windows.Forms.Label[] lbl大分類 = new System.Windows.Forms.Label[51];
        private System.Windows.Forms.Label[] lbl食品名 = new System.Windows.Forms.Label[51];
        //                                  食品名 (Tag プロパティに ID番号 '/' ツールチップとして表示する文字列)
        private System.Windows.Forms.Label[] lbl食品詳細 = new System.Windows.Forms.Label[51];
        /// <summary>
        /// Name of the chosen food set, shown in lbl食品. Several handlers do nothing while it or
        /// pv成分セット名 is still "".
        /// </summary>
        public static string pv食品セット名 = "";
        /// <summary>
        /// One gram-amount box per visible row. Their TextChanged handler records the weight under
        /// the food ID of that row, not under the row number.
        /// </summary>
        private System.Windows.Forms.TextBox[] txt重さ = new System.Windows.Forms.TextBox[51];
        private System.Windows.Forms.Label[] lblG = new System.Windows.Forms.Label[51];
        /// <summary>
        /// Entries 1–4 page the columns (components) and 5–8 page the rows (foods). btn頁_Click
        /// tells them apart by the digit at the end of the Name.
        /// </summary>
        private System.Windows.Forms.Button[] btn頁 = new System.Windows.Forms.Button[9];
        private System.Windows.Forms.Label[] lbl成分数 = new System.Windows.Forms.Label[4];
        /// <summary>
        /// Indexed [row, column], both 1–50. Each label's Name encodes row·100 + column, and
        /// lblDATA_Click decodes it.
        /// </summary>
        private System.Windows.Forms.Label[,] lblDATA = new System.Windows.Forms.Label[51, 51];

        /// <summary>
        /// 1 computes the totals and 2 resets them, decided by the digit in the Name.
        /// </summary>
        private System.Windows.Forms.Label[] lbl計算 = new System.Windows.Forms.Label[3];

        public static string pv成分セット名 = "";

        /// <summary>
        /// Frame sizes in rows and columns that fit the window. They are 0 until the first srForm伸縮
        /// call.
        /// </summary>
        private int int行枠数;
        private int int列枠数;
        /// <summary>
        /// 1-based list positions of the first drawn food and component. srDATA表示 clamps them into
        /// range.
        /// </summary>
        private int int行開始N;
        private int int列開始N;

        private int int食品表示数;
        private int int成分表示数;


        ////// //// ////// //// ////// //// ////// 選択処理
        public static string pv被選択食品s = "";
        //                                     ここに、表示しようとしている食品IDが入る
        public static int pv被選択食品数 = 0;

        /// <summary>
        /// Selected component IDs in display order, e.g. "/3/10/".
        /// </summary>
        public static string pv被選択成分s = "";
        public static int pv被選択成分数 = 0;
        //                                     ここに、数値化した食品の重さが入る
        private double[] dbl食品重量 = new double[2600];
        //                                     ここに、表示として計算させた成分合計が入る
        private string[] str成分合計 = new string[200];


        ////// //// ////// //// ////// //// ////// 選択中・文字列保存
        public static string pv選択中食品s = "";
        /// <summary>
        /// Copied from pv被選択食品数 on the first erase and not changed by later erases. lbl表示内容_Click
        /// compares it with 1000.
        /// </summary>
        public static int pv選択中食品数 = 0;

        public static string pv選択中成分s = "";
        public static int pv選択中成分数 = 0;

        /// <summary>
        /// The display mode. "" draws pv被選択食品s, "消去作業中" (set by the first erase) draws pv選択中食品s,
        /// and "順番作業中" (set by a sort click) draws str順変更後食品s. Each mode blocks the other mode's
        /// click handler.
        /// </summary>
        private string str消去作業中or順番作業中 = "";

        ////// //// ////// //// ////// //// ////// ソート・順番関連  
        //   順序変更・消去後のsが入る処
        private string str順変更後食品s = "";
        /// <summary>
        /// ID count of str順変更後食品s, set by sr降順へ and reused when the list is reversed.
        /// </summary>
        private int int順変更後食品数 = 0;

        //                                           並べ替えの基準となる成分のID番号
        private int int順基準成分N = 0;
        /// <summary>
        /// Current sort direction: "(順番)", "多い順" or "少ない順". After paging it is copied back onto the
        /// header of the sort column.
        /// </summary>
        private string str順番 = "(順番)";

        ////// //// ////// //// ////// //// ////// メッセージ
        public static string pv状況_メッセージ;

        ////// //// ////// //// ////// //// ////// 詳細表示
        private frm表示 frm表示 = new frm表示();
        /// <summary>
        /// The list and count actually drawn by the last srDATA表示 call.
        /// </summary>
        private string str表示対象食品s = "";
        private int int表示対象食品数 = 0;

        ////// //// ////// //// ////// //// ////// テスト
        public static double pv処理時間_成分降順 = 0;
        /// <summary>
        /// Text handed to frm表示 before each ShowDialog. A single frm表示 instance is kept and shown
        /// modally again and again.
        /// </summary>
        public static string pv表示;

        /// <summary>
        /// Only the designer controls exist after this call. The control arrays and the data are
        /// filled in frmMain_Load.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        ////// //// ////// //// ////// //// ////// 共通関数
        public static string GetAppPath()
        {
            // Folder of the running assembly. It serves as the database folder and the export
            // target.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        //  区切り文字で分けた int何番目 の文字列を取り出す
        public static string FnPickUp(string str被検索語, string str区切り文字, int int何番目)
        {
            // Returns piece number int何番目 (1-based) of the text split at the delimiter. Text
            // before the first delimiter is piece 1, so for "/12/5/30/" piece 1 is "", piece 2 is
            // "12", piece 4 is "30" and piece 5 is "". Asking past the last piece gives "". Null
            // input yields the marker "--- null error ---", which Convert.ToInt32 cannot parse.
            int int位置 = 0;
            string str結果 = "";

            if (str被検索語 == null || str区切り文字 == null)
            {
                str結果 = "--- null error ---";
            }
            else
            {
                string str残り = str被検索語;
                // Each pass drops the text up to and including the next delimiter. For "/12/5/30/"
                // with n = 3, pass 1 leaves "12/5/30/" and pass 2 leaves "5/30/".
                for (int i = 1; i <= int何番目 - 1; i++)
                {
                    int位置 = str残り.IndexOf(str区切り文字, 0);
                    if (int位置 == -1)
                    {
                        str結果 = "";
                    }
                    else
                    {
                        str残り = str残り.Substring(int位置 + str区切り文字.Length, str残り.Length - int位置 - str区切り文字.Length);
                        str結果 = str残り;
                    }
                }

                // An empty str結果 after at least one pass means the delimiters ran out or the
                // remainder was empty, so the answer stays "". For n = 1 the loop does not run and
                // the piece is cut from the whole string.
                if (int何番目 != 1 && str結果 == "")
                {
                    str結果 = "";
                }
                else
                {
                    // Cuts the remainder at its next delimiter: "5/30/" gives "5". If no delimiter
                    // is left, the whole remainder is the piece.
                    int位置 = str残り.IndexOf(str区切り文字, 0);
                    if (int位置 == -1)
                    {
                        str結果 = str残り;
                    }
                    else
                    {
                        str結果 = str残り.Substring(0, int位置);
                    }
                }
            }
            return str結果;
        }

        //  str被検索文字列 の中に str検索文字列 がいくつあるか
        public static int Fn個数(string str被検索文字列, string str検索文字列)
        {
            // Counts non-overlapping matches by cutting past each match in turn. For the ID lists
            // here the '/' count is one more than the number of IDs: "/12/5/30/" gives 4, so
            // callers subtract 1 to get 3, and "/" alone gives 0 IDs.
            int int検索長 = str検索文字列.Length;

            if (str被検索文字列 == "" || str検索文字列 == "")
            {
                return 0;
            }
            else if (str被検索文字列.IndexOf(str検索文字列) == -1)
            {
                return 0;
            }
            else
            {
                string str残り = str被検索文字列;
                int int位置 = str被検索文字列.IndexOf(str検索文字列);
                int int個数 = 0;

                // Trace for "/12/5/": the match at 0 leaves "12/5/", the match at 2 leaves "5/",
                // the match at 1 leaves "". Count = 3.
                while (int位置 != -1)
                {
                    int int残り長 = str残り.Length;
                    str残り = str残り.Substring(int位置 + int検索長, int残り長 - int位置 - int検索長);
                    int位置 = str残り.IndexOf(str検索文字列);
                    int個数++;
                }
                return int個数;
            }
        }

        //  先頭の括弧の部分と残りとを "務" で区切る
        public static string Fn括弧とり(string 被分解文字列, string 検索文字列)
        {
            // Splits a leading bracketed part from the rest and joins the two with "務". Without
            // the closing bracket, or (for ＞, ） and ］) when the matching opening bracket is not
            // the first character, the text is returned with "務" in front. Example: "（生）", an
            // ideographic space, then "あじ", searched with "）", gives "（生）務あじ".
            if (!被分解文字列.Contains(検索文字列))
            {
                return "務" + 被分解文字列;
            }
            else
            {
                if (検索文字列 == "＞")
                {
                    if (被分解文字列.IndexOf("＜") != 0) return "務" + 被分解文字列;
                }
                else if (検索文字列 == "）")
                {
                    if (被分解文字列.IndexOf("（") != 0) return "務" + 被分解文字列;
                }
                else if (検索文字列 == "］")
                {
                    if (被分解文字列.IndexOf("［") != 0) return "務" + 被分解文字列;
                }

                int int位置 = 被分解文字列.IndexOf(検索文字列);
                string str前 = 被分解文字列.Substring(0, int位置 + 1);
                // Removes the bracket part only together with a following ideographic space
                // (U+3000). Without that space, Replace finds nothing and str後 still begins with
                // the bracket part.
                string str後 = 被分解文字列.Replace(str前 + "\u3000", "");
                return str前 + "務" + str後;
            }
        }

        ////// //// ////// //// ////// //// ////// サブルーチンを集める処
        private void sr初期化_コントロール1()
        {
            ////// //// ////// //// ////// //// ////// 食品
            for (int i = 1; i <= int行枠数; i++)
            {
                // Clears only the first int行枠数 rows and int列枠数 columns, the visible ones; hidden
                // frames keep their old text until a redraw reaches them. At load this runs before
                // srForm伸縮, when both counts are 0, so only the counter and set-name labels are
                // cleared.
                lbl大分類[i].Text = "";
                lbl食品名[i].Text = "";
                lbl食品名[i].Tag = "";
                lbl食品詳細[i].Text = "";
                lbl食品詳細[i].Tag = "";

                // The Tags were blanked just above. The TextChanged raised here therefore finds an
                // empty Tag and returns without touching dbl食品重量, so the stored weights survive a
                // redraw.
                txt重さ[i].Text = "0";

            }

            ////// //// ////// //// ////// //// ////// 成分
            for (int i = 1; i <= int列枠数; i++)
            {
                // Header colors go back to white. srDATA表示 recolors the headers of the drawn
                // columns by category.
                lblカテゴリー[i].BackColor = System.Drawing.Color.White;
                lblカテゴリー[i].Text = "";
                lbl成分名[i].Text = "";
                lbl単位[i].Text = "";
                lbl合計[i].Text = "";
            }

            ////// //// ////// //// ////// //// ////// 栄養成分
            for (int i = 1; i <= int行枠数; i++)
            {
                for (int j = 1; j <= int列枠数; j++)
                {
                    lblDATA[i, j].Text = "";
                }
            }
            for (int i = 1; i <= 3; i++)
            {
                lbl成分数[i].Text = "";
            }
            lbl食品数.Text = "";
            lbl食品.Text = "";
            lbl成分.Text = "";
        }
        /// <summary>
        /// Resets the view to per-100 g. srDATA表示, sr降順へ and lbl表示内容_Click compare this Text
        /// literally to pick the view, so the string must match theirs exactly.
        /// </summary>
        private void sr初期化_コントロール2()
        {
            lbl表示内容.Text = "可食部 100g あたり";
            lbl表示内容.BackColor = Color.FromArgb(120, 120, 120);
            lbl表示内容.ForeColor = Color.White;
        }
        /// <summary>
        /// Clears every visible sort marker back to "(順番)". str順番 and int順基準成分N are left for the
        /// caller to reset.
        /// </summary>
        private void sr初期化_コントロール3()
        {
            for (int i = 1; i <= int列枠数; i++)
            {
                lbl順番[i].BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                lbl順番[i].Text = "(順番)";
            }
        }
        /// <summary>
        /// Disables the three save and undo labels. lbl消去_Click enables all three again, and
        /// lbl順番_Click enables the save-as label.
        /// </summary>
        private void sr初期化_コントロール4()
        {
            for (int i = 1; i <= 3;  i++)
            {
                lbl処理[i].Enabled = false;
            }
        }
        /// <summary>
        /// Builds the 1-based control arrays. Each designer control whose name ends in 0 is a
        /// template: it is hidden and copied 50 times, with columns offset 63 px to the right and
        /// rows 34 px down. Column i sits at X0 + (i−1)·63, so column 3 of the headers is at 320 +
        /// 126 = 446. Each clone's Name ends in its index, and the click handlers strip the prefix
        /// to get the index back, so the Names must keep that pattern.
        /// </summary>
        private void sr配列コントロール()
        {
            ////// //// ////// //// ////// //// ////// [処理] 
            lbl処理[1] = lbl処理1;
            lbl処理[2] = lbl処理2;
            lbl処理[3] = lbl処理3;

            lbl計算[1] = lbl計算1;
            lbl計算[2] = lbl計算2;

            ////// //// ////// //// ////// //// ////// 成分関連
            lblカテゴリー0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                lblカテゴリー[i] = new System.Windows.Forms.Label();
                this.Controls.Add(lblカテゴリー[i]);  //      作成したラベルをフォームに追加 
                lblカテゴリー[i].Location = new Point(lblカテゴリー0.Location.X + (i - 1) * 63, lblカテゴリー0.Location.Y);
                lblカテゴリー[i].Size = new Size(lblカテゴリー0.Width, lblカテゴリー0.Height);
                lblカテゴリー[i].Name = "lblカテゴリー" + i;
                lblカテゴリー[i].Text = lblカテゴリー0.Text;
                lblカテゴリー[i].TextAlign = lblカテゴリー0.TextAlign;
                lblカテゴリー[i].Font = lblカテゴリー0.Font;
                lblカテゴリー[i].BorderStyle = lblカテゴリー0.BorderStyle;
                lblカテゴリー[i].ForeColor = lblカテゴリー0.ForeColor;
                lblカテゴリー[i].BackColor = lblカテゴリー0.BackColor;
                lblカテゴリー[i].Visible = true;
            }
            lbl成分名0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                lbl成分名[i] = new System.Windows.Forms.Label();
                this.Controls.Add(lbl成分名[i]);
                lbl成分名[i].Location = new Point(lbl成分名0.Location.X + (i - 1) * 63, lbl成分名0.Location.Y);
                lbl成分名[i].Size = new Size(lbl成分名0.Width, lbl成分名0.Height);
                lbl成分名[i].Name = "lbl成分名" + i;
                lbl成分名[i].Text = lbl成分名0.Text;
                lbl成分名[i].TextAlign = lbl成分名0.TextAlign;
                lbl成分名[i].Font = lbl成分名0.Font;
                lbl成分名[i].BorderStyle = lbl成分名0.BorderStyle;
                lbl成分名[i].ForeColor = lbl成分名0.ForeColor;
                lbl成分名[i].BackColor = lbl成分名0.BackColor;
                // A header click opens frm表示 with the component's full name, which srDATA表示 stores
                // in the Tag.
                lbl成分名[i].Click += new System.EventHandler(this.lbl成分名_Click); ////// //// ////// //// ////// //// ////// イベント設定
                lbl成分名[i].Visible = true;
            }
            lbl単位0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                lbl単位[i] = new System.Windows.Forms.Label();
                this.Controls.Add(lbl単位[i]);
                lbl単位[i].Location = new Point(lbl単位0.Location.X + (i - 1) * 63, lbl単位0.Location.Y);
                lbl単位[i].Size = new Size(lbl単位0.Width, lbl単位0.Height);
                lbl単位[i].Name = "lbl単位" + i;
                lbl単位[i].Text = "";
                lbl単位[i].TextAlign = lbl単位0.TextAlign;
                lbl単位[i].Font = lbl単位0.Font;
                lbl単位[i].BorderStyle = lbl単位0.BorderStyle;
                lbl単位[i].ForeColor = lbl単位0.ForeColor;
                lbl単位[i].BackColor = lbl単位0.BackColor;
                lbl単位[i].Visible = true;
            }
            lbl順番0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                lbl順番[i] = new System.Windows.Forms.Label();
                this.Controls.Add(lbl順番[i]);
                lbl順番[i].Location = new Point(lbl順番0.Location.X + (i - 1) * 63, lbl順番0.Location.Y);
                lbl順番[i].Size = new Size(lbl順番0.Width, lbl順番0.Height);
                lbl順番[i].Name = "lbl順番" + i;
                lbl順番[i].Text = lbl順番0.Text;
                lbl順番[i].TextAlign = lbl順番0.TextAlign;
                lbl順番[i].Font = lbl順番0.Font;
                lbl順番[i].BorderStyle = lbl順番0.BorderStyle;
                lbl順番[i].ForeColor = lbl順番0.ForeColor;
                lbl順番[i].BackColor = lbl順番0.BackColor;
                lbl順番[i].Visible = true;
                // A click on a sort marker cycles that column's sort direction in lbl順番_Click.
                lbl順番[i].Click += new System.EventHandler(this.lbl順番_Click);  ////// //// ////// //// ////// //// ////// イベント設定
            }
            lbl合計0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                lbl合計[i] = new System.Windows.Forms.Label();
                this.Controls.Add(lbl合計[i]);
                lbl合計[i].Location = new Point(lbl合計0.Location.X + (i - 1) * 63, lbl合計0.Location.Y);
                lbl合計[i].Size = new Size(lbl合計0.Width, lbl合計0.Height);
                lbl合計[i].Name = "lbl合計" + i;
                lbl合計[i].Text = "";
                lbl合計[i].TextAlign = lbl合計0.TextAlign;
                lbl合計[i].Font = lbl合計0.Font;
                lbl合計[i].BorderStyle = lbl合計0.BorderStyle;
                lbl合計[i].ForeColor = lbl合計0.ForeColor;
                lbl合計[i].BackColor = lbl合計0.BackColor;
                lbl合計[i].Visible = true;
            }

            ////// //// ////// //// ////// //// ////// 食品関連
            lbl消去0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                lbl消去[i] = new System.Windows.Forms.Label();
                this.Controls.Add(lbl消去[i]);
                lbl消去[i].Location = new Point(lbl消去0.Location.X , lbl消去0.Location.Y + (i - 1) * 34);
                lbl消去[i].Size = new Size(lbl消去0.Width, lbl消去0.Height);
                lbl消去[i].Name = "lbl消去" + i;
                lbl消去[i].Text = lbl消去0.Text;
                lbl消去[i].TextAlign = lbl消去0.TextAlign;
                lbl消去[i].Font = lbl消去0.Font;
                lbl消去[i].BorderStyle = lbl消去0.BorderStyle;
                lbl消去[i].ForeColor = lbl消去0.ForeColor;
                lbl消去[i].BackColor = lbl消去0.BackColor;
                // A click hides that row's food from the current list in lbl消去_Click.
                lbl消去[i].Click += new System.EventHandler(this.lbl消去_Click);  ////// //// ////// //// ////// //// ////// イベント設定
                lbl消去[i].Visible = true;
                this.toolTip1.SetToolTip(this.lbl消去[i], "クリックすると、選択された食品が、一時的に 見えなくなります" + "\r\n\r\n"
                                      + "元に戻すには、その後、上に表示される 青い  " + System.Convert.ToChar(39) + "消去前の表示に戻す" + System.Convert.ToChar(39)
                                      + "  をクリック して下さい" + "\r\n\r\n"
                                      + "見えなくしたままの状態で保存するには、２つの  " + System.Convert.ToChar(39) + "消去のまま保存" + System.Convert.ToChar(39)
                                      + "  のどちらかをクリックして下さい");
            }
            lbl大分類0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                lbl大分類[i] = new System.Windows.Forms.Label();
                this.Controls.Add(lbl大分類[i]);
                lbl大分類[i].Location = new Point(lbl大分類0.Location.X , lbl大分類0.Location.Y + (i - 1) * 34);
                lbl大分類[i].Size = new Size(lbl大分類0.Width, lbl大分類0.Height);
                lbl大分類[i].Name = "lbl大分類" + i;
                lbl大分類[i].Text = lbl大分類0.Text;
                lbl大分類[i].TextAlign = lbl大分類0.TextAlign;
                lbl大分類[i].Font = lbl大分類0.Font;
                lbl大分類[i].BorderStyle = lbl大分類0.BorderStyle;
                lbl大分類[i].ForeColor = lbl大分類0.ForeColor;
                lbl大分類[i].BackColor = lbl大分類0.BackColor;
                lbl大分類[i].Visible = true;
            }
            lbl食品名0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                lbl食品名[i] = new System.Windows.Forms.Label();
                this.Controls.Add(lbl食品名[i]);
                lbl食品名[i].Location = new Point(lbl食品名0.Location.X, lbl食品名0.Location.Y + (i - 1) * 34);
                lbl食品名[i].Size = new Size(lbl食品名0.Width, lbl食品名0.Height);
                lbl食品名[i].Name = "lbl食品名" + i;
                lbl食品名[i].Text = lbl食品名0.Text;
                lbl食品名[i].TextAlign = lbl食品名0.TextAlign;
                lbl食品名[i].Font = lbl食品名0.Font;
                lbl食品名[i].BorderStyle = lbl食品名0.BorderStyle;
                lbl食品名[i].ForeColor = lbl食品名0.ForeColor;
                lbl食品名[i].BackColor = System.Drawing.Color.FromArgb(253, 255, 255);
                // Even rows get a darker background so that rows alternate. The data cells and
                // detail labels use the same rule.
                if (i % 2 == 0) lbl食品名[i].BackColor = System.Drawing.Color.FromArgb(246, 243, 243);
                lbl食品名[i].Click += new System.EventHandler(this.lbl食品名_Click);  ////// //// ////// //// ////// //// ////// イベント設定
                lbl食品名[i].Visible = true;
            }
            lbl食品詳細0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                lbl食品詳細[i] = new System.Windows.Forms.Label();
                this.Controls.Add(lbl食品詳細[i]);
                lbl食品詳細[i].Location = new Point(lbl食品詳細0.Location.X, lbl食品詳細0.Location.Y + (i - 1) * 34);
                lbl食品詳細[i].Size = new Size(lbl食品詳細0.Width, lbl食品詳細0.Height);
                lbl食品詳細[i].Name = "lbl食品詳細" + i;
                lbl食品詳細[i].Text = lbl食品詳細0.Text;
                lbl食品詳細[i].TextAlign = lbl食品詳細0.TextAlign;
                lbl食品詳細[i].Font = lbl食品詳細0.Font;
                lbl食品詳細[i].BorderStyle = lbl食品詳細0.BorderStyle;
                lbl食品詳細[i].ForeColor = lbl食品詳細0.ForeColor;
                lbl食品詳細[i].BackColor = System.Drawing.Color.FromArgb(253, 255, 255);
                if (i % 2 == 0) lbl食品詳細[i].BackColor = System.Drawing.Color.FromArgb(246, 243, 243);
                lbl食品詳細[i].Click += new System.EventHandler(this.lbl食品詳細_Click);  ////// //// ////// //// ////// //// ////// イベント設定
                lbl食品詳細[i].Visible = true;
            }
            txt重さ0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                txt重さ[i] = new System.Windows.Forms.TextBox();
                this.Controls.Add(txt重さ[i]);
                txt重さ[i].Location = new Point(txt重さ0.Location.X, txt重さ0.Location.Y + (i - 1) * 34);
                txt重さ[i].Size = new Size(txt重さ0.Width, txt重さ0.Height);
                txt重さ[i].Name = "txt重さ" + i;
                txt重さ[i].Text = "0";
                txt重さ[i].TextAlign = txt重さ0.TextAlign;
                txt重さ[i].Font = txt重さ0.Font;
                txt重さ[i].BorderStyle = txt重さ0.BorderStyle;
                txt重さ[i].ForeColor = txt重さ0.ForeColor;
                txt重さ[i].Visible = true;
                // The handler is attached after Text is set to "0", so creating the boxes does not
                // raise it.
                txt重さ[i].TextChanged += new System.EventHandler(this.txt重さ_TextChanged);
            }
            lblG0.Visible = false;
            for (int i = 1; i <= 50; i++)
            {
                lblG[i] = new System.Windows.Forms.Label();
                this.Controls.Add(lblG[i]);
                lblG[i].Location = new Point(lblG0.Location.X, lblG0.Location.Y + (i - 1) * 34);
                lblG[i].Size = new System.Drawing.Size(lblG0.Width, lblG0.Height);
                lblG[i].Name = "lblG" + i;
                lblG[i].Text = lblG0.Text;
                lblG[i].TextAlign = lblG0.TextAlign;
                lblG[i].Font = lblG0.Font;
                lblG[i].BorderStyle = lblG0.BorderStyle;
                lblG[i].ForeColor = lblG0.ForeColor;
                lblG[i].Visible = true;
            }

            ////// //// ////// //// ////// //// ////// ボタン
            //  列方向 (成分)
            btn頁[1] = btn頁1;
            btn頁[2] = btn頁2;
            btn頁[3] = btn頁3;
            btn頁[4] = btn頁4;
            //  行方向 (食品)
            btn頁[5] = btn頁5;
            btn頁[6] = btn頁6;
            btn頁[7] = btn頁7;
            btn頁[8] = btn頁8;
            //  成分数表示
            lbl成分数[1] = lbl成分数1;
            lbl成分数[2] = lbl成分数2;
            lbl成分数[3] = lbl成分数3;

            ////// //// ////// //// ////// //// ////// 栄養成分
            lblDATA0.Visible = false;
            // All 2500 cells are created once here. Afterwards srForm伸縮 only switches their
            // visibility.
            for (int ix = 1; ix <= 50; ix++)
            {
                for (int jx = 1; jx <= 50; jx++)
                {
                    lblDATA[ix,jx] = new System.Windows.Forms.Label();
                    this.Controls.Add(lblDATA[ix, jx]);
                    lblDATA[ix, jx].Location = new Point(lblDATA0.Location.X + (jx - 1) * 63, lblDATA0.Location.Y + (ix - 1) * 34);
                    lblDATA[ix, jx].Size = new Size(lblDATA0.Width, lblDATA0.Height);
                    // The Name suffix is row·100 + column, e.g. row 3, column 12 gives
                    // "lblDATA312". lblDATA_Click decodes 312 / 100 = 3 and 312 % 100 = 12, which
                    // works while columns stay below 100.
                    lblDATA[ix, jx].Name = "lblDATA" + (ix * 100 + jx);
                    lblDATA[ix, jx].Text = "";
                    lblDATA[ix, jx].TextAlign = lblDATA0.TextAlign;
                    lblDATA[ix, jx].Font = lblDATA0.Font;
                    lblDATA[ix, jx].BorderStyle = lblDATA0.BorderStyle;
                    lblDATA[ix, jx].ForeColor = lblDATA0.ForeColor;
                    lblDATA[ix, jx].BackColor = System.Drawing.Color.FromArgb(253, 255, 255);
                    if (ix % 2 == 0) lblDATA[ix, jx].BackColor = System.Drawing.Color.FromArgb(246, 243, 243);
                    lblDATA[ix, jx].Click += new System.EventHandler(this.lblDATA_Click);
                    lblDATA[ix, jx].Visible = true;
                }
            }
        }
        private void srDATA取得()
        {
            string addr = "";
            string str置換中; 


            ////// //// ////// //// ////// //// ////// 栄養成分
            OleDbDataAdapter Adapter = new OleDbDataAdapter("SELECT * FROM 栄養1 ORDER BY ID", aCn);
            DataSet DataSet = new DataSet("栄養1");
            Adapter.Fill(DataSet, "栄養1");
            DataTable Table = DataSet.Tables["栄養1"];
            // Overwritten by each of the three reads.
            pv食品数 = Table.Rows.Count - 1;

            for (int ix = 0; ix < Table.Rows.Count; ix++)
            {
                int jx = 0;
                while (jx <= 79)
                {
                    // Column names are "C" plus three digits, e.g. 5 gives "C005".
                    addr = "C" + jx.ToString("000");
                    pvDATA[ix, jx, 0] = Table.Rows[ix][addr].ToString();
                    str置換中 = pvDATA[ix, jx, 0];
                    // Strips the marker characters: "(1.2)", "*1.2" and "1.2†" all become "1.2".
                    str置換中 = str置換中.Replace("*", "");
                    str置換中 = str置換中.Replace("(", "");
                    str置換中 = str置換中.Replace(")", "");
                    str置換中 = str置換中.Replace("†", "");
                    // A trace value ("Tr") becomes 0.0001, just above zero. Any text containing
                    // '-', and empty text, become -0.0001, so in a largest-first sort such cells
                    // fall below every measured value, zero included.
                    if (str置換中.Contains("Tr")) { str置換中 = "0.0001"; }
                    else if (str置換中.Contains("-")) { str置換中 = "-0.0001"; }
                    else if (str置換中 == "") { str置換中 = "-0.0001"; }
                    pvDATA[ix, jx, 1] = str置換中;
                    jx++;
                }
            }

            ////// //// ////// //// ////// //// ////// 栄養2
            DataSet = new DataSet("栄養2");
            Adapter = new OleDbDataAdapter("SELECT * FROM 栄養2 ORDER BY ID", aCn);
            Adapter.Fill(DataSet, "栄養2");
            Table = DataSet.Tables["栄養2"];
            pv食品数 = Table.Rows.Count - 1;

            for (int ix = 0; ix < Table.Rows.Count; ix++)
            {
                // Same cleanup for columns C080–C134. The rows are placed by position, matching
                // the rows of 栄養1.
                int jx = 80;
                while (jx <= 134)
                {
                    addr = "C" + jx.ToString("000");
                    pvDATA[ix, jx, 0] = Table.Rows[ix][addr].ToString();
                    str置換中 = pvDATA[ix, jx, 0];
                    str置換中 = str置換中.Replace("*", "");
                    str置換中 = str置換中.Replace("(", "");
                    str置換中 = str置換中.Replace(")", "");
                    str置換中 = str置換中.Replace("†", "");
                    if (str置換中.Contains("Tr")) { str置換中 = "0.0001"; }
                    else if (str置換中.Contains("-")) { str置換中 = "-0.0001"; }
                    else if (str置換中 == "") { str置換中 = "-0.0001"; }
                    pvDATA[ix, jx, 1] = str置換中;
                    jx++;
                }
            }

            ////// //// ////// //// ////// //// ////// 栄養3
            DataSet = new DataSet("栄養3");
            Adapter = new OleDbDataAdapter("SELECT * FROM 栄養3 ORDER BY ID", aCn);
            Adapter.Fill(DataSet, "栄養3");
            Table = DataSet.Tables["栄養3"];
            pv食品数 = Table.Rows.Count - 1;

            for (int ix = 0; ix < Table.Rows.Count; ix++)
            {
                int jx = 135;
                while (jx <= 183)
                {
                    addr = "C" + jx.ToString("000");
                    pvDATA[ix, jx, 0] = Table.Rows[ix][addr].ToString();
                    str置換中 = pvDATA[ix, jx, 0];
                    str置換中 = str置換中.Replace("*", "");
                    str置換中 = str置換中.Replace("(", "");
                    str置換中 = str置換中.Replace(")", "");
                    str置換中 = str置換中.Replace("†", "");
                    if (str置換中.Contains("Tr")) { str置換中 = "0.0001"; }
                    else if (str置換中.Contains("-")) { str置換中 = "-0.0001"; }
                    else if (str置換中 == "") { str置換中 = "-0.0001"; }
                    pvDATA[ix, jx, 1] = str置換中;
                    jx++;
                }
            }
        }
        /// <summary>
        /// Fills pv食品名 indexed by the value of the ID column rather than the row position: [id,0]
        /// from C001 and [id,1..3] from C001_1 to C001_3. It starts at row 1, so the first row
        /// returned by ORDER BY ID is not stored. IDs must be below 2600 to fit the array.
        /// </summary>
        private void sr食品名取得()
        {
            int iid;

            OleDbDataAdapter Adapter = new OleDbDataAdapter("SELECT * FROM 栄養1 ORDER BY ID", aCn);
            DataSet DataSet = new DataSet("栄養1");
            Adapter.Fill(DataSet, "栄養1");
            DataTable Table = DataSet.Tables["栄養1"];

            for (int i = 1; i <= Table.Rows.Count - 1; i++)
            {
                // The ID text must parse as an integer.
                iid = System.Convert.ToInt32(Table.Rows[i]["ID"].ToString());
                pv食品名[iid, 0] = Table.Rows[i]["C001"].ToString();
                int j = 1;
                while (j <= 3)
                {
                    pv食品名[iid, j] = Table.Rows[i]["C001_" + j.ToString()].ToString();
                    j++;
                }
            }
        }
        /// <summary>
        /// Fills pv成分名[column, 1..6] for columns 2–183 from the three column-info tables. Row jx of
        /// a table (ordered by ID) supplies field jx of column Cxxx, so the row order of those
        /// tables decides what each field means. The adapter and DataSet are built again for every
        /// cell, so each table is read six times per column.
        /// </summary>
        private void sr成分名取得()
        {
            string addr;

            for (int ix = 2; ix <= 79; ix++)
            {
                int jx = 1;
                while (jx <= 6)
                {
                    addr = "C" + ix.ToString("000");

                    OleDbDataAdapter Adapter = new OleDbDataAdapter("SELECT * FROM 栄養1_列情報 ORDER BY ID", aCn);
                    DataSet DataSet = new DataSet("栄養1_列情報");
                    Adapter.Fill(DataSet, "栄養1_列情報");
                    DataTable Table = DataSet.Tables["栄養1_列情報"];

                    // Columns 0 and 1 are never filled here. The rest of the code reads pv成分名 only
                    // for IDs taken from the component selection.
                    pv成分名[ix, jx] = Table.Rows[jx][addr].ToString();
                    jx++;
                }
            }

            for (int ix = 80; ix <= 134; ix++)
            {
                int jx = 1;
                while (jx <= 6)
                {
                    addr = "C" + ix.ToString("000");

                    OleDbDataAdapter Adapter = new OleDbDataAdapter("SELECT * FROM 栄養2_列情報 ORDER BY ID", aCn);
                    DataSet DataSet = new DataSet("栄養2_列情報");
                    Adapter.Fill(DataSet, "栄養2_列情報");
                    DataTable Table = DataSet.Tables["栄養2_列情報"];

                    pv成分名[ix, jx] = Table.Rows[jx][addr].ToString();
                    jx++;
                }
            }

            for (int ix = 135; ix <= 183; ix++)
            {
                int jx = 1;
                while (jx <= 6)
                {
                    addr = "C" + ix.ToString("000");

                    OleDbDataAdapter Adapter = new OleDbDataAdapter("SELECT * FROM 栄養3_列情報 ORDER BY ID", aCn);
                    DataSet DataSet = new DataSet("栄養3_列情報");
                    Adapter.Fill(DataSet, "栄養3_列情報");
                    DataTable Table = DataSet.Tables["栄養3_列情報"];

                    pv成分名[ix, jx] = Table.Rows[jx][addr].ToString();
                    jx++;
                }
            }
        }
        private void sr分類名取得()
        {
            ////////////// ////////////// ////////////// //////////////  大分類取得と数組処理 
            string str大分類, str大分類略称;
            // Both lists hold 18 names in the same order, so pv大分類[n,1] is the short label of food
            // group n. srDATA表示 takes n from the first two digits of the food number.
            str大分類 = "穀類/いも及びでん粉類/砂糖及び甘味料/豆類/種実類/野菜類/果実類/きのこ類/藻類/魚介類/肉類/卵類/乳類/油脂類/菓子類/し好飲料類/調味料及び香辛料類/調理済み流通食品類";  //18 個
            str大分類略称 = "穀類/芋類/砂糖/豆類/種実/野菜/果実/茸類/藻類/魚介/肉類/卵類/乳類/油脂/菓子/飲料/調味/調理";  //18 個

            int i = 1;
            while (i <= 18)
            {
                pv大分類[i, 0] = FnPickUp(str大分類, "/", i);  
                pv大分類[i, 1] = FnPickUp(str大分類略称, "/", i);  
                i++;
            }

            ////////////// ////////////// ////////////// //////////////  中分類取得 
            OleDbDataAdapter Adapter = new OleDbDataAdapter("SELECT * FROM 中分類 ORDER BY 分類N", aCn);
            DataSet DataSet = new DataSet("中分類");
            Adapter.Fill(DataSet, "中分類");
            DataTable Table = DataSet.Tables["中分類"];

            int j = 0;
            while (j < Table.Rows.Count)
            {
                // Table row j goes to index j + 1, so row 0 of the array stays empty.
                pv中分類[j + 1, 0] = Table.Rows[j]["分類名称"].ToString();
                pv中分類[j + 1, 1] = Table.Rows[j]["分類略称"].ToString();
                j++;
            }


            ////////////// ////////////// ////////////// //////////////  カテゴリー1取得 
            str大分類 = "一般的項目/たんぱく質/脂質/炭水化物/無機質/ビタミン/アミノ酸/脂肪酸/炭水化物 (詳細)/三大栄養(計算項目)/その他";
            // This abbreviation list begins with '/', so piece 1 is the empty text before it and
            // index 1 gets an empty short label.
            str大分類略称 = "/蛋白質/脂質/炭水化物/無機質/ビタミン/アミノ酸/脂肪酸/炭水化物/炭水化物/炭水化物/三大栄養/備考/その他";
            int k = 1;
            while (k <= 12)
            {
                pvカテゴリー[k, 0] = FnPickUp(str大分類, "/", k);  
                pvカテゴリー[k, 1] = FnPickUp(str大分類略称, "/", k);  
                k++;
            }

            ////////////// ////////////// ////////////// //////////////  分類ないもの 
            int l = 1;
            // Every pv分類 name starts empty. Only entry 8 gets a '/'-joined list of three
            // fatty-acid groups.
            while (l <= 14)
            {
                pv分類[l, 0] = "";
                l++;
            }
            pv分類[8, 0] = "飽和/一価不飽和/多価不飽和"; 


        }
        /// <summary>
        /// Restores the window position and size that frmMain_FormClosing saved as "X/Y/W/H". The
        /// read uses a separate connection with the same string, opened here and closed at the end.
        /// If there is no matching row, Rows[0] throws and the default "100/100/712/290" is used.
        /// </summary>
        private void srフォーム表示()
        {
            OleDbDataAdapter Adapter;

            string strXYWH = "";

            //////    接続文字列
            OleDbConnection aCn0 = new OleDbConnection();
            aCn0.ConnectionString = aCn.ConnectionString;
            aCn0.Open();

            DataSet DataSet = new DataSet("フォーム");
            Adapter = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frmMain'", aCn0);
            Adapter.Fill(DataSet, "フォーム");
            DataTable Table = DataSet.Tables["フォーム"];
            try
            {
                strXYWH = Table.Rows[0]["XYWH"].ToString();
            }
            catch
            {
                strXYWH = "100/100/712/290";
            }

            // The four numbers are pieces 1–4 of the saved text. These conversions run outside the
            // try.
            int iX = System.Convert.ToInt32(FnPickUp(strXYWH, "/", 1));
            int iY = System.Convert.ToInt32(FnPickUp(strXYWH, "/", 2));
            int iW = System.Convert.ToInt32(FnPickUp(strXYWH, "/", 3));
            int iH = System.Convert.ToInt32(FnPickUp(strXYWH, "/", 4));


            // A negative corner moves to 0, and the size is raised to at least 712×290, where
            // srForm伸縮 fits 5 columns and 3 rows. A saved "-8/20/500/200" opens at 0,20 sized
            // 712×290.
            if (iX < 0) iX = 0;
            if (iY < 0) iY = 0;
            if (iW < 712) iW = 712;
            if (iH < 290) iH = 290;

            this.Left = iX;
            this.Top = iY;
            this.Width = iW;
            this.Height = iH;

            aCn0.Close();

        }

        //////////////////////////////////////////////////////  メインルーチンに含めない処
        private void sr処理時間計測()
        {
            // Timing probe. It runs a pairwise exchange loop over the numeric values of column 5
            // for rows 1–30, swapping entries of ia. It stores the elapsed time in seconds (tick
            // difference / TicksPerSecond) in pv処理時間_成分降順, which button100_Click shows.
            pv処理時間_成分降順 = 0;
            System.DateTime NOW1, NOW2;
            int[] ia = new int[31];
            int k;

            //    配列の準備
            for (int i = 1; i <= 30; i++)
            {
                ia[i] = i;
            }

            NOW1 = System.DateTime.Now;

            for (int i = 1; i <= 29; i++)
            {
                for (int j = i + 1; j <= 30; j++)
                {
                    if (System.Convert.ToDouble(pvDATA[i, 5, 1]) < System.Convert.ToDouble(pvDATA[j, 5, 1]))
                    {
                        k = ia[j];
                        ia[j] = ia[i];
                        ia[i] = k;
                    }
                }
            }

            NOW2 = System.DateTime.Now;
            pv処理時間_成分降順 = System.Convert.ToDouble(NOW2.Ticks - NOW1.Ticks) / TimeSpan.TicksPerSecond;
        }
        /// <summary>
        /// Fits the grid to the current window size. Columns = (Width − 360 − 12 − 14) / 63, capped
        /// at 50; a window 900 wide gives 514 / 63 = 8. Rows = (Height − 120 − 26 − 37) / 34,
        /// capped at 50 and floored at 0; a window 600 high gives 417 / 34 = 12. The controls'
        /// visibility changes only when a count differs from its previous value, while the edge
        /// buttons and the bottom bar are repositioned on every call.
        /// </summary>
        private void srForm伸縮()
        {
            int my左 = 360;
            int my右幅;
            int my上 = 120;
            int my表高さ;
            int my列_old = int列枠数;
            int my行_old = int行枠数;

            //  列数 = フォームの横幅から、固定部分の幅を差し引いた幅の中の、列の個数
            my右幅 = this.Width - my左 - 12 - 14;
            // Integer division drops partial columns: a 62 px remainder does not make a column.
            int列枠数 = my右幅 / 63;
            if (int列枠数 > 50) int列枠数 = 50;

            //  ////// //// ////// //// ////// //// ////// 列数が１未満になった時
            if (int列枠数 < 1)
            {
                // Too narrow for one column: the timer stops and all controls stay as they were,
                // while int列枠数 keeps its value below 1.
                timer1.Enabled = false;
                return;
            }
            else
            {
                //  ////// //// ////// //// ////// //// ////// 上部・右部
                lbl表示内容.Width = 63 * int列枠数 + 2;

                //  ////// //// ////// //// ////// //// ////// 右端のボタンと成分数表示
                for (int i = 1; i <= 4; i++)
                {
                    // The right-hand paging buttons and counters follow the window's right edge.
                    btn頁[i].Left = this.Width - 62;
                }
                for (int i = 1; i <= 3; i++)
                {
                    lbl成分数[i].Left = this.Width - 59;
                }

                //  ////// //// ////// //// ////// //// ////// 上部の変更が必要な時
                if (int列枠数 != my列_old)
                {
                    //  表示対象
                    for (int i = 1; i <= int列枠数; i++)
                    {
                        lblカテゴリー[i].Visible = true;
                        lbl成分名[i].Visible = true;
                        lbl単位[i].Visible = true;

                        lbl順番[i].Visible = true;
                    }
                    //  非表示対象
                    for (int i = int列枠数 + 1; i <= 50; i++)
                    {
                        lbl成分名[i].Visible = false;
                        lblカテゴリー[i].Visible = false;
                        lbl単位[i].Visible = false;

                        lbl順番[i].Visible = false;
                    }

                }

                //  行数 = フォームの縦幅から、固定部分の高さを差し引いた中の、行の個数 

                my表高さ = this.Height - my上 - 26 - 37;
                int行枠数 = my表高さ / 34;
                if (int行枠数 > 50) int行枠数 = 50;
                if (int行枠数 < 0) int行枠数 = 0;
                
                //  ////// //// ////// //// ////// //// ////// 下部を今の画面枠にあわせる
                lbl食品数.Top = this.Height - 66;

                // The bottom bar (food counter, row paging, totals and calculation labels) sits
                // about 66–68 px above the window's bottom edge.
                for (int i = 5; i <= 8; i++)
                {
                    btn頁[i].Top = this.Height - 68;
                }

                ////// //// ////// //// ////// //// ////// 合計欄
                for (int i = 1; i <= int列枠数; i++)
                {
                    lbl合計[i].Visible = true;
                    lbl合計[i].Top = this.Height - 66;
                }
                for (int i = int列枠数 + 1; i <= 50; i++)
                {
                    lbl合計[i].Visible = false;
                }
                lbl計算1.Top = this.Height - 66;
                lbl計算2.Top = this.Height - 66;

                //  ////// //// ////// //// ////// //// ////// 行件数の変更が必要な時
                if (int行枠数 != my行_old)
                {
                    //  表示対象
                    for (int i = 1; i <= int行枠数; i++)
                    {
                        lbl消去[i].Visible = true;
                        lbl大分類[i].Visible = true;
                        lbl食品名[i].Visible = true;
                        lbl食品詳細[i].Visible = true;
                        txt重さ[i].Visible = true;
                        lblG[i].Visible = true;
                    }
                    //  非表示対象
                    for (int i = int行枠数 + 1; i <= 50; i++)
                    {
                        lbl消去[i].Visible = false;
                        lbl大分類[i].Visible = false;
                        lbl食品名[i].Visible = false;
                        lbl食品詳細[i].Visible = false;
                        txt重さ[i].Visible = false;
                        lblG[i].Visible = false;
                    }
                }

                ////// //// ////// //// ////// //// ////// 行件数・列件数の一方が変更になると、DATAはすべていったん撤退させる
                if (int列枠数 != my列_old || int行枠数 != my行_old)
                {
                    // If either count changed, all 2500 cells are hidden and then the top-left
                    // int行枠数 × int列枠数 block is shown, so no cell outside the new frame stays
                    // visible.
                    for (int i = 1; i <= 50; i++)
                    {
                        for (int j = 1; j <= 50; j++)
                        {
                            lblDATA[i, j].Visible = false;
                        }
                    }
                    //  表示対象
                    for (int i = 1; i <= int行枠数; i++)
                    {
                        for (int j = 1; j <= int列枠数; j++)
                        {
                            lblDATA[i, j].Visible = true;
                        }
                    }

                }

            }

            // Disabling the timer here makes it one-shot: SizeChanged enables it again, and
            // timer1_Tick runs this method once.
            timer1.Enabled = false;
        }

        private void sr現在選択中セット表示()
        {
            lbl食品.Text = pv食品セット名;
            lbl成分.Text = pv成分セット名;
        }
        /// <summary>
        /// Sorts the selected foods by column int順基準成分N, largest first, and writes "/id/id/…/" to
        /// str順変更後食品s.
        /// </summary>
        private void sr降順へ()
        {
            // The source is always the set's own list, so erased foods are not part of the sort.
            str順変更後食品s = pv被選択食品s;
            int順変更後食品数 = pv被選択食品数;

            int[] ia = new int[int順変更後食品数 + 1];
            int it;
            double d1, d2, d3, d4, d5, d6;

            for (int i = 1; i <= int順変更後食品数; i++)
            {
                // Piece i + 1 is used because piece 1 is the empty text before the leading '/'.
                ia[i] = System.Convert.ToInt32(FnPickUp(str順変更後食品s, "/", (i + 1)));  //  先頭の'/'の前を１番目とした
            }

            // If the view text matches neither literal string, no sort runs and the copied
            // selection order stays.
            if (lbl表示内容.Text == "可食部 100g あたり")
            {
                // Exchange sort: every later entry with a larger value is swapped into slot i.
                // Values 3.0, Tr (0.0001) and 5.2 for IDs 7, 3 and 9 give /9/7/3/. Each comparison
                // parses the strings again, and n foods need n(n−1)/2 comparisons.
                for (int i = 1; i <= (int順変更後食品数 - 1); i++)
                {
                    for (int j = (i + 1); j <= int順変更後食品数; j++)
                    {
                        d1 = System.Convert.ToDouble(pvDATA[ia[i], int順基準成分N, 1]);
                        d2 = System.Convert.ToDouble(pvDATA[ia[j], int順基準成分N, 1]);

                        if (d1 < d2)
                        {
                            it = ia[j];
                            ia[j] = ia[i];
                            ia[i] = it;
                        }
                    }
                }
                //  変更結果を反映
                str順変更後食品s = "/";
                for (int i = 1; i <= int順変更後食品数; i++)
                {
                    str順変更後食品s = str順変更後食品s + ia[i].ToString() + "/";
                }
            }
            else if (lbl表示内容.Text == "乾燥重量(可食部) 100g あたり")
            {
                for (int i = 1; i <= (int順変更後食品数 - 1); i++)
                {
                    for (int j = (i + 1); j <= int順変更後食品数; j++)
                    {
                        d1 = System.Convert.ToDouble(pvDATA[ia[i], int順基準成分N, 1]);
                        d2 = System.Convert.ToDouble(pvDATA[ia[j], int順基準成分N, 1]);

                        d3 = System.Convert.ToDouble(pvDATA[ia[i], 4, 1]);
                        d4 = System.Convert.ToDouble(pvDATA[ia[j], 4, 1]);

                        // On a dry-weight basis the value becomes value × 100 / (100 − water),
                        // with water from column 4. A food at 2.0 per 100 g with 80 g of water
                        // compares as 2.0 × 100 / 20 = 10.0.
                        d5 = (d1 * 100) / (100 - d3);
                        d6 = (d2 * 100) / (100 - d4);

                        if (d5 < d6)
                        {
                            it = ia[j];
                            ia[j] = ia[i];
                            ia[i] = it;
                        }
                    }
                }
                //  変更結果を反映
                str順変更後食品s = "/";
                for (int i = 1; i <= int順変更後食品数; i++)
                {
                    str順変更後食品s = str順変更後食品s + ia[i].ToString() + "/";
                }
            }

        }
        /// <summary>
        /// Sets str順変更後食品s from str順番.
        /// </summary>
        private void sr食品表示順()
        {

            // If either list is empty or only "/", nothing changes.
            if (pv被選択食品s == "" || pv被選択食品s == "/" || pv被選択成分s == "" || pv被選択成分s == "/")
            {
            }
            else
            {
                if (str順番 == "多い順")
                {
                    sr降順へ();
                }
                else if (str順番 == "少ない順")
                {
                    // Reverses the current list instead of sorting again. The toggle in
                    // lbl順番_Click reaches "少ない順" only right after "多い順", so the list is already
                    // largest-first. "/9/7/3/" (n = 3) takes pieces 4, 3, 2 and gives "/3/7/9/".
                    // int順変更後食品数 is the count set by that earlier sort.
                    string str逆転s = str順変更後食品s;

                    str順変更後食品s = "/";
                    for (int i = 1; i <= int順変更後食品数; i++)
                    {
                        str順変更後食品s = str順変更後食品s + FnPickUp(str逆転s, "/", (int順変更後食品数 - i + 2)) + "/";
                    }
                }
                else
                {
                    // "(順番)" goes back to the set's own order.
                    str順変更後食品s = pv被選択食品s;
                }

            }


        }


        ////////////// ////////////// ////////////// //////////////  メインルーチン

        private void srDATA表示(int 行FROM, int 列FROM)
        {
            // Draws one page: up to int行枠数 foods starting at list position 行FROM and up to int列枠数
            // components starting at 列FROM, both 1-based and clamped into range. It clears the
            // grid, then fills the row labels, the column headers, the cells and the two range
            // counters. It returns without drawing when either selection is empty or only "/".
            if (pv被選択食品s == "" || pv被選択食品s == "/" || pv被選択成分s == "" || pv被選択成分s == "/")
            {
                return;
            }
            else
            {

                int int大分類N;
                int int食品ID;
                int int成分ID;

                // A sort column is set but the sorted list holds no foods. The code warns, drops
                // the sort markers and falls back to the erase-mode list, and draws nothing this
                // time.
                if (int順基準成分N != 0 && int順変更後食品数 == 0)
                {
                    MessageBox.Show("データのある食品がありませんので、処理を中止します");
                    int順基準成分N = 0;
                    for (int i = 1; i <= 50; i++)
                    {
                        lbl順番[i].Text = "(順番)";
                        lbl順番[i].BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                    }
                    str順変更後食品s = pv選択中食品s;
                    int順変更後食品数 = pv選択中食品数;
                }
                else
                {
                    // The mode picks the list to draw: erase mode uses pv選択中食品s (the selection
                    // minus the erased IDs), sort mode uses str順変更後食品s, and otherwise the set's
                    // own pv被選択食品s is used.
                    if (str消去作業中or順番作業中 == "消去作業中")
                    {
                        str表示対象食品s = pv選択中食品s;
                    }
                    else if (str消去作業中or順番作業中 == "順番作業中")
                    {
                        str表示対象食品s = str順変更後食品s;
                    }
                    else
                    {
                        str表示対象食品s = pv被選択食品s;
                    }
                    // Food count = number of '/' − 1, e.g. "/12/5/30/" gives 3.
                    int表示対象食品数 = Fn個数(str表示対象食品s, "/") - 1;

                    pv被選択成分数 = Fn個数(pv被選択成分s, "/") - 1;

                    sr初期化_コントロール1();

                    ////// //// ////// //// ////// //// ////// lbl食品.text lbl成分.text

                    sr現在選択中セット表示();

                    // The start is clamped into the list. A start past the end shows only the last
                    // item, which keeps the next-page buttons from running off the end; an empty
                    // list starts at 1 and draws no row.
                    if (行FROM < 0 || int表示対象食品数 == 0)
                    {
                        int行開始N = 1;
                    }
                    else if (行FROM > int表示対象食品数)
                    {
                        int行開始N = int表示対象食品数;
                    }
                    else
                    {
                        int行開始N = 行FROM;
                    }

                    // Same clamp for columns, against pv被選択成分数.
                    if (列FROM < 0)
                    {
                        int列開始N = 1;
                    }
                    else if (列FROM > pv被選択成分数)
                    {
                        int列開始N = pv被選択成分数;
                    }
                    else
                    {
                        int列開始N = 列FROM;
                    }

                    // Rows left from the start, capped at the frame: start 11 of 30 foods with 12
                    // frame rows gives 30 − 11 + 1 = 20, so 12 are drawn.
                    int食品表示数 = int表示対象食品数 - int行開始N + 1;
                    if (int食品表示数 < 0) int食品表示数 = 0;
                    if (int食品表示数 > int行枠数) int食品表示数 = int行枠数;

                    int成分表示数 = pv被選択成分数 - int列開始N + 1;
                    if (int成分表示数 < 0) int成分表示数 = 0;
                    if (int成分表示数 > int列枠数) int成分表示数 = int列枠数;

                    ////// //// ////// //// ////// //// ////// 食品の呼び出し

                    for (int i = 1; i <= int食品表示数; i++)
                    {
                        int食品ID = System.Convert.ToInt32(FnPickUp(str表示対象食品s, "/", int行開始N + i));
                        // The first two characters of the food number (layer 0 of column 0) give
                        // the food-group number n. "01…" gives 1, and the label shown is
                        // pv大分類[1,1].
                        int大分類N = System.Convert.ToInt32(pvDATA[int食品ID, 0, 0].Substring(0, 2));
                        lbl大分類[i].Text = pv大分類[int大分類N, 1];  //  ２文字目までは分類
                        lbl食品名[i].Text = pv食品名[int食品ID, 2];
                        lbl食品詳細[i].Text = "　　" + pv食品名[int食品ID, 3];
                        // Set while the Tag is still "" from the clear above, so txt重さ_TextChanged
                        // returns early. The stored weight is only displayed, not recorded again.
                        txt重さ[i].Text = dbl食品重量[int食品ID].ToString();

                        string toolt = pv食品名[int食品ID, 2] + "\r\n" + "　　" + pv食品名[int食品ID, 3] + "\r\n" + "\r\n" + "食品番号: " + pvDATA[int食品ID, 0, 0];
                        // The Tag is "ID/tooltip". The click and weight handlers take piece 1 as
                        // the food ID and piece 2 as the text for frm表示.
                        lbl食品名[i].Tag = int食品ID + "/" + toolt;
                        lbl食品詳細[i].Tag = int食品ID + "/" + toolt;

                        toolTip1.AutoPopDelay = 10000;  // ツールチップを表示する時間を10秒
                        toolTip1.InitialDelay = 100;    // ツールチップが表示されるまでの時間を0.1秒
                        toolTip1.SetToolTip(this.lbl食品名[i], toolt);
                        toolTip1.SetToolTip(this.lbl食品詳細[i], toolt);
                    }


                    ////// //// ////// //// ////// //// ////// 成分の処理
                    for (int i = 1; i <= int成分表示数; i++)
                    {
                        int成分ID = System.Convert.ToInt32(FnPickUp(pv被選択成分s, "/", int列開始N + i));
                        lblカテゴリー[i].Text = pv成分名[int成分ID, 2];
                        lbl成分名[i].Text = pv成分名[int成分ID, 4];
                        lbl単位[i].Text = pv成分名[int成分ID, 5];
                        // The total is stored by component ID, so a total moves with its column
                        // when the page changes.
                        lbl合計[i].Text = str成分合計[int成分ID];


                        // Header color by category short label. A label not listed here keeps the
                        // white set by sr初期化_コントロール1.
                        if (lblカテゴリー[i].Text == "" || lblカテゴリー[i].Text == "三大栄養")
                            lblカテゴリー[i].BackColor = System.Drawing.Color.White;
                        else if (lblカテゴリー[i].Text == "蛋白質" || lblカテゴリー[i].Text == "アミノ酸") lblカテゴリー[i].BackColor = Color.FromArgb(255, 220, 220);
                        else if (lblカテゴリー[i].Text == "脂質" || lblカテゴリー[i].Text == "脂肪酸") lblカテゴリー[i].BackColor = Color.FromArgb(255, 255, 0);
                        else if (lblカテゴリー[i].Text == "無機質") lblカテゴリー[i].BackColor = Color.FromArgb(230, 230, 230);
                        else if (lblカテゴリー[i].Text == "炭水化物" || lblカテゴリー[i].Text == "食物繊維" || lblカテゴリー[i].Text == "有機酸") lblカテゴリー[i].BackColor = Color.FromArgb(200, 255, 255);
                        else if (lblカテゴリー[i].Text == "ビタミン") lblカテゴリー[i].BackColor = Color.FromArgb(240, 220, 255);

                        string toop = pv成分名[int成分ID, 3];
                        // The Tag is "ID/full name" for lbl成分名_Click.
                        lbl成分名[i].Tag = int成分ID + "/" + toop;

                        toolTip1.SetToolTip(this.lbl成分名[i], toop);

                    }

                    ////// //// ////// //// ////// //// ////// 数値データの呼び出し
                    for (int i = 1; i <= int食品表示数; i++)
                    {
                        string str数値化;
                        int食品ID = System.Convert.ToInt32(FnPickUp(str表示対象食品s, "/", int行開始N + i));

                        for (int j = 1; j <= int成分表示数; j++)
                        {
                            int成分ID = System.Convert.ToInt32(FnPickUp(pv被選択成分s, "/", int列開始N + j));

                            // The per-100 g view shows layer 0 as stored. Except for remark
                            // columns, the Tag and tooltip add one explanation line per marker
                            // found among ( Tr * - †; "(0.3)", for example, gets the
                            // estimated-value note.
                            if (lbl表示内容.Text == "可食部 100g あたり")
                            {
                                lblDATA[i, j].Text = pvDATA[int食品ID, int成分ID, 0];
                                string toolt = lblDATA[i, j].Text;
                                if (pv備考s.Contains("/" + int成分ID + "/"))   //  備考列はそのまま表示
                                {
                                    str数値化 = toolt;
                                }
                                else {

                                    str数値化 = "";
                                    if (toolt.Contains("("))
                                    {
                                        str数値化 = "( ) は 推定値 という意味です" + "\r\n" + "\r\n";
                                    }
                                    if (toolt.Contains("Tr"))
                                    {
                                        str数値化 = str数値化 + "Tr  は Trace = 微量 という意味です" + "\r\n" + "\r\n";
                                    }
                                    if (toolt.Contains("*"))
                                    {
                                        str数値化 = str数値化 + "*   は エネルギー算定に用いた成分値 という意味です" + "\r\n" + "\r\n";
                                    }
                                    if (toolt.Contains("-"))
                                    {
                                        str数値化 = str数値化 + "-   は 未測定 という意味です" + "\r\n" + "\r\n";
                                    }
                                    if (toolt.Contains("†"))
                                    {
                                        str数値化 = str数値化 + "†  は規定法による測定値 食物繊維：AOAC2011.25法 という意味です" + "\r\n" + "\r\n";
                                    }
                                    str数値化 = toolt + "\r\n" + "\r\n" + str数値化;
                                }

                                lblDATA[i, j].Tag = str数値化;
                                toolTip1.AutoPopDelay = 10000;  // ツールチップを表示する時間を10秒
                                toolTip1.InitialDelay = 100;    // ツールチップが表示されるまでの時間を0.1秒
                                toolTip1.SetToolTip(this.lblDATA[i, j], str数値化);
                                
                            }
                            else if (lbl表示内容.Text == "乾燥重量(可食部) 100g あたり") {

                                string str置換中;
                                // In the dry-weight view, columns 2, 182 and 183 are blanked.
                                // Remark columns and columns 180–181 show raw text. Water (column
                                // 4) shows its value followed by " →0". Cells with '-' show "-",
                                // and empty cells stay empty.
                                if (int成分ID == 2 || int成分ID == 182 || int成分ID == 183)
                                {
                                    lblDATA[i, j].Text = "";            //  三大栄養［計算項目]
                                }
                                else if (pv備考s.Contains("/" + int成分ID + "/") || int成分ID == 180 || int成分ID == 181)
                                {
                                    lblDATA[i, j].Text = pvDATA[int食品ID, int成分ID, 0];
                                }
                                else if (int成分ID == 4)
                                {
                                    lblDATA[i, j].Text = pvDATA[int食品ID, int成分ID, 1] + " →0";
                                }
                                else if (pvDATA[int食品ID, int成分ID, 0].Contains("-"))
                                {
                                    lblDATA[i, j].Text = "-";
                                }
                                else if (pvDATA[int食品ID, int成分ID, 0] == "")
                                {
                                    lblDATA[i, j].Text = "";
                                }
                                else
                                {
                                    double dbl成分値 = System.Convert.ToDouble(pvDATA[int食品ID, int成分ID, 1]);
                                    double dbl水分 = System.Convert.ToDouble(pvDATA[int食品ID, 4, 1]);
                                    // Water of exactly 100 leaves nothing to divide by, so the
                                    // cell is left blank.
                                    if (dbl水分 == 100)
                                    {
                                        lblDATA[i, j].Text = "";
                                    }
                                    else
                                    {
                                        // 1.5 per 100 g at 85 g of water gives 150 / 15 = 10.0,
                                        // shown as "10.0". A result that formats as "0.0", such as
                                        // a Tr cell (0.0001), is shown as "0".
                                        double dbl乾燥重量値 = (dbl成分値 * 100) / (100 - dbl水分);
                                        lblDATA[i, j].Text = dbl乾燥重量値.ToString("#0.0");
                                        if (lblDATA[i, j].Text == "0.0") lblDATA[i, j].Text = "0";
                                    }
                                }


                                ////// //// ////// //// ////// //// ////// Tag
                                str置換中 = lblDATA[i, j].Text;

                                lblDATA[i, j].Tag = str置換中;
                                toolTip1.AutoPopDelay = 10000;  // ツールチップを表示する時間を10秒
                                toolTip1.InitialDelay = 100;    // ツールチップが表示されるまでの時間を0.1秒
                                toolTip1.SetToolTip(this.lblDATA[i, j], str置換中);
                                
                            }
                        }
                    }

                    ////// //// ////// //// ////// //// ////// lbl成分数
                    lbl成分数[1].Text = int列開始N.ToString();             //  上段数値１
                    // Start 11 with 8 columns drawn out of 40 gives "11", "～18" and " /40".
                    lbl成分数[2].Text = "～" + (int列開始N + int成分表示数 - 1).ToString();   //  下段数値１
                    lbl成分数[3].Text = " /" + pv被選択成分数.ToString();   //     下段数値２

                    ////// //// ////// //// ////// //// ////// lbl食品数
                    lbl食品数.Text = (int行開始N).ToString() + "～" + (int行開始N + int食品表示数 - 1).ToString() + " / " + int表示対象食品数.ToString();
                }
            }

        }


        ////////////// ////////////// ////////////// //////////////  計算のリセット

        private void sr初期化_計算()
        {
            // Resets the weight entries and the totals. Setting a box to "0" raises TextChanged,
            // which for a drawn row zeroes that food's weight and removes it from str加算食品s. The
            // loops below then clear every stored weight (1–2599) and total (1–199), and str加算食品s
            // restarts as "/".
            for (int i = 1; i <= int行枠数; i++)
            {
                txt重さ[i].Text = "0";
            }

            for (int i = 1; i <= int列枠数; i++)
            {
                lbl合計[i].Text = "";
            }

            str加算食品s = "/";

            for (int i = 1; i <= 2599; i++)
            {
                dbl食品重量[i] = 0;
            }

            for (int i = 1; i <= 199; i++)
            {
                str成分合計[i] = "";
            }
        }


        ////// //// ////// //// ////// //// ////// //// ////// //// /// END
        ////// //// ////// //// ////// //// ////// サブルーチンを集める処
        ////// //// ////// //// ////// //// ////// //// ////// //// /// END

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The connection stays open through the control setup and every load below, and it is
            // closed at the end of this handler. The control arrays must be built before
            // sr初期化_コントロール1 indexes them.
            aCn.ConnectionString = str接続文字列 + "食品.mdb";
            aCn.Open();

            ////// //// ////// //// ////// //// ////// 配列コントロール
            sr配列コントロール();


            ////// //// ////// //// ////// //// ////// 初期化
            sr初期化_コントロール1();
            sr初期化_コントロール2();

            ////// //// ////// //// ////// //// ////// 各種取得作業
            srDATA取得();

            sr食品名取得();
            sr成分名取得();
            sr分類名取得();



            ////// //// ////// //// ////// //// ////// フォーム表示位置
            srフォーム表示();


            // Set to 20 s here; srDATA表示 later sets 10 s each time it draws a cell.
            toolTip1.AutoPopDelay = 20000;  // ツールチップを表示する時間を20秒
            toolTip1.InitialDelay = 100;    // ツールチップが表示されるまでの時間を0.1秒


            // Sets int行枠数 and int列枠数 for the first time; until this call both are 0.
            srForm伸縮();  //  表示コントロールや行件数・列件数 を自動で調整する

            ////// //// ////// //// ////// //// ////// 使用法メッセージ start
            pv状況_メッセージ = "起動時";
            OleDbDataAdapter Adapter = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '起動時'", aCn);
            DataSet DataSet = new DataSet("メッセージ_使用法");
            Adapter.Fill(DataSet, "メッセージ_使用法");
            DataTable Table = DataSet.Tables["メッセージ_使用法"];

            // A メッセージ_使用法 row for "起動時" must exist. If its 継続 field is "Yes", the usage dialog is
            // shown.
            if (Table.Rows[0]["継続"].ToString() == "Yes")
            {
                frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                frm使用法.ShowDialog();
            }

            aCn.Close();

            ////// //// ////// //// ////// //// ////// メッセージ end

        }
        /// <summary>
        /// Refreshes the set names whenever the window becomes active again, so names changed in
        /// another window appear.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            lbl食品.Text = pv食品セット名;
            lbl成分.Text = pv成分セット名;
        }
        /// <summary>
        /// Only the timer is enabled here. srForm伸縮 turns it off again, so layout runs on a later
        /// tick instead of inside every SizeChanged.
        /// </summary>
        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            //  伸縮の処理は timer1 で行う
            timer1.Enabled = true; 
        }


        /// <summary>
        /// Saves "X/Y/W/H" in the format srフォーム表示 reads, e.g. "100/100/900/600".
        /// OleDbCommandBuilder derives the UPDATE from the SELECT. A missing row or a failed update
        /// only shows a message, and the window still closes.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            string strXYWH = "";
            strXYWH = this.Left.ToString() + "/" + this.Top.ToString() + "/" + this.Width.ToString() + "/" + this.Height.ToString();

            ////// //// ////// //// ////// //// ////// OleDb専用
            OleDbDataAdapter Adapter;
            OleDbCommandBuilder Builder;

            //////    接続文字列
            OleDbConnection aCn0 = new OleDbConnection();
            aCn0.ConnectionString = aCn.ConnectionString;
            aCn0.Open();

            //////    DataSetと DataTable
            DataSet DataSet = new DataSet("フォーム");
            Adapter = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frmMain'", aCn0);
            Adapter.Fill(DataSet, "フォーム");
            DataTable Table = DataSet.Tables["フォーム"];

            try
            {
                Table.Rows[0]["XYWH"] = strXYWH;
                Builder = new OleDbCommandBuilder(Adapter);
                Adapter.Update(DataSet, "フォーム");
            }
            catch
            {
                MessageBox.Show("このフォームの位置情報を保存できませんでした");
            }

            aCn0.Close();
        }

        /// <summary>
        /// Redraws from the first page in the set's own order. It clears erase and sort mode and
        /// the sort markers, resets weights and totals, and draws with mode "", so srDATA表示 uses
        /// pv被選択食品s.
        /// </summary>
        private void btn更新_Click(object sender, EventArgs e)
        {
            if (pv被選択食品s == "" || pv被選択成分s == "")
            {
                MessageBox.Show("食品セット または 成分セット が選択されていないので、表示できるものはありません" + "\r\n" + "\r\n"
                               + "左のボタン [食品セット と 成分セット] をクリックして、各々のセットを選択して下さい");
            }
            else
            {
                str消去作業中or順番作業中 = "";

                int順基準成分N = 0;
                for (int i = 1; i <= 50; i++)
                {
                    lbl順番[i].Text = "(順番)";
                    lbl順番[i].BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                }
                sr初期化_計算();

                sr食品表示順();   //  食品順序変更

                srDATA表示(1, 1);
            }


        }

        private void btn食品と成分_Click(object sender, EventArgs e)
        {
            // The usage message and the reset run only when both set names are already chosen. The
            // set-selection dialog opens in either case.
            if (pv食品セット名 == "" || pv成分セット名 == "")
            {

            }
            else
            {
                ////// //// ////// //// ////// //// ////// メッセージ start
                pv状況_メッセージ = "btn食品と成分";
                OleDbDataAdapter Adapter = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = 'btn食品と成分'", aCn);
                DataSet DataSet = new DataSet("メッセージ_使用法");
                Adapter.Fill(DataSet, "メッセージ_使用法");
                DataTable Table = DataSet.Tables["メッセージ_使用法"];
                if (Table.Rows[0]["継続"].ToString() == "Yes")
                {
                    frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                    frm使用法.ShowDialog();
                }
                sr初期化_コントロール1();
                sr初期化_コントロール2();
                sr初期化_コントロール3();
                sr初期化_コントロール4();

                str順番 = "(順番)";
                ////// //// ////// //// ////// //// ////// メッセージ end
            }


            frm食品と成分 frm食品と成分 = new frm食品と成分();
            frm食品と成分.ShowDialog();
            sr現在選択中セット表示();
        }

        private void btn頁_Click(object sender, EventArgs e)
        {
            // The button number comes from the Name. 1–4 move the columns (page back, one back,
            // one forward, page forward) and 5–8 move the rows the same way.
            string ss番号 = ((System.Windows.Forms.Button)sender).Name;
            int i = Convert.ToInt32(ss番号.Replace("btn頁", ""));


            //  列方向 (成分) の頁移動
            if (i <= 4)
            {

                // The back buttons do nothing past the first position.
                if (i <= 2 && int列開始N == 1)
                {
                    MessageBox.Show("これより前に戻れません");
                    return;
                }

                // An empty second header means at most one column is drawn, so the start already
                // points at the last component.
                if (i >= 3 && lbl成分名[2].Text == "")
                {
                    MessageBox.Show("これより先に進めません");
                    return;
                }

                if (i == 1)
                {
                    // Paging back moves one whole frame and stops at 1: start 11 with 8 columns
                    // becomes 3, and start 5 becomes 1.
                    if (int列開始N > int列枠数)
                    {
                        srDATA表示(int行開始N, int列開始N - int列枠数);
                    }
                    else
                    {
                        srDATA表示(int行開始N, 1);
                    }


                }
                if (i == 2) srDATA表示(int行開始N, int列開始N - 1);
                if (i == 3) srDATA表示(int行開始N, int列開始N + 1);
                // Paging forward can overshoot; srDATA表示 clamps the start to the last component.
                if (i == 4) srDATA表示(int行開始N, int列開始N + int列枠数);
                


                // Sort markers are repainted after paging: the header whose component ID equals
                // int順基準成分N gets the current str順番 text in yellow.
                for (int s = 1; s <= 50; s++)
                {
                    lbl順番[s].Text = "(順番)";
                    lbl順番[s].BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                }
                for (int s = 1; s <= int列枠数; s++)
                {
                    if (FnPickUp(pv被選択成分s, "/", int列開始N + s) == int順基準成分N.ToString())
                    {
                        lbl順番[s].Text = str順番;
                        lbl順番[s].BackColor = System.Drawing.Color.Yellow;
                    }
                }
               
            }


            //  行方向 (食品) の頁移動

            if (i >= 5)
            {
                // Same guards for rows; an empty second food name means the last food is already
                // at the top.
                if (i <= 6 && int行開始N == 1)
                {
                    MessageBox.Show("これより前に戻れません");
                    return;
                }
                if (i >= 7 && lbl食品名[2].Text == "")
                {
                    MessageBox.Show("これより先に進めません");
                    return;
                }

                if (i == 5)
                {
                    if (int行開始N > int行枠数)
                    {
                        srDATA表示(int行開始N - int行枠数, int列開始N);
                    }
                    else
                    {
                        srDATA表示(1, int列開始N);
                    }

                }
                if (i == 6) srDATA表示(int行開始N - 1, int列開始N);
                if (i == 7) srDATA表示(int行開始N + 1, int列開始N);
                if (i == 8) srDATA表示(int行開始N + int行枠数, int列開始N);
            }

        }

        /// <summary>
        /// Toggles between the per-100 g and dry-weight views and redraws the same page. In sort
        /// mode the marker text tells which direction is about to be dropped.
        /// </summary>
        private void lbl表示内容_Click(object sender, EventArgs e)
        {
            //  ////// //// ////// //// ////// //// ////// 順番解除
            if (str消去作業中or順番作業中 == "順番作業中")
            {
                string str順番_誘導 = "(順番)";
                for (int i = 1; i <= 50; i++)
                {
                    if (lbl順番[i].Text == "多い順")
                    {
                        str順番_誘導 = "多い順";
                    }
                    else if (lbl順番[i].Text == "少ない順")
                    {
                        str順番_誘導 = "少ない順";
                    }
                }

                // Switching the view drops the sort, but only after the user confirms.
                if (str順番_誘導 != "(順番)")
                {
                    System.Windows.Forms.DialogResult msgwin_00;
                    msgwin_00 = MessageBox.Show("現在の " + System.Convert.ToChar(39) + str順番_誘導 + System.Convert.ToChar(39) + " は一旦取消になります" + "\r\n" + "\r\n"
                                    + "処理を実行しますか ?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    if (msgwin_00 == System.Windows.Forms.DialogResult.Cancel) return;
                }

                ////// //// ////// //// ////// //// ////// 順番表示を解除
                sr初期化_コントロール3();
                // Leaving sort mode makes the next draw use pv被選択食品s again.
                str消去作業中or順番作業中 = "";
                int順基準成分N = 0;
            }


            //  ////// //// ////// //// ////// //// ////// 時間がかかるかもしれないので確認する
            if (pv選択中食品数 > 1000 & int順基準成分N != 0)
            {
                // Asks first when the erase-mode list counted more than 1000 foods and a sort
                // column is still set.
                System.Windows.Forms.DialogResult msgwin_00;
                msgwin_00 = MessageBox.Show("食品数が多いので、処理時間に数分かかるかも知れません" + "\r\n" + "\r\n"
                                + "処理を実行しますか ?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                if (msgwin_00 == System.Windows.Forms.DialogResult.Cancel) return;
            }


            if (lbl表示内容.Text == "可食部 100g あたり")
            {
                lbl表示内容.Text = "乾燥重量(可食部) 100g あたり";
     
                lbl表示内容.BackColor = System.Drawing.Color.FromArgb(255, 255, 100);
                lbl表示内容.ForeColor = System.Drawing.Color.Black;

            }
            else if (lbl表示内容.Text == "乾燥重量(可食部) 100g あたり")
            {
                lbl表示内容.Text = "可食部 100g あたり";
                lbl表示内容.BackColor = Color.FromArgb(120, 120, 120);
                lbl表示内容.ForeColor = Color.White;
            }

            srDATA表示(int行開始N, int列開始N);
        }

        /// <summary>
        /// Cycles a column's marker through "(順番)" → "多い順" → "少ない順" → "(順番)", sets sort mode and
        /// redraws from the first page. It does nothing until both sets are chosen, and it refuses
        /// in erase mode.
        /// </summary>
        private void lbl順番_Click(object sender, EventArgs e)
        {
            if (pv成分セット名 == "" || pv食品セット名 == "")
            {

            }
            else
            {
                //  ////// //// ////// //// ////// //// ////// 消去作業中は順番を変えられないので、消去終了後に操作してもらう
                if (str消去作業中or順番作業中 == "消去作業中")
                {
                    MessageBox.Show("消去をしている時に " + System.Convert.ToChar(39) + "順序変更" + System.Convert.ToChar(39) + " はできないようにしています" + "\r\n"
                        + "\r\n" + "消去を元に戻すには、[表示]ボタンを押すのが、最も簡単です");
                }
                else
                {
                    System.Windows.Forms.Label 配列a = (System.Windows.Forms.Label)sender;

                    // Visible column i is selection position int列開始N + i − 1, which is piece
                    // int列開始N + i of the '/' list. With start 11 and i = 2 this is piece 13, the
                    // 12th component.
                    int i = Convert.ToInt32(配列a.Name.Replace("lbl順番", ""));


                    //  ////// //// ////// //// ////// //// ////// クリックされた列の成分を、順番の基準とする
                    //  (中止した時と空の列では、作業と基準の成分を元のままにする)
                    int int基準成分N;

                    // A column past the end of the selection yields "", which TryParse rejects, so
                    // nothing changes.
                    if (int.TryParse(FnPickUp(pv被選択成分s, "/", int列開始N + (i - 1) + 1), out int基準成分N) == false)
                    {
                    }
                    //  ////// //// ////// //// ////// //// ////// 並び替えに意味のない成分は中止する
                    else if (int基準成分N == 1 || int基準成分N == 2 || int基準成分N == 4)
                    {
                        // IDs 1, 2 and 4 are refused as sort keys, and so are 180–183 and the
                        // remark columns.
                        MessageBox.Show("意味のない " + System.Convert.ToChar(39) + "並び替え" + System.Convert.ToChar(39) + " なので中止します");
                    }
                    else if (180 <= int基準成分N && int基準成分N <= 183)
                    {
                        MessageBox.Show("" + System.Convert.ToChar(39) + "並び替え" + System.Convert.ToChar(39) + " が できない or 意味が少ない ので中止します");
                    }
                    else if (pv備考s.Contains("/" + int基準成分N + "/") == true)
                    {
                        MessageBox.Show("" + System.Convert.ToChar(39) + "並び替え" + System.Convert.ToChar(39) + " が できない or 意味が少ない ので中止します");
                    }
                    else
                    {
                        str消去作業中or順番作業中 = "順番作業中";
                        int順基準成分N = int基準成分N;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        // Only the clicked column keeps its marker, because the toggle below reads
                        // that marker's text.
                        for (int m = 1; m <= 50; m++)
                        {
                            if (m == i)
                            {

                            }
                            else
                            {
                                lbl順番[m].Text = "(順番)";
                                lbl順番[m].BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                            }
                        }



                        ////// //// ////// //// ////// //// ////// //// ////// //// ////// 呼び出された lbl順番 i 番目の文字が "(順番)"か"多い順"か"少ない順"か 
                        if (lbl順番[i].Text == "(順番)")
                        {
                            str順番 = "多い順";
                            lbl順番[i].Text = "多い順";
                            lbl順番[i].BackColor = System.Drawing.Color.Yellow;
                        }
                        else if (lbl順番[i].Text == "多い順")
                        {
                            str順番 = "少ない順";
                            lbl順番[i].Text = "少ない順";
                            lbl順番[i].BackColor = System.Drawing.Color.Yellow;
                        }
                        else if (lbl順番[i].Text == "少ない順")
                        {
                            str順番 = "(順番)";
                            lbl順番[i].Text = "(順番)";
                            lbl順番[i].BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                        }
                        ////// //// ////// //// ////// //// ////// //// ////// //// ////// 

                        sr食品表示順(); //  順序変更

                        // Redraws from the first row and column, since the sorted list starts at
                        // the top.
                        srDATA表示(1, 1);

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        MessageBox.Show("処理が終了しました");
                        // Only save-as is enabled; overwrite and undo belong to erase mode.
                        lbl処理[2].Enabled = true;

                    }
                }
            }
        }
        private void lbl成分名_Click(object sender, EventArgs e)
        {
            // The Tag is "ID/full name", and piece 2 goes to frm表示. A header that was never drawn
            // has a null Tag, so ToString throws and the empty catch skips the dialog.
            System.Windows.Forms.Label 配列a = (System.Windows.Forms.Label)sender;
            int i = System.Convert.ToInt32(配列a.Name.Replace("lbl成分名", ""));
            try
            {
                pv表示 = FnPickUp(lbl成分名[i].Tag.ToString(), "/", 2);
                frm表示.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// Piece 2 of the Tag is the text between its first and second '/', i.e. the tooltip built
        /// in srDATA表示.
        /// </summary>
        private void lbl食品名_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Label 配列a = (System.Windows.Forms.Label)sender;
            int i = System.Convert.ToInt32(配列a.Name.Replace("lbl食品名", ""));
            try
            {
                pv表示 = FnPickUp(lbl食品名[i].Tag.ToString(), "/", 2);

                frm表示.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// A detail click shows the same text as the name label of that row.
        /// </summary>
        private void lbl食品詳細_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Label 配列a = (System.Windows.Forms.Label)sender;
            int i = System.Convert.ToInt32(配列a.Name.Replace("lbl食品詳細", ""));
            try
            {
                pv表示 = FnPickUp(lbl食品名[i].Tag.ToString(), "/", 2);

                frm表示.ShowDialog();
            }
            catch { }
        }

        /// <summary>
        /// The Name suffix is decoded back into row and column (see sr配列コントロール). A cell with an
        /// empty Tag opens nothing, and a null Tag throws into the catch.
        /// </summary>
        private void lblDATA_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Label 配列a = (System.Windows.Forms.Label)sender;
            int i = System.Convert.ToInt32(配列a.Name.Replace("lblDATA", ""));
            
            try
            {
                pv表示 = lblDATA[i / 100, i % 100].Tag.ToString();
                if (pv表示 !="")
                {
                    frm表示.ShowDialog();
                }
                
            }
            catch { }
        }

        /// <summary>
        /// Hides one food from the current list without saving it. It refuses in sort mode.
        /// </summary>
        private void lbl消去_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Label 配列a = (System.Windows.Forms.Label)sender;
            int i = System.Convert.ToInt32(配列a.Name.Replace("lbl消去", ""));
            string str食品ID = "";
            if (str消去作業中or順番作業中 == "順番作業中")
            {
                MessageBox.Show("順番を変更している時に " + System.Convert.ToChar(39) + "消去" + System.Convert.ToChar(39) + " はできないようにしています" + "\r\n" + "\r\n" + "順番を元に戻すには、[表示]ボタンを押すのが、最も簡単です");
            }
            else
            {
                ////// //// ////// //// ////// //// ////// ここから
                if (str消去作業中or順番作業中 == "")
                {
                    // The first erase enters erase mode and copies the set's list; later erases
                    // keep removing IDs from that copy.
                    str消去作業中or順番作業中 = "消去作業中";
                    pv選択中食品s = pv被選択食品s;
                    pv選択中食品数 = pv被選択食品数;
                }
                ////// //// ////// //// ////// //// ////// ここまで


                try
                {
                    // The food ID is piece 1 of the row's Tag. If the Tag is null, the handler
                    // leaves.
                    str食品ID = FnPickUp(lbl食品名[i].Tag.ToString(), "/", 1);  //  食品ID
                }
                catch { return; }


                // Removes the ID together with its delimiters: "/7/3/9/" minus 3 gives "/7/9/".
                // The surrounding '/' keep 3 from matching 13 or 31.
                pv選択中食品s = pv選択中食品s.Replace("/" + str食品ID + "/", "/");



                // Redraws at the same start; srDATA表示 clamps it if the list became shorter.
                srDATA表示(int行開始N, int列開始N);



                //  次工程用ボタンを有効化
                for (int ix = 1; ix <= 3; ix++)
                {
                    // Overwrite, save-as and undo now become available.
                    lbl処理[ix].Enabled = true;
                }


            }

        }

        /// <summary>
        /// 1 overwrites the food set with the current erase list, 2 saves it under a new name, and
        /// 3 undoes the erases.
        /// </summary>
        private void lbl処理_Click(object sender, EventArgs e)
        {
            //  ////// //// ////// //// ////// //// ////// lbl処理以下
            System.Windows.Forms.Label 配列a = (System.Windows.Forms.Label)sender;
            int i = System.Convert.ToInt32(配列a.Name.Replace("lbl処理", ""));


            if (i == 1)
            {
                // A set marked "既成セット" in pv食品セットどちら cannot be overwritten.
                if (pv食品セットどちら == "既成セット")
                {
                    MessageBox.Show("現在 選択中の食品セットは、既成セットなので、内容の変更を保存することはできません" + "\r\n" + "\r\n"
                                                    + "この食品セットを変更する場合は、まず " + System.Convert.ToChar(39) + "既成セット" + System.Convert.ToChar(39) + " から "
                                                    + System.Convert.ToChar(39) + "マイセット" + System.Convert.ToChar(39) + " へコピーして、" + "\r\n"
                                                    + "コピーした " + System.Convert.ToChar(39) + "マイセット" + System.Convert.ToChar(39) + " にある 食品セットで変更をして下さい");
                }
                else
                {
                    ////// //// ////// //// ////// //// ////// OleDb専用
                    OleDbDataAdapter Adapter;
                    //////    OleDb必須
                    OleDbCommandBuilder Builder;
                    //////    接続文字列
                    aCn.ConnectionString = str接続文字列 + "食品.mdb";
                    // The string is reassigned while aCn is closed, the only state in which
                    // OleDbConnection accepts a change.
                    aCn.Open();
                    ////// //// ////// //// ////// //// ////// 最後に表示していた食品を保存
                    /////   DataSetと DataTable               
                    DataSet DataSet = new DataSet("食品セット");
                    Adapter = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                    // The set name is passed as a positional OLE DB '?' parameter, with null
                    // replaced by "".
                    Adapter.SelectCommand.Parameters.AddWithValue("?", pv食品セット名 ?? "");
                    Adapter.Fill(DataSet, "食品セット");
                    DataTable Table = DataSet.Tables["食品セット"];

                    // Stores the erase list in 表示食品s of the first matching row.
                    // OleDbCommandBuilder generates the UPDATE from the SELECT.
                    Table.Rows[0]["表示食品s"] = pv選択中食品s;
                    Builder = new OleDbCommandBuilder(Adapter);
                    Adapter.Update(DataSet, "食品セット");

                    /////
                    aCn.Close();

                    //  ////// //// ////// //// ////// //// ////// 次工程は、表示状態から
                    pv被選択食品s = pv選択中食品s;


                    //  次工程用ボタンを無効化
                    for (int ix = 1; ix <= 3; ix++)
                    {
                        lbl処理[ix].Enabled = false;
                    }


                    //  ////// //// ////// //// ////// //// ////// ボタン色再セット
                    for (int ix = 1; ix <= 50; ix++)
                    {
                        lbl順番[ix].Text = "(順番)";
                        lbl順番[ix].BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
                    }

                }
            }
            else if (i == 2)
            {
                // Save-as first makes the list being shown the set's list, chosen by mode, then
                // passes control to frm別名保存 with pv別名保存 = "食品".
                if (str消去作業中or順番作業中 == "消去作業中")
                {
                    pv被選択食品s = pv選択中食品s;
                }
                else if (str消去作業中or順番作業中 == "順番作業中")
                {
                    pv選択中食品s = str順変更後食品s;
                    pv被選択食品s = pv選択中食品s;
                }
                pv別名保存 = "食品";

                frm別名保存 frm別名保存 = new frm別名保存();
                frm別名保存.ShowDialog();

                lbl食品.Text = pv食品セット名;


                //  ////// //// ////// //// ////// //// ////// 次工程用ボタンを無効化
                for (int ix = 1; ix <= 3; ix++)
                {
                    lbl処理[ix].Enabled = false;
                }

            }
            else
            {
                // Undo resets the erase-mode list to the full selection. The mode stays 消去作業中, so
                // the redraw from row 1 uses the restored list.
                MessageBox.Show("食品データは、最初からの表示にします");

                pv選択中食品s = pv被選択食品s;

                //  ////// //// ////// //// ////// //// ////// 列は、直前の表示と同じにする
                srDATA表示(1, int列開始N);



                //  ////// //// ////// //// ////// //// ////// 次工程用ボタンを無効化
                for (int ix = 1; ix <= 3; ix++)
                {
                    lbl処理[ix].Enabled = false;
                }


            }

        }
        private void txt重さ_TextChanged(object sender, EventArgs e)
        {
            // Records a gram amount per food ID in dbl食品重量 and keeps str加算食品s, the '/' list of
            // foods with a non-zero weight, in step. Nothing happens until both sets are chosen.
            System.Windows.Forms.TextBox 配列a = (System.Windows.Forms.TextBox)sender;
            int i = System.Convert.ToInt32(配列a.Name.Replace("txt重さ", ""));

            if (pv成分セット名 == "" || pv食品セット名 == "")
            {

            }
            else
            {
                // Rows with no food drawn (Tag "") are skipped. srDATA表示 and sr初期化_コントロール1 both
                // change Text while the Tag is "", so their redraws never reach the code below.
                if (lbl食品名[i].Tag.ToString() == "")
                {
                    return;  //  食品が表示されていない行
                }


                ////// //// ////// //// ////// //// ////// //// ////// //// ////// //// ////// //// ////// ここから
                int id;
                id = Convert.ToInt32(FnPickUp(lbl食品名[i].Tag.ToString(), "/", 1));


                // "0" or an empty box clears the weight and drops the ID: "/42/17/" minus 42 gives
                // "/17/".
                if (txt重さ[i].Text == "0" || txt重さ[i].Text == "")
                {
                    dbl食品重量[id] = 0;
                    if (str加算食品s.Contains("/" + id + "/"))
                    {
                        str加算食品s = str加算食品s.Replace("/" + id + "/", "/");
                    }

                }
                else
                {
                    ////// //// ////// //// ////// //// ////// 数値化できない文字が入力された時に備えて try を使う
                    try
                    {
                        // Typing "150" for ID 42 raises TextChanged for "1", "15" and "150". Each
                        // one sets dbl食品重量[42], and "/42/" is appended only once. If the text
                        // cannot be parsed, the last valid weight stays.
                        dbl食品重量[id] = System.Convert.ToDouble(txt重さ[i].Text);
                        if (!str加算食品s.Contains("/" + id + "/"))
                        {
                            str加算食品s = str加算食品s + id + "/";
                        }
                    }
                    catch { MessageBox.Show("入力された値には、数値化できない文字が含まれていますので、この値は無効です"); }
                }
                //// //// ////// //// ////// //// ////// //// ////// //// ////// //// ////// //// ////// ここまで

            }
        }

        /// <summary>
        /// 1 computes the column totals and 2 resets them.
        /// </summary>
        private void lbl計算_Click(object sender, EventArgs e)
        {
            //  ////// //// ////// //// ////// //// ////// lbl計算以下
            System.Windows.Forms.Label 配列a = (System.Windows.Forms.Label)sender;
            int i = System.Convert.ToInt32(配列a.Name.Replace("lbl計算", ""));


            if (i == 1)
            {
                int k, l, m;

                // Both counts are '/' count − 1 of their lists.
                int int加算食品数 = Fn個数(str加算食品s, "/") - 1; //  食品数
                pv被選択成分数 = Fn個数(pv被選択成分s, "/") - 1; //  成分の数


                double rate, wa;


                for (int j = 1; j <= pv被選択成分数; j++)
                {
                    // The component ID is piece j + 1 of the selection.
                    l = System.Convert.ToInt32(FnPickUp(pv被選択成分s, "/", j + 1));

                    // Columns listed in pv数値化不能列s get an empty total.
                    if (pv数値化不能列s.Contains("/" + l + "/"))
                    {
                        str成分合計[l] = "";
                    }
                    else
                    {
                        // The total is Σ weight × layer-1 value / 100 over the foods in str加算食品s.
                        // 150 g at 2.4 and 50 g at 4.0 give (360 + 200) / 100 = 5.6. A Tr cell
                        // counts as 0.0001 per 100 g, and a '-' or blank cell as -0.0001.
                        wa = 0;
                        // Decimal places come from pv成分名[l,6]: 0 gives "###0", 1 gives "###0.0"
                        // and 2 gives "###0.00", so 5.6 with 0 places shows "6". Any other value
                        // brings a warning and keeps the old total.
                        m = System.Convert.ToInt32(pv成分名[l, 6]);
                        for (int n = 1; n <= int加算食品数; n++)
                        {
                            k = System.Convert.ToInt32(FnPickUp(str加算食品s, "/", n + 1));
                            rate = System.Convert.ToDouble(pvDATA[k, l, 1]);
                            wa = wa + dbl食品重量[k] * rate;
                        }

                        wa = wa / 100;


                        if (m == 0)
                        {
                            str成分合計[l] = wa.ToString("###0");
                        }
                        else if (m == 1)
                        {
                            str成分合計[l] = wa.ToString("###0.0");
                        }
                        else if (m == 2)
                        {
                            str成分合計[l] = wa.ToString("###0.00");
                        }
                        else
                        {
                            MessageBox.Show("成分ID: " + l.ToString() + " は、桁数登録がまちがっています");
                        }
                    }
                }

                // Totals are kept in str成分合計 by component ID; the redraw copies them into the
                // visible total labels.
                srDATA表示(int行開始N, int列開始N);
            }
            else
            {
                sr初期化_計算();
            }
        }

        /// <summary>
        /// Writes the current food list × the selected components as a comma-separated UTF-8 text
        /// file in the application folder. Two optional usage messages from メッセージ_使用法 come before
        /// and after the writing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ////// //// ////// //// ////// //// ////// ここから
            aCn.ConnectionString = str接続文字列 + "食品.mdb";
            aCn.Open();
            pv状況_メッセージ = "Excel1";
            OleDbDataAdapter Adapter = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = 'Excel1'", aCn);
            DataSet DataSet = new DataSet("メッセージ_使用法");
            Adapter.Fill(DataSet, "メッセージ_使用法");
            DataTable Table = DataSet.Tables["メッセージ_使用法"];
            if (Table.Rows[0]["継続"].ToString() == "Yes")
            {
                frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                frm使用法.ShowDialog();
            }
            ////// //// ////// //// ////// //// ////// ここまで


            ////// //// ////// //// ////// //// ////// ここから テキストファイルの処理
            string str書出食品s;

            int iy;
            int ix;


            // The list is chosen as in srDATA表示, so the file holds what the grid would show, with
            // all rows instead of one page.
            if (str消去作業中or順番作業中 == "消去作業中")
            {
                str書出食品s = pv選択中食品s;
            }
            else if (str消去作業中or順番作業中 == "順番作業中")
            {
                str書出食品s = str順変更後食品s;
            }
            else
            {
                str書出食品s = pv被選択食品s;
            }


            ix = Fn個数(pv被選択成分s, "/") - 1;
            iy = Fn個数(str書出食品s, "/") - 1;


            string strName;

            // The file name is the current date without zero padding, then "==", then the first 8
            // characters of the time of day with ':' replaced by '-', since Windows file names
            // cannot contain ':'. FileMode.Create overwrites a file of the same name, so two
            // exports within the same second end in one file.
            strName = "\\" + System.DateTime.Today.Year.ToString() + "-" + System.DateTime.Today.Month.ToString() + "-" + System.DateTime.Today.Day.ToString();

            strName = strName + "==" + System.DateTime.Now.TimeOfDay.ToString().Replace(":", "-").Substring(0, 8);

            strName = strName + ".txt";



            System.IO.FileStream myFileStream;
            System.IO.StreamWriter myStreamWriter;

            //  FileStreamオブジェクトを作成する(作成するファイルの開き方は上書きに設定して開く)
            myFileStream = new System.IO.FileStream(GetAppPath() + strName, FileMode.Create);
            //  ストリーム書き込み方式でファイルに書き込むためにStreamWriterクラスのオブジェクトを作成する
            myStreamWriter = new System.IO.StreamWriter(myFileStream, System.Text.Encoding.GetEncoding("utf-8"));

            string strData;

            strData = "";
            //  項目名処理 先頭
            strData = "食品名" + ",";
            // The header is "食品名" followed by each component's full name up to its first line
            // break. Every field is followed by a comma, including the last.
            for (int ia = 1; ia <= ix; ia++)
            {
                int int書出成分ID;
                string str書出成分名;

                int書出成分ID = System.Convert.ToInt32(FnPickUp(pv被選択成分s, "/", (ia + 1)));
                str書出成分名 = FnPickUp(pv成分名[int書出成分ID, 3], "\r\n", 1);

                strData = strData + str書出成分名 + ",";
            }
            
            
            myStreamWriter.WriteLine(strData);
            //  項目名処理 最後
            for (int ja = 1; ja <= iy; ja++)
            {
                int int書出食品ID;

                int書出食品ID = System.Convert.ToInt32(FnPickUp(str書出食品s, "/", (ja + 1)));
                // Each row is the food name from pv食品名[id,0] followed by the raw layer-0 texts,
                // with markers such as ( ) and Tr kept.
                strData = pv食品名[int書出食品ID, 0] + ",";
                for (int ka = 1; ka <= ix; ka++)
                {
                    int int書出成分ID;

                    int書出成分ID = System.Convert.ToInt32(FnPickUp(pv被選択成分s, "/", (ka + 1)));

                    strData = strData + pvDATA[int書出食品ID, int書出成分ID, 0] + ",";
                }
                

                myStreamWriter.WriteLine(strData);  //  strDATAに記録されている情報を、ファイルに記録する
            }
            ////// //// ////// //// ////// //// ////// ここまで

            pv状況_メッセージ = "Excel2";
            Adapter = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = 'Excel2'", aCn);
            DataSet = new DataSet("メッセージ_使用法");
            Adapter.Fill(DataSet, "メッセージ_使用法");
            Table = DataSet.Tables["メッセージ_使用法"];
            if (Table.Rows[0]["継続"].ToString() == "Yes")
            {
                frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                frm使用法.ShowDialog();
            }
            // The writer is closed only after the second message, which is when the buffered text
            // is flushed. Closing the StreamWriter also closes its FileStream.
            myStreamWriter.Close();
            myFileStream.Close();


            aCn.Close();
            ////// //// ////// //// ////// //// ////// ここまで
        }

        /// <summary>
        /// Runs once after a resize: srForm伸縮 disables the timer, then the page is redrawn at the
        /// same start if both selections exist.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            srForm伸縮();

            if (pv被選択食品s == "" || pv被選択成分s == "")
            {

            }
            else
            {
                srDATA表示(int行開始N, int列開始N);
            }
        }

        /// <summary>
        /// Close raises FormClosing, which saves the window position and size.
        /// </summary>
        private void btn終了_Click(object sender, EventArgs e)
        {
            Close();


        }
        
        /// <summary>
        /// Hidden button. It shows the time from sr処理時間計測 and that time multiplied by 7571.
        /// </summary>
        private void button100_Click(object sender, EventArgs e)
        {
            MessageBox.Show(pv処理時間_成分降順.ToString());
            MessageBox.Show((7571 * pv処理時間_成分降順).ToString());
        }
    }
}
