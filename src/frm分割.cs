/*
 * Lets the user pick one split point in the food or component set currently held in frmMain, then
 * saves the two halves as new sets in 食品.mdb. On load, the form copies two template controls into
 * a 3×15 grid of name buttons, each with a thin marker label. It counts the '/'-separated item
 * list, shows 45 items per page, and restores its window position from the フォーム table. Clicking a
 * marker stores an absolute item number in int分割位置, and paging keeps int開始N as the first item
 * number shown. frmMain.pv食品or成分 decides which list, names and tables are used, and closing the
 * form writes its position back.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace 食品成分表
{
    public partial class frm分割 : Form
    {
        /// <summary>
        /// Used by Fn最大ID and lbl分割_Click. Its connection string is set only in lbl分割_Click, just
        /// before Fn最大ID is first called. Load and FormClosing open their own local connections
        /// instead.
        /// </summary>
        private OleDbConnection aCn = new OleDbConnection();
        /// <summary>
        /// This is only the folder prefix; the database file name is added where the connection is
        /// made.
        /// </summary>
        private string str接続文字列 = "Provider = Microsoft.Jet.OLEDB.4.0;" + "Data Source = " + frmMain.GetAppPath() + "\\";


        /// <summary>
        /// Reads the table sorted by ID descending and takes the first row, so the result is the
        /// largest ID, or 0 for an empty table. The next free ID is the result plus one. Fill opens
        /// and closes the connection itself when it is closed.
        /// </summary>
        private int Fn最大ID(string Localテーブル名)
        {
            OleDbDataAdapter aAdapter = new OleDbDataAdapter("SELECT * FROM " + Localテーブル名 + " ORDER BY ID DESC", aCn);

            DataSet aSet = new DataSet(Localテーブル名);
            aAdapter.Fill(aSet, Localテーブル名);
            DataTable aTable = aSet.Tables[Localテーブル名];

            if (aTable.Rows.Count == 0) return 0; else return Convert.ToInt32(aTable.Rows[0]["ID"].ToString());
        }



        /// <summary>
        /// Index 0 is never used: both arrays are filled and read only at 1 to 45, which is one
        /// page.
        /// </summary>
        Label[] lbl副 = new Label[46];
        Button[] btn主 = new Button[46];
        /// <summary>
        /// This is the item number, counted from 1 over the whole set, after which the set is
        /// split; 0 means no marker is selected. It survives page changes.
        /// </summary>
        private int int分割位置 = 0;


        public frm分割()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Returns every marker label to the unselected colour, which is the one lbl副00 has in the
        /// designer. Resetting int分割位置 is left to the caller.
        /// </summary>
        private void sr初期化_Label()
        {
            for (int i = 1; i <= 45; i++)
            {
                lbl副[i].BackColor = Color.FromArgb(100, 80, 80);
            }
        }



        /// <summary>
        /// This must run before any display or click code, because it creates the 45 labels and
        /// buttons those methods index. The hidden templates lbl副00 and btn主00 supply position,
        /// size and look.
        /// </summary>
        private void sr配列コントロール()
        {
            lbl副00.Visible = false;
            for (int i = 1; i <= 45; i++)
            {
                // The grid has three columns of 15. Column (i-1)/15 moves right by 260 and row
                // (i-1)%15 moves down by 33. For i=17, column 1 and row 1 give X 271 and Y 102
                // from the template's 11,69.
                int LeftP = ((i - 1) / 15) * 260 + lbl副00.Location.X;
                int TopP = ((i - 1) % 15) * 33 + lbl副00.Location.Y;
                lbl副[i] = new Label();
                this.Controls.Add(lbl副[i]);
                lbl副[i].Location = new Point(LeftP, TopP);
                lbl副[i].Size = new Size(lbl副00.Width, lbl副00.Height);
                lbl副[i].Name = "lbl副" + i.ToString();
                lbl副[i].Text = "";
                lbl副[i].TextAlign = lbl副00.TextAlign;
                lbl副[i].Font = lbl副00.Font;
                lbl副[i].ForeColor = lbl副00.ForeColor;
                lbl副[i].BackColor = lbl副00.BackColor;
                // Only the labels get a click handler; lbl副_Click parses the name set above back
                // into a slot index.
                lbl副[i].Click += new System.EventHandler(this.lbl副_Click);
                lbl副[i].Visible = true;

            }




            btn主00.Visible = false;
            // Buttons use the same grid starting from btn主00 at 10,49, so each marker label lies
            // across the bottom edge of its name button.
            for (int i = 1; i <= 45; i++)
            {
                int LeftP = ((i - 1) / 15) * 260 + btn主00.Location.X;
                int TopP = ((i - 1) % 15) * 33 + btn主00.Location.Y;
                btn主[i] = new Button();
                this.Controls.Add(btn主[i]);
                btn主[i].Location = new Point(LeftP, TopP);
                btn主[i].Size = new Size(btn主00.Width, btn主00.Height);
                btn主[i].Name = "btn主" + i.ToString();
                btn主[i].Text = "";
                btn主[i].TextAlign = btn主00.TextAlign;
                btn主[i].Font = btn主00.Font;
                btn主[i].ForeColor = btn主00.ForeColor;
                btn主[i].BackColor = btn主00.BackColor;
                btn主[i].Visible = true;

            }
        }

        /// <summary>
        /// Shows up to 45 food names starting at item FROM and makes that start the new int開始N. A
        /// FROM of 0 or less starts at 1. A FROM past the last item shows a message and keeps the
        /// previous int開始N, so the same page is drawn again.
        /// </summary>
        private void sr食品名表示(int FROM)
        {
            int intID;
            for (int i = 1; i <= 45; i++)
            {
                // Every slot is cleared and hidden first, so a short last page shows no names left
                // over from the previous page.
                btn主[i].BackColor = Color.FromArgb(244, 255, 244);
                btn主[i].Text = "";
                btn主[i].Tag = "";
                btn主[i].Visible = false;
                lbl副[i].Visible = false;
            }

            lbl候補数.Text = "";
            if (FROM <= 0)
            {
                int開始N = 1;
            }
            else if (FROM > frmMain.pv被選択食品数)
            {
                MessageBox.Show("これより後には進めません");
            }
            else
            {
                int開始N = FROM;
            }
            // This is the number of items left from the start, capped at one page. With 100 items
            // and start 46 it gives 55, shown as 45; with start 91 it gives 10 and the counter
            // reads 91～100 / 100.
            int表示数 = frmMain.pv被選択食品数 - int開始N + 1;
            if (int表示数 < 0) int表示数 = 0;
            if (int表示数 > 45) int表示数 = 45;

            lbl候補数.Text = int開始N.ToString() + "～" + (int開始N + int表示数 - 1).ToString() + " / " + frmMain.pv被選択食品数.ToString();
            for (int i = 1; i <= int表示数; i++)
            {
                // Item number int開始N+i-1 is read from the list field one higher, matching
                // lbl分割_Click, where a list begins with '/' and item i is taken from field i+1.
                // The ID indexes frmMain.pv食品名 and is kept in Tag.
                intID = Convert.ToInt32(frmMain.FnPickUp(frmMain.pv被選択食品s, "/", int開始N + (i + 1) - 1));
                string str名称 = frmMain.pv食品名[intID, 0];
                btn主[i].Text = frmMain.pv食品名[intID, 0];
                btn主[i].Tag = intID.ToString();
                btn主[i].Visible = true;
                lbl副[i].Visible = true;
                // The tooltip repeats the name when the text is wider than the button.
                toolTip1.SetToolTip(btn主[i], str名称);

            }

            // The marker after the last item of the whole set is hidden, because splitting there
            // would leave the second half empty. This only affects the page that holds that item.
            for (int i = 1; i <= 45; i++)
            {
                if ((int開始N + i - 1) == frmMain.pv被選択食品数)
                {
                    lbl副[i].Visible = false;
                }
            }

        }


        /// <summary>
        /// Works like sr食品名表示 but uses the component list, taking names from column 3 of
        /// frmMain.pv成分名.
        /// </summary>
        private void sr成分名表示(int FROM)
        {
            int intID;
            for (int i = 1; i <= 45; i++)
            {
                btn主[i].BackColor = Color.FromArgb(244, 255, 244);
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
            else if (FROM > frmMain.pv被選択成分数)
            {
                MessageBox.Show("これより後には進めません");
            }
            else
            {
                int開始N = FROM;
            }
            int表示数 = frmMain.pv被選択成分数 - int開始N + 1;
            if (int表示数 < 0) int表示数 = 0;
            if (int表示数 > 45) int表示数 = 45;

            lbl候補数.Text = int開始N.ToString() + "～" + (int開始N + int表示数 - 1).ToString() + " / " + frmMain.pv被選択成分数.ToString();
            for (int i = 1; i <= int表示数; i++)
            {
                intID = Convert.ToInt32(frmMain.FnPickUp(frmMain.pv被選択成分s, "/", int開始N + (i + 1) - 1));
                string str名称 = frmMain.pv成分名[intID, 3];
                btn主[i].Text = frmMain.pv成分名[intID, 3];
                btn主[i].Tag = intID.ToString();
                btn主[i].Visible = true;
                lbl副[i].Visible = true;
                toolTip1.SetToolTip(btn主[i], str名称);

            }

            for (int i = 1; i <= 45; i++)
            {
                if ((int開始N + i - 1) == frmMain.pv被選択成分数)
                {
                    lbl副[i].Visible = false;
                }
            }

        }

        /// <summary>
        /// int開始N is the item number shown in slot 1 of the current page. The display methods set
        /// it, and lbl副_Click and btn上下_Click read it.
        /// </summary>
        private int int開始N;
        private int int表示数;
        /// <summary>
        /// Builds the grid first, then sets the titles and item count from frmMain for the current
        /// mode, shows page 1, and restores the saved window bounds.
        /// </summary>
        private void frm分割_Load(object sender, EventArgs e)
        {
            sr配列コントロール();
            if (frmMain.pv食品or成分 == "食品")
            {
                this.Text = "食品セットの分割";
                lblタイトル.Text = "食品セット名";
                lblセット名.Text = frmMain.pv食品セット名;
                // The count is one less than what Fn個数 returns for the list. The paging buttons
                // appear only when the count exceeds one page of 45.
                frmMain.pv被選択食品数 = frmMain.Fn個数(frmMain.pv被選択食品s, "/") - 1;
                if (frmMain.pv被選択食品数 <= 45)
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
                this.Text = "成分セットの分割";
                lblタイトル.Text = "成分セット名";
                lblセット名.Text = frmMain.pv成分セット名;
                frmMain.pv被選択成分数 = frmMain.Fn個数(frmMain.pv被選択成分s, "/") - 1;
                if (frmMain.pv被選択成分数 <= 45)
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


            // The split label stays disabled until lbl副_Click records a position.
            this.lbl分割.Enabled = false;

            String str表示位置;
            // This is a local connection, separate from the field of the same name.
            OleDbConnection aCn = new OleDbConnection();
            aCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            aCn.Open();

            OleDbDataAdapter adt表示位置;
            DataSet ds表示位置 = new DataSet("フォーム");
            adt表示位置 = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm分割'", aCn);
            adt表示位置.Fill(ds表示位置, "フォーム");
            DataTable tbl表示位置 = ds表示位置.Tables["フォーム"];
            try
            {
                // XYWH holds left/top/width/height separated by '/'. If there is no row for this
                // form, Rows[0] throws and the fallback bounds 100/100/795/610 are used.
                str表示位置 = tbl表示位置.Rows[0]["XYWH"].ToString();
            }
            catch
            {
                str表示位置 = "100/100/795/610";
            }
            this.Left = Convert.ToInt32(frmMain.FnPickUp(str表示位置, "/", 1));
            this.Top = Convert.ToInt32(frmMain.FnPickUp(str表示位置, "/", 2));
            this.Width = Convert.ToInt32(frmMain.FnPickUp(str表示位置, "/", 3));
            this.Height = Convert.ToInt32(frmMain.FnPickUp(str表示位置, "/", 4));
            aCn.Close();



        }

        /// <summary>
        /// Toggles a split marker; a white label is the selected one, and clicking it again clears
        /// the position. Otherwise the position becomes the absolute item number int開始N+I-1. For
        /// example, slot 3 on the page starting at 46 gives 48, so items 1 to 48 form the first
        /// half.
        /// </summary>
        private void lbl副_Click(object sender, EventArgs e)
        {
            // The slot index comes back from the name lbl副N given in sr配列コントロール.
            int I = Convert.ToInt32(((Label)sender).Name.Replace("lbl副", ""));
            if (lbl副[I].BackColor == Color.White)
            {
                int分割位置 = 0;
                lbl副[I].BackColor = Color.FromArgb(100, 80, 80);
            }
            else
            {
                if (int分割位置 == 0)
                {
                    int分割位置 = int開始N + I - 1;
                    lbl副[I].BackColor = Color.White;
                }
                else
                {
                    // Choosing a second marker needs confirmation, and Cancel leaves the earlier
                    // position and colours unchanged. The earlier marker may lie on another page,
                    // because paging resets colours but not int分割位置.
                    DialogResult aDR = MessageBox.Show("既に分割位置が別に指定されています" + "\r\n\r\n" +
                    "この場所を 新しく分割点に設定しますか ?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1);
                    if (aDR == DialogResult.Cancel)
                    {
                        return;
                    }
                    sr初期化_Label();
                    int分割位置 = int開始N + I - 1;
                    lbl副[I].BackColor = Color.White;
                }
            }
            // Splitting is offered only while a position is set.
            if (int分割位置 == 0) this.lbl分割.Enabled = false;
            else this.lbl分割.Enabled = true;
        }

        /// <summary>
        /// Pages by 45 items: btn上下1 goes back and btn上下2 goes forward, told apart by the digit in
        /// the control name. Going back from start 1 gives -44, which the display methods turn into
        /// 1. Going past the end keeps the current page.
        /// </summary>
        private void btn上下_Click(object sender, EventArgs e)
        {
            int I = Convert.ToInt32(((Button)sender).Name.Replace("btn上下", ""));

            // Marker colours are reset because the same labels show other items after paging;
            // int分割位置 itself is kept.
            sr初期化_Label();
            int FROM = int開始N;
            if (I == 1) FROM -= 45;
            else if (I == 2) FROM += 45;



            if (frmMain.pv食品or成分 == "食品") sr食品名表示(FROM);
            else if (frmMain.pv食品or成分 == "成分") sr成分名表示(FROM);

        }





        /// <summary>
        /// Builds two new '/'-delimited lists from the current set, one with items 1 to int分割位置 and
        /// one with the rest. It adds them as two rows of 食品セット or 成分セット, named with _(1) and _(2),
        /// and leaves the original row unchanged.
        /// </summary>
        private void lbl分割_Click(object sender, EventArgs e)
        {
            string str前半s;
            string str後半s;
            str前半s = "/";
            str後半s = "/";
            string str分割元s;
            int int項目数;

            int intID;
            string str保存テーブル名; string str保存フィールド名;
            string strセット名;

            if (frmMain.pv食品or成分 == "食品")
            {
                strセット名 = frmMain.pv食品セット名;
                str分割元s = frmMain.pv被選択食品s;
                str保存テーブル名 = "食品セット";
                str保存フィールド名 = "表示食品s";
            }
            else
            {
                strセット名 = frmMain.pv成分セット名;
                str分割元s = frmMain.pv被選択成分s;
                str保存テーブル名 = "成分セット";
                str保存フィールド名 = "表示成分s";
            }
            // The item count of the set, worked out the same way as on load.
            int項目数 = frmMain.Fn個数(str分割元s, "/") - 1;

            DialogResult aDR = MessageBox.Show("指定された位置で分割します" + "\r\n\r\n" +
            "分割されたセット:   " + strセット名 + "   は、そのまま残ります" + "\r\n\r\n" +
            "分割後の２つのセットは、各々   " + strセット名 + "_(1)   ,   " + strセット名 + "_(2)   とします" + "\r\n\r\n" +
            "この３つのセットは、あとで、必要に応じて 名称の変更・消去 などを行って下さい" + "\r\n\r\n" +
             "\r\n"
            + "処理に 30秒程度の時間がかかります"
            + "\r\n\r\n"
             + "実行しますか ？",

                "", MessageBoxButtons.OKCancel, MessageBoxIcon.None,
                MessageBoxDefaultButton.Button1);
            // The braces below form a plain block that runs whenever the dialog is not cancelled.
            if (aDR == DialogResult.Cancel) return;
            {
                // Both halves keep the leading '/' plus a trailing '/' after each item. Splitting
                // A, B, C after item 2 gives /A/B/ and /C/.
                for (int i = 1; i <= int分割位置; i++)
                {
                    str前半s = str前半s + frmMain.FnPickUp(str分割元s, "/", i + 1) + "/";
                }

                for (int i = int分割位置 + 1; i <= int項目数; i++)
                {
                    str後半s = str後半s + frmMain.FnPickUp(str分割元s, "/", i + 1) + "/";
                }






                // The shared field connection is set here, before Fn最大ID uses it below.
                aCn.ConnectionString = str接続文字列 + "食品.mdb";
                OleDbDataAdapter adt保存;
                adt保存 = new OleDbDataAdapter("SELECT * FROM " + str保存テーブル名, aCn);


                DataSet ds保存 = new DataSet(str保存テーブル名);
                adt保存.Fill(ds保存, str保存テーブル名);
                DataTable tbl保存 = ds保存.Tables[str保存テーブル名];

                for (int i = 1; i <= 2; i++)
                {
                    DataRow dr保存 = tbl保存.NewRow();
                    // Fn最大ID reads the database, where the new rows are not yet saved, so both
                    // passes see the same maximum. Adding i gives consecutive IDs: a maximum of 12
                    // yields 13 and 14.
                    intID = Fn最大ID(str保存テーブル名) + i;
                    dr保存["ID"] = intID;
                    if (i == 1)
                    {
                        dr保存["セット名"] = strセット名 + "_(1)";
                        dr保存[str保存フィールド名] = str前半s;

                    }
                    else
                    {
                        dr保存["セット名"] = strセット名 + "_(2)";
                        dr保存[str保存フィールド名] = str後半s;
                    }
                    tbl保存.Rows.Add(dr保存);
                }


                // The command builder supplies the INSERT commands that Update uses for the two
                // added rows.
                OleDbCommandBuilder cmd保存 = new OleDbCommandBuilder(adt保存);
                adt保存.Update(ds保存, str保存テーブル名);

                // Clears the set name and list held in frmMain for this mode before the form
                // closes.
                if (frmMain.pv食品or成分 == "食品")
                {
                    frmMain.pv食品セット名 = "";
                    frmMain.pv被選択食品s = "";
                }
                else
                {
                    frmMain.pv成分セット名 = "";
                    frmMain.pv被選択成分s = "";
                }
                MessageBox.Show("分割が終わりました" + "\r\n\r\n" +
                "元の画面に戻ります"
                );
                // Closing runs frm分割_FormClosing, which saves the window position.
                this.Close();





            }

        }


        /// <summary>
        /// Writes the current bounds in the same left/top/width/height form that Load reads. It
        /// only updates an existing row for frm分割; without one, Rows[0] throws and a message is
        /// shown instead of saving.
        /// </summary>
        private void frm分割_FormClosing(object sender, FormClosingEventArgs e)
        {
            String str表示位置;
            str表示位置 = this.Left.ToString() + "/" + this.Top.ToString() + "/721/612";
            str表示位置 = this.Left.ToString() + "/" + this.Top.ToString() + "/" +
            this.Width.ToString() + "/" + this.Height.ToString();

            OleDbConnection aCn = new OleDbConnection();
            aCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            aCn.Open();
            OleDbCommandBuilder aCommandBuilder;
            OleDbDataAdapter adt表示位置;
            DataSet ds表示位置 = new DataSet("フォーム");
            adt表示位置 = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm分割'", aCn);
            adt表示位置.Fill(ds表示位置, "フォーム");
            DataTable tbl表示位置 = ds表示位置.Tables["フォーム"];
            try
            {
                tbl表示位置.Rows[0]["XYWH"] = str表示位置;
                aCommandBuilder = new OleDbCommandBuilder(adt表示位置);
                adt表示位置.Update(ds表示位置, "フォーム");
            }
            catch
            {
                MessageBox.Show("このフォームの位置情報を保存できませんでした");
            }
            aCn.Close();
        }

        /// <summary>
        /// Sets the shared string frmMain.pv状況_メッセージ for the current mode, then opens frmメッセージ_処理説明
        /// modally.
        /// </summary>
        private void btn使用法_Click(object sender, EventArgs e)
        {
            if (frmMain.pv食品or成分 == "食品")
            {
                frmMain.pv状況_メッセージ = "食品分割時";
            }
            else
            {
                frmMain.pv状況_メッセージ = "成分分割時";
            }
            frmメッセージ_処理説明 aForm = new frmメッセージ_処理説明();
            aForm.ShowDialog();

        }

        /// <summary>
        /// Close raises FormClosing, so the window position is saved on this path too.
        /// </summary>
        private void btn閉_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
