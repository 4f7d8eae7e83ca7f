/*
 * Lets the user choose which nutrient components belong to the current component set, keeping the
 * choice in frmMain.pv選択中成分s as a slash-delimited list of component row numbers. On load it builds
 * the category buttons, the subgroup buttons and the component labels by copying the hidden
 * designer templates, then restores the window position from the フォーム table. Clicking a category,
 * or a subgroup for the fatty-acid and carbohydrate categories, fills int候補ID and int候補数 from
 * frmMain.pv成分名. The labels then show those candidates, and their background colour records
 * whether each is selected. Clicking a label toggles that colour and edits the shared string. The
 * save buttons write the string to 成分セット, or hand it to frm別名保存.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace 食品成分表
{
    public class frm成分一覧 : Form
    {
        /// <summary>
        /// Shared by the save and order-change handlers: each one sets ConnectionString, opens the
        /// connection and closes it again before returning.
        /// </summary>
        private OleDbConnection aCn = new OleDbConnection();
        /// <summary>
        /// Ends with a path separator so that a database file name can be appended. Load and
        /// FormClosing build their connection from frmMain.str接続文字列 instead.
        /// </summary>
        private string str接続文字列 = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source = " + frmMain.GetAppPath() + "\\";
        /// <summary>
        /// These arrays are used from index 1; element 0 stays empty, and the hidden designer
        /// controls named …0 supply the position and size for the copies.
        /// </summary>
        private Button[] btnカテゴリー = new Button[12];//コントロール配列はスクリプトでは受け付けないので
        private Button[] btn分類 = new Button[5];
        /// <summary>
        /// Slots 1 and 2 are filled with the designer buttons by srコントロール配列化.
        /// </summary>
        private Button[] btn保存 = new Button[3];
        private Label[] lbl成分名 = new Label[25];
        private int int候補数;
        /// <summary>
        /// Holds row numbers of frmMain.pv成分名 from index 1 to int候補数, rebuilt on each category or
        /// subgroup click and read by sr表示_成分名ラベル.
        /// </summary>
        private int[] int候補ID = new int[200];
        private string strカテゴリー;
        private string str脂肪酸分類;
        private string str炭水化物分類;
        /// <summary>
        /// Public and static so another form can read or clear it. It is set by a label toggle,
        /// cleared after an overwrite save, and checked by btn閉 before closing.
        /// </summary>
        public static bool bln変更あり;


        private void sr初期化_成分名ラベル()
        {
            // Hides all 24 labels and resets them to the unselected colour, so no label is left
            // over from the previous list.
            for (int i = 1; i <= 24; i++)
            {
                lbl成分名[i].Text = "";
                lbl成分名[i].Visible = false;
                lbl成分名[i].BackColor = Color.FromArgb(255, 255, 230);
            }
        }

        /// <summary>
        /// Shows one label per candidate. Tag holds the row number and the text is column 3 of that
        /// row. The colour is green when "/" + row + "/" occurs in the selection string. For
        /// example, with "/5/12/" row 12 is green, while row 1 is not, because "/1/" does not
        /// occur.
        /// </summary>
        private void sr表示_成分名ラベル()
        {
            for (int i = 1; i <= int候補数; i++)
            {
                lbl成分名[i].Visible = true;
                lbl成分名[i].Tag = int候補ID[i];
                lbl成分名[i].Text = frmMain.pv成分名[int候補ID[i], 3];
                toolTip1.SetToolTip(lbl成分名[i], lbl成分名[i].Text);

                if (frmMain.pv選択中成分s.Contains("/" + lbl成分名[i].Tag + "/")) lbl成分名[i].BackColor = Color.FromArgb(150, 255, 200);
                else lbl成分名[i].BackColor = Color.FromArgb(255, 255, 230);
            }
        }

        private void sr配列コントロール()
        {
            // The copies are stacked under their template, 25 px apart for buttons and 21 px for
            // labels. For example, category button 3 sits 50 px below btnカテゴリー0.
            for (int i = 1; i <= 11; i++)
            {
                int intL = btnカテゴリー0.Left; int intT = btnカテゴリー0.Top;

                btnカテゴリー[i] = new Button();
                Controls.Add(btnカテゴリー[i]);
                btnカテゴリー[i].Location = new Point(intL, intT + (i - 1) * 25);
                btnカテゴリー[i].Size = new Size(btnカテゴリー0.Width, btnカテゴリー0.Height);
                // The trailing number is parsed back by the click handlers to find the array
                // index, so the name must stay prefix plus index.
                btnカテゴリー[i].Name = "btnカテゴリー" + i;//定義し直しただけ
                // The caption is also the value compared with column 1 of pv成分名 when the category
                // is clicked.
                btnカテゴリー[i].Text = frmMain.pvカテゴリー[i, 0];
                btnカテゴリー[i].TextAlign = ContentAlignment.MiddleLeft;
                btnカテゴリー[i].Font = new Font("MSゴシック", 10);
                btnカテゴリー[i].BackColor = Color.FromArgb(255, 255, 220);
                btnカテゴリー[i].Click += new EventHandler(btnカテゴリー_Click);
                btnカテゴリー[i].Visible = true;
            }

            for (int i = 1; i <= 4; i++)
            {
                int intL = btn分類0.Left; int intT = btn分類0.Top;

                btn分類[i] = new Button();
                Controls.Add(btn分類[i]);
                btn分類[i].Location = new Point(intL, intT + (i - 1) * 25);
                btn分類[i].Size = new Size(btn分類0.Width, btn分類0.Height);
                btn分類[i].Name = "btn分類" + i;//定義し直しただけ
                btn分類[i].Text = "";
                btn分類[i].TextAlign = ContentAlignment.MiddleLeft;
                btn分類[i].Font = new Font("MSゴシック", 10);
                btn分類[i].BackColor = Color.FromArgb(255, 255, 220);
                btn分類[i].Click += new EventHandler(btn分類_Click);
                // These stay hidden until category 8 or 9 is clicked.
                btn分類[i].Visible = false;
            }

            for (int i = 1; i <= 24; i++)
            {
                int intL = lbl成分名0.Left; int intT = lbl成分名0.Top;

                lbl成分名[i] = new Label();
                Controls.Add(lbl成分名[i]);
                lbl成分名[i].Location = new Point(intL, intT + (i - 1) * 21);
                lbl成分名[i].Size = new Size(lbl成分名0.Width, lbl成分名0.Height);
                lbl成分名[i].Name = "lbl成分名" + i;//定義し直しただけ
                lbl成分名[i].Text = "";
                lbl成分名[i].TextAlign = ContentAlignment.MiddleLeft;
                lbl成分名[i].Font = new Font("MSゴシック", 10);
                lbl成分名[i].BackColor = Color.FromArgb(255, 255, 230);
                lbl成分名[i].Click += new EventHandler(btn成分名_Click);
                lbl成分名[i].Visible = true;
            }
        }


        /// <summary>
        /// Only the name suffix is used by btn保存_Click; this array just mirrors the two designer
        /// buttons.
        /// </summary>
        private void srコントロール配列化()
        {
            btn保存[1] = btn保存1;
            btn保存[2] = btn保存2;
        }

        private void srコントロール表示()
        {
            for (int i = 1; i <= 11; i++)
            {
                btnカテゴリー[i].Visible = true;
            }
            for (int i = 1; i <= 24; i++)
            {
                lbl成分名[i].Visible = false;
            }
        }

        public frm成分一覧()
        {
            InitializeComponent();
        }

        private void frm成分一覧_Load(object sender, EventArgs e)
        {
            // The arrays must be filled first, because srコントロール表示 dereferences every element.
            sr配列コントロール();
            srコントロール配列化();
            srコントロール表示();

            lblセット名.Text = frmMain.pv成分セット名;

            bln変更あり = false;
            // Overwrite stays disabled until a component is toggled.
            btn保存1.Enabled = false;
            btn保存2.Enabled = true;

            // Each subgroup name serves both as a button caption and as the value matched against
            // column 1 of pv成分名, picked by its 1-based position.
            str脂肪酸分類 = "脂肪酸概観/飽和/一価不飽和/多価不飽和";
            str炭水化物分類 = "利用可能炭水化物/糖アルコール/食物繊維/有機酸";

            //位置

            string strXYWH = "";

            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            cn.Open();

            OleDbDataAdapter da;
            DataSet ds = new DataSet("フォーム");
            da = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm成分一覧'", cn);
            da.Fill(ds, "フォーム");
            DataTable dt = ds.Tables["フォーム"];

            try
            {
                // With no row for this form Rows[0] throws, and the catch supplies a default
                // position.
                strXYWH = dt.Rows[0]["XYWH"].ToString();
            }
            catch
            {
                strXYWH = "100/100/651/605";//通常はデータベースにデータあり
            }

            // The four slash-separated fields are left, top, width and height in that order; the
            // default gives 100, 100, 651 and 605.
            Left = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 1));
            Top = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 2));
            Width = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 3));
            Height = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 4));


            cn.Close();

        }
        private void frm成分一覧_Activated(object sender, EventArgs e)
        {
            lblセット名.Text = frmMain.pv成分セット名;//frm別名保存から修正できるので
        }

        private void frm成分一覧_FormClosing(object sender, FormClosingEventArgs e)
        {
            //位置
            string strXYWH = "";
            // Only the position is kept: width and height are written as the fixed 651 and 605.
            strXYWH = Left.ToString() + "/" + Top.ToString() + "/651/605";

            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            cn.Open();

            OleDbCommandBuilder cmdbuilder;//入れないとアップデートできない
            OleDbDataAdapter da;
            DataSet ds = new DataSet("フォーム");
            da = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm成分一覧'", cn);
            da.Fill(ds, "フォーム");
            DataTable dt = ds.Tables["フォーム"];

            try
            {
                // If the row is missing, Rows[0] throws and only the message is shown; no row is
                // inserted.
                dt.Rows[0]["XYWH"] = strXYWH;
                cmdbuilder = new OleDbCommandBuilder(da);
                da.Update(ds, "フォーム");
            }
            catch
            {
                MessageBox.Show("このフォームの位置情報を保存できませんでした");
            }

            cn.Close();
        }

        private void btnカテゴリー_Click(object sender, EventArgs e)
        {
            // Finds the clicked button's index from its name suffix, highlights it alone and hides
            // and resets the subgroup buttons before choosing the list.
            int i = Convert.ToInt32(((Button)sender).Name.Replace("btnカテゴリー", ""));

            strカテゴリー = btnカテゴリー[i].Text;

            for (int j = 1; j <= 11; j++)
            {
                btnカテゴリー[j].BackColor = Color.FromArgb(255, 255, 220);
            }

            btnカテゴリー[i].BackColor = Color.FromArgb(155, 255, 200);

            for (int j = 1; j <= 4; j++)
            {
                btn分類[j].Visible = false;//前回のを隠す
                btn分類[j].BackColor = Color.FromArgb(255, 255, 220);
            }

            sr初期化_成分名ラベル();

            // Categories are picked by index: 8 and 9 show the four subgroup names and list no
            // components until a subgroup is clicked.
            if (i == 8)//脂肪酸のとき
            {
                lblタイトル2.Text = "分類";

                for (int j = 1; j <= 4; j++)
                {
                    btn分類[j].Visible = true;
                    btn分類[j].Text = frmMain.FnPickUp(str脂肪酸分類, "/", j);
                }

            }
            else if (i == 9)//炭水化物のとき
            {
                lblタイトル2.Text = "分類";

                for (int j = 1; j <= 4; j++)
                {
                    btn分類[j].Visible = true;
                    btn分類[j].Text = frmMain.FnPickUp(str炭水化物分類, "/", j);
                }

            }
            else//脂肪酸、炭水化物以外のとき
            {
                lblタイトル2.Text = "分類 → なし";

                for (int j = 1; j <= 3; j++)
                {
                    btn分類[j].Visible = false;
                }

                int j2 = 0;

                // Scans rows 1 to 183 of pv成分名 and collects those whose column 1 equals the
                // category caption. If rows 4, 7 and 9 match, int候補ID[1..3] becomes 4, 7, 9 and
                // int候補数 becomes 3.
                for (int j21 = 1; j21 <= 183; j21++)
                {
                    if (frmMain.pv成分名[j21, 1] == frmMain.pvカテゴリー[i, 0])
                    {
                        j2++;

                        int候補ID[j2] = j21;
                    }
                }

                int候補数 = j2;

                sr初期化_成分名ラベル();

                sr表示_成分名ラベル();
            }
        }

        private void btn分類_Click(object sender, EventArgs e)
        {
            // Takes the subgroup number from the name suffix and highlights that button alone.
            int i3 = Convert.ToInt32(((Button)sender).Name.Replace("btn分類", ""));

            for (int i = 1; i <= 4; i++)
            {
                btn分類[i].BackColor = Color.FromArgb(255, 255, 220);
            }

            btn分類[i3].BackColor = Color.FromArgb(155, 255, 200);//Visibleのを対象外にすると
            //初期化時のコントロール配列2・・・4は、保存しない色のままなのである

            sr初期化_成分名ラベル();

            string strD成分名S;

            // The list is chosen by the stored category caption: anything other than "脂肪酸" uses
            // the carbohydrate subgroups.
            if (strカテゴリー == "脂肪酸")
            {
                strD成分名S = str脂肪酸分類;
            }

            else
            {
                strD成分名S = str炭水化物分類;
            }

            int j2 = 0;

            // Keeps rows whose column 1 equals the i3-th subgroup name. For example, with
            // carbohydrates and i3 = 3 this is "食物繊維".
            for (int i = 1; i <= 183; i++)
            {
                if (frmMain.pv成分名[i, 1] == frmMain.FnPickUp(strD成分名S, "/", i3))
                {
                    j2++;

                    int候補ID[j2] = i;
                }
            }

            int候補数 = j2;

            sr初期化_成分名ラベル();

            sr表示_成分名ラベル();
        }

        private void btn成分名_Click(object sender, EventArgs e)
        {
            // The label's colour is its selection state. Adding appends the row number and a
            // slash, which relies on the string ending in "/"; removing replaces "/row/" with "/".
            // For example, "/5/" becomes "/5/12/" when 12 is clicked, then "/12/" when 5 is
            // clicked.
            int i = Convert.ToInt32(((Label)sender).Name.Replace("lbl成分名", ""));

            bln変更あり = true;
            btn保存1.Enabled = true;
            btn保存2.Enabled = true;
            
            // Colours are compared as exact ARGB values, so a label in any other colour is left
            // unchanged.
            if (lbl成分名[i].BackColor == Color.FromArgb(255, 255, 230))
            {
                lbl成分名[i].BackColor = Color.FromArgb(150, 255, 200);

                frmMain.pv選択中成分s = frmMain.pv選択中成分s + lbl成分名[i].Tag + "/";
            }

            else if (lbl成分名[i].BackColor == Color.FromArgb(150, 255, 200))
            {
                lbl成分名[i].BackColor = Color.FromArgb(255, 255, 230);

                frmMain.pv選択中成分s = frmMain.pv選択中成分s.Replace("/" + lbl成分名[i].Tag.ToString() + "/", "/");
            }
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            // The suffix picks the action: 1 overwrites the current set and 2 opens the save-as
            // dialog. The selection counts as empty when the string is exactly "/".
            int i5 = Convert.ToInt32(((Button)sender).Name.Replace("btn保存", ""));

            if (frmMain.pv選択中成分s == "/")//本来は =="//" です
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("選択中の成分は 全くありません" + "\r\n\r\n" + "こ" +
                      "のまま保存しますか ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.No)
                {
                    return;
                }
            }

            // The unsaved-change flag is cleared once the set is written: below after the
            // overwrite, by frm別名保存 after a save under a name.
            btn保存1.Enabled = false;

            aCn.ConnectionString = str接続文字列 + "食品.mdb";
            // Each branch below closes this connection before returning.
            aCn.Open();

            if (i5 == 1)//上書き
            {
                OleDbDataAdapter da2;
                DataSet ds2 = new DataSet("成分セット");
                da2 = new OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                // The set name is passed as a parameter; a null name is sent as an empty string.
                da2.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv成分セット名 ?? "");
                da2.Fill(ds2, "成分セット");

                DataTable dt2 = ds2.Tables["成分セット"];

                // With no matching row nothing is written, and the changed flag stays set.
                if (dt2.Rows.Count == 0)//これは プログラムの不具合でしか発生しない
                {
                    MessageBox.Show("プログラムの不具合かも知れませんが、上書きすべきデータが、データベースに存在しません。" + "\r\n\r\n" +
                        "'名前を付けて保存する' によって保存をお願いします");

                    aCn.Close();
                }

                else//本来はここの分岐だけで充分
                {
                    // Copies the selection into pv被選択成分s before storing it in 表示成分s of the
                    // matching row.
                    frmMain.pv被選択成分s = frmMain.pv選択中成分s;
                    dt2.Rows[0]["表示成分s"] = frmMain.pv被選択成分s;

                    OleDbCommandBuilder cmdbuilder;//入れないとアップデートできない。わからないけどそういう事だ
                    cmdbuilder = new OleDbCommandBuilder(da2);
                    da2.Update(ds2, "成分セット");
                    bln変更あり = false;

                    aCn.Close();//上書き
                }
            }

            else if (i5 == 2)//別名で保存フォームを呼び出す
            {
                frmMain.pv別名保存 = "成分";

                frm別名保存 FRM = new frm別名保存();
                // The dialog is modal. Afterwards the Activated handler is called to refresh the
                // set name, which the dialog may have changed.
                FRM.ShowDialog();
                frm成分一覧_Activated(sender, e);

                aCn.Close();//ここは本当は 別名で保存のフォームで処理すべき。またビットがMDBだったときに途中でCloseしてるので、それ用に・・・
            }
        }

        private void btn順序変更_Click(object sender, EventArgs e)
        {
            // The order dialog is refused when no component is selected.
            if (frmMain.pv選択中成分s == "/")//本来は=//です
            {
                MessageBox.Show("食品数が 0 なので、表示できません");
                return;
            }

            aCn.ConnectionString = str接続文字列 + "食品.mdb";
            aCn.Open();

            frmMain.pv状況_メッセージ = "成分順序変更前";

            OleDbDataAdapter da;
            DataSet ds = new DataSet("メッセージ_使用法");
            da = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '成分順序変更前'", aCn);
            da.Fill(ds, "メッセージ_使用法");
            DataTable dt = ds.Tables["メッセージ_使用法"];

            // A help dialog is shown first only when the 継続 column of the 成分順序変更前 row reads "Yes".
            // pv食品or成分 then tells frm順序変更 to work on components.
            if (dt.Rows[0]["継続"].ToString() == "Yes")
            {
                frmメッセージ_使用法 FRM = new frmメッセージ_使用法();
                FRM.ShowDialog();
            }
            frmMain.pv食品or成分 = "成分";

            frm順序変更 FRM2 = new frm順序変更();
            FRM2.ShowDialog();

            aCn.Close();//CloseしないとFiが書き込めずに自動終了することになりうるので
        }

        private void btn使用法_Click(object sender, EventArgs e)
        {
            frmMain.pv状況_メッセージ = "成分編集時";

            frmメッセージ_処理説明 FRM = new frmメッセージ_処理説明();
            FRM.ShowDialog();
        }

        private void btn閉_Click(object sender, EventArgs e)
        {
            // Asks only while changes are unsaved; the default button is No, so Enter keeps the
            // form open.
            if (bln変更あり)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("成分セットの 変更 または 作成後、保存されていません" + "\r\n\r\n" +
               "このまま終わりますか ?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);

                if (result == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            Close();
        }


        #region フォームデザイナーで生成されたコード

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn使用法 = new System.Windows.Forms.Button();
            this.btn順序変更 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblセット名 = new System.Windows.Forms.Label();
            this.btn保存2 = new System.Windows.Forms.Button();
            this.btn保存1 = new System.Windows.Forms.Button();
            this.btn上下1 = new System.Windows.Forms.Button();
            this.btn上下4 = new System.Windows.Forms.Button();
            this.btn上下2 = new System.Windows.Forms.Button();
            this.btn上下3 = new System.Windows.Forms.Button();
            this.lbl候補数 = new System.Windows.Forms.Label();
            this.btn閉 = new System.Windows.Forms.Button();
            this.lblタイトル3 = new System.Windows.Forms.Label();
            this.lblタイトル2 = new System.Windows.Forms.Label();
            this.lblタイトル1 = new System.Windows.Forms.Label();
            this.btn分類0 = new System.Windows.Forms.Button();
            this.btnカテゴリー0 = new System.Windows.Forms.Button();
            this.lbl成分名0 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btn使用法
            // 
            this.btn使用法.BackColor = System.Drawing.Color.Yellow;
            this.btn使用法.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn使用法.Location = new System.Drawing.Point(86, 6);
            this.btn使用法.Name = "btn使用法";
            this.btn使用法.Size = new System.Drawing.Size(70, 26);
            this.btn使用法.TabIndex = 41;
            this.btn使用法.Text = "使用法";
            this.btn使用法.UseVisualStyleBackColor = false;
            this.btn使用法.Click += new System.EventHandler(this.btn使用法_Click);
            // 
            // btn順序変更
            // 
            this.btn順序変更.BackColor = System.Drawing.Color.Blue;
            this.btn順序変更.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn順序変更.ForeColor = System.Drawing.Color.White;
            this.btn順序変更.Location = new System.Drawing.Point(534, 5);
            this.btn順序変更.Name = "btn順序変更";
            this.btn順序変更.Size = new System.Drawing.Size(78, 26);
            this.btn順序変更.TabIndex = 40;
            this.btn順序変更.Text = "順序変更";
            this.btn順序変更.UseVisualStyleBackColor = false;
            this.btn順序変更.Click += new System.EventHandler(this.btn順序変更_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(197, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 21);
            this.label1.TabIndex = 39;
            this.label1.Text = "セット名";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblセット名
            // 
            this.lblセット名.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lblセット名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblセット名.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblセット名.Location = new System.Drawing.Point(251, 8);
            this.lblセット名.Name = "lblセット名";
            this.lblセット名.Size = new System.Drawing.Size(120, 21);
            this.lblセット名.TabIndex = 38;
            this.lblセット名.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn保存2
            // 
            this.btn保存2.BackColor = System.Drawing.Color.Blue;
            this.btn保存2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn保存2.ForeColor = System.Drawing.Color.White;
            this.btn保存2.Location = new System.Drawing.Point(454, 5);
            this.btn保存2.Name = "btn保存2";
            this.btn保存2.Size = new System.Drawing.Size(78, 26);
            this.btn保存2.TabIndex = 37;
            this.btn保存2.Text = "別名で保存";
            this.btn保存2.UseVisualStyleBackColor = false;
            this.btn保存2.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btn保存1
            // 
            this.btn保存1.BackColor = System.Drawing.Color.Blue;
            this.btn保存1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn保存1.ForeColor = System.Drawing.Color.White;
            this.btn保存1.Location = new System.Drawing.Point(374, 5);
            this.btn保存1.Name = "btn保存1";
            this.btn保存1.Size = new System.Drawing.Size(78, 26);
            this.btn保存1.TabIndex = 36;
            this.btn保存1.Text = "上書き保存";
            this.btn保存1.UseVisualStyleBackColor = false;
            this.btn保存1.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btn上下1
            // 
            this.btn上下1.BackColor = System.Drawing.Color.White;
            this.btn上下1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下1.Location = new System.Drawing.Point(641, 21);
            this.btn上下1.Name = "btn上下1";
            this.btn上下1.Size = new System.Drawing.Size(48, 26);
            this.btn上下1.TabIndex = 35;
            this.btn上下1.Text = "頁 ↑";
            this.btn上下1.UseVisualStyleBackColor = false;
            this.btn上下1.Visible = false;
            // 
            // btn上下4
            // 
            this.btn上下4.BackColor = System.Drawing.Color.White;
            this.btn上下4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下4.Location = new System.Drawing.Point(746, 21);
            this.btn上下4.Name = "btn上下4";
            this.btn上下4.Size = new System.Drawing.Size(48, 26);
            this.btn上下4.TabIndex = 34;
            this.btn上下4.Text = "↓ 頁";
            this.btn上下4.UseVisualStyleBackColor = false;
            this.btn上下4.Visible = false;
            // 
            // btn上下2
            // 
            this.btn上下2.BackColor = System.Drawing.Color.White;
            this.btn上下2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下2.Location = new System.Drawing.Point(690, 21);
            this.btn上下2.Name = "btn上下2";
            this.btn上下2.Size = new System.Drawing.Size(27, 26);
            this.btn上下2.TabIndex = 33;
            this.btn上下2.Text = "↑";
            this.btn上下2.UseVisualStyleBackColor = false;
            this.btn上下2.Visible = false;
            // 
            // btn上下3
            // 
            this.btn上下3.BackColor = System.Drawing.Color.White;
            this.btn上下3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下3.Location = new System.Drawing.Point(718, 21);
            this.btn上下3.Name = "btn上下3";
            this.btn上下3.Size = new System.Drawing.Size(27, 26);
            this.btn上下3.TabIndex = 32;
            this.btn上下3.Text = "↓";
            this.btn上下3.UseVisualStyleBackColor = false;
            this.btn上下3.Visible = false;
            // 
            // lbl候補数
            // 
            this.lbl候補数.BackColor = System.Drawing.Color.White;
            this.lbl候補数.Font = new System.Drawing.Font("MS UI Gothic", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl候補数.Location = new System.Drawing.Point(642, -1);
            this.lbl候補数.Name = "lbl候補数";
            this.lbl候補数.Size = new System.Drawing.Size(150, 21);
            this.lbl候補数.TabIndex = 31;
            this.lbl候補数.Text = "1～20 /200";
            this.lbl候補数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl候補数.Visible = false;
            // 
            // btn閉
            // 
            this.btn閉.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btn閉.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn閉.ForeColor = System.Drawing.Color.White;
            this.btn閉.Location = new System.Drawing.Point(6, 6);
            this.btn閉.Name = "btn閉";
            this.btn閉.Size = new System.Drawing.Size(70, 26);
            this.btn閉.TabIndex = 30;
            this.btn閉.Text = "閉じる";
            this.btn閉.UseVisualStyleBackColor = false;
            this.btn閉.Click += new System.EventHandler(this.btn閉_Click);
            // 
            // lblタイトル3
            // 
            this.lblタイトル3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblタイトル3.Location = new System.Drawing.Point(313, 33);
            this.lblタイトル3.Name = "lblタイトル3";
            this.lblタイトル3.Size = new System.Drawing.Size(140, 21);
            this.lblタイトル3.TabIndex = 47;
            this.lblタイトル3.Text = "成分名";
            this.lblタイトル3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblタイトル2
            // 
            this.lblタイトル2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblタイトル2.Location = new System.Drawing.Point(204, 33);
            this.lblタイトル2.Name = "lblタイトル2";
            this.lblタイトル2.Size = new System.Drawing.Size(100, 21);
            this.lblタイトル2.TabIndex = 45;
            this.lblタイトル2.Text = "分類";
            this.lblタイトル2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblタイトル1
            // 
            this.lblタイトル1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblタイトル1.Location = new System.Drawing.Point(8, 33);
            this.lblタイトル1.Name = "lblタイトル1";
            this.lblタイトル1.Size = new System.Drawing.Size(140, 21);
            this.lblタイトル1.TabIndex = 44;
            this.lblタイトル1.Text = "カテゴリー";
            this.lblタイトル1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn分類0
            // 
            this.btn分類0.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn分類0.Location = new System.Drawing.Point(185, 55);
            this.btn分類0.Name = "btn分類0";
            this.btn分類0.Size = new System.Drawing.Size(130, 23);
            this.btn分類0.TabIndex = 43;
            this.btn分類0.Text = "利用可能炭水化物";
            this.btn分類0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn分類0.UseVisualStyleBackColor = true;
            this.btn分類0.Visible = false;
            // 
            // btnカテゴリー0
            // 
            this.btnカテゴリー0.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnカテゴリー0.Location = new System.Drawing.Point(8, 55);
            this.btnカテゴリー0.Name = "btnカテゴリー0";
            this.btnカテゴリー0.Size = new System.Drawing.Size(170, 23);
            this.btnカテゴリー0.TabIndex = 42;
            this.btnカテゴリー0.Text = "三大栄養素 (自作計算項目)";
            this.btnカテゴリー0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnカテゴリー0.UseVisualStyleBackColor = true;
            this.btnカテゴリー0.Visible = false;
            // 
            // lbl成分名0
            // 
            this.lbl成分名0.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl成分名0.Location = new System.Drawing.Point(325, 56);
            this.lbl成分名0.Name = "lbl成分名0";
            this.lbl成分名0.Size = new System.Drawing.Size(300, 17);
            this.lbl成分名0.TabIndex = 48;
            this.lbl成分名0.Text = "成分名";
            this.lbl成分名0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl成分名0.Visible = false;
            // 
            // frm成分一覧
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 564);
            this.Controls.Add(this.lbl成分名0);
            this.Controls.Add(this.lblタイトル3);
            this.Controls.Add(this.lblタイトル2);
            this.Controls.Add(this.lblタイトル1);
            this.Controls.Add(this.btn分類0);
            this.Controls.Add(this.btnカテゴリー0);
            this.Controls.Add(this.btn使用法);
            this.Controls.Add(this.btn順序変更);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblセット名);
            this.Controls.Add(this.btn保存2);
            this.Controls.Add(this.btn保存1);
            this.Controls.Add(this.btn上下1);
            this.Controls.Add(this.btn上下4);
            this.Controls.Add(this.btn上下2);
            this.Controls.Add(this.btn上下3);
            this.Controls.Add(this.lbl候補数);
            this.Controls.Add(this.btn閉);
            this.Name = "frm成分一覧";
            this.Text = "成分の編集";
            this.Activated += new System.EventHandler(this.frm成分一覧_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm成分一覧_FormClosing);
            this.Load += new System.EventHandler(this.frm成分一覧_Load);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer-created controls. The …0 templates stay hidden and only give position and size
        /// to the runtime copies.
        /// </summary>
        private Button btn使用法;
        private Button btn順序変更;
        private Label label1;
        private Label lblセット名;
        private Button btn保存2;
        private Button btn保存1;
        private Button btn上下1;
        private Button btn上下4;
        private Button btn上下2;
        private Button btn上下3;
        private Label lbl候補数;
        private Button btn閉;
        private ToolTip toolTip1;
        private Label lblタイトル3;
        private Label lblタイトル2;
        private Label lblタイトル1;
        private Button btn分類0;
        private Button btnカテゴリー0;
        private Label lbl成分名0;
        #endregion
    }
}
