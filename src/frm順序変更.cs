/*
 * Lets the user reorder the selected food or nutrient list, which frmMain holds as a "/"-delimited
 * id string such as "/12/5/40/", showing 45 entries per page. Clicking item buttons marks them as
 * insertion candidates. Clicking one of the gap labels then splices all candidates, in click
 * order, into that position and redraws from the first page. The save label writes the string into
 * the matching set row of 食品.mdb. For foods, a bulk action sorts the ids in ascending numeric
 * order and saves at once. The form's position is read from the フォーム table on Load and written
 * back on closing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;

namespace 食品成分表
{
    public partial class frm順序変更 : Form
    {
        // ｺﾝｽﾄﾗｸﾀ =================================================
        public frm順序変更()
        {
            InitializeComponent();
        }

        // ｸﾞﾛｰﾊﾞﾙ変数 ===============================================

        private OleDbConnection aCn = new OleDbConnection(); // 接続子オブジェクトの作成
        /// <summary>
        /// Built once, when the form is created. It ends in a backslash so that the save handlers
        /// only need to append the file name; Load and FormClosing use frmMain's connection string
        /// instead.
        /// </summary>
        private String str接続文字列 = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source = " + frmMain.GetAppPath() + @"\"; // 保存フォルダ

        /// <summary>
        /// One-based list position of the entry shown on btn主[1]. Paging moves it by 45, and
        /// lbl副_Click uses it to turn a label index into a position in the whole list.
        /// </summary>
        private int int開始N; // 表示頁の先頭食品(成分)画面では、int開始成分N)
        private int int表示数; // 今回の表示数
        /// <summary>
        /// Temporary pieces built by lbl副_Click: the part of the list before the insertion point
        /// and the part after it, both in "/a/b/" form.
        /// </summary>
        private String str被挿入_前部s, str被挿入_後部s;

        /// <summary>
        /// Index 0 is a gap label above the first column, so candidates can be inserted before the
        /// first shown entry. Index i sits just below button i. Only index 0 of btn主 is never
        /// created.
        /// </summary>
        Label[] lbl副 = new Label[46];   // 食品(成分)名画面
        Button[] btn主 = new Button[46]; // 食品(成分)名画面
        /// <summary>
        /// Marked ids in click order, always in "/a/b/" form. It is reset to "/" only after an
        /// insertion, so marks survive paging.
        /// </summary>
        String str挿入候補s = "/";
        bool bln食品群順 = false;

        // 画面表示 ===============================================
        
        private void frm順序変更_Load(object sender, EventArgs e)
        {
            // The controls have to be created before the display routines below index into btn主
            // and lbl副.
            sr配列コントロール();


            if (frmMain.pv食品or成分 == "食品")
            {
                lblタイトル.Text = "食品セット名";
                lblセット名.Text = frmMain.pv食品セット名;
                lbl一括順序変更.Enabled = true;

                // One less than Fn個数 is taken as the item count for the "/"-delimited string. The
                // page buttons are shown only when that count exceeds one page of 45.
                frmMain.pv選択中食品数 = frmMain.Fn個数(frmMain.pv選択中食品s, "/") - 1;
                if (frmMain.pv選択中食品数 <= 45)
                {
                    btn上下1.Visible = false;
                    btn上下2.Visible = false;
                }
                else
                {
                    btn上下1.Visible = true;
                    btn上下2.Visible = true;
                }
            }
            else if (frmMain.pv食品or成分 == "成分")
            {
                lblタイトル.Text = "成分セット名";
                lblセット名.Text = frmMain.pv成分セット名;
                // Bulk reordering sorts food ids only, so it is hidden entirely in nutrient mode.
                lbl一括順序変更.Visible = false;

                frmMain.pv選択中成分数 = frmMain.Fn個数(frmMain.pv選択中成分s, "/") - 1;
                if (frmMain.pv選択中成分数 <= 45)
                {
                    btn上下1.Visible = false; 
                    btn上下2.Visible = false;
                }
                else
                {
                    btn上下1.Visible = true; 
                    btn上下2.Visible = true;
                }
            }


            if (frmMain.pv食品or成分 == "食品") sr食品名表示(1);
            else if (frmMain.pv食品or成分 == "成分") sr成分名表示(1);

            // フォームの Location のテーブル内値を取得
            String aStr = "";
            OleDbConnection aCn = new OleDbConnection();
            aCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            aCn.Open();
            OleDbDataAdapter aCmd;
            DataSet aDs = new DataSet("フォーム");
            aCmd = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm順序変更'", aCn);
            aCmd.Fill(aDs, "フォーム");
            DataTable aDT = aDs.Tables["フォーム"];
            // If no row is stored for this form, Rows[0] throws and the default geometry is used.
            try
            {
                aStr = aDT.Rows[0]["XYWH"].ToString();
            }
            catch
            {
                aStr = "100/100/795/610";
            }
            // The stored value has the form "X/Y/W/H", and FnPickUp takes fields 1 to 4 in that
            // order.
            this.Left = System.Convert.ToInt32(frmMain.FnPickUp(aStr, "/", 1));
            this.Top = System.Convert.ToInt32(frmMain.FnPickUp(aStr, "/", 2));
            this.Width = System.Convert.ToInt32(frmMain.FnPickUp(aStr, "/", 3));
            this.Height = System.Convert.ToInt32(frmMain.FnPickUp(aStr, "/", 4));
            aCn.Close();
        }


        /// <summary>
        /// Clones the designer's template label and button into three columns of 15 and then hides
        /// the templates. For example, i=16 gives column (15/15)=1, so X=21+260=281, and row
        /// 15%15=0.
        /// </summary>
        private void sr配列コントロール()
        {
            lbl副00.Visible = false;
            for (int i = 0; i <= 45; i++)
            {
                int aX, aY;
                // Label 0 has no matching button. It is placed at Y=46, just above button 1 at
                // Y=59.
                if (i == 0)
                {
                    aX = 21;
                    aY = 46;
                }
                else
                {
                    aX = (i - 1) / 15 * 260 + lbl副00.Location.X;
                    aY = (i - 1) % 15 * 33 + lbl副00.Location.Y;
                }
                lbl副[i] = new Label();
                this.Controls.Add(lbl副[i]);
                lbl副[i].Location = new System.Drawing.Point(aX, aY);
                lbl副[i].Size = new Size(lbl副00.Width, lbl副00.Height);
                lbl副[i].Name = "lbl副" + i.ToString();
                lbl副[i].Text = "";
                lbl副[i].TextAlign = lbl副00.TextAlign;
                lbl副[i].Font = lbl副00.Font;
                lbl副[i].ForeColor = lbl副00.ForeColor;
                lbl副[i].BackColor = lbl副00.BackColor;
                lbl副[i].Click += new EventHandler(this.lbl副_Click);
                lbl副[i].Visible = true;
            }

            btn主00.Visible = false;
            for (int i = 1; i <= 45; i++)
            {
                int aX1 = (i - 1) / 15 * 260 + btn主00.Location.X;
                int aY1 = (i - 1) % 15 * 33 + btn主00.Location.Y;
                btn主[i] = new Button();
                this.Controls.Add(btn主[i]);
                btn主[i].Location = new System.Drawing.Point(aX1, aY1);
                btn主[i].Size = new Size(btn主00.Width, btn主00.Height);
                btn主[i].Name = "btn主" + i.ToString();
                btn主[i].Text = "";
                btn主[i].TextAlign = btn主00.TextAlign;
                btn主[i].Font = btn主00.Font;
                btn主[i].ForeColor = btn主00.ForeColor;
                btn主[i].BackColor = btn主00.BackColor;
                btn主[i].Click += new EventHandler(this.btn主_Click);
                btn主[i].Visible = true;
            }
        }
        
        // 食品名 表示 ============================================
        
        private void sr食品名表示(int FROM)
        {
            if (frmMain.pv選択中食品s == "" | frmMain.pv選択中食品s == "/")
            {
                MessageBox.Show("このセットには 食品名が全て削除されていますので、表示できません");
                return;
            }

            int i;
            // Clears every slot first, so slots past the end of a short last page stay hidden. Gap
            // label 0 is not touched and stays visible.
            for (i = 1; i <= 45; i++)
            {
                btn主[i].BackColor = System.Drawing.Color.FromArgb(244, 255, 244);
                btn主[i].Text = "";
                btn主[i].Tag = "";
                btn主[i].Visible = false;
                lbl副[i].Visible = false; 
            }
            lbl候補数.Text = "";

            // A negative FROM (paging up from the first page, 1-45) falls back to 1. A FROM past
            // the end keeps the current int開始N, so the same page is redrawn after the message.
            if (FROM < 0)
            {
                int開始N = 1;
            }
            else if (FROM > frmMain.pv選択中食品数)
            {
                MessageBox.Show("これより後には進めません");
            }
            else
            {
                int開始N = FROM;
            }

            // The count is clamped to 0..45. With 100 foods and int開始N=91, it gives 10 entries and
            // the label "91～100 / 100".
            int表示数 = frmMain.pv選択中食品数 - int開始N + 1;
            if (int表示数 < 0) int表示数 = 0;
            if (int表示数 > 45) int表示数 = 45;


            lbl候補数.Text = int開始N.ToString() + "～" + (int開始N + int表示数 - 1).ToString() + " / " + frmMain.pv選択中食品数.ToString(); // 説明追加


            int aInt番号;
            for (int i1 = 1; i1 <= int表示数; i1++)
            {
                // The string starts with "/", so FnPickUp field 1 is empty and list item k is
                // field k+1. Slot i1 therefore shows item int開始N+i1-1.
                aInt番号 = System.Convert.ToInt32(frmMain.FnPickUp(frmMain.pv選択中食品s, "/", int開始N + (i1 + 1) - 1));
                String tooltipstring = frmMain.pv食品名[aInt番号, 0];
                btn主[i1].Text = frmMain.pv食品名[aInt番号, 0];
                btn主[i1].Tag = aInt番号.ToString();
                btn主[i1].Visible = true;
                lbl副[i1].Visible = true;

                this.toolTip1.SetToolTip(btn主[i1], tooltipstring);

                // Candidates that were marked earlier, possibly on another page, are drawn in a
                // muted green rather than Yellow.
                if (str挿入候補s.Contains("/" + btn主[i1].Tag?.ToString() + "/")) btn主[i1].BackColor = Color.FromArgb(211, 222, 211);
            }
        }


        // 成分名 表示 ============================================
        private void sr成分名表示(int FROM)
        {
            if (frmMain.pv選択中成分s == "" | frmMain.pv選択中成分s == "/")
            {
                MessageBox.Show("このセットには 成分名が全て削除されていますので、表示できません");
                return;
            }

            int i;
            for (i = 1; i <= 45; i++)
            {
                btn主[i].BackColor = System.Drawing.Color.FromArgb(244, 255, 244);
                btn主[i].Text = "";
                btn主[i].Tag = "";
                btn主[i].Visible = false;
                lbl副[i].Visible = false;
            }
            lbl候補数.Text = "";

            if (FROM < 0)
            {
                int開始N = 1;
            }
            else if (FROM > frmMain.pv選択中成分数)
            {
                MessageBox.Show("これより後には進めません");
            }
            else
            {
                int開始N = FROM;
            }

            int表示数 = frmMain.pv選択中成分数 - int開始N + 1;
            if (int表示数 < 0) int表示数 = 0;
            if (int表示数 > 45) int表示数 = 45;


            lbl候補数.Text = int開始N.ToString() + "～" + (int開始N + int表示数 - 1).ToString() + " / " + frmMain.pv選択中成分数.ToString(); // 説明追加



            int aInt番号;
            for (int i1 = 1; i1 <= int表示数; i1++)
            {
                aInt番号 = System.Convert.ToInt32(frmMain.FnPickUp(frmMain.pv選択中成分s, "/", int開始N + (i1 + 1) - 1));
                String tooltipstring = frmMain.pv成分名[aInt番号, 3];
                btn主[i1].Text = frmMain.pv成分名[aInt番号, 3];
                btn主[i1].Tag = aInt番号.ToString();
                btn主[i1].Visible = true;
                lbl副[i1].Visible = true;

                this.toolTip1.SetToolTip(btn主[i1], tooltipstring);

                if (str挿入候補s.Contains("/" + btn主[i1].Tag?.ToString() + "/")) btn主[i1].BackColor = Color.FromArgb(211, 222, 211);
            }
        }

        /// <summary>
        /// Sets bln食品群順 to true unless some adjacent pair of ids is out of ascending numeric order.
        /// A list of zero or one entries counts as ordered.
        /// </summary>
        private void sr食品群順確認()
        {
            bln食品群順 = true;
            String aC1, aC2;

            for (int i = 1; i <= frmMain.pv選択中食品数 - 1; i++)
            {
                aC1 = frmMain.FnPickUp(frmMain.pv選択中食品s, "/", i + 1);
                aC2 = frmMain.FnPickUp(frmMain.pv選択中食品s, "/", i + 2);
                if (System.Convert.ToInt32(aC1) > System.Convert.ToInt32(aC2))
                {
                    bln食品群順 = false;
                    return;
                }
            }
        }


        /// <summary>
        /// Copies the ids into a 1-based int array, sorts them ascending with a pairwise exchange
        /// sort, and rebuilds the string as "/a/b/.../". Duplicate ids are kept.
        /// </summary>
        private void sr食品群順並替()
        {
            int[] a = new int[frmMain.pv選択中食品数 + 1];
            int tmp;
            for (int i = 1; i <= frmMain.pv選択中食品数; i++)
            {
                a[i] = System.Convert.ToInt32(frmMain.FnPickUp(frmMain.pv選択中食品s, "/", i + 1));
            }


            for (int j = 1; j <= frmMain.pv選択中食品数 - 1; j++)
            {
                for (int k = j + 1; k <= frmMain.pv選択中食品数; k++)
                {
                    if (a[j] > a[k])
                    {
                        tmp = a[k];
                        a[k] = a[j];
                        a[j] = tmp;
                    }
                }
            }

            frmMain.pv選択中食品s = "/";
            for (int m = 1; m <= frmMain.pv選択中食品数; m++)
            {
                frmMain.pv選択中食品s = frmMain.pv選択中食品s + a[m].ToString() + "/";
            }
        }

        // 上下ボタン ==============================================


        private void btn上下_Click(object sender, EventArgs e)
        {
            // The button's name suffix picks the direction: 1 moves back one page and 2 moves
            // forward one page.
            int aN = System.Convert.ToInt32(((Button)sender).Name.Replace("btn上下", ""));
            int FROM = int開始N;
            if (aN == 1) FROM -= 45;
            else if (aN == 2) FROM += 45;


            if (frmMain.pv食品or成分 == "食品") sr食品名表示(FROM);
            else if (frmMain.pv食品or成分 == "成分") sr成分名表示(FROM);
        }

        // 食品(成分)名画面 イベント ==================================

        private void btn主_Click(object sender, System.EventArgs e)
        {
            // The slot index comes from the name suffix set in sr配列コントロール. Only the default green
            // and Yellow toggle. A button in any other colour, such as the muted green given to an
            // earlier candidate on redraw, is left unchanged by the click.
            int aI = System.Convert.ToInt32(((Button)sender).Name.Replace("btn主", ""));
            if (btn主[aI].BackColor == Color.FromArgb(244, 255, 244))
            {
                btn主[aI].BackColor = Color.Yellow;
                str挿入候補s = str挿入候補s + btn主[aI].Tag.ToString() + "/";
            }
            else if (btn主[aI].BackColor == Color.Yellow)
            {
                btn主[aI].BackColor = Color.FromArgb(244, 255, 244);
                // Replacing "/id/" with "/" keeps the delimiters of the neighbouring ids intact.
                str挿入候補s = str挿入候補s.Replace("/" + btn主[aI].Tag.ToString() + "/", "/");                
            }
        }

        /// <summary>
        /// Moves all candidates to just after list position int開始N+aI-1. Label 0 on the first page
        /// inserts at the very start. The food and nutrient branches differ only in which frmMain
        /// list and count they use.
        /// </summary>
        private void lbl副_Click(object sender, System.EventArgs e)
        {
                int aI = System.Convert.ToInt32(((Label)sender).Name.Replace("lbl副", ""));
                
                if (frmMain.pv食品or成分 == "食品")
                {
                    int a挿入 = frmMain.Fn個数(str挿入候補s, "/") - 1;
                    // Nothing is marked, so the list is left as it is.
                    if (a挿入 == 0)
                    {
                        return;
                    }

                    // 被挿入内訳_前部s の作成

                    str被挿入_前部s = "/";
                    // Example: with list "/1/2/3/4/", candidates "/4/", and label 1 on page one,
                    // the front part is "/1/" and the back part is "/2/3/4/".
                    for (int t = 1; t <= int開始N + aI - 1; t++)
                    {
                        str被挿入_前部s = str被挿入_前部s + frmMain.FnPickUp(frmMain.pv選択中食品s, "/", t + 1) + "/";
                    }

                    // 被挿入内訳_後部s の作成

                    str被挿入_後部s = "/";
                    for (int t = int開始N + aI; t <= frmMain.pv選択中食品数; t++)
                    {
                        str被挿入_後部s = str被挿入_後部s + frmMain.FnPickUp(frmMain.pv選択中食品s, "/", t + 1) + "/";
                    }

                    //  str挿入前M成分 から str挿入候補s の成分を削除

                    for (int t = 1; t <= a挿入; t++)
                    {
                        String aS = frmMain.FnPickUp(str挿入候補s, "/", t + 1);
                        if (str被挿入_前部s.Contains("/" + aS + "/"))
                        {
                            str被挿入_前部s = str被挿入_前部s.Replace("/" + aS + "/", "/");
                        }

                        if (str被挿入_後部s.Contains("/" + aS + "/"))
                        {
                            str被挿入_後部s = str被挿入_後部s.Replace("/" + aS + "/", "/");
                        }
                    }

                    // 追加 
                    frmMain.pv選択中食品s = str被挿入_前部s + str挿入候補s + str被挿入_後部s;

                    // ミス修正

                    frmMain.pv選択中食品s = frmMain.pv選択中食品s.Replace("///", "/"); // ざる前処理
                    // Collapsing them gives "/1/4/2/3/". "///" is replaced first because it
                    // appears when an empty front part "/" meets the candidates.
                    frmMain.pv選択中食品s = frmMain.pv選択中食品s.Replace("//", "/");  // 極めて の追い出し作戦

                    str挿入候補s = "/";
                    // Marks the order as unsaved. btn閉_Click checks this flag before closing.
                    lbl順序変更保存.Enabled = true;

                    sr食品名表示(1);
                }
                else if (frmMain.pv食品or成分 == "成分")
                {
                    int a挿入 = frmMain.Fn個数(str挿入候補s, "/") - 1;
                    if (a挿入 == 0)
                    {
                        return;
                    }

                    // 被挿入内訳_前部s の作成

                    str被挿入_前部s = "/";
                    for (int t = 1; t <= int開始N + aI - 1; t++)
                    {
                        str被挿入_前部s = str被挿入_前部s + frmMain.FnPickUp(frmMain.pv選択中成分s, "/", t + 1) + "/";
                    }

                    // 被挿入内訳_後部s の作成

                    str被挿入_後部s = "/";
                    for (int t = int開始N + aI; t <= frmMain.pv選択中成分数; t++)
                    {
                        str被挿入_後部s = str被挿入_後部s + frmMain.FnPickUp(frmMain.pv選択中成分s, "/", t + 1) + "/";
                    }

                    //  str挿入前M成分 から str挿入候補s の成分を削除

                    for (int t = 1; t <= a挿入; t++)
                    {
                        String aS = frmMain.FnPickUp(str挿入候補s, "/", t + 1);
                        if (str被挿入_前部s.Contains("/" + aS + "/"))
                        {
                            str被挿入_前部s = str被挿入_前部s.Replace("/" + aS + "/", "/");
                        }

                        if (str被挿入_後部s.Contains("/" + aS + "/"))
                        {
                            str被挿入_後部s = str被挿入_後部s.Replace("/" + aS + "/", "/");
                        }
                    }

                    // 追加 
                    frmMain.pv選択中成分s = str被挿入_前部s + str挿入候補s + str被挿入_後部s;

                    // ミス修正

                    frmMain.pv選択中成分s = frmMain.pv選択中成分s.Replace("///", "/"); // ざる前処理
                    frmMain.pv選択中成分s = frmMain.pv選択中成分s.Replace("//", "/");  // 極めて の追い出し作戦

                    str挿入候補s = "/";
                    lbl順序変更保存.Enabled = true;

                    sr成分名表示(1);
                }
                                

        }

        // 順序の変更 を保存 をクリック =================================

        private void lbl順序変更保存_Click(object sender, System.EventArgs e)
        {
            lbl順序変更保存.Enabled = false;


            aCn.ConnectionString = str接続文字列 + @"食品.mdb";    // 接続子オブジェクトの初期化
            aCn.Open();
            if (frmMain.pv食品or成分 == "食品")
            {
                // The saved order is also copied to frmMain's pv被選択食品s.
                frmMain.pv被選択食品s = frmMain.pv選択中食品s;

                OleDbDataAdapter aCmd;
                DataSet aDs = new DataSet("食品セット");
                aCmd = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                aCmd.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv食品セット名);
                aCmd.Fill(aDs, "食品セット");
                DataTable aDT = aDs.Tables["食品セット"];

                aDT.Rows[0]["表示食品s"] = frmMain.pv被選択食品s;

                // The command builder produces the UPDATE that aCmd.Update needs, based on the
                // SELECT above.
                OleDbCommandBuilder aCmdB = new OleDbCommandBuilder(aCmd);
                aCmd.Update(aDs, "食品セット");
            }
            else if (frmMain.pv食品or成分 == "成分")
            {
                frmMain.pv被選択成分s = frmMain.pv選択中成分s;

                OleDbDataAdapter aCmd;
                DataSet aDs = new DataSet("成分セット");
                aCmd = new OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                aCmd.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv成分セット名);
                aCmd.Fill(aDs, "成分セット");
                DataTable aDT = aDs.Tables["成分セット"];

                aDT.Rows[0]["表示成分s"] = frmMain.pv被選択成分s;

                OleDbCommandBuilder aCmdB = new OleDbCommandBuilder(aCmd);
                aCmd.Update(aDs, "成分セット");
            }
            aCn.Close();
        }

        // 一括順序変更 ============================================

        private void lbl一括順序変更_Click(object sender, System.EventArgs e)
        {
            // The bulk sort and write are skipped when the ids are already ascending.
            sr食品群順確認();
            if (bln食品群順 == true)
            {
                MessageBox.Show("すでに食品群の順番に並んでいますので、処理は行いません");
                return;
            }


            // 処理時間を計算して (概算) メッセージ表示の内容に加えるための準備
            double aDbl = frmMain.pv処理時間_成分降順 * frmMain.pv選択中食品数 * (frmMain.pv選択中食品数 - 1) / 2.0 / 406;
            int aInt = System.Convert.ToInt32(aDbl * 3.0) + 10;
            if (aInt > 10)
            {
                DialogResult Rst = MessageBox.Show("食品数が多いので、処理時間は " + (aInt / 10).ToString() + "0 秒 くらいかかるかも知れません" + "\r\n" + "\r\n" + "処理を実行しますか ?" + "\r\n" + "\r\n" + "<<処理の説明>> 食品群の順 (食品群内は五十音順) に並べて、同じ名前で保存", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                if (Rst == DialogResult.Cancel) return;
            }


            // The new order is shown and then saved directly. lbl順序変更保存 is not enabled, because
            // nothing is left unsaved.
            sr食品群順並替();
            sr食品名表示(1);

            aCn.ConnectionString = str接続文字列 + @"食品.mdb";    // 接続子オブジェクトの初期化

            aCn.Open();
            frmMain.pv被選択食品s = frmMain.pv選択中食品s;

            OleDbDataAdapter aCmd;
            DataSet aDs = new DataSet("食品セット");
            aCmd = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
            aCmd.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv食品セット名);
            aCmd.Fill(aDs, "食品セット");
            DataTable aDT = aDs.Tables["食品セット"];

            aDT.Rows[0]["表示食品s"] = frmMain.pv被選択食品s;

            OleDbCommandBuilder aCmdB = new OleDbCommandBuilder(aCmd);
            aCmd.Update(aDs, "食品セット");

            aCn.Close();

            MessageBox.Show("処理が終了しました");
        }


        // 使用法 をクリック

        private void btn使用法_Click(object sender, EventArgs e)
        {
            if (frmMain.pv食品or成分 == "食品")
            {
                // Tells the shared help dialog which explanation to show.
                frmMain.pv状況_メッセージ = "食品順序変更時";
            }
            else
            {
                frmMain.pv状況_メッセージ = "成分順序変更時";
            }
            frmメッセージ_処理説明 aFrmMsg = new frmメッセージ_処理説明();
            aFrmMsg.ShowDialog();
        }


        // 閉じる をクリック

        private void btn閉_Click(object sender, EventArgs e)
        {
            if (lbl順序変更保存.Enabled == true)
            {
                // The default button is Cancel, so pressing Enter keeps the form open with the
                // unsaved order.
                DialogResult Rst = MessageBox.Show("変更された順序が保存されていません" + "\r\n" + "\r\n" + "このまま終了しますか", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                if (Rst == DialogResult.Cancel) return;
            }
            this.Close();
        }



        // 位置寸法保存

        private void frm順序変更_FormClosing(object sender, FormClosingEventArgs e)
        {
            // フォームのLocation を文字列にする
            String aStr = "";
            // Only the position is kept from the current form. Width and height are always written
            // as 795 and 610, the same values as the Load default.
            aStr = this.Left.ToString() + "/" + this.Top.ToString() + "/" + "795" + "/" + "610";

            // フォームの Location を格納する
            OleDbConnection aCn = new OleDbConnection();
            aCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            aCn.Open();

            OleDbDataAdapter aCmd;
            DataSet aDs = new DataSet("フォーム");
            aCmd = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm順序変更'", aCn);
            aCmd.Fill(aDs, "フォーム");
            DataTable aDT = aDs.Tables["フォーム"];

            // If the フォーム row is missing or the update fails, the user is told and closing still
            // goes on.
            try
            {
                aDT.Rows[0]["XYWH"] = aStr;

                OleDbCommandBuilder aCmdB = new OleDbCommandBuilder(aCmd); // 処理条件を追加
                aCmd.Update(aDs, "フォーム");
            }
            catch
            {
                MessageBox.Show("このフォームの位置情報を保存できませんでした");
            }
            aCn.Close();
        }
    }
}
