/*
 * Shows frmMain.pv表示 in a label and keeps the window's place between runs in the フォーム table of
 * 食品.mdb. Load reads this form's XYWH row to place the window, and closing writes the current
 * position back to that row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace 食品成分表
{
    public partial class frm表示 : Form
    {

        /// <summary>
        /// Load and FormClosing share this connection, each opening and closing it.
        /// </summary>
        System.Data.OleDb.OleDbConnection LocalCn = new System.Data.OleDb.OleDbConnection();

        public frm表示()
        {
            InitializeComponent();
        }


        private void frm表示_Load(object sender, EventArgs e)
        {

            string strXYWH = "";

            LocalCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            LocalCn.Open();
            System.Data.OleDb.OleDbDataAdapter da;
            DataSet ds = new DataSet("フォーム");

            da = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm表示'", LocalCn);
            da.Fill(ds, "フォーム");
            DataTable dt = ds.Tables["フォーム"];

            // With no row for this form, Rows[0] throws and the default 100/100/705/280 is used.
            try { strXYWH = dt.Rows[0]["XYWH"].ToString(); } catch { strXYWH = "100/100/705/280"; }


            // Fields 1 to 4 of XYWH, split on "/", are left, top, width and height.
            this.Left = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 1));
            this.Top = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 2));
            this.Width = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 3));
            this.Height = Convert.ToInt32(frmMain.FnPickUp(strXYWH, "/", 4));


            lbl表示.Text = frmMain.pv表示;

 
            LocalCn.Close();
        }

        private void frm表示_FormClosing(object sender, FormClosingEventArgs e)
        {

            string strXYWH;

            // Only left and top are kept; width and height are always saved as 705 and 280.
            strXYWH = Left.ToString() + "/" + Top.ToString() + "/705/280";

            LocalCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            LocalCn.Open();

            System.Data.OleDb.OleDbCommandBuilder cb;
            System.Data.OleDb.OleDbDataAdapter da;
            DataSet ds = new DataSet("フォーム");

            da = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm表示'", LocalCn);
            da.Fill(ds, "フォーム");
            DataTable dt = ds.Tables["フォーム"];

            try
            {
                dt.Rows[0]["XYWH"] = strXYWH;

                // The command builder supplies the update command that da.Update needs.
                cb = new System.Data.OleDb.OleDbCommandBuilder(da);
                da.Update(ds, "フォーム");
            }
            catch
            { MessageBox.Show("このフォームの位置情報を保存できませんでした"); }

            LocalCn.Close();


        }

        private void btn終了_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
