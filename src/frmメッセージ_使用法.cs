/*
 * Shows a usage-help dialog whose text and on/off flag come from the メッセージ_使用法 table in 食品.mdb,
 * picking the row whose 状況 equals frmMain.pv状況_メッセージ. On load the form restores its position from
 * the フォーム table, then fills up to six lines of text. On closing it saves its position back to
 * that table and, if the box is ticked, stores 継続 = "No" for that 状況 so later loads close the
 * form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace 食品成分表
{
    public partial class frmメッセージ_使用法 : Form
    {
        public frmメッセージ_使用法()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Seven slots so that indices 1 to 6 match the label names lbl説明1 to lbl説明6; slot 0 stays
        /// null and the loops never touch it.
        /// </summary>
        private Label[] lbl説明 = new Label[7];

        private void frmメッセージ_Load(object sender, EventArgs e)
        {
            // These slots must be filled before srメッセージ runs, since its loop reads lbl説明[1] to
            // [6].
            lbl説明[1] = lbl説明1;
            lbl説明[2] = lbl説明2;
            lbl説明[3] = lbl説明3;
            lbl説明[4] = lbl説明4;
            lbl説明[5] = lbl説明5;
            lbl説明[6] = lbl説明6;

            string str位置 = "";

            //表示.
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            cn.Open();

            OleDbDataAdapter da;
            DataSet    ds = new DataSet("フォーム");
            da = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frmメッセージ_使用法'", cn);
            da.Fill(ds, "フォーム");
            DataTable dt = ds.Tables["フォーム"];
            // A missing フォーム row makes Rows[0] throw, and the catch then uses the fallback
            // position.
            try //しらばっくれ対策error.
            {
                str位置 = dt.Rows[0]["XYWH"].ToString();
            }
            catch
            {
                str位置 = "100/100/900/354";
            }
            // The position string is read through frmMain.FnPickUp with "/" and positions 1 to 4
            // as Left, Top, Width and Height, so the fallback "100/100/900/354" gives Left 100,
            // Top 100, Width 900, Height 354.
            this.Left = Convert.ToInt32(frmMain.FnPickUp(str位置, "/", 1));
            this.Top = Convert.ToInt32(frmMain.FnPickUp(str位置, "/", 2));
            this.Width = Convert.ToInt32(frmMain.FnPickUp(str位置, "/", 3));
            this.Height = Convert.ToInt32(frmMain.FnPickUp(str位置, "/", 4));

            cn.Close();

            srメッセージ();
        }

        private void frmメッセージ_FormClosing(object sender, FormClosingEventArgs e)
        {
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            cn.Open();

            // When ticked, the row for the current 状況 gets 継続 = "No", and srメッセージ checks that
            // value on later loads.
            if (checkBox1.Checked)
            {
                OleDbDataAdapter da1 = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = ?", cn);
                da1.SelectCommand.Parameters.AddWithValue("@状況", frmMain.pv状況_メッセージ);
                DataSet ds1 = new DataSet("メッセージ_使用法");
                da1.Fill(ds1, "メッセージ_使用法");
                DataTable dt1 = ds1.Tables["メッセージ_使用法"];

                dt1.Rows[0]["継続"] = "No";

                // The command builder creates the UPDATE from the SELECT, so da1.Update writes the
                // changed 継続 back.
                OleDbCommandBuilder cb1 = new OleDbCommandBuilder(da1);
                da1.Update(ds1, "メッセージ_使用法");
            }

            string strXYWH = "";
            // Only Left and Top are kept; width and height are always saved as 900 and 354. For
            // example, a form closed at 250,80 stores "250/80/900/354".
            strXYWH = this.Left.ToString() + "/" + this.Top.ToString() + "/900/354";

            OleDbDataAdapter da;
            DataSet ds = new DataSet("フォーム_使用法");
            da = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frmメッセージ_使用法'", cn);
            da.Fill(ds, "フォーム");
            DataTable dt = ds.Tables["フォーム"];
            // The catch covers a missing フォーム row as well as a failed update, and shows a notice
            // instead of stopping the close.
            try //しらばっくれ対策error.
            {
                dt.Rows[0]["XYWH"] = strXYWH;
                OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                da.Update(ds, "フォーム");

            }
            catch
            {
                MessageBox.Show("このフォームの位置情報を保存できませんでした");
            }
            cn.Close();

        }

        private void btn閉_Click(object sender, EventArgs e)
        {
            Close();
        }

        //メッセージ.
        private void srひな形()
        {
            // The connection string is built here from frmMain.GetAppPath rather than
            // frmMain.str接続文字列, and the connection is never opened explicitly; DataAdapter.Fill
            // opens a closed connection for the query and closes it again.
            OleDbConnection cn = new OleDbConnection();
            string str接続文字列 = "Provider = Microsoft.Jet.OLEDB.4.0;Data Source = " + frmMain.GetAppPath() + "\\";
            cn.ConnectionString = str接続文字列 + "食品.mdb";
            frmMain.pv状況_メッセージ = "食品編集前";


            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = '食品編集前'", cn);
            DataSet ds = new DataSet("メッセージ_使用法");
            da.Fill(ds, "メッセージ_使用法");
            DataTable dt = ds.Tables["メッセージ_使用法"];
            // The help dialog is shown only while 継続 is "Yes", but frm食品一覧 is shown afterwards in
            // either case.
            if (dt.Rows[0]["継続"].ToString() == "Yes")
            {
                frmメッセージ_使用法 frm使用法 = new frmメッセージ_使用法();
                frm使用法.ShowDialog();
            }
            frm食品一覧 frm食品一覧 = new frm食品一覧();
            frm食品一覧.ShowDialog();
            cn.Close();
        }

        //フォームメッセージ_Loadで使用する.
        private void srメッセージ()
        {
            string str継続;
            string strメッセージ = "";

            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            cn.Open();

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM メッセージ_使用法 WHERE 状況 = ?", cn);
            da.SelectCommand.Parameters.AddWithValue("@状況", frmMain.pv状況_メッセージ);
            DataSet ds = new DataSet("メッセージ_使用法");
            da.Fill(ds, "メッセージ_使用法");
            DataTable dt = ds.Tables["メッセージ_使用法"];
            str継続 = dt.Rows[0]["継続"].ToString();


            // "No" is the value FormClosing stores when the check box is ticked.
            if (str継続 == "No")
            {
                Close(); //フォームを閉じて終了.
            }

            strメッセージ = dt.Rows[0]["メッセージ内容"].ToString();

            for (int i = 1; i <= 6; i++)
            {
                lbl説明[i].Text = frmMain.FnPickUp(strメッセージ, "/", i);
                if (lbl説明[i].Text != "") lbl説明[i].Visible = true;
                else lbl説明[i].Visible = false;
            }
            cn.Close();
        }
    }
}
