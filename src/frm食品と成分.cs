/*
 * Lets the user manage named food sets and component sets stored in the 食品.mdb Access database.
 * "My sets" live in the tables 食品セット and 成分セット, and built-in sets live in 食品セット0 and 成分セット0, which
 * this form only reads. Each time the form is activated it clears and refills four list boxes and
 * shows the current set names, which it shares with the rest of the program through static fields
 * of frmMain. Each side has one click handler that takes an action number from the button's name
 * and runs select, edit, merge, split, delete, rename, copy or create. A merge takes two clicks,
 * with fields holding the state between them. The form keeps its screen position in the フォーム table
 * from one opening to the next.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace 食品成分表
{
    /// <summary>
    /// The two halves mirror each other. btn食品セット_Click works on listBox1, listBox2 and the 食品
    /// tables. btn成分セット_Click works on listBox4, listBox3 and the 成分 tables, using the same action
    /// numbers.
    /// </summary>
    public class frm食品と成分 : Form
    {
        /// <summary>
        /// Connection shared by the click handlers, srListBox表示 and Fn最大ID. Most users set its
        /// connection string and open and close it around their own work, so it is closed between
        /// events. Load and FormClosing use a local connection instead.
        /// </summary>
        OleDbConnection aCn = new OleDbConnection();
        /// <summary>
        /// Program folder followed by a backslash; callers append the database file name, e.g.
        /// 食品.mdb. Load and FormClosing build their string from frmMain.str接続文字列 instead.
        /// </summary>
        public static string str接続文字列 = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source = " + frmMain.GetAppPath() + "\\";
        /// <summary>
        /// Names of the two food sets picked for a merge. Slot 1 is the first set, slot 2 is the
        /// set appended after it, and slot 0 is not used. The field is static, so the values
        /// outlive the form instance.
        /// </summary>
        public static string[] str食品結合セット名 = new string[3];
        /// <summary>
        /// Same layout as str食品結合セット名, for component sets.
        /// </summary>
        public static string[] str成分結合セット名 = new string[3];
        /// <summary>
        /// Buttons indexed by the number at the end of their name, so btn食品セット3 sits at index 3.
        /// Only 1 to 8 and 11 are filled, by sr既存コントロール配列化, and srToolTip relies on that.
        /// </summary>
        Button[] btn食品セット = new Button[12];
        Button[] btn成分セット = new Button[12];
        /// <summary>
        /// Records which side, 食品 or 成分, was last chosen through action 1 or 7 on this form.
        /// </summary>
        private string str食品or成分;
        private int intTimerPoint = 0;
        /// <summary>
        /// Step of a pending food merge. 0 means the next merge click starts a new merge; 1 means
        /// the first set is stored and the next click supplies the second. Any other button on
        /// either side resets it to 0.
        /// </summary>
        int int食品結合ボタン押下回数 = 0;
        int int成分結合ボタン押下回数 = 0;

        /// <summary>
        /// Set to 6 or 11 only while a text box's Enter handler calls btn食品セット_Click. In that case
        /// the sender is the text box, whose name carries no button number. It is set back to 0
        /// right after the call.
        /// </summary>
        int int食品ButtonIndex = 0;
        int int成分ButtonIndex = 0;

        private IContainer components = null;

        public frm食品と成分()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the button arrays before srToolTip, which indexes them. Then reads this form's
        /// saved position from the フォーム table and applies it.
        /// </summary>
        private void frm食品と成分_Load(object sender, EventArgs e)
        {
            sr既存コントロール配列化();

            int食品結合ボタン押下回数 = 0;
            int成分結合ボタン押下回数 = 0;

            srToolTip();

            string str位置 = "";

            // This local connection shadows the field aCn, so Load does not touch the shared one.
            OleDbConnection aCn = new OleDbConnection();
            aCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            aCn.Open();

            OleDbDataAdapter daTbl;
            DataSet ds = new DataSet("フォーム");
            daTbl = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm食品と成分'", aCn);
            daTbl.Fill(ds, "フォーム");
            DataTable dtTbl = ds.Tables["フォーム"];
            // Rows[0] throws when the table has no row for this form. The catch then supplies a
            // default position, written as X/Y/width/height.
            try
            {
                str位置 = dtTbl.Rows[0]["XYWH"].ToString();
            }
            catch
            {
                str位置 = "100/100/712/290";
            }

            // Fields 1 to 4 of the slash-separated string are read in X, Y, width, height order.
            // The default gives Left 100, Top 100, Width 712, Height 290.
            this.Left = Convert.ToInt32(frmMain.FnPickUp(str位置, "/", 1));
            this.Top = Convert.ToInt32(frmMain.FnPickUp(str位置, "/", 2));
            this.Width = Convert.ToInt32(frmMain.FnPickUp(str位置, "/", 3));
            this.Height = Convert.ToInt32(frmMain.FnPickUp(str位置, "/", 4));

            aCn.Close();

        }

        /// <summary>
        /// Also fires when a modal dialog opened from this form closes, and the handlers call it
        /// directly after ShowDialog as well. Clearing must come before refilling, because
        /// srListBox表示 only appends items.
        /// </summary>
        private void frm食品と成分_Activated(object sender, EventArgs e)
        {
            srListBoxClear();
            srListBox表示();
            sr現在選択中セット表示();
        }

        /// <summary>
        /// Only the current Left and Top come from the form. The width and height written are the
        /// fixed values 721 and 612, so the next Load restores that size whatever the user resized
        /// to.
        /// </summary>
        private void frm食品と成分_FormClosing(object sender, FormClosingEventArgs e)
        {
            string str位置;
            str位置 = this.Left.ToString() + "/" + this.Top.ToString() + "/721/612";

            OleDbConnection aCn = new OleDbConnection();
            aCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            aCn.Open();

            OleDbCommandBuilder aCmB;
            OleDbDataAdapter daTbl;
            DataSet ds = new DataSet("フォーム");
            daTbl = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm食品と成分'", aCn);
            daTbl.Fill(ds, "フォーム");
            DataTable dtTbl = ds.Tables["フォーム"];
            // Rows[0] throws when no row exists for this form, and Update can fail on the
            // database. Both cases end in the same message and nothing is saved. The command
            // builder is attached before Update so the adapter has an UPDATE command.
            try
            {
                dtTbl.Rows[0]["XYWH"] = str位置;
                aCmB = new OleDbCommandBuilder(daTbl);
                daTbl.Update(ds, "フォーム");
            }
            catch
            {
                MessageBox.Show("このフォームの位置情報を保存できませんでした");
            }

            aCn.Close();
        }


        /// <summary>
        /// Works out the action number and checks the selection that action needs, then runs one
        /// branch. The actions are: 1 select, 2 edit, 3 merge, 4 split, 5 delete, 6 rename, 7
        /// select built-in, 8 copy built-in to my sets, 11 create. Every branch that changes the
        /// database refreshes the lists afterwards.
        /// </summary>
        private void btn食品セット_Click(object sender, EventArgs e)
        {

            int Ind;
            // The number is parsed from the button name, e.g. btn食品セット5 gives 5. When the call
            // comes from a text box, the stored index is used instead, because Convert.ToInt32 on
            // a text box name would throw.
            if (int食品ButtonIndex == 6 | int食品ButtonIndex == 11)
                Ind = int食品ButtonIndex;
            else
                Ind = Convert.ToInt32(((Button)sender).Name.Replace("btn食品セット", ""));

            // Actions 1 to 6 work on my sets in listBox1, so they need a selection there. Action
            // 11 needs none.
            if (Ind <= 6)
            {
                if (listBox1.SelectedIndex == -1)
                {
                    MessageBox.Show("食品セットが選択されていません");
                    return;
                }
            }

            // The built-in actions need a listBox2 item, and items containing === are refused as
            // separators rather than set names.
            if (Ind == 7 | Ind == 8)
            {
                if (listBox2.SelectedIndex == -1)
                {
                    MessageBox.Show("食品セットが選択されていません");
                    return;
                }

                if (listBox2.SelectedItem.ToString().Contains("==="))
                {
                    MessageBox.Show("これは単なる  区切り  なので無効です");
                    return;
                }
            }

            // Any food button abandons a half-finished component merge. Any food button other than
            // merge abandons a half-finished food merge, so the two merge clicks must not be
            // interrupted by other buttons.
            int成分結合ボタン押下回数 = 0;
            if (Ind != 3)
                int食品結合ボタン押下回数 = 0;

            // ----- セット名を 選択 し 「食品編集」 を行う
            if (Ind == 1)
            {
                frmMain.pv食品セット名 = listBox1.SelectedItem.ToString();

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                daTbl.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv食品セット名);
                DataSet ds = new DataSet("食品セット");
                daTbl.Fill(ds, "食品セット");
                DataTable dtTbl = ds.Tables["食品セット"];

                aCn.Close();

                // The selected name came from this table when the list was last filled, so a
                // matching row is expected. The set's items are kept as one slash-delimited
                // string.
                frmMain.pv被選択食品s = dtTbl.Rows[0]["表示食品s"].ToString();


                frmMain.pv被選択食品数 = frmMain.Fn個数(frmMain.pv被選択食品s, "/") - 1;  //Integer
                str食品or成分 = "食品";
                // Marks the current food set as coming from my sets; action 7 sets 既成セット instead.
                frmMain.pv食品セットどちら = "マイセット";

                sr現在選択中セット表示();

            }

            if (Ind == 2)
            {
                frmMain.pv食品セット名 = listBox1.SelectedItem.ToString();

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                daTbl.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv食品セット名);
                DataSet ds = new DataSet("食品セット");
                daTbl.Fill(ds, "食品セット");
                DataTable dtTbl = ds.Tables["食品セット"];

                frmMain.pv被選択食品s = dtTbl.Rows[0]["表示食品s"].ToString();
                // Both shared fields receive the same list before frm食品一覧 opens.
                frmMain.pv選択中食品s = frmMain.pv被選択食品s;

                aCn.Close();

                frmMain.pv状況_メッセージ = "食品編集前";
                // The adapter runs on the closed connection; Fill opens it for the query and
                // closes it again. The usage message appears only when its 継続 column reads Yes.
                daTbl = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '食品編集前'", aCn);
                ds = new DataSet("メッセージ_使用法");
                daTbl.Fill(ds, "メッセージ_使用法");
                dtTbl = ds.Tables["メッセージ_使用法"];

                if (dtTbl.Rows[0]["継続"].ToString() == "Yes")
                {
                    frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                    frm使用法.ShowDialog();
                }

                // The editor is modal, so the refresh below runs only after it closes.
                frm食品一覧 frm食品一覧 = new frm食品一覧();
                frm食品一覧.ShowDialog();
                frm食品と成分_Activated(sender, e);

                frmMain.pv食品セットどちら = "マイセット";
            }

            //「結合」を押したら ==> 結合したい食品セット名を２回 選択
            //                   そして、もう一度「結合」
            if (Ind == 3)
            {
                // The name is taken before the confirmation, whose closing reactivates this form
                // and refills the lists.
                string strセット名 = listBox1.SelectedItem.ToString();

                // The confirmation appears only on the first of the two merge clicks.
                if (int食品結合ボタン押下回数 == 0)
                {
                    DialogResult aDR = MessageBox.Show("２つの食品セットを結合します\r\n\r\n１つ目のセットの後に、２つ目のセットを結合しますが、\r\n\r\n２つ目のセット内に１つ目のセットと同じ食品がある場合、その食品は省きます\r\n\r\n食品数が多い場合には、少し時間がかかります (１分以内程度)\r\n\r\n続行しますか？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    if (aDR == DialogResult.Cancel)
                        return;
                }

                string[] str結合食品s = new string[3];

                // First click: remember the first set and stop. The user then selects the second
                // set and clicks merge again.
                if (int食品結合ボタン押下回数 == 0)
                {
                    str食品結合セット名[1] = strセット名;
                    MessageBox.Show("次に、この食品セットの後に結合する '食品セット名' を選択し\r\n\r\nもう一度、'結合' をクリックして下さい");
                    int食品結合ボタン押下回数 = 1;
                    return;
                }

                // Cancelling the same-set prompt returns with the counter still at 1, so the next
                // merge click is again taken as the second. Past that prompt the counter is reset,
                // so a refusal at the name check below ends the merge. Merging a set with itself
                // adds nothing, because every item is already present.
                if (int食品結合ボタン押下回数 == 1)
                {
                    str食品結合セット名[2] = strセット名;
                    if (str食品結合セット名[2] == str食品結合セット名[1])
                    {
                        DialogResult aDR = MessageBox.Show("結合する２つの食品セットは同じですが、結合しますか ?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        if (aDR == DialogResult.Cancel)
                            return;
                    }

                    int食品結合ボタン押下回数 = 0;
                }

                // A merged name already in my sets is refused, since the sets are found by name.
                if (listBox1.Items.Contains(str食品結合セット名[1] + "＋" + str食品結合セット名[2]))
                {
                    MessageBox.Show("既にその名前は使われています。\r\n\r\n" + str食品結合セット名[1] + "＋" + str食品結合セット名[2] + " の名前を変更してから、結合して下さい");
                    return;
                }

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                // Both sets are read by name. Slot 0 then starts as a copy of the first set's list
                // and receives the additions.
                for (int n1 = 1; n1 <= 2; n1++)
                {
                    OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                    daTbl.SelectCommand.Parameters.AddWithValue("@セット名", str食品結合セット名[n1]);
                    DataSet ds = new DataSet("食品セット");
                    daTbl.Fill(ds, "食品セット");
                    DataTable dtTbl = ds.Tables["食品セット"];

                    str結合食品s[n1] = dtTbl.Rows[0]["表示食品s"].ToString();
                }
                str結合食品s[0] = str結合食品s[1];

                // Every item of the second list not already in the first is appended with a
                // trailing slash. Lists keep a slash before and after each item, as the empty list
                // / and the appended PkUp + / show, so items are read from field 2 on. Example:
                // first /a/b/, second holding b and c. /b/ is found and skipped, c is appended,
                // giving /a/b/c/.
                int restNum = frmMain.Fn個数(str結合食品s[2], "/") - 1;
                for (int n2 = 1; n2 <= restNum; n2++)
                {
                    string PkUp = frmMain.FnPickUp(str結合食品s[2], "/", n2 + 1);
                    // Matching with a slash on both sides stops an item from matching part of a
                    // longer one; /12/ is not found inside /123/.
                    if (str結合食品s[1].Contains("/" + PkUp + "/"))
                    {
                        //省く
                    }
                    else
                    {
                        str結合食品s[0] = str結合食品s[0] + PkUp + "/";
                    }
                }

                // -- データベースに記録
                OleDbCommandBuilder aCmB;
                OleDbDataAdapter tbl;
                DataSet dset;
                DataTable dtTbl2;
                DataRow dRow;

                // The whole table is loaded only so NewRow gives a row with its columns. The
                // command builder bound to tbl afterwards supplies the INSERT that Update runs.
                aCmB = new OleDbCommandBuilder();
                tbl = new OleDbDataAdapter("SELECT * FROM 食品セット", aCn);
                dset = new DataSet("食品セット");
                tbl.Fill(dset, "食品セット");
                dtTbl2 = dset.Tables["食品セット"];
                dRow = dtTbl2.NewRow();

                // The new ID is one above the current maximum: 17 when the highest is 16, and 1
                // for an empty table.
                int maxID = Fn最大ID("食品セット") + 1;

                dRow["ID"] = maxID;
                // The merged set is named first＋second with a full-width plus, the same string
                // checked against listBox1 above.
                dRow["セット名"] = str食品結合セット名[1] + "＋" + str食品結合セット名[2];
                dRow["表示食品s"] = str結合食品s[0];

                dtTbl2.Rows.Add(dRow);

                aCmB = new OleDbCommandBuilder(tbl);
                tbl.Update(dset, "食品セット");

                aCn.Close();

                frmMain.pv状況_メッセージ = "食品結合後";
                frmメッセージ_処理説明 frm処理説明 = new frmメッセージ_処理説明();
                frm処理説明.ShowDialog();
                // The new set appears in listBox1 once this refresh runs after the explanation
                // dialog closes.
                frm食品と成分_Activated(sender, e);
            }

            // セット名 核選択してから ==>> 「分割」
            if (Ind == 4)
            {
                // frm分割 receives the chosen set's list through frmMain.pv被選択食品s, with pv食品or成分 set
                // to 食品.
                frmMain.pv食品セット名 = listBox1.SelectedItem.ToString();
                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                daTbl.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv食品セット名);
                DataSet ds = new DataSet("食品セット");
                daTbl.Fill(ds, "食品セット");
                DataTable dtTbl = ds.Tables["食品セット"];

                frmMain.pv被選択食品s = dtTbl.Rows[0]["表示食品s"].ToString();

                aCn.Close();

                frmMain.pv状況_メッセージ = "食品セット作成";
                daTbl = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '食品分割前'", aCn);
                ds = new DataSet("メッセージ_使用法");
                daTbl.Fill(ds, "メッセージ_使用法");
                dtTbl = ds.Tables["メッセージ_使用法"];

                // The usage row is looked up under 食品分割前, and pv状況_メッセージ holds that same value by
                // the time the dialog may open.
                frmMain.pv状況_メッセージ = "食品分割前";
                if (dtTbl.Rows[0]["継続"].ToString() == "Yes")
                {
                    frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                    frm使用法.ShowDialog();
                }

                frmMain.pv食品or成分 = "食品";
                frm分割 frm分割 = new frm分割();
                frm分割.ShowDialog();
                frm食品と成分_Activated(sender, e);
            }

            //セット名を選択 して「削除」 を押すと ==>> 削除
            if (Ind == 5)
            {
                string strセット名;
                strセット名 = listBox1.SelectedItem.ToString();

                // The prompt defaults to Cancel.
                DialogResult aDR = MessageBox.Show(strセット名 + " を削除してよいですか ？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                if (aDR == DialogResult.Cancel)
                    return;

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter tbl = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                tbl.SelectCommand.Parameters.AddWithValue("@セット名", strセット名);
                DataSet dset = new DataSet("食品セット");
                tbl.Fill(dset, "食品セット");
                DataTable dtTbl = dset.Tables["食品セット"];

                // Delete only marks the row; Update then uses the command builder's DELETE command
                // to remove it from the database.
                dtTbl.Rows[0].Delete();

                OleDbCommandBuilder aCmB = new OleDbCommandBuilder(tbl);
                tbl.Update(dset, "食品セット");
                aCn.Close();

                srListBoxClear();
                srListBox表示();

                // If the deleted set was the current food set, its name and count are cleared and
                // the label is updated, so the label no longer shows a set that is gone.
                if (frmMain.pv食品セット名 == strセット名)
                {
                    frmMain.pv食品セット名 = "";
                    frmMain.pv被選択食品数 = 0;

                    sr現在選択中セット表示();
                }
            }

            //新しいセット名を入力して「名前の変更」を押すと ==>> 名前の変更処理
            if (Ind == 6)
            {

                // The new name is checked against my food sets only. Entering the current name
                // also finds a row and is refused.
                string strセット名, str新名称;

                strセット名 = listBox1.SelectedItem.ToString();
                str新名称 = txt食品セット名称変更.Text;

                if (str新名称 == "")
                {
                    MessageBox.Show("新しい名前が入力されていません");
                    return;
                }

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();

                OleDbDataAdapter tbl = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                tbl.SelectCommand.Parameters.AddWithValue("@セット名", str新名称);
                DataSet dset = new DataSet("食品セット");
                tbl.Fill(dset, "食品セット");
                DataTable dtTbl = dset.Tables["食品セット"];

                // The connection is closed on this early return too, so every path out of the
                // branch leaves it closed.
                if (dtTbl.Rows.Count != 0)
                {
                    //既に使われている名前
                    aCn.Close();
                    MessageBox.Show("既にその名前は使われています。\r\n\r\n別の名前を指定して下さい。");
                    return;
                }

                tbl = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                tbl.SelectCommand.Parameters.AddWithValue("@セット名", strセット名);
                dset = new DataSet("食品セット");
                tbl.Fill(dset, "食品セット");
                dtTbl = dset.Tables["食品セット"];

                // Only セット名 changes; ID and the item list stay as they are. If the renamed set is
                // the current one, the current name follows the rename below.
                dtTbl.Rows[0]["セット名"] = str新名称;

                OleDbCommandBuilder aCmB = new OleDbCommandBuilder(tbl);
                tbl.Update(dset, "食品セット");
                aCn.Close();

                srListBoxClear();
                srListBox表示();
                MessageBox.Show("変更しました");

                if (frmMain.pv食品セット名 == strセット名)
                {
                    frmMain.pv食品セット名 = str新名称;
                    sr現在選択中セット表示();
                }

                // The box is cleared only after a successful rename; on refusal the typed name
                // stays for correction.
                txt食品セット名称変更.Text = "";
            }

            //「既成セット-選択する」 ==>> 配列を戻すと
            if (Ind == 7)
            {
                // Reads the list from the built-in table 食品セット0 and makes it the current food set,
                // marked 既成セット. Nothing is written.
                frmMain.pv食品セット名 = listBox2.SelectedItem.ToString();

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 食品セット0 WHERE セット名 = ?", aCn);
                daTbl.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv食品セット名);
                DataSet ds = new DataSet("食品セット0");
                daTbl.Fill(ds, "食品セット0");
                DataTable dtTbl = ds.Tables["食品セット0"];

                aCn.Close();

                frmMain.pv被選択食品s = dtTbl.Rows[0]["表示食品s"].ToString();
                frmMain.pv被選択食品数 = frmMain.Fn個数(frmMain.pv被選択食品s, "/") - 1;  //Integer
                str食品or成分 = "食品";
                frmMain.pv食品セットどちら = "既成セット";

                sr現在選択中セット表示();
            }

            //「既成セット-コピー（マイセットへ」の場合 ==>>
            if (Ind == 8)
            {

                // The copy keeps the built-in name and list and gets a new ID in 食品セット.
                string strセット名 = listBox2.SelectedItem.ToString();

                // A copy under a name already in my sets is refused, since the sets are found by name.
                if (listBox1.Items.Contains(strセット名))
                {
                    MessageBox.Show("既にその名前は使われています。");
                    return;
                }

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter tbl = new OleDbDataAdapter("SELECT * FROM 食品セット0 WHERE セット名 = ?", aCn);
                tbl.SelectCommand.Parameters.AddWithValue("@セット名", strセット名);
                DataSet dset = new DataSet("食品セット0");
                tbl.Fill(dset, "食品セット0");
                DataTable dtTbl = dset.Tables["食品セット0"];

                OleDbDataAdapter tbl2 = new OleDbDataAdapter("SELECT * FROM 食品セット", aCn);
                DataSet dset2 = new DataSet("食品セット");
                tbl2.Fill(dset2, "食品セット");
                DataTable dtTbl2 = dset2.Tables["食品セット"];

                // -- データベースに記録
                DataRow dRow = dtTbl2.NewRow();
                dRow["ID"] = Fn最大ID("食品セット") + 1;
                dRow["セット名"] = strセット名;
                dRow["表示食品s"] = dtTbl.Rows[0]["表示食品s"];

                dtTbl2.Rows.Add(dRow);

                OleDbCommandBuilder aCmB = new OleDbCommandBuilder(tbl2);
                tbl2.Update(dset2, "食品セット");
                aCn.Close();

                srListBoxClear();
                srListBox表示();
                MessageBox.Show("コピーしました");
            }

            // -- 11 セットを作る（常に成功するとは限らないが)
            if (Ind == 11)
            {
                // Creates an empty set, makes it current and opens the editor. These adapters use
                // aCn with the connection string already set by srListBox表示, which every
                // activation runs; Fill opens and closes the connection as needed.
                if (txt食品新セット名.Text == "")
                {
                    MessageBox.Show("先に セット名を入力して下さい");
                    return;
                }

                OleDbDataAdapter tbl = new OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                tbl.SelectCommand.Parameters.AddWithValue("@セット名", txt食品新セット名.Text);
                DataSet dset = new DataSet("食品セット");
                tbl.Fill(dset, "食品セット");
                DataTable dtTbl = dset.Tables["食品セット"];

                if (dtTbl.Rows.Count != 0)
                {
                    //既に使われている名前
                    MessageBox.Show("既にその名前は使われています。\r\n\r\n別の名前を指定して下さい。");
                    aCn.Close();
                    return;
                }

                tbl = new OleDbDataAdapter("SELECT * FROM 食品セット", aCn);
                dset = new DataSet("食品セット");
                tbl.Fill(dset, "食品セット");
                dtTbl = dset.Tables["食品セット"];

                DataRow dRow = dtTbl.NewRow();
                dRow["ID"] = Fn最大ID("食品セット") + 1;
                dRow["セット名"] = txt食品新セット名.Text;
                // A new set's list is the single slash, meaning no items.
                dRow["表示食品s"] = "/";

                dtTbl.Rows.Add(dRow);

                OleDbCommandBuilder aCmB = new OleDbCommandBuilder(tbl);
                tbl.Update(dset, "食品セット");

                frmMain.pv食品セット名 = txt食品新セット名.Text;
                frmMain.pv選択中食品s = "/";

                srListBoxClear();
                srListBox表示();

                frmMain.pv状況_メッセージ = "食品セット作成";
                OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '食品セット作成'", aCn);
                DataSet ds = new DataSet("メッセージ_使用法");
                daTbl.Fill(ds, "メッセージ_使用法");
                dtTbl = ds.Tables["メッセージ_使用法"];

                if (dtTbl.Rows[0]["継続"].ToString() == "Yes")
                {
                    frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                    frm使用法.ShowDialog();
                }

                frm食品一覧 frm食品一覧 = new frm食品一覧();
                frm食品一覧.ShowDialog();
                frm食品と成分_Activated(sender, e);

                frmMain.pv食品セットどちら = "マイセット";

            }
        }

        //**********************************************
        //
        //                    成分セット側
        //
        //**********************************************

        private void btn成分セット_Click(object sender, EventArgs e)
        {
            // Mirror of btn食品セット_Click for component sets. My sets are in listBox4 and 成分セット,
            // built-in ones in listBox3 and 成分セット0, and the list column is 表示成分s. Unlike the food
            // side, built-in items are not checked for === separators and no 既成/マイ marker is set.
            int Ind;
            if (int成分ButtonIndex == 6 | int成分ButtonIndex == 11)
                Ind = int成分ButtonIndex;
            else
                Ind = Convert.ToInt32(((Button)sender).Name.Replace("btn成分セット", ""));

            if (Ind <= 6)
            {
                if (listBox4.SelectedIndex == -1)
                {
                    MessageBox.Show("成分セットが選択されていません");
                    return;
                }
            }

            if (Ind == 7 | Ind == 8)
            {
                if (listBox3.SelectedIndex == -1)
                {
                    MessageBox.Show("成分セットが選択されていません");
                    return;
                }
            }

            // Any component button abandons a half-finished food merge. Any component button other
            // than merge abandons a half-finished component merge.
            int食品結合ボタン押下回数 = 0;
            if (Ind != 3)
                int成分結合ボタン押下回数 = 0;

            // ----- セット名を 選択 し 「成分編集」 を行う
            if (Ind == 1)
            {
                frmMain.pv成分セット名 = listBox4.SelectedItem.ToString();

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                daTbl.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv成分セット名);
                DataSet ds = new DataSet("成分セット");
                daTbl.Fill(ds, "成分セット");
                DataTable dtTbl = ds.Tables["成分セット"];

                aCn.Close();

                frmMain.pv被選択成分s = dtTbl.Rows[0]["表示成分s"].ToString();

                frmMain.pv被選択成分数 = frmMain.Fn個数(frmMain.pv被選択成分s, "/") - 1;  //Integer
                str食品or成分 = "成分";

                sr現在選択中セット表示();

            }

            if (Ind == 2)
            {
                frmMain.pv成分セット名 = listBox4.SelectedItem.ToString();

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                daTbl.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv成分セット名);
                DataSet ds = new DataSet("成分セット");
                daTbl.Fill(ds, "成分セット");
                DataTable dtTbl = ds.Tables["成分セット"];

                frmMain.pv被選択成分s = dtTbl.Rows[0]["表示成分s"].ToString();
                frmMain.pv選択中成分s = frmMain.pv被選択成分s;

                aCn.Close();

                frmMain.pv状況_メッセージ = "成分編集前";
                daTbl = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '成分編集前'", aCn);
                ds = new DataSet("メッセージ_使用法");
                daTbl.Fill(ds, "メッセージ_使用法");
                dtTbl = ds.Tables["メッセージ_使用法"];

                if (dtTbl.Rows[0]["継続"].ToString() == "Yes")
                {
                    frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                    frm使用法.ShowDialog();
                }

                frm成分一覧 frm成分一覧 = new frm成分一覧();
                frm成分一覧.ShowDialog();
                frm食品と成分_Activated(sender, e);
            }

            //「結合」を押したら ==> 結合したい成分セット名を２回 選択
            //                   そして、もう一度「結合」
            if (Ind == 3)
            {
                // The name is taken before the confirmation, whose closing reactivates this form
                // and refills the lists.
                string strセット名 = listBox4.SelectedItem.ToString();

                // Two-click merge as on the food side. The first click stores str成分結合セット名[1]; the
                // second stores [2] and goes on.
                if (int成分結合ボタン押下回数 == 0)
                {
                    DialogResult aDR = MessageBox.Show("２つの成分セットを結合します\r\n\r\n１つ目のセットの後に、２つ目のセットを結合しますが、\r\n\r\n２つ目のセット内に１つ目のセットと同じ成分がある場合、その成分は省きます\r\n\r\n成分数が多い場合には、少し時間がかかります (１分以内程度)\r\n\r\n続行しますか？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    if (aDR == DialogResult.Cancel)
                        return;
                }

                string[] str結合成分s = new string[3];

                if (int成分結合ボタン押下回数 == 0)
                {
                    str成分結合セット名[1] = strセット名;
                    MessageBox.Show("次に、この成分セットの後に結合する '成分セット名' を選択し\r\n\r\nもう一度、'結合' をクリックして下さい");
                    int成分結合ボタン押下回数 = 1;
                    return;
                }

                if (int成分結合ボタン押下回数 == 1)
                {
                    str成分結合セット名[2] = strセット名;
                    if (str成分結合セット名[2] == str成分結合セット名[1])
                    {
                        DialogResult aDR = MessageBox.Show("結合する２つの成分セットは同じですが、結合しますか ?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        if (aDR == DialogResult.Cancel)
                            return;
                    }

                    int成分結合ボタン押下回数 = 0;
                }

                // A merged name already in my sets is refused, since the sets are found by name.
                if (listBox4.Items.Contains(str成分結合セット名[1] + "＋" + str成分結合セット名[2]))
                {
                    MessageBox.Show("既にその名前は使われています。\r\n\r\n" + str成分結合セット名[1] + "＋" + str成分結合セット名[2] + " の名前を変更してから、結合して下さい");
                    return;
                }

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();

                for (int n1 = 1; n1 <= 2; n1++)
                {
                    OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                    daTbl.SelectCommand.Parameters.AddWithValue("@セット名", str成分結合セット名[n1]);
                    DataSet ds = new DataSet("成分セット");
                    daTbl.Fill(ds, "成分セット");
                    DataTable dtTbl = ds.Tables["成分セット"];

                    str結合成分s[n1] = dtTbl.Rows[0]["表示成分s"].ToString();
                }
                str結合成分s[0] = str結合成分s[1];

                //二番目のデータから重複を除いて、１番目のデータに連結する

                int restNum = frmMain.Fn個数(str結合成分s[2], "/") - 1;
                // Same rule as the food merge: items of the second list found as /item/ in the
                // first are skipped, and the rest are appended in order with a trailing slash.
                for (int n2 = 1; n2 <= restNum; n2++)
                {
                    string PkUp = frmMain.FnPickUp(str結合成分s[2], "/", n2 + 1);
                    if (str結合成分s[1].Contains("/" + PkUp + "/"))
                    {
                        //省く
                    }
                    else
                    {
                        str結合成分s[0] = str結合成分s[0] + PkUp + "/";
                    }
                }

                // -- データベースに記録
                OleDbCommandBuilder aCmB = new OleDbCommandBuilder();
                OleDbDataAdapter tbl = new OleDbDataAdapter("SELECT * FROM 成分セット", aCn);
                DataSet dset = new DataSet("成分セット");
                tbl.Fill(dset, "成分セット");
                DataTable dtTbl2 = dset.Tables["成分セット"];
                DataRow dRow = dtTbl2.NewRow();

                // The ID is the maximum in 成分セット plus one.
                int maxID = Fn最大ID("成分セット") + 1;

                dRow["ID"] = maxID;
                dRow["セット名"] = str成分結合セット名[1] + "＋" + str成分結合セット名[2];
                dRow["表示成分s"] = str結合成分s[0];

                dtTbl2.Rows.Add(dRow);

                aCmB = new OleDbCommandBuilder(tbl);
                tbl.Update(dset, "成分セット");

                aCn.Close();

                frmMain.pv状況_メッセージ = "成分結合後";
                frmメッセージ_処理説明 frm処理説明 = new frmメッセージ_処理説明();
                frm処理説明.ShowDialog();
                frm食品と成分_Activated(sender, e);
            }

            // セット名を選択してから ==>> 「分割」
            if (Ind == 4)
            {
                frmMain.pv成分セット名 = listBox4.SelectedItem.ToString();

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                daTbl.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv成分セット名);
                DataSet ds = new DataSet("成分セット");
                daTbl.Fill(ds, "成分セット");
                DataTable dtTbl = ds.Tables["成分セット"];

                frmMain.pv被選択成分s = dtTbl.Rows[0]["表示成分s"].ToString();

                aCn.Close();

                // Here the usage flag is read into str継続 and the connection closed before any
                // dialog. pv状況_メッセージ is set only when the message will be shown.
                aCn.Open();
                string str継続;
                OleDbDataAdapter tbl = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '成分分割前'", aCn);
                DataSet dset = new DataSet("メッセージ_使用法");
                tbl.Fill(dset, "メッセージ_使用法");
                DataTable dtTbl2 = dset.Tables["メッセージ_使用法"];

                str継続 = dtTbl2.Rows[0]["継続"].ToString();
                aCn.Close();

                if (str継続 == "Yes")
                {
                    frmMain.pv状況_メッセージ = "成分分割前";
                    frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                    frm使用法.ShowDialog();
                }

                frmMain.pv食品or成分 = "成分";
                frm分割 frm分割 = new frm分割();
                frm分割.ShowDialog();
                frm食品と成分_Activated(sender, e);
            }

            // セット名を選択して「削除」を押すと ==>> 削除
            if (Ind == 5)
            {
                string strセット名;
                strセット名 = listBox4.SelectedItem.ToString();

                DialogResult aDR = MessageBox.Show(strセット名 + " を削除してよいですか ？", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                if (aDR == DialogResult.Cancel)
                    return;

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter tbl = new OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                tbl.SelectCommand.Parameters.AddWithValue("@セット名", strセット名);
                DataSet dset = new DataSet("成分セット");
                tbl.Fill(dset, "成分セット");
                DataTable dtTbl = dset.Tables["成分セット"];

                dtTbl.Rows[0].Delete();

                OleDbCommandBuilder aCmB = new OleDbCommandBuilder(tbl);
                tbl.Update(dset, "成分セット");
                aCn.Close();

                srListBoxClear();
                srListBox表示();

                // Clears the current component set when it was the one deleted, then updates the
                // labels.
                if (frmMain.pv成分セット名 == strセット名)
                {
                    frmMain.pv成分セット名 = "";
                    frmMain.pv被選択成分数 = 0;

                    sr現在選択中セット表示();
                }

            }

            //新しいセット名を入力して「名前の変更」を押すと ==>> 名前の変更処理
            if (Ind == 6)
            {

                string strセット名, str新名称;

                strセット名 = listBox4.SelectedItem.ToString();
                str新名称 = txt成分セット名称変更.Text;

                if (str新名称 == "")
                {
                    MessageBox.Show("新しい名前が入力されていません");
                    return;
                }

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();

                OleDbDataAdapter tbl = new OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                tbl.SelectCommand.Parameters.AddWithValue("@セット名", str新名称);
                DataSet dset = new DataSet("成分セット");
                tbl.Fill(dset, "成分セット");
                DataTable dtTbl = dset.Tables["成分セット"];

                // A new name already in use is refused, including the old name itself.
                if (dtTbl.Rows.Count != 0)
                {
                    //既に使われている名前
                    aCn.Close();
                    MessageBox.Show("既にその名前は使われています。\r\n\r\n別の名前を指定して下さい。");
                    return;
                }

                tbl = new OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                tbl.SelectCommand.Parameters.AddWithValue("@セット名", strセット名);
                dset = new DataSet("成分セット");
                tbl.Fill(dset, "成分セット");
                dtTbl = dset.Tables["成分セット"];

                dtTbl.Rows[0]["セット名"] = str新名称;

                OleDbCommandBuilder aCmB = new OleDbCommandBuilder(tbl);
                tbl.Update(dset, "成分セット");
                aCn.Close();

                srListBoxClear();
                srListBox表示();
                MessageBox.Show("変更しました");

                if (frmMain.pv成分セット名 == strセット名)
                {
                    frmMain.pv成分セット名 = str新名称;
                    sr現在選択中セット表示();
                }

                txt成分セット名称変更.Text = "";
            }

            //「既成セット-選択する」 ==>> 配列を戻すと
            if (Ind == 7)
            {
                // Reads from the built-in table 成分セット0 and makes it the current component set;
                // nothing is written.
                frmMain.pv成分セット名 = listBox3.SelectedItem.ToString();

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 成分セット0 WHERE セット名 = ?", aCn);
                daTbl.SelectCommand.Parameters.AddWithValue("@セット名", frmMain.pv成分セット名);
                DataSet ds = new DataSet("成分セット0");
                daTbl.Fill(ds, "成分セット0");
                DataTable dtTbl = ds.Tables["成分セット0"];

                aCn.Close();

                frmMain.pv被選択成分s = dtTbl.Rows[0]["表示成分s"].ToString();
                frmMain.pv被選択成分数 = frmMain.Fn個数(frmMain.pv被選択成分s, "/") - 1;  //Integer
                str食品or成分 = "成分";

                sr現在選択中セット表示();
            }

            //「既成セット-コピー（マイセットへ」の場合 ==>>
            if (Ind == 8)
            {
                string strセット名 = listBox3.SelectedItem.ToString();

                // A copy under a name already in my sets is refused, since the sets are found by name.
                if (listBox4.Items.Contains(strセット名))
                {
                    MessageBox.Show("既にその名前は使われています。");
                    return;
                }

                aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
                aCn.Open();
                OleDbDataAdapter tbl = new OleDbDataAdapter("SELECT * FROM 成分セット0 WHERE セット名 = ?", aCn);
                tbl.SelectCommand.Parameters.AddWithValue("@セット名", strセット名);
                DataSet dset = new DataSet("成分セット0");
                tbl.Fill(dset, "成分セット0");
                DataTable dtTbl = dset.Tables["成分セット0"];

                OleDbDataAdapter tbl2 = new OleDbDataAdapter("SELECT * FROM 成分セット", aCn);
                DataSet dset2 = new DataSet("成分セット");
                tbl2.Fill(dset2, "成分セット");
                DataTable dtTbl2 = dset2.Tables["成分セット"];

                // -- データベースに記録
                DataRow dRow = dtTbl2.NewRow();
                // The copied set gets a new ID in 成分セット, with the built-in name and list
                // unchanged.
                dRow["ID"] = Fn最大ID("成分セット") + 1;
                dRow["セット名"] = strセット名;
                dRow["表示成分s"] = dtTbl.Rows[0]["表示成分s"];

                dtTbl2.Rows.Add(dRow);

                OleDbCommandBuilder aCmB = new OleDbCommandBuilder(tbl2);
                tbl2.Update(dset2, "成分セット");
                aCn.Close();

                srListBoxClear();
                srListBox表示();
                MessageBox.Show("コピーしました");
            }

            // -- 11 セットを作る（常に成功するとは限らないが)
            if (Ind == 11)
            {
                // Creates an empty component set. Like the food side, it relies on the connection
                // string left by srListBox表示.
                if (txt成分新セット名.Text == "")
                {
                    MessageBox.Show("先に セット名を入力して下さい");
                    return;
                }

                OleDbDataAdapter tbl = new OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                tbl.SelectCommand.Parameters.AddWithValue("@セット名", txt成分新セット名.Text);
                DataSet dset = new DataSet("成分セット");
                tbl.Fill(dset, "成分セット");
                DataTable dtTbl = dset.Tables["成分セット"];

                if (dtTbl.Rows.Count != 0)
                {
                    //既に使われている名前
                    MessageBox.Show("既にその名前は使われています。\r\n\r\n別の名前を指定して下さい。");
                    aCn.Close();
                    return;
                }

                tbl = new OleDbDataAdapter("SELECT * FROM 成分セット", aCn);
                dset = new DataSet("成分セット");
                tbl.Fill(dset, "成分セット");
                dtTbl = dset.Tables["成分セット"];

                DataRow dRow = dtTbl.NewRow();
                dRow["ID"] = Fn最大ID("成分セット") + 1;
                dRow["セット名"] = txt成分新セット名.Text;
                dRow["表示成分s"] = "/";

                dtTbl.Rows.Add(dRow);

                OleDbCommandBuilder aCmB = new OleDbCommandBuilder(tbl);
                tbl.Update(dset, "成分セット");

                // The new set becomes current with the empty list / before the editor opens.
                frmMain.pv成分セット名 = txt成分新セット名.Text;
                frmMain.pv選択中成分s = "/";

                srListBoxClear();
                srListBox表示();

                frmMain.pv状況_メッセージ = "成分セット作成";
                OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '成分セット作成'", aCn);
                DataSet ds = new DataSet("メッセージ_使用法");
                daTbl.Fill(ds, "メッセージ_使用法");
                dtTbl = ds.Tables["メッセージ_使用法"];

                if (dtTbl.Rows[0]["継続"].ToString() == "Yes")
                {
                    frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                    frm使用法.ShowDialog();
                }

                frm成分一覧 frm成分一覧 = new frm成分一覧();
                frm成分一覧.ShowDialog();
                frm食品と成分_Activated(sender, e);
            }
        }



        /// <summary>
        /// Returns the highest ID in the named table, or 0 when the table has no rows, by reading
        /// it sorted by ID descending and taking the first row. The table name goes into the SQL
        /// text directly; callers pass only the literal names 食品セット and 成分セット. Uses the field aCn,
        /// so its connection string must already be set. Fill opens a closed connection and closes
        /// it again, and leaves an open one open.
        /// </summary>
        private int Fn最大ID(string Localテーブル名)
        {
            OleDbDataAdapter tbl;
            tbl = new OleDbDataAdapter("SELECT * FROM " + Localテーブル名 + " ORDER BY ID DESC", this.aCn);
            DataSet dset = new DataSet(Localテーブル名);
            tbl.Fill(dset, Localテーブル名);
            DataTable dt = dset.Tables[Localテーブル名];

            //この機能は入力前に確認しているから不必要だが念のため
            if (dt.Rows.Count == 0)
                return 0;
            else
                return Convert.ToInt32(dt.Rows[0]["ID"].ToString());
        }

        //***************************
        //
        //            各処理
        //
        //**************************

        private void sr現在選択中セット表示()
        {
            //食品セット
            lbl食品.Text = frmMain.pv食品セット名;

            //成分セット
            lbl成分.Text = frmMain.pv成分セット名;
        }

        /// <summary>
        /// Fills indices 1 to 8 and 11 of both button arrays. Indices 0, 9 and 10 stay null, which
        /// is why srToolTip skips them.
        /// </summary>
        private void sr既存コントロール配列化()
        {
            btn食品セット[1] = btn食品セット1;
            btn食品セット[2] = btn食品セット2;
            btn食品セット[3] = btn食品セット3;
            btn食品セット[4] = btn食品セット4;
            btn食品セット[5] = btn食品セット5;
            btn食品セット[6] = btn食品セット6;
            btn食品セット[7] = btn食品セット7;
            btn食品セット[8] = btn食品セット8;
            btn食品セット[11] = btn食品セット11;

            btn成分セット[1] = btn成分セット1;
            btn成分セット[2] = btn成分セット2;
            btn成分セット[3] = btn成分セット3;
            btn成分セット[4] = btn成分セット4;
            btn成分セット[5] = btn成分セット5;
            btn成分セット[6] = btn成分セット6;
            btn成分セット[7] = btn成分セット7;
            btn成分セット[8] = btn成分セット8;
            btn成分セット[11] = btn成分セット11;
        }

        /// <summary>
        /// Empties all four lists. srListBox表示 only appends, so this must run first.
        /// </summary>
        private void srListBoxClear()
        {
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
            listBox4.Items.Clear();
        }

        /// <summary>
        /// Fills listBox1 from 食品セット, listBox2 from 食品セット0, listBox3 from 成分セット0 and listBox4 from
        /// 成分セット, each sorted by set name. It sets and opens aCn itself and closes it at the end,
        /// leaving it closed for callers.
        /// </summary>
        private void srListBox表示()
        {
            aCn.ConnectionString = frm食品と成分.str接続文字列 + "食品.mdb";
            aCn.Open();

            OleDbDataAdapter daTbl = new OleDbDataAdapter("SELECT * FROM 食品セット ORDER BY セット名", aCn);
            DataSet ds = new DataSet("食品セット");
            daTbl.Fill(ds, "食品セット");
            DataTable dtTbl = ds.Tables["食品セット"];
            for (int n1 = 0; n1 < dtTbl.Rows.Count; n1++)
            {
                listBox1.Items.Add(dtTbl.Rows[n1]["セット名"]);
            }

            daTbl = new OleDbDataAdapter("SELECT * FROM 食品セット0 ORDER BY セット名", aCn);
            ds = new DataSet("食品セット0");
            daTbl.Fill(ds, "食品セット0");
            dtTbl = ds.Tables["食品セット0"];
            for (int n1 = 0; n1 < dtTbl.Rows.Count; n1++)
            {
                listBox2.Items.Add(dtTbl.Rows[n1]["セット名"]);
            }

            daTbl = new OleDbDataAdapter("SELECT * FROM 成分セット0 ORDER BY セット名", aCn);
            ds = new DataSet("成分セット0");
            daTbl.Fill(ds, "成分セット0");
            dtTbl = ds.Tables["成分セット0"];
            for (int n1 = 0; n1 < dtTbl.Rows.Count; n1++)
            {
                listBox3.Items.Add(dtTbl.Rows[n1]["セット名"]);
            }

            daTbl = new OleDbDataAdapter("SELECT * FROM 成分セット ORDER BY セット名", aCn);
            ds = new DataSet("成分セット");
            daTbl.Fill(ds, "成分セット");
            dtTbl = ds.Tables["成分セット"];
            for (int n1 = 0; n1 < dtTbl.Rows.Count; n1++)
            {
                listBox4.Items.Add(dtTbl.Rows[n1]["セット名"]);
            }

            aCn.Close();
        }

        private void srToolTip()
        {
            // Texts are indexed by [side, action number]: row 0 is food, row 1 is component, and
            // the columns match the button numbers. The 12 columns make room for index 11.
            string[,] strToolText = new string[2, 12];

            strToolText[0, 1] = "一覧表で表示したい '食品セット' を選択します";
            strToolText[1, 1] = "一覧表で表示したい '成分セット' を選択します";

            strToolText[0, 2] = "食品の 追加・削除・順序変更・コピー ができます";
            strToolText[1, 2] = "成分の 追加・削除・順序変更・コピー ができます";

            strToolText[0, 3] = "選択した食品セットの次に、別の食品セットを結合します\r\n\r\n連結後の名称は 自動的に作ります\r\n必要なら あとで名称を変更して下さい";
            strToolText[1, 3] = "選択した成分セットの次に、別の成分セットを結合します\r\n\r\n連結後の名称は 自動的に作ります\r\n必要なら あとで名称を変更して下さい";

            strToolText[0, 4] = "選択した食品セットを任意の位置で分割します\r\n\r\n分割後の名称は 自動的に作ります\r\n必要なら あとで名称を変更して下さい";
            strToolText[1, 4] = "選択した成分セットを任意の位置で分割します\r\n\r\n分割後の名称は 自動的に作ります\r\n必要なら あとで名称を変更して下さい";

            strToolText[0, 5] = "選択した食品セットを削除します";
            strToolText[1, 5] = "選択した成分セットを削除します";

            strToolText[0, 6] = "選択した食品セットの名称を指示されたように変更します";
            strToolText[1, 6] = "選択した成分セットの名称を指示されたように変更します";

            strToolText[0, 7] = "元の画面で表示したい '食品セット' を選択します";
            strToolText[1, 7] = "元の画面で表示したい '成分セット' を選択します";

            strToolText[0, 8] = "セット内容を同じ名前で、'マイセット' の方へコピーします";
            strToolText[1, 8] = "セット内容を同じ名前で、'マイセット' の方へコピーします";

            strToolText[0, 11] = "指示された名前の食品セットを１から作ることができます";
            strToolText[1, 11] = "指示された名前の成分セットを１から作ることができます";

            // Only numbers 1 to 8 and 11 have buttons, matching the filled array slots.
            for (int n1 = 1; n1 <= 11; n1++)
                if (n1 <= 8 | n1 == 11)
                {
                    toolTip1.SetToolTip(btn食品セット[n1], strToolText[0, n1]);
                    toolTip1.SetToolTip(btn成分セット[n1], strToolText[1, n1]);
                }
        }


        //   ******************************
        //
        //                イベント
        //
        //   *****************************

        private void txt食品セット名称変更_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the rename box acts like the rename button. The index makes the handler
            // take action 6, and it is reset afterwards so later clicks parse their own button
            // names.
            if (e.KeyCode == Keys.Return)
            {
                int食品ButtonIndex = 6;
                btn食品セット_Click(sender, e);
                int食品ButtonIndex = 0;
            }
        }

        private void txt食品新セット名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the new-name box runs action 11 the same way.
                int食品ButtonIndex = 11;
                btn食品セット_Click(sender, e);
                int食品ButtonIndex = 0;
            }
        }

        private void txt成分セット名称変更_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the component rename box runs component action 6.
                int成分ButtonIndex = 6;
                btn成分セット_Click(sender, e);
                int成分ButtonIndex = 0;
            }
        }

        private void txt成分新セット名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the component new-name box runs component action 11.
                int成分ButtonIndex = 11;
                btn成分セット_Click(sender, e);
                int成分ButtonIndex = 0;
            }
        }

        private void btn閉_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the designer container, which holds toolTip1, before disposing the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each numbered button of a side is wired to that side's single click
        /// handler, and the four text boxes are wired to their KeyDown handlers. The handler tells
        /// buttons apart by Name, so changing a button's Name changes which action it runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.listBox1 = new ListBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.listBox2 = new ListBox();
            this.txt食品セット名称変更 = new TextBox();
            this.panel1 = new Panel();
            this.btn成分セット6 = new Button();
            this.btn成分セット5 = new Button();
            this.btn成分セット4 = new Button();
            this.btn成分セット3 = new Button();
            this.btn成分セット2 = new Button();
            this.btn成分セット1 = new Button();
            this.btn成分セット8 = new Button();
            this.btn成分セット7 = new Button();
            this.btn食品セット8 = new Button();
            this.btn食品セット7 = new Button();
            this.btn食品セット6 = new Button();
            this.btn食品セット5 = new Button();
            this.btn食品セット4 = new Button();
            this.btn食品セット1 = new Button();
            this.btn食品セット3 = new Button();
            this.btn食品セット2 = new Button();
            this.txt成分セット名称変更 = new TextBox();
            this.label03 = new Label();
            this.label02 = new Label();
            this.label01 = new Label();
            this.panel2 = new Panel();
            this.btn成分セット11 = new Button();
            this.btn食品セット11 = new Button();
            this.txt成分新セット名 = new TextBox();
            this.lbl説明12 = new Label();
            this.lbl説明11 = new Label();
            this.txt食品新セット名 = new TextBox();
            this.listBox3 = new ListBox();
            this.listBox4 = new ListBox();
            this.lbl成分 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.btn閉 = new Button();
            this.lbl食品 = new Label();
            this.label4 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.BackColor = Color.FromArgb(245, 255, 255);
            this.listBox1.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new Point(10, 63);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(150, 264);
            this.listBox1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(255, 255, 230);
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "食品セット";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = Color.FromArgb(255, 255, 230);
            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new Point(10, 41);
            this.label2.Name = "label2";
            this.label2.Size = new Size(150, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "マイ セット";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = Color.FromArgb(255, 255, 230);
            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new Point(180, 41);
            this.label3.Name = "label3";
            this.label3.Size = new Size(150, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "既成 セット";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // listBox2
            // 
            this.listBox2.BackColor = Color.FromArgb(245, 255, 255);
            this.listBox2.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new Point(180, 63);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new Size(150, 264);
            this.listBox2.TabIndex = 3;
            // 
            // txt食品セット名称変更
            // 
            this.txt食品セット名称変更.BackColor = Color.Azure;
            this.txt食品セット名称変更.BorderStyle = BorderStyle.FixedSingle;
            this.txt食品セット名称変更.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txt食品セット名称変更.Location = new Point(10, 84);
            this.txt食品セット名称変更.Name = "txt食品セット名称変更";
            this.txt食品セット名称変更.Size = new Size(150, 22);
            this.txt食品セット名称変更.TabIndex = 7;
            this.txt食品セット名称変更.KeyDown += new KeyEventHandler(this.txt食品セット名称変更_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(200, 255, 255);
            this.panel1.Controls.Add(this.btn成分セット6);
            this.panel1.Controls.Add(this.btn成分セット5);
            this.panel1.Controls.Add(this.btn成分セット4);
            this.panel1.Controls.Add(this.btn成分セット3);
            this.panel1.Controls.Add(this.btn成分セット2);
            this.panel1.Controls.Add(this.btn成分セット1);
            this.panel1.Controls.Add(this.btn成分セット8);
            this.panel1.Controls.Add(this.btn成分セット7);
            this.panel1.Controls.Add(this.btn食品セット8);
            this.panel1.Controls.Add(this.btn食品セット7);
            this.panel1.Controls.Add(this.btn食品セット6);
            this.panel1.Controls.Add(this.btn食品セット5);
            this.panel1.Controls.Add(this.btn食品セット4);
            this.panel1.Controls.Add(this.btn食品セット1);
            this.panel1.Controls.Add(this.btn食品セット3);
            this.panel1.Controls.Add(this.btn食品セット2);
            this.panel1.Controls.Add(this.txt成分セット名称変更);
            this.panel1.Controls.Add(this.label03);
            this.panel1.Controls.Add(this.label02);
            this.panel1.Controls.Add(this.label01);
            this.panel1.Controls.Add(this.txt食品セット名称変更);
            this.panel1.Location = new Point(0, 327);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(702, 133);
            this.panel1.TabIndex = 15;
            // 
            // btn成分セット6
            // 
            this.btn成分セット6.BackColor = Color.Blue;
            this.btn成分セット6.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn成分セット6.ForeColor = Color.White;
            this.btn成分セット6.Location = new Point(543, 103);
            this.btn成分セット6.Name = "btn成分セット6";
            this.btn成分セット6.Size = new Size(150, 25);
            this.btn成分セット6.TabIndex = 42;
            this.btn成分セット6.Text = "名前の変更";
            this.btn成分セット6.UseVisualStyleBackColor = false;
            this.btn成分セット6.Click += new EventHandler(this.btn成分セット_Click);
            // 
            // btn成分セット5
            // 
            this.btn成分セット5.BackColor = Color.Blue;
            this.btn成分セット5.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn成分セット5.ForeColor = Color.White;
            this.btn成分セット5.Location = new Point(543, 58);
            this.btn成分セット5.Name = "btn成分セット5";
            this.btn成分セット5.Size = new Size(150, 23);
            this.btn成分セット5.TabIndex = 41;
            this.btn成分セット5.Text = "削除";
            this.btn成分セット5.UseVisualStyleBackColor = false;
            this.btn成分セット5.Click += new EventHandler(this.btn成分セット_Click);
            // 
            // btn成分セット4
            // 
            this.btn成分セット4.BackColor = Color.Blue;
            this.btn成分セット4.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn成分セット4.ForeColor = Color.White;
            this.btn成分セット4.Location = new Point(645, 32);
            this.btn成分セット4.Name = "btn成分セット4";
            this.btn成分セット4.Size = new Size(47, 25);
            this.btn成分セット4.TabIndex = 40;
            this.btn成分セット4.Text = "分割";
            this.btn成分セット4.UseVisualStyleBackColor = false;
            this.btn成分セット4.Click += new EventHandler(this.btn成分セット_Click);
            // 
            // btn成分セット3
            // 
            this.btn成分セット3.BackColor = Color.Blue;
            this.btn成分セット3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn成分セット3.ForeColor = Color.White;
            this.btn成分セット3.Location = new Point(594, 32);
            this.btn成分セット3.Name = "btn成分セット3";
            this.btn成分セット3.Size = new Size(47, 25);
            this.btn成分セット3.TabIndex = 39;
            this.btn成分セット3.Text = "結合";
            this.btn成分セット3.UseVisualStyleBackColor = false;
            this.btn成分セット3.Click += new EventHandler(this.btn成分セット_Click);
            // 
            // btn成分セット2
            // 
            this.btn成分セット2.BackColor = Color.Blue;
            this.btn成分セット2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn成分セット2.ForeColor = Color.White;
            this.btn成分セット2.Location = new Point(543, 31);
            this.btn成分セット2.Name = "btn成分セット2";
            this.btn成分セット2.Size = new Size(47, 25);
            this.btn成分セット2.TabIndex = 38;
            this.btn成分セット2.Text = "編集";
            this.btn成分セット2.UseVisualStyleBackColor = false;
            this.btn成分セット2.Click += new EventHandler(this.btn成分セット_Click);
            // 
            // btn成分セット1
            // 
            this.btn成分セット1.BackColor = Color.Blue;
            this.btn成分セット1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn成分セット1.ForeColor = Color.White;
            this.btn成分セット1.Location = new Point(543, 1);
            this.btn成分セット1.Name = "btn成分セット1";
            this.btn成分セット1.Size = new Size(148, 30);
            this.btn成分セット1.TabIndex = 37;
            this.btn成分セット1.Text = "選択する";
            this.btn成分セット1.UseVisualStyleBackColor = false;
            this.btn成分セット1.Click += new EventHandler(this.btn成分セット_Click);
            // 
            // btn成分セット8
            // 
            this.btn成分セット8.BackColor = Color.Blue;
            this.btn成分セット8.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn成分セット8.ForeColor = Color.White;
            this.btn成分セット8.Location = new Point(373, 32);
            this.btn成分セット8.Name = "btn成分セット8";
            this.btn成分セット8.Size = new Size(150, 25);
            this.btn成分セット8.TabIndex = 36;
            this.btn成分セット8.Text = "コピー (既成→マイセット)";
            this.btn成分セット8.UseVisualStyleBackColor = false;
            this.btn成分セット8.Click += new EventHandler(this.btn成分セット_Click);
            // 
            // btn成分セット7
            // 
            this.btn成分セット7.BackColor = Color.Blue;
            this.btn成分セット7.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn成分セット7.ForeColor = Color.White;
            this.btn成分セット7.Location = new Point(373, 1);
            this.btn成分セット7.Name = "btn成分セット7";
            this.btn成分セット7.Size = new Size(150, 30);
            this.btn成分セット7.TabIndex = 35;
            this.btn成分セット7.Text = "選択する";
            this.btn成分セット7.UseVisualStyleBackColor = false;
            this.btn成分セット7.Click += new EventHandler(this.btn成分セット_Click);
            // 
            // btn食品セット8
            // 
            this.btn食品セット8.BackColor = Color.Blue;
            this.btn食品セット8.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn食品セット8.ForeColor = Color.White;
            this.btn食品セット8.Location = new Point(180, 32);
            this.btn食品セット8.Name = "btn食品セット8";
            this.btn食品セット8.Size = new Size(150, 25);
            this.btn食品セット8.TabIndex = 34;
            this.btn食品セット8.Text = "コピー (既成→マイセット)";
            this.btn食品セット8.UseVisualStyleBackColor = false;
            this.btn食品セット8.Click += new EventHandler(this.btn食品セット_Click);
            // 
            // btn食品セット7
            // 
            this.btn食品セット7.BackColor = Color.Blue;
            this.btn食品セット7.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn食品セット7.ForeColor = Color.White;
            this.btn食品セット7.Location = new Point(180, 1);
            this.btn食品セット7.Name = "btn食品セット7";
            this.btn食品セット7.Size = new Size(150, 30);
            this.btn食品セット7.TabIndex = 33;
            this.btn食品セット7.Text = "選択する";
            this.btn食品セット7.UseVisualStyleBackColor = false;
            this.btn食品セット7.Click += new EventHandler(this.btn食品セット_Click);
            // 
            // btn食品セット6
            // 
            this.btn食品セット6.BackColor = Color.Blue;
            this.btn食品セット6.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn食品セット6.ForeColor = Color.White;
            this.btn食品セット6.Location = new Point(10, 103);
            this.btn食品セット6.Name = "btn食品セット6";
            this.btn食品セット6.Size = new Size(150, 25);
            this.btn食品セット6.TabIndex = 32;
            this.btn食品セット6.Text = "名前の変更";
            this.btn食品セット6.UseVisualStyleBackColor = false;
            this.btn食品セット6.Click += new EventHandler(this.btn食品セット_Click);
            // 
            // btn食品セット5
            // 
            this.btn食品セット5.BackColor = Color.Blue;
            this.btn食品セット5.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn食品セット5.ForeColor = Color.White;
            this.btn食品セット5.Location = new Point(10, 58);
            this.btn食品セット5.Name = "btn食品セット5";
            this.btn食品セット5.Size = new Size(150, 23);
            this.btn食品セット5.TabIndex = 31;
            this.btn食品セット5.Text = "削除";
            this.btn食品セット5.UseVisualStyleBackColor = false;
            this.btn食品セット5.Click += new EventHandler(this.btn食品セット_Click);
            // 
            // btn食品セット4
            // 
            this.btn食品セット4.BackColor = Color.Blue;
            this.btn食品セット4.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn食品セット4.ForeColor = Color.White;
            this.btn食品セット4.Location = new Point(112, 32);
            this.btn食品セット4.Name = "btn食品セット4";
            this.btn食品セット4.Size = new Size(47, 25);
            this.btn食品セット4.TabIndex = 28;
            this.btn食品セット4.Text = "分割";
            this.btn食品セット4.UseVisualStyleBackColor = false;
            this.btn食品セット4.Click += new EventHandler(this.btn食品セット_Click);
            // 
            // btn食品セット1
            // 
            this.btn食品セット1.BackColor = Color.Blue;
            this.btn食品セット1.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn食品セット1.ForeColor = Color.White;
            this.btn食品セット1.Location = new Point(10, 1);
            this.btn食品セット1.Name = "btn食品セット1";
            this.btn食品セット1.Size = new Size(148, 30);
            this.btn食品セット1.TabIndex = 29;
            this.btn食品セット1.Text = "選択する";
            this.btn食品セット1.UseVisualStyleBackColor = false;
            this.btn食品セット1.Click += new EventHandler(this.btn食品セット_Click);
            // 
            // btn食品セット3
            // 
            this.btn食品セット3.BackColor = Color.Blue;
            this.btn食品セット3.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn食品セット3.ForeColor = Color.White;
            this.btn食品セット3.Location = new Point(61, 32);
            this.btn食品セット3.Name = "btn食品セット3";
            this.btn食品セット3.Size = new Size(47, 25);
            this.btn食品セット3.TabIndex = 27;
            this.btn食品セット3.Text = "結合";
            this.btn食品セット3.UseVisualStyleBackColor = false;
            this.btn食品セット3.Click += new EventHandler(this.btn食品セット_Click);
            // 
            // btn食品セット2
            // 
            this.btn食品セット2.BackColor = Color.Blue;
            this.btn食品セット2.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn食品セット2.ForeColor = Color.White;
            this.btn食品セット2.Location = new Point(12, 31);
            this.btn食品セット2.Name = "btn食品セット2";
            this.btn食品セット2.Size = new Size(47, 25);
            this.btn食品セット2.TabIndex = 26;
            this.btn食品セット2.Text = "編集";
            this.btn食品セット2.UseVisualStyleBackColor = false;
            this.btn食品セット2.Click += new EventHandler(this.btn食品セット_Click);
            // 
            // txt成分セット名称変更
            // 
            this.txt成分セット名称変更.BackColor = Color.Azure;
            this.txt成分セット名称変更.BorderStyle = BorderStyle.FixedSingle;
            this.txt成分セット名称変更.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txt成分セット名称変更.Location = new Point(543, 85);
            this.txt成分セット名称変更.Name = "txt成分セット名称変更";
            this.txt成分セット名称変更.Size = new Size(150, 22);
            this.txt成分セット名称変更.TabIndex = 24;
            this.txt成分セット名称変更.KeyDown += new KeyEventHandler(this.txt成分セット名称変更_KeyDown);
            // 
            // label03
            // 
            this.label03.AutoEllipsis = true;
            this.label03.BackColor = Color.FromArgb(200, 255, 255);
            this.label03.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label03.ForeColor = Color.Black;
            this.label03.Location = new Point(196, 106);
            this.label03.Name = "label03";
            this.label03.Size = new Size(270, 16);
            this.label03.TabIndex = 19;
            this.label03.Text = "(3) 必要な処理 (青地のラベル) を選択";
            this.label03.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label02
            // 
            this.label02.AutoEllipsis = true;
            this.label02.BackColor = Color.FromArgb(200, 255, 255);
            this.label02.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label02.ForeColor = Color.Black;
            this.label02.Location = new Point(196, 84);
            this.label02.Name = "label02";
            this.label02.Size = new Size(290, 16);
            this.label02.TabIndex = 18;
            this.label02.Text = "(2) ( ｢名前の変更｣ では、新しい名前を入力 )";
            this.label02.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label01
            // 
            this.label01.AutoEllipsis = true;
            this.label01.BackColor = Color.FromArgb(200, 255, 255);
            this.label01.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label01.ForeColor = Color.Black;
            this.label01.Location = new Point(196, 62);
            this.label01.Name = "label01";
            this.label01.Size = new Size(330, 16);
            this.label01.TabIndex = 17;
            this.label01.Text = "(1) セット名を選択 (結合の場合は先頭のセット名)";
            this.label01.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(255, 230, 180);
            this.panel2.Controls.Add(this.btn成分セット11);
            this.panel2.Controls.Add(this.btn食品セット11);
            this.panel2.Controls.Add(this.txt成分新セット名);
            this.panel2.Controls.Add(this.lbl説明12);
            this.panel2.Controls.Add(this.lbl説明11);
            this.panel2.Controls.Add(this.txt食品新セット名);
            this.panel2.Location = new Point(0, 468);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(702, 58);
            this.panel2.TabIndex = 16;
            // 
            // btn成分セット11
            // 
            this.btn成分セット11.BackColor = Color.FromArgb(150, 50, 0);
            this.btn成分セット11.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn成分セット11.ForeColor = Color.White;
            this.btn成分セット11.Location = new Point(543, 26);
            this.btn成分セット11.Name = "btn成分セット11";
            this.btn成分セット11.Size = new Size(150, 25);
            this.btn成分セット11.TabIndex = 35;
            this.btn成分セット11.Text = "新しく セットを作る";
            this.btn成分セット11.UseVisualStyleBackColor = false;
            this.btn成分セット11.Click += new EventHandler(this.btn成分セット_Click);
            // 
            // btn食品セット11
            // 
            this.btn食品セット11.BackColor = Color.FromArgb(150, 50, 0);
            this.btn食品セット11.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn食品セット11.ForeColor = Color.White;
            this.btn食品セット11.Location = new Point(8, 26);
            this.btn食品セット11.Name = "btn食品セット11";
            this.btn食品セット11.Size = new Size(150, 25);
            this.btn食品セット11.TabIndex = 34;
            this.btn食品セット11.Text = "新しく セットを作る";
            this.btn食品セット11.UseVisualStyleBackColor = false;
            this.btn食品セット11.Click += new EventHandler(this.btn食品セット_Click);
            // 
            // txt成分新セット名
            // 
            this.txt成分新セット名.BackColor = Color.FromArgb(255, 255, 245);
            this.txt成分新セット名.BorderStyle = BorderStyle.FixedSingle;
            this.txt成分新セット名.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txt成分新セット名.Location = new Point(543, 6);
            this.txt成分新セット名.Name = "txt成分新セット名";
            this.txt成分新セット名.Size = new Size(150, 22);
            this.txt成分新セット名.TabIndex = 22;
            this.txt成分新セット名.KeyDown += new KeyEventHandler(this.txt成分新セット名_KeyDown);
            // 
            // lbl説明12
            // 
            this.lbl説明12.AutoEllipsis = true;
            this.lbl説明12.BackColor = Color.FromArgb(255, 230, 180);
            this.lbl説明12.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lbl説明12.ForeColor = Color.Black;
            this.lbl説明12.Location = new Point(226, 31);
            this.lbl説明12.Name = "lbl説明12";
            this.lbl説明12.Size = new Size(270, 16);
            this.lbl説明12.TabIndex = 21;
            this.lbl説明12.Text = "(2) ｢新しく セットを作る｣ をクリック";
            this.lbl説明12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl説明11
            // 
            this.lbl説明11.AutoEllipsis = true;
            this.lbl説明11.BackColor = Color.FromArgb(255, 230, 180);
            this.lbl説明11.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lbl説明11.ForeColor = Color.Black;
            this.lbl説明11.Location = new Point(226, 9);
            this.lbl説明11.Name = "lbl説明11";
            this.lbl説明11.Size = new Size(270, 16);
            this.lbl説明11.TabIndex = 20;
            this.lbl説明11.Text = "(1) 新しい セット名 を入力後";
            this.lbl説明11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt食品新セット名
            // 
            this.txt食品新セット名.BackColor = Color.FromArgb(255, 255, 245);
            this.txt食品新セット名.BorderStyle = BorderStyle.FixedSingle;
            this.txt食品新セット名.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.txt食品新セット名.Location = new Point(8, 6);
            this.txt食品新セット名.Name = "txt食品新セット名";
            this.txt食品新セット名.Size = new Size(150, 22);
            this.txt食品新セット名.TabIndex = 18;
            this.txt食品新セット名.KeyDown += new KeyEventHandler(this.txt食品新セット名_KeyDown);
            // 
            // listBox3
            // 
            this.listBox3.BackColor = Color.FromArgb(245, 255, 255);
            this.listBox3.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox3.FormattingEnabled = true;
            this.listBox3.Location = new Point(373, 63);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new Size(150, 264);
            this.listBox3.TabIndex = 17;
            // 
            // listBox4
            // 
            this.listBox4.BackColor = Color.FromArgb(245, 255, 255);
            this.listBox4.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.listBox4.FormattingEnabled = true;
            this.listBox4.Location = new Point(543, 63);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new Size(150, 264);
            this.listBox4.TabIndex = 18;
            // 
            // lbl成分
            // 
            this.lbl成分.BackColor = Color.FromArgb(238, 255, 255);
            this.lbl成分.BorderStyle = BorderStyle.FixedSingle;
            this.lbl成分.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lbl成分.Location = new Point(472, 9);
            this.lbl成分.Name = "lbl成分";
            this.lbl成分.Size = new Size(220, 23);
            this.lbl成分.TabIndex = 19;
            this.lbl成分.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = Color.FromArgb(255, 255, 230);
            this.label16.BorderStyle = BorderStyle.FixedSingle;
            this.label16.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label16.Location = new Point(373, 41);
            this.label16.Name = "label16";
            this.label16.Size = new Size(150, 23);
            this.label16.TabIndex = 20;
            this.label16.Text = "既成 セット";
            this.label16.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = Color.FromArgb(255, 255, 230);
            this.label17.BorderStyle = BorderStyle.FixedSingle;
            this.label17.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new Point(543, 41);
            this.label17.Name = "label17";
            this.label17.Size = new Size(150, 23);
            this.label17.TabIndex = 21;
            this.label17.Text = "マイ セット";
            this.label17.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn閉
            // 
            this.btn閉.BackColor = Color.FromArgb(100, 100, 100);
            this.btn閉.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btn閉.ForeColor = Color.White;
            this.btn閉.Location = new Point(583, 535);
            this.btn閉.Name = "btn閉";
            this.btn閉.Size = new Size(110, 28);
            this.btn閉.TabIndex = 22;
            this.btn閉.Text = "閉 じ る";
            this.btn閉.UseVisualStyleBackColor = false;
            this.btn閉.Click += new EventHandler(this.btn閉_Click);
            // 
            // lbl食品
            // 
            this.lbl食品.BackColor = Color.FromArgb(238, 255, 255);
            this.lbl食品.BorderStyle = BorderStyle.FixedSingle;
            this.lbl食品.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lbl食品.Location = new Point(109, 10);
            this.lbl食品.Name = "lbl食品";
            this.lbl食品.Size = new Size(220, 23);
            this.lbl食品.TabIndex = 23;
            this.lbl食品.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = Color.FromArgb(255, 255, 230);
            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Font = new Font("MS UI Gothic", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new Point(373, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 23);
            this.label4.TabIndex = 24;
            this.label4.Text = "成分セット";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 100;
            // 
            // frm食品と成分
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(703, 572);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl食品);
            this.Controls.Add(this.btn閉);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lbl成分);
            this.Controls.Add(this.listBox4);
            this.Controls.Add(this.listBox3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Name = "frm食品と成分";
            this.Tag = "";
            this.Text = "食品セット・成分セット";
            this.Activated += new EventHandler(this.frm食品と成分_Activated);
            this.FormClosing += new FormClosingEventHandler(this.frm食品と成分_FormClosing);
            this.Load += new EventHandler(this.frm食品と成分_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// My food sets, filled from 食品セット.
        /// </summary>
        private ListBox listBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        /// <summary>
        /// Built-in food sets from 食品セット0; items containing === are refused as separators.
        /// </summary>
        private ListBox listBox2;
        private TextBox txt食品セット名称変更;
        private Panel panel1;
        private Label label03;
        private Label label02;
        private Label label01;
        private Panel panel2;
        private Label lbl説明12;
        private Label lbl説明11;
        private TextBox txt食品新セット名;
        private TextBox txt成分セット名称変更;
        private TextBox txt成分新セット名;
        /// <summary>
        /// Built-in component sets from 成分セット0.
        /// </summary>
        private ListBox listBox3;
        /// <summary>
        /// My component sets from 成分セット.
        /// </summary>
        private ListBox listBox4;
        /// <summary>
        /// Shows frmMain.pv成分セット名, set by sr現在選択中セット表示.
        /// </summary>
        private Label lbl成分;
        private Label label16;
        private Label label17;
        private Button btn閉;
        /// <summary>
        /// Shows frmMain.pv食品セット名, set by sr現在選択中セット表示.
        /// </summary>
        private Label lbl食品;
        private Label label4;
        private ToolTip toolTip1;
        private Button btn食品セット2;
        private Button btn食品セット4;
        private Button btn食品セット8;
        private Button btn食品セット7;
        private Button btn食品セット5;
        private Button btn食品セット1;
        private Button btn食品セット11;
        private Button btn成分セット6;
        private Button btn成分セット5;
        private Button btn成分セット4;
        private Button btn成分セット2;
        private Button btn成分セット1;
        private Button btn成分セット8;
        private Button btn成分セット7;
        private Button btn食品セット6;
        private Button btn成分セット11;
        private Button btn食品セット3;
        private Button btn成分セット3;
    }
}
