/*
 * Saves the current food or nutrient selection under a name the user types, as a set in the Access
 * database 食品.mdb. frmMain.pv別名保存 picks the table: "食品" uses 食品セット and "成分" uses 成分セット. Load
 * restores the window's position and size from the フォーム table, and FormClosing writes the position
 * back. Activated lists the existing set names. Saving either overwrites a set of the same name
 * after the user confirms, or adds a new row, and then copies the saved name and selection into
 * static fields on frmMain.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace 食品成分表
{
    public class frm別名保存 : Form
    {
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtセット名;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn保存;
        private System.Windows.Forms.Button btn閉;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared connection used by Activated, sr表示, Fn最大ID and btn保存_Click. Only Activated sets
        /// its connection string, and that string stays set after Close, so saving depends on
        /// Activated having run first. The adapters' Fill and Update open a closed connection
        /// themselves and close it again.
        /// </summary>
        System.Data.OleDb.OleDbConnection aCn = new System.Data.OleDb.OleDbConnection();
        #region データべースへの接続文字列　string str接続文字列

        /// <summary>
        /// Points Jet at the application folder with a trailing backslash, so callers only append a
        /// file name such as "食品.mdb". Activated uses this field, while Load and FormClosing use
        /// frmMain.str接続文字列.
        /// </summary>
        public static string str接続文字列 = "Provider = Microsoft.Jet.OLEDB.4.0;"
                                           + "Data Source = " + frmMain.GetAppPath() + @"\";
        #endregion
        //--------------------------------------------------------

        int Fn最大ID(string Localテーブル名)
        {
            //------------------------------------------------------
            // 指定したテーブルの最大ID番号を返す(Access/SQL両用_LINQによらない
            //------------------------------------------------------
            System.Data.OleDb.OleDbDataAdapter aOleDa;
            System.Data.DataSet aDataSet = new System.Data.DataSet(Localテーブル名);

            // Reads the whole table sorted by ID descending, so the first row holds the largest
            // ID. With IDs 1, 3 and 7 it returns 7 and the caller stores 8. An empty table returns
            // 0, so the first set gets ID 1.
            aOleDa = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM "
                + Localテーブル名 + " ORDER BY ID DESC", aCn);
            aOleDa.Fill(aDataSet, Localテーブル名);
            DataTable wDT = aDataSet.Tables[Localテーブル名];

            if (wDT.Rows.Count == 0)
                return 0;
            else
                return System.Convert.ToInt32(wDT.Rows[0]["ID"].ToString());
        }

        private void sr表示()
        {
            // The list box is disabled in the designer, so this list only shows names already
            // taken. If pv別名保存 is neither value, the title and list are left as they were.
            if (frmMain.pv別名保存 == "食品")
            {
                lblTitle.Text = "別名での保存 (食品セット)";
                listBox1.Items.Clear();
                System.Data.OleDb.OleDbDataAdapter aOleDa;
                System.Data.DataSet aDS = new System.Data.DataSet("食品セット");

                aOleDa = new OleDbDataAdapter("SELECT * FROM 食品セット ORDER BY セット名", aCn);
                aOleDa.Fill(aDS, "食品セット");

                DataTable wDT;
                wDT = aDS.Tables["食品セット"];

                for (int i = 0; i < wDT.Rows.Count; i++)
                {
                    listBox1.Items.Add(wDT.Rows[i]["セット名"]);
                }
            }
            else if (frmMain.pv別名保存 == "成分")
            {
                lblTitle.Text = "別名での保存 (成分セット)";
                listBox1.Items.Clear();
                OleDbDataAdapter aOleDa;
                System.Data.DataSet aDS = new System.Data.DataSet("成分セット");

                aOleDa = new OleDbDataAdapter("SELECT * FROM 成分セット ORDER BY セット名", aCn);
                aOleDa.Fill(aDS, "成分セット");

                DataTable wDT;
                wDT = aDS.Tables["成分セット"];

                for (int i = 0; i < wDT.Rows.Count; i++)
                {
                    listBox1.Items.Add(wDT.Rows[i]["セット名"]);
                }
            }
        }

        public frm別名保存()
        {
            InitializeComponent();
        }

        private void frm別名保存_Load(object sender, EventArgs e)
        {
            string L_XYWH = "";

            // Uses a local connection that is opened and closed here, separate from the field aCn.
            OleDbConnection aCn = new OleDbConnection();
            aCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            aCn.Open();

            OleDbDataAdapter aOleDa;
            System.Data.DataSet aDS = new System.Data.DataSet("フォーム");

            aOleDa = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm別名保存'", aCn);
            aOleDa.Fill(aDS, "フォーム");
            DataTable wDT = aDS.Tables["フォーム"];

            try
            {
                // If no フォーム row exists for this form, Rows[0] throws and the fallback layout
                // below is used.
                L_XYWH = wDT.Rows[0]["XYWH"].ToString();
            }
            catch
            {
                L_XYWH = "100/100/314/518";
            }

            // Parts 1 to 4 of the "/"-separated string go to Left, Top, Width and Height. For the
            // fallback "100/100/314/518" the window is placed at 100,100 with size 314×518.
            this.Left = System.Convert.ToInt32(frmMain.FnPickUp(L_XYWH, "/", 1));
            this.Top = System.Convert.ToInt32(frmMain.FnPickUp(L_XYWH, "/", 2));
            this.Width = System.Convert.ToInt32(frmMain.FnPickUp(L_XYWH, "/", 3));
            this.Height = System.Convert.ToInt32(frmMain.FnPickUp(L_XYWH, "/", 4));


            aCn.Close();
        }

        private void frm別名保存_Activated(object sender, EventArgs e)
        {
            aCn.ConnectionString = str接続文字列 + "食品.mdb";
            aCn.Open();

            sr表示();

            aCn.Close();
        }

        private void frm別名保存_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the position is kept. Width and height are always written as 314 and 518, so a
            // resize is not remembered.
            string L_XYWH = "";

            //  フォーム位置の保存
            L_XYWH = (this.Left).ToString() + "/" + (this.Top).ToString() + "/314/518";

            System.Data.OleDb.OleDbConnection aCn = new System.Data.OleDb.OleDbConnection();
            aCn.ConnectionString = frmMain.str接続文字列 + "食品.mdb";
            aCn.Open();

            OleDbCommandBuilder aOleDBcb;
            System.Data.OleDb.OleDbDataAdapter aOleDa;
            System.Data.DataSet aDS = new System.Data.DataSet("フォーム");

            aOleDa = new OleDbDataAdapter("SELECT * FROM フォーム WHERE フォーム名 = 'frm別名保存'", aCn);
            aOleDa.Fill(aDS, "フォーム");
            DataTable wDT = aDS.Tables["フォーム"];
            try
            {
                // Fails when the フォーム row is missing. Nothing is inserted, so the message appears
                // on every close until such a row exists.
                wDT.Rows[0]["XYWH"] = L_XYWH;
                // The command builder derives the UPDATE from the SELECT, which needs the table's
                // key column in the result.
                aOleDBcb = new OleDbCommandBuilder(aOleDa);
                aOleDa.Update(aDS, "フォーム");
            }
            catch
            {
                MessageBox.Show("このフォームの位置情報を保存できませんでした");
            }

            aCn.Close();
        }

        private void txtセット名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the name box runs the same save path as the button.
                btn保存_Click(sender, e);
            }
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            System.Data.OleDb.OleDbDataAdapter aOleDa;
            System.Data.DataSet aDS;
            DataTable wDT;
            System.Data.OleDb.OleDbCommandBuilder aOleDBcb; 

            if (frmMain.pv別名保存 == "食品")
            {
                // The name is passed as a parameter. An empty name is not rejected and is saved
                // like any other.
                aOleDa = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM 食品セット WHERE セット名 = ?", aCn);
                aOleDa.SelectCommand.Parameters.AddWithValue("?", txtセット名.Text);
                aDS = new System.Data.DataSet("食品セット");
                aOleDa.Fill(aDS, "食品セット");
                wDT = aDS.Tables["食品セット"];

                if (wDT.Rows.Count != 0)
                {
                    // Button2, Cancel, is the default, so pressing Enter again does not overwrite
                    // an existing set.
                    DialogResult ret = MessageBox.Show("既にその名前は使われています。\r\n\r\n"
                        + "この名前で保存しますか ?", "",
                       MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2);
                    if (ret == System.Windows.Forms.DialogResult.Cancel)
                    {
                        txtセット名.Focus();
                        return;
                    }

                    if (ret == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only the first row with this name is changed. Any other rows with the
                        // same name keep their old lists.
                        wDT.Rows[0]["表示食品s"] = frmMain.pv選択中食品s;
                        aOleDBcb = new OleDbCommandBuilder(aOleDa);
                        aOleDa.Update(aDS, "食品セット");
                    }
                }
                else
                {
                    // Reloads the whole table so a new row can be added and inserted through a
                    // command builder built on this query.
                    aOleDa = new OleDbDataAdapter("SELECT * FROM 食品セット", aCn);
                    aDS = new System.Data.DataSet("食品セット");
                    aOleDa.Fill(aDS, "食品セット");
                    wDT = aDS.Tables["食品セット"];

                    System.Data.DataRow aRow = wDT.NewRow();

                    // Fn最大ID runs a separate query on aCn, so the new ID comes from what is stored
                    // now, not from this DataSet.
                    aRow["ID"] = Fn最大ID("食品セット") + 1;
                    aRow["セット名"] = txtセット名.Text;
                    aRow["表示食品s"] = frmMain.pv選択中食品s;
                    wDT.Rows.Add(aRow);
                    aOleDBcb = new OleDbCommandBuilder(aOleDa);
                    aOleDa.Update(aDS, "食品セット");

                }

                MessageBox.Show("保存しました");

                // Makes the saved set the current "マイセット" in frmMain. It also clears frm食品一覧's
                // change flag so the list form no longer treats the selection as unsaved.
                frmMain.pv食品セット名 = txtセット名.Text;
                frmMain.pv食品セットどちら = "マイセット";
                frm食品一覧.bln変更あり = false;
                frmMain.pv被選択食品s = frmMain.pv選択中食品s;
                // The stored count is one less than what Fn個数 returns for the "/"-delimited
                // string.
                frmMain.pv被選択食品数 = frmMain.Fn個数(frmMain.pv被選択食品s, "/") - 1;
            }

            // This is a separate if, not an else-if, but pv別名保存 is not changed above, so at most
            // one branch runs.
            if (frmMain.pv別名保存 == "成分")
            {
                aOleDa = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM 成分セット WHERE セット名 = ?", aCn);
                aOleDa.SelectCommand.Parameters.AddWithValue("?", txtセット名.Text);
                aDS = new System.Data.DataSet("成分セット");
                aOleDa.Fill(aDS, "成分セット");
                wDT = aDS.Tables["成分セット"];

                if (wDT.Rows.Count != 0)
                {
                    DialogResult ret = MessageBox.Show("既にその名前は使われています。\r\n\r\n"
                        + "この名前で保存しますか ?", "",
                       MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2);
                    if (ret == System.Windows.Forms.DialogResult.Cancel)
                    {
                        txtセット名.Focus();
                        return;
                    }

                    if (ret == System.Windows.Forms.DialogResult.OK)
                    {
                        wDT.Rows[0]["表示成分s"] = frmMain.pv選択中成分s;
                        aOleDBcb = new OleDbCommandBuilder(aOleDa);
                        aOleDa.Update(aDS, "成分セット");
                    }
                }
                else
                {
                    aOleDa = new OleDbDataAdapter("SELECT * FROM 成分セット", aCn);
                    aDS = new System.Data.DataSet("成分セット");
                    aOleDa.Fill(aDS, "成分セット");
                    wDT = aDS.Tables["成分セット"];

                    System.Data.DataRow aRow = wDT.NewRow();

                    aRow["ID"] = Fn最大ID("成分セット") + 1;
                    aRow["セット名"] = txtセット名.Text;
                    aRow["表示成分s"] = frmMain.pv選択中成分s;
                    wDT.Rows.Add(aRow);
                    aOleDBcb = new OleDbCommandBuilder(aOleDa);
                    aOleDa.Update(aDS, "成分セット");

                }

                MessageBox.Show("保存しました");

                // Mirrors the food branch for nutrients: it records the saved name and selection
                // and clears frm成分一覧's change flag.
                frmMain.pv成分セット名 = txtセット名.Text;
                frmMain.pv被選択成分s = frmMain.pv選択中成分s;
                frm成分一覧.bln変更あり = false;
                frmMain.pv被選択成分数 = frmMain.Fn個数(frmMain.pv被選択成分s, "/") - 1;
            }

            // Refreshes the name list so a newly added set appears. The dialog stays open for
            // another save.
            sr表示();

        }

        private void btn閉_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which saves the window position.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components container when disposing managed resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the Load, Activated and FormClosing handlers and the Enter key
        /// on the name box.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtセット名 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn保存 = new System.Windows.Forms.Button();
            this.btn閉 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Enabled = false;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(39, 59);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(218, 304);
            this.listBox1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(36, 18);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(220, 27);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "別名での保存 (○○セット)";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtセット名
            // 
            this.txtセット名.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtセット名.Location = new System.Drawing.Point(39, 393);
            this.txtセット名.Name = "txtセット名";
            this.txtセット名.Size = new System.Drawing.Size(179, 22);
            this.txtセット名.TabIndex = 2;
            this.txtセット名.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtセット名_KeyDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(41, 373);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "保存名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn保存
            // 
            this.btn保存.Location = new System.Drawing.Point(218, 392);
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new System.Drawing.Size(37, 24);
            this.btn保存.TabIndex = 4;
            this.btn保存.Text = "保存";
            this.btn保存.UseVisualStyleBackColor = true;
            this.btn保存.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btn閉
            // 
            this.btn閉.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.btn閉.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn閉.ForeColor = System.Drawing.Color.White;
            this.btn閉.Location = new System.Drawing.Point(145, 431);
            this.btn閉.Name = "btn閉";
            this.btn閉.Size = new System.Drawing.Size(110, 28);
            this.btn閉.TabIndex = 23;
            this.btn閉.Text = "閉 じ る";
            this.btn閉.UseVisualStyleBackColor = false;
            this.btn閉.Click += new System.EventHandler(this.btn閉_Click);
            // 
            // frm別名保存
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 480);
            this.Controls.Add(this.btn閉);
            this.Controls.Add(this.btn保存);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtセット名);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.listBox1);
            this.Name = "frm別名保存";
            this.Text = "別名での保存";
            this.Activated += new System.EventHandler(this.frm別名保存_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm別名保存_FormClosing);
            this.Load += new System.EventHandler(this.frm別名保存_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
