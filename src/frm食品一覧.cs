/*
 * Lets the user browse foods by major and middle category and switch foods in and out of the
 * current food set. The set is kept as a slash-delimited ID string in frmMain.pv選択中食品s. Load
 * builds control arrays from hidden template controls, shows them and restores the window position
 * from the フォーム table. A major-category click either lists its middle categories or fills int候補ID
 * directly; a middle-category click fills int候補ID; sr候補の表示 then shows 20 rows at a time. Row
 * clicks update the shared string and set bln変更あり, which the save, close and Activated handlers
 * read.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace 食品成分表
{
    public partial class frm食品一覧 : Form
    {

        /// <summary>
        /// Count of matching food IDs held in int候補ID, stored from index 1.
        /// </summary>
        private int int候補数;
        /// <summary>
        /// 1-based position in int候補ID of the candidate shown on row 1.
        /// </summary>
        private int int候補開始N;
        /// <summary>
        /// Index 0 is unused and matches are stored from 1, so at most 2599 food IDs fit.
        /// </summary>
        private int[] int候補ID = new int[2600];
        /// <summary>
        /// Set by btn大分類_Click and used by btn中分類_Click as the prefix of the category match, so a
        /// major category must be chosen first.
        /// </summary>
        private string str大分類;
        /// <summary>
        /// Static, so the unsaved-change state is shared by every instance and reachable from other
        /// forms; it is set by row clicks and cleared after an overwrite save.
        /// </summary>
        public static bool bln変更あり;

        /// <summary>
        /// Ends with a backslash so that appending a file name such as 食品.mdb gives a full path.
        /// </summary>
        string str接続文字列 = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source = " + frmMain.GetAppPath() + @"\";
        /// <summary>
        /// Shared by several button handlers, each of which sets ConnectionString and opens it, so
        /// each must close it before the next handler runs.
        /// </summary>
        OleDbConnection aCn = new OleDbConnection();

        /// <summary>
        /// Arrays are sized one larger than needed so controls sit at index 1 upward; only 1 to 18
        /// are filled here.
        /// </summary>
        Button[] btn大分類 = new Button[2 + 17];
        /// <summary>
        /// Middle-category buttons occupy indices 1 to 12.
        /// </summary>
        Button[] btn中分類 = new Button[1 + 12];
        /// <summary>
        /// Result rows occupy indices 1 to 20, one page.
        /// </summary>
        Label[] lbl食品名 = new Label[1 + 20];
        Label[] lbl食品詳細 = new Label[1 + 20];
        Button[] btn上下 = new Button[1 + 4];
        Button[] btn保存 = new Button[1 + 2];

        public frm食品一覧()
        {
            InitializeComponent();
        }

        void sr初期化1()
        {
            for (int i = 1; i <= 18; i++)
            {
                btn大分類[i].Visible = false;
            }

            for (int i = 1; i <= 6; i++)
            {
                btn中分類[i].Visible = false;
            }
        }

        /// <summary>
        /// Clears all 20 rows and the count label and resets every row to the unselected colour;
        /// Tag is left as it was, but blank rows are ignored by lbl食品名_Click.
        /// </summary>
        void sr初期化2()
        {
            for (int i = 1; i <= 20; i++)
            {
                lbl食品名[i].Text = "";
                lbl食品名[i].BackColor = Color.FromArgb(255, 255, 230);
                lbl食品詳細[i].Text = "";
            }

            lbl候補数.Text = "";
        }

        /// <summary>
        /// Clones each hidden designer template (the controls ending in 0) into the arrays, so it
        /// must run before anything indexes btn大分類, btn中分類, lbl食品名 or lbl食品詳細.
        /// </summary>
        void sr配列コントロール() // 最初に実行
        {
            for (int i = 1; i <= 18; i++)
            {
                int x = btn大分類0.Left;
                int y = btn大分類0.Top;

                btn大分類[i] = new System.Windows.Forms.Button();
                Controls.Add(btn大分類[i]);
                // Buttons step 25 px down from the template; button 3, for example, sits 50 px
                // below btn大分類0.
                btn大分類[i].Location = new System.Drawing.Point(x, y + (i - 1) * 25);
                btn大分類[i].Size = new System.Drawing.Size(btn大分類0.Width, btn大分類0.Height);
                // The trailing number in Name is parsed back by the click handlers to find the
                // index, so the naming pattern must be kept.
                btn大分類[i].Name = "btn大分類" + i.ToString();
                btn大分類[i].Text = frmMain.pv大分類[i, 0];
                btn大分類[i].TextAlign = ContentAlignment.MiddleLeft;
                btn大分類[i].Font = new Font("MSゴシック", 10);
                btn大分類[i].BackColor = Color.FromArgb(255, 255, 220);
                btn大分類[i].Click += new System.EventHandler(this.btn大分類_Click);
                btn大分類[i].Visible = false;
            }

            for (int i = 1; i <= 12; i++)
            {
                int x = btn中分類0.Left;
                int y = btn中分類0.Top;

                btn中分類[i] = new System.Windows.Forms.Button();
                Controls.Add(btn中分類[i]);
                btn中分類[i].Location = new System.Drawing.Point(x, y + (i - 1) * 25);
                btn中分類[i].Size = new System.Drawing.Size(btn中分類0.Width, btn中分類0.Height);
                btn中分類[i].Name = "btn中分類" + i.ToString();
                btn中分類[i].Text = "";
                btn中分類[i].TextAlign = ContentAlignment.MiddleLeft;
                btn中分類[i].Font = new Font("MSゴシック", 10);
                btn中分類[i].BackColor = Color.FromArgb(255, 255, 220);
                btn中分類[i].Click += new System.EventHandler(this.btn中分類_Click);
                btn中分類[i].Visible = false;
            }

            for (int i = 1; i <= 20; i++)
            {
                int x = lbl食品名0.Left;
                int y = lbl食品名0.Top;

                lbl食品名[i] = new System.Windows.Forms.Label();
                Controls.Add(lbl食品名[i]);
                lbl食品名[i].BorderStyle = lbl食品名0.BorderStyle;
                // Rows step 23 px while being as tall as the 20 px template.
                lbl食品名[i].Location = new System.Drawing.Point(x, y + (i - 1) * (23));
                lbl食品名[i].Size = new System.Drawing.Size(lbl食品名0.Width, lbl食品名0.Height);
                lbl食品名[i].Name = "lbl食品名" + i.ToString();
                lbl食品名[i].Text = "";
                lbl食品名[i].TextAlign = ContentAlignment.MiddleLeft;
                lbl食品名[i].Font = new Font("MSゴシック", 10);
                lbl食品名[i].BackColor = Color.FromArgb(255, 255, 230);
                lbl食品名[i].Click += new System.EventHandler(lbl食品名_Click);
                lbl食品名[i].Visible = false;
            }

            for (int i = 1; i <= 20; i++)
            {
                int x = lbl食品詳細0.Left;
                int y = lbl食品詳細0.Top;

                lbl食品詳細[i] = new System.Windows.Forms.Label();
                Controls.Add(lbl食品詳細[i]);
                lbl食品詳細[i].BorderStyle = lbl食品詳細0.BorderStyle;
                lbl食品詳細[i].Location = new System.Drawing.Point(x, y + (i - 1) * (23));
                lbl食品詳細[i].Size = new System.Drawing.Size(lbl食品詳細0.Width, lbl食品詳細0.Height);
                lbl食品詳細[i].Name = "lbl食品詳細" + i.ToString();
                lbl食品詳細[i].Text = "";
                lbl食品詳細[i].TextAlign = ContentAlignment.MiddleLeft;
                lbl食品詳細[i].Font = new Font("MSゴシック", 10);
                lbl食品詳細[i].BackColor = lbl食品詳細0.BackColor;
                lbl食品詳細[i].Visible = false;
            }
        }

        /// <summary>
        /// Puts the designer's paging and save buttons into arrays so srコントロール表示 can loop over
        /// them.
        /// </summary>
        void srコントロール配列化() // 最初に実行
        {
            btn上下[1] = btn上下1;
            btn上下[2] = btn上下2;
            btn上下[3] = btn上下3;
            btn上下[4] = btn上下4;
            btn保存[1] = btn保存1;
            btn保存[2] = btn保存2;
        }

        /// <summary>
        /// Middle-category buttons stay hidden here; they appear only after a major category is
        /// clicked.
        /// </summary>
        void srコントロール表示() // 最後に実行
        {
            for (int i = 1; i <= 18; i++)
            {
                btn大分類[i].Visible = true;
            }

            for (int i = 1; i <= 20; i++)
            {
                lbl食品名[i].Visible = true;
                lbl食品詳細[i].Visible = true;
            }

            lbl候補数.Visible = true;

            for (int i = 1; i <= 4; i++)
            {
                btn上下[i].Visible = true;
            }
        }

        /// <summary>
        /// Shows up to 20 candidates starting near intFROM, clamped to the list. With int候補数 = 45:
        /// intFROM 41 gives rows 41–45 and "41～45 / 45"; intFROM 60 gives start 26; intFROM -5
        /// gives start 1.
        /// </summary>
        void sr候補の表示(int intFROM)
        {
            int i;

            for (i = 1; i <= 20; i++)
            {
                lbl食品名[i].Text = "";
                lbl食品詳細[i].Text = "";
            }

            if (intFROM < 0)
            {
                int候補開始N = 1;
            }
            else if (intFROM > int候補数)
            {
                int候補開始N = int候補数 - 19;
            }
            else
            {
                int候補開始N = intFROM;
            }
            // Catches intFROM 0, which passes the first test, and short lists where int候補数 - 19 is
            // below 1.
            if (int候補開始N < 1) { int候補開始N = 1; }

            // Rows left from the start position, capped at one page of 20.
            int n = int候補数 - int候補開始N + 1;
            if (n < 0) { n = 0; }
            if (n > 20) { n = 20; }
            // All colours are reset first so rows from the previous page do not keep their
            // highlight.
            for (i = 1; i <= 20; i++)
            {
                lbl食品名[i].BackColor = Color.FromArgb(255, 255, 230);
            }
            for (i = 1; i <= n; i++)
            {
                int int食品ID = int候補ID[int候補開始N - 1 + i];
                // Column 2 of pv食品名 is shown as the name and column 3 as the detail; column 1
                // holds the category text used for matching.
                lbl食品名[i].Text = frmMain.pv食品名[int候補ID[int候補開始N - 1 + i], 2];
                // The food ID is kept in Tag for lbl食品名_Click to add or remove.
                lbl食品名[i].Tag = int食品ID.ToString();
                lbl食品詳細[i].Text = frmMain.pv食品名[int候補ID[int候補開始N - 1 + i], 3];
                // Wrapping the ID in slashes stops ID 1 from matching inside "/12/"; the extra
                // leading slash lets the first ID match even if the string does not start with
                // one.
                if (("/" + frmMain.pv選択中食品s).Contains("/" + int食品ID.ToString() + "/")) lbl食品名[i].BackColor = Color.FromArgb(150, 255, 200);
            }
            lbl候補数.Text = int候補開始N.ToString() + "～" + (n + int候補開始N - 1).ToString() + " / " + int候補数.ToString();

            // Tooltips repeat each row's text and are refreshed for every row, blank ones
            // included.
            for (i = 1; i <= 20; i++)
            {
                toolTip1.SetToolTip(lbl食品名[i], lbl食品名[i].Text);
                toolTip1.SetToolTip(lbl食品詳細[i], lbl食品詳細[i].Text);
            }
        }

        /// <summary>
        /// The three setup calls must run in this order: create the arrays, wrap the designer
        /// buttons, then make everything visible.
        /// </summary>
        private void frm食品一覧_Load(object sender, EventArgs e)
        {
            sr配列コントロール();
            srコントロール配列化();
            srコントロール表示();

            lblセット名.Text = frmMain.pv食品セット名;

            // Overwrite stays disabled until something changes; saving under a new name is always
            // offered.
            bln変更あり = false;
            btn保存1.Enabled = false;
            btn保存2.Enabled = true;

            // ★ フォームの載っていた場所の復元

            string strXYWH = "";

            // Uses frmMain's connection string, not this form's field.
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = frmMain.str接続文字列 + @"食品.mdb";
            cn.Open();
            OleDbDataAdapter da;

            // DataSetオブジェクトを作成
            DataSet ds = new DataSet("フォーム");
            da = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm食品一覧'", cn);
            da.Fill(ds, "フォーム");
            DataTable dt = ds.Tables["フォーム"];
            try
            {
                // With no saved row, Rows[0] throws and the default geometry is used instead.
                strXYWH = dt.Rows[0]["XYWH"].ToString();
            }
            catch
            {
                strXYWH = "100/100/902/565";
            }

            // The stored string is read as left/top/width/height at positions 1 to 4.
            this.Left = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 1));
            this.Top = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 2));
            this.Width = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 3));
            this.Height = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 4));

            cn.Close();
        }

        /// <summary>
        /// Also called directly after modal dialogs, so the save buttons follow bln変更あり changes
        /// made elsewhere and the set name reflects a rename.
        /// </summary>
        private void frm食品一覧_Activated(object sender, EventArgs e)
        {
            if (bln変更あり)
            {
                btn保存1.Enabled = true;
                btn保存2.Enabled = true;
            }
            lblセット名.Text = frmMain.pv食品セット名;
        }

        private void frm食品一覧_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ★ フォームの位置の保存

            string strXYWH = "";

            // Only the position is kept; width and height are always written as 902 and 565.
            strXYWH = this.Left.ToString() + "/" + this.Top.ToString() + "/902/565";

            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = frmMain.str接続文字列 + @"食品.mdb";
            cn.Open();
            OleDbCommandBuilder cb;
            OleDbDataAdapter da;

            // DataSetオブジェクトを作成
            DataSet ds = new DataSet("フォーム");
            da = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm食品一覧'", cn);
            da.Fill(ds, "フォーム");
            DataTable dt = ds.Tables["フォーム"];
            try
            {
                // If the row is missing, Rows[0] throws and the catch shows the message; no new
                // row is inserted.
                dt.Rows[0]["XYWH"] = strXYWH;
                // The command builder derives the UPDATE statement from the SELECT for da.Update.
                cb = new OleDbCommandBuilder(da);
                da.Update(ds, "フォーム"); //更新用のSQLを実行
            }
            catch
            {
                MessageBox.Show("このフォームの位置情報を保存できませんでした");
            }
            cn.Close();
        }

        private void btn大分類_Click(object sender, EventArgs e)
        {
            // Recovers the button's index from its Name, for example "btn大分類6" gives 6.
            int z = Convert.ToInt32(((Button)sender).Name.Replace("btn大分類", ""));
            // The 18 major-category names in button order; z picks the z-th one to match against
            // column 1 of pv食品名.
            string str大分類名s = "穀類/いも及びでん粉類/砂糖及び甘味料/豆類/種実類/野菜類/果実類/きのこ類/藻類/魚介類/肉類/卵類/乳類/油脂類/菓子類/し好飲料類/調味料及び香辛料類/調理済み流通食品類";
            str大分類 = frmMain.FnPickUp(str大分類名s, "/", z);
            for (int i = 1; i <= 18; i++) btn大分類[i].BackColor = Color.FromArgb(255, 255, 220);
            btn大分類[z].BackColor = Color.FromArgb(155, 255, 200);
            for (int i = 1; i <= 12; i++)
            {
                btn中分類[i].Visible = false;
                btn中分類[i].BackColor = Color.FromArgb(255, 255, 220);
            }
            sr初期化2();
            // A non-empty entry is a slash-separated list of middle categories; an empty one means
            // foods are listed directly under the major category.
            if (frmMain.pv中分類[z, 0] != "")
            {
                lblタイトル2.Text = "中分類";
                // lblMax must not exceed 12, because only btn中分類[1..12] exist.
                int lblMax = frmMain.Fn個数(frmMain.pv中分類[z, 0], "/") + 1;
                for (int i = 1; i <= lblMax; i++)
                {
                    btn中分類[i].Visible = true;
                    btn中分類[i].Text = frmMain.FnPickUp(frmMain.pv中分類[z, 0], "/", i);
                }
            }
            else
            {
                lblタイトル2.Text = "中分類 → なし";
                int n = 0;
                for (int i = 1; i <= frmMain.pv食品数; i++)
                {
                    // A substring match, so any food whose category text contains the major name
                    // is included.
                    if (frmMain.pv食品名[i, 1].Contains(str大分類))
                    {
                        n += 1;
                        int候補ID[n] = i;
                    }
                }
                int候補数 = n;
                int候補開始N = 1;
                // With no matches the rows stay blank and the count label empty, as left by
                // sr初期化2.
                if (n != 0) sr候補の表示(1);
            }
        }

        private void btn中分類_Click(object sender, EventArgs e)
        {
            // クリックしたボタンの name から数を取得
            int z = Convert.ToInt32(((Button)sender).Name.Replace("btn中分類", ""));
            // The middle name is bracketed and matched after the major name and a space, so column
            // 1 must contain text such as "野菜類 <name>".
            string str中分類 = "<" + btn中分類[z].Text + ">";
            for (int i = 1; i <= 12; i++) btn中分類[i].BackColor = Color.FromArgb(255, 255, 220);
            btn中分類[z].BackColor = Color.FromArgb(155, 255, 200);
            sr初期化2();
            int n = 0;
            for (int i = 1; i <= frmMain.pv食品数; i++)
            {
                if (frmMain.pv食品名[i, 1].Contains(str大分類 + " " + str中分類))
                {
                    n += 1;
                    int候補ID[n] = i;
                }
            }
            int候補数 = n;
            int候補開始N = 1;
            if (n != 0) sr候補の表示(1);
        }

        /// <summary>
        /// Toggles one food in or out of the selection; the row's colour is the only record of
        /// which state it is in.
        /// </summary>
        private void lbl食品名_Click(object sender, EventArgs e)
        {
            // クリックしたラベルの name から数を取得
            int z = Convert.ToInt32(((Label)sender).Name.Replace("lbl食品名", ""));
            // A blank row shows no food, so a click on it does nothing.
            if (lbl食品名[z].Text == "") return;

            bln変更あり = true;
            btn保存1.Enabled = true;
            btn保存2.Enabled = true;
            if (lbl食品名[z].BackColor == Color.FromArgb(255, 255, 230))
            {
                lbl食品名[z].BackColor = Color.FromArgb(150, 255, 200);
                // Appends "ID/", relying on the string already ending in a slash.
                frmMain.pv選択中食品s = frmMain.pv選択中食品s + lbl食品名[z].Tag.ToString() + "/";
            }
            else if (lbl食品名[z].BackColor == Color.FromArgb(150, 255, 200))
            {
                lbl食品名[z].BackColor = Color.FromArgb(255, 255, 230);
                // Removes the ID with its slashes, for example "/12/34/" less 12 gives "/34/".
                frmMain.pv選択中食品s = frmMain.pv選択中食品s.Replace("/" + lbl食品名[z].Tag.ToString() + "/", "/");
            }
        }

        /// <summary>
        /// Buttons 1 to 4 move one page up, one row up, one row down and one page down.
        /// </summary>
        private void btn上下_Click(object sender, EventArgs e)
        {
            // クリックしたボタンの name から数を取得
            int z = Convert.ToInt32(((Button)sender).Name.Replace("btn上下", ""));
            if (int候補開始N == 1)
            {
                if (z <= 2)
                {
                    MessageBox.Show("これより前にはデータがありません");
                    return;
                }
            }
            // An empty last row means the final candidate is already shown. With 45 candidates at
            // start 26, row 20 is filled, so ↓ still moves to start 27, which leaves row 20 empty.
            if (lbl食品名[20].Text == "")
            {
                if (z >= 3)
                {
                    MessageBox.Show("これより後にはデータがありません");
                    return;
                }
            }
            if      (z == 1) sr候補の表示(int候補開始N - 20);
            else if (z == 2) sr候補の表示(int候補開始N - 1);
            else if (z == 3) sr候補の表示(int候補開始N + 1);
            else if (z == 4) sr候補の表示(int候補開始N + 20);
        }

        /// <summary>
        /// Shows the usage note first if its 継続 column is "Yes", then opens the search dialog; aCn
        /// stays open until both dialogs close.
        /// </summary>
        private void btn検索_Click(object sender, EventArgs e)
        {
            aCn.ConnectionString = str接続文字列 + @"食品.mdb";
            aCn.Open();

            frmMain.pv状況_メッセージ = "食品検索";
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '食品検索'", aCn);
            DataSet ds = new DataSet("メッセージ_使用法");
            dataAdapter.Fill(ds, "メッセージ_使用法");
            DataTable dt = ds.Tables["メッセージ_使用法"];

            if (dt.Rows[0]["継続"].ToString() == "Yes")
            {
                frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                frm使用法.ShowDialog();
            }

            frm食品検索 frm食品検索 = new frm食品検索();
            frm食品検索.ShowDialog();
            // Refreshes the save buttons and set name, since the search dialog may have changed
            // the shared state.
            frm食品一覧_Activated(sender, e);

            aCn.Close();
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            int z = Convert.ToInt32(((Button)sender).Name.Replace("btn保存", ""));

            // A lone "/" means no food is selected.
            if (frmMain.pv選択中食品s == "/")
            {
                DialogResult r = MessageBox.Show("選択中の食品は 全くありません" + "\r\n" + "\r\n" + "このまま保存しますか ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (r == DialogResult.No)
                {
                    return;
                }
            }

            // The unsaved-change flag is cleared once the set is written: here after the
            // overwrite, by frm別名保存 after a save under a name.
            btn保存1.Enabled = false;

            aCn.ConnectionString = str接続文字列 + @"食品.mdb";
            aCn.Open();

            if (z == 1) // 上書き
            {
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                // The set name is passed as a parameter, with null sent as an empty string.
                dataAdapter.SelectCommand.Parameters.AddWithValue("?", frmMain.pv食品セット名 ?? "");
                DataSet ds = new DataSet("食品セット");
                dataAdapter.Fill(ds, "食品セット");
                DataTable dt = ds.Tables["食品セット"];

                // No stored set under this name means there is nothing to overwrite, so the user
                // is sent to the save-under-a-name button.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("プログラムの不具合かも知れませんが、上書きすべきデータが、データベースに存在しません。" + "\r\n" + "\r\n" + "'名前を付けて保存する' によって保存をお願いします");
                    aCn.Close();
                    return;
                }

                // ■採用中の食品を記録
                frmMain.pv被選択食品s = frmMain.pv選択中食品s;

                // The selection string is stored as is, so it reloads in the same slash-delimited
                // format.
                dt.Rows[0]["表示食品s"] = frmMain.pv選択中食品s;
                OleDbCommandBuilder cb = new OleDbCommandBuilder(dataAdapter);
                dataAdapter.Update(ds, "食品セット"); //更新用のSQLを実行
                bln変更あり = false;
            }
            else if (z == 2) // 別名保存
            {
                //■別名保存
                frmMain.pv別名保存 = "食品";
                frm別名保存 frm別名保存 = new frm別名保存();
                frm別名保存.ShowDialog();
                // Refreshes the save buttons and set name after the dialog.
                frm食品一覧_Activated(sender, e);
            }
            aCn.Close();
        }

        /// <summary>
        /// Refuses to open the reorder dialog when the selection string is empty ("/").
        /// </summary>
        private void btn順序変更_Click(object sender, EventArgs e)
        {
            if (frmMain.pv選択中食品s == "/")
            {
                MessageBox.Show("食品数が 0 なので、表示できません");
            }
            else
            {
                frmMain.pv食品or成分 = "食品";

                aCn.ConnectionString = str接続文字列 + @"食品.mdb";
                aCn.Open();

                frmMain.pv状況_メッセージ = "食品順序変更前";
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '食品順序変更前'", aCn);
                DataSet ds = new DataSet("メッセージ_使用法");
                dataAdapter.Fill(ds, "メッセージ_使用法");
                DataTable dt = ds.Tables["メッセージ_使用法"];

                if (dt.Rows[0]["継続"].ToString() == "Yes")
                {
                    frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                    frm使用法.ShowDialog();
                }

                // Unlike the search handler, the connection is closed before the dialog opens.
                aCn.Close();
                frm順序変更 frm順序変更 = new frm順序変更();
                frm順序変更.ShowDialog();
            }
        }

        private void btn使用法_Click(object sender, EventArgs e)
        {
            frmMain.pv状況_メッセージ = "食品編集時";
            frmメッセージ_処理説明 frm処理説明 = new frmメッセージ_処理説明();
            frm処理説明.ShowDialog();
        }

        /// <summary>
        /// Asks before closing when changes are unsaved; the default button is No (Button2).
        /// </summary>
        private void btn閉_Click(object sender, EventArgs e)
        {
            if (bln変更あり)
            {
                DialogResult r = MessageBox.Show(
@"食品セットの 変更 または 作成後、保存されていません" + "\r\n" + "\r\n" +
"このまま終わりますか ?", "",
MessageBoxButtons.YesNo,
MessageBoxIcon.Question,
MessageBoxDefaultButton.Button2);

                if (r == DialogResult.No)
                {
                    return;
                }
            }

            // Closing raises FormClosing, which saves the window position.
            this.Close();
        }
    }
}
