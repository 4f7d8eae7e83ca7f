using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace 食品成分表
{
    public partial class frmメッセージ_処理説明 : Form
    {
        public frmメッセージ_処理説明()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Index 0 is left unused so that indices 1 to 6 line up with lbl説明1 to lbl説明6.
        /// </summary>
        private Label[] lbl説明 = new Label[7];

        private void frmメッセージ_処理説明_Load(object sender, EventArgs e)
        {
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

            DataSet ds = new DataSet("フォーム");
            da = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frmメッセージ_処理説明'", cn);
            da.Fill(ds, "フォーム");
            DataTable dt = ds.Tables["フォーム"];
            // A missing row for this form throws at Rows[0], and the catch falls back to
            // "100/100/832/307".
            try //しらばっくれ対策error.
            {
                str位置 = dt.Rows[0]["XYWH"].ToString();
            }
            catch
            {
                str位置 = "100/100/832/307";
            }
            // Fields 1 to 4 of the '/'-separated string become Left, Top, Width and Height, so the
            // fallback gives 100, 100, 832 and 307.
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

            string strXYWH = "";
            // Only the current Left and Top are stored; width and height are fixed at 832 and 307.
            // For example, a form closed at 40,60 stores "40/60/832/307".
            strXYWH = this.Left.ToString() + "/" + this.Top.ToString() + "/832/307";

            OleDbDataAdapter da;
            DataSet ds = new DataSet("フォーム");
            da = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frmメッセージ_処理説明'", cn);
            da.Fill(ds, "フォーム");
            DataTable dt = ds.Tables["フォーム"];
            // A missing row or a failed update ends in a notice rather than an exception during
            // closing.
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

        //フォームメッセージ_処理説明_Loadで使用する.
        private void srメッセージ()
        {
            string strメッセージ = "";
            OleDbConnection cn = new OleDbConnection();
            cn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            cn.Open();

            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM メッセージ_処理説明 WHERE 状況 = ?", cn);
            da.SelectCommand.Parameters.AddWithValue("@状況", frmMain.pv状況_メッセージ);
            DataSet ds = new DataSet("メッセージ_処理説明");
            da.Fill(ds, "メッセージ_処理説明");
            DataTable dt = ds.Tables["メッセージ_処理説明"];
            strメッセージ = dt.Rows[0]["メッセージ内容"].ToString();

            // Each '/'-separated part fills one label in order, and an empty part hides that
            // label.
            for (int i = 1; i <= 6; i++)
            {
                lbl説明[i].Text = frmMain.FnPickUp(strメッセージ, "/", i);
                if (lbl説明[i].Text != "") lbl説明[i].Visible = true;
                else lbl説明[i].Visible = false;
            }
            if (frmMain.pv状況_メッセージ == "食品結合後") {
                lbl説明[3].Text = "結合後の名前は   " + frm食品と成分.str食品結合セット名[1] + "＋" + frm食品と成分.str食品結合セット名[2] + "   です";
                lbl説明[3].Visible = true;
            }
            if (frmMain.pv状況_メッセージ == "成分結合後")
            {
                // Same as the food case, but the names come from str成分結合セット名 and are wrapped in
                // single quotes.
                lbl説明[3].Text = "結合後の名前は ' " + frm食品と成分.str成分結合セット名[1] + "＋" + frm食品と成分.str成分結合セット名[2] + " ' です";
                lbl説明[3].Visible = true;
            }
            cn.Close();
        }


    }
}
