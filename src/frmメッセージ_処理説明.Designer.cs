namespace 食品成分表
{
    partial class frmメッセージ_処理説明 : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.lbl説明6 = new global::System.Windows.Forms.Label();
            this.lbl説明5 = new global::System.Windows.Forms.Label();
            this.lbl説明4 = new global::System.Windows.Forms.Label();
            this.lbl説明3 = new global::System.Windows.Forms.Label();
            this.lbl説明2 = new global::System.Windows.Forms.Label();
            this.lbl説明1 = new global::System.Windows.Forms.Label();
            this.btn閉 = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl説明6
            // 
            this.lbl説明6.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 245);
            this.lbl説明6.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl説明6.Location = new global::System.Drawing.Point(31, 186);
            this.lbl説明6.Name = "lbl説明6";
            this.lbl説明6.Size = new global::System.Drawing.Size(750, 21);
            this.lbl説明6.TabIndex = 11;
            this.lbl説明6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl説明5
            // 
            this.lbl説明5.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 245);
            this.lbl説明5.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl説明5.Location = new global::System.Drawing.Point(31, 154);
            this.lbl説明5.Name = "lbl説明5";
            this.lbl説明5.Size = new global::System.Drawing.Size(750, 21);
            this.lbl説明5.TabIndex = 10;
            this.lbl説明5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // lbl説明4
            // 
            this.lbl説明4.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 245);
            this.lbl説明4.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl説明4.Location = new global::System.Drawing.Point(31, 122);
            this.lbl説明4.Name = "lbl説明4";
            this.lbl説明4.Size = new global::System.Drawing.Size(750, 21);
            this.lbl説明4.TabIndex = 9;
            this.lbl説明4.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl説明3
            // 
            this.lbl説明3.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 245);
            this.lbl説明3.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl説明3.Location = new global::System.Drawing.Point(31, 90);
            this.lbl説明3.Name = "lbl説明3";
            this.lbl説明3.Size = new global::System.Drawing.Size(750, 21);
            this.lbl説明3.TabIndex = 8;
            this.lbl説明3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl説明2
            // 
            this.lbl説明2.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 245);
            this.lbl説明2.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl説明2.Location = new global::System.Drawing.Point(31, 58);
            this.lbl説明2.Name = "lbl説明2";
            this.lbl説明2.Size = new global::System.Drawing.Size(750, 21);
            this.lbl説明2.TabIndex = 7;
            this.lbl説明2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl説明1
            // 
            this.lbl説明1.BackColor = global::System.Drawing.Color.FromArgb(250, 250, 245);
            this.lbl説明1.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl説明1.Location = new global::System.Drawing.Point(31, 26);
            this.lbl説明1.Name = "lbl説明1";
            this.lbl説明1.Size = new global::System.Drawing.Size(750, 21);
            this.lbl説明1.TabIndex = 6;
            this.lbl説明1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn閉
            // 
            this.btn閉.BackColor = global::System.Drawing.Color.FromArgb(100, 100, 100);
            this.btn閉.Font = new global::System.Drawing.Font("MS UI Gothic", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn閉.ForeColor = global::System.Drawing.Color.White;
            this.btn閉.Location = new global::System.Drawing.Point(671, 228);
            this.btn閉.Name = "btn閉";
            this.btn閉.Size = new global::System.Drawing.Size(110, 28);
            this.btn閉.TabIndex = 24;
            this.btn閉.Text = "閉 じ る";
            this.btn閉.UseVisualStyleBackColor = false;
            this.btn閉.Click += new global::System.EventHandler(this.btn閉_Click);
            // 
            // frmメッセージ_処理説明
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(816, 268);
            this.Controls.Add(this.btn閉);
            this.Controls.Add(this.lbl説明6);
            this.Controls.Add(this.lbl説明5);
            this.Controls.Add(this.lbl説明4);
            this.Controls.Add(this.lbl説明3);
            this.Controls.Add(this.lbl説明2);
            this.Controls.Add(this.lbl説明1);
            this.Name = "frmメッセージ_処理説明";
            this.Text = "説明";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.frmメッセージ_FormClosing);
            this.Load += new global::System.EventHandler(this.frmメッセージ_処理説明_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lbl説明6;
        private System.Windows.Forms.Label lbl説明5;
        private System.Windows.Forms.Label lbl説明4;
        private System.Windows.Forms.Label lbl説明3;
        private System.Windows.Forms.Label lbl説明2;
        private System.Windows.Forms.Label lbl説明1;
        private System.Windows.Forms.Button btn閉;

    }
}
