namespace 食品成分表
{
    partial class frm順序変更
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn閉 = new System.Windows.Forms.Button();
            this.btn上下1 = new System.Windows.Forms.Button();
            this.btn上下2 = new System.Windows.Forms.Button();
            this.lbl候補数 = new System.Windows.Forms.Label();
            this.lbl順序変更保存 = new System.Windows.Forms.Label();
            this.lblセット名 = new System.Windows.Forms.Label();
            this.lblタイトル = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn使用法 = new System.Windows.Forms.Button();
            this.lbl副00 = new System.Windows.Forms.Label();
            this.btn主00 = new System.Windows.Forms.Button();
            this.lbl一括順序変更 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn閉
            // 
            this.btn閉.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.btn閉.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn閉.ForeColor = System.Drawing.Color.White;
            this.btn閉.Location = new System.Drawing.Point(20, 4);
            this.btn閉.Name = "btn閉";
            this.btn閉.Size = new System.Drawing.Size(70, 26);
            this.btn閉.TabIndex = 13;
            this.btn閉.Text = "閉じる";
            this.btn閉.UseVisualStyleBackColor = false;
            this.btn閉.Click += new System.EventHandler(this.btn閉_Click);
            // 
            // btn上下1
            // 
            this.btn上下1.BackColor = System.Drawing.Color.White;
            this.btn上下1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下1.Location = new System.Drawing.Point(666, 3);
            this.btn上下1.Name = "btn上下1";
            this.btn上下1.Size = new System.Drawing.Size(46, 23);
            this.btn上下1.TabIndex = 25;
            this.btn上下1.Text = "頁 ↑";
            this.btn上下1.UseVisualStyleBackColor = false;
            this.btn上下1.Visible = false;
            this.btn上下1.Click += new System.EventHandler(this.btn上下_Click);
            // 
            // btn上下2
            // 
            this.btn上下2.BackColor = System.Drawing.Color.White;
            this.btn上下2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下2.Location = new System.Drawing.Point(713, 3);
            this.btn上下2.Name = "btn上下2";
            this.btn上下2.Size = new System.Drawing.Size(46, 23);
            this.btn上下2.TabIndex = 24;
            this.btn上下2.Text = "↓ 頁";
            this.btn上下2.UseVisualStyleBackColor = false;
            this.btn上下2.Visible = false;
            this.btn上下2.Click += new System.EventHandler(this.btn上下_Click);
            // 
            // lbl候補数
            // 
            this.lbl候補数.BackColor = System.Drawing.Color.White;
            this.lbl候補数.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl候補数.Location = new System.Drawing.Point(520, 5);
            this.lbl候補数.Name = "lbl候補数";
            this.lbl候補数.Size = new System.Drawing.Size(143, 21);
            this.lbl候補数.TabIndex = 23;
            this.lbl候補数.Text = "2000～2044 / 2200";
            this.lbl候補数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl順序変更保存
            // 
            this.lbl順序変更保存.BackColor = System.Drawing.Color.Blue;
            this.lbl順序変更保存.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl順序変更保存.Enabled = false;
            this.lbl順序変更保存.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl順序変更保存.ForeColor = System.Drawing.Color.White;
            this.lbl順序変更保存.Location = new System.Drawing.Point(380, 5);
            this.lbl順序変更保存.Name = "lbl順序変更保存";
            this.lbl順序変更保存.Size = new System.Drawing.Size(130, 21);
            this.lbl順序変更保存.TabIndex = 48;
            this.lbl順序変更保存.Text = "順序の変更 を保存";
            this.lbl順序変更保存.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl順序変更保存.UseCompatibleTextRendering = true;
            this.lbl順序変更保存.Click += new System.EventHandler(this.lbl順序変更保存_Click);
            // 
            // lblセット名
            // 
            this.lblセット名.BackColor = System.Drawing.Color.White;
            this.lblセット名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblセット名.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblセット名.Location = new System.Drawing.Point(260, 5);
            this.lblセット名.Name = "lblセット名";
            this.lblセット名.Size = new System.Drawing.Size(120, 21);
            this.lblセット名.TabIndex = 47;
            this.lblセット名.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblタイトル
            // 
            this.lblタイトル.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.lblタイトル.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblタイトル.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblタイトル.Location = new System.Drawing.Point(165, 5);
            this.lblタイトル.Name = "lblタイトル";
            this.lblタイトル.Size = new System.Drawing.Size(96, 21);
            this.lblタイトル.TabIndex = 46;
            this.lblタイトル.Text = "セット名";
            this.lblタイトル.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn使用法
            // 
            this.btn使用法.BackColor = System.Drawing.Color.Yellow;
            this.btn使用法.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn使用法.Location = new System.Drawing.Point(89, 4);
            this.btn使用法.Name = "btn使用法";
            this.btn使用法.Size = new System.Drawing.Size(70, 26);
            this.btn使用法.TabIndex = 49;
            this.btn使用法.Text = "使用法";
            this.btn使用法.UseVisualStyleBackColor = false;
            this.btn使用法.Click += new System.EventHandler(this.btn使用法_Click);
            // 
            // lbl副00
            // 
            this.lbl副00.BackColor = System.Drawing.Color.FromArgb(200, 180, 180);
            this.lbl副00.Location = new System.Drawing.Point(21, 79);
            this.lbl副00.Name = "lbl副00";
            this.lbl副00.Size = new System.Drawing.Size(218, 16);
            this.lbl副00.TabIndex = 50;
            this.lbl副00.Text = "label1";
            // 
            // btn主00
            // 
            this.btn主00.BackColor = System.Drawing.Color.FromArgb(244, 255, 244);
            this.btn主00.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn主00.Location = new System.Drawing.Point(20, 59);
            this.btn主00.Name = "btn主00";
            this.btn主00.Size = new System.Drawing.Size(220, 22);
            this.btn主00.TabIndex = 51;
            this.btn主00.Text = "button1";
            this.btn主00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn主00.UseVisualStyleBackColor = false;
            // 
            // lbl一括順序変更
            // 
            this.lbl一括順序変更.BackColor = System.Drawing.Color.Blue;
            this.lbl一括順序変更.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl一括順序変更.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl一括順序変更.ForeColor = System.Drawing.Color.White;
            this.lbl一括順序変更.Location = new System.Drawing.Point(380, 32);
            this.lbl一括順序変更.Name = "lbl一括順序変更";
            this.lbl一括順序変更.Size = new System.Drawing.Size(223, 21);
            this.lbl一括順序変更.TabIndex = 52;
            this.lbl一括順序変更.Text = "一括順序変更 (食品群の順に)";
            this.lbl一括順序変更.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl一括順序変更.UseCompatibleTextRendering = true;
            this.lbl一括順序変更.Click += new System.EventHandler(this.lbl一括順序変更_Click);
            // 
            // frm順序変更
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 566);
            this.Controls.Add(this.lbl一括順序変更);
            this.Controls.Add(this.btn主00);
            this.Controls.Add(this.lbl副00);
            this.Controls.Add(this.btn使用法);
            this.Controls.Add(this.lbl順序変更保存);
            this.Controls.Add(this.lblセット名);
            this.Controls.Add(this.lblタイトル);
            this.Controls.Add(this.btn上下1);
            this.Controls.Add(this.btn上下2);
            this.Controls.Add(this.lbl候補数);
            this.Controls.Add(this.btn閉);
            this.Location = new System.Drawing.Point(0, 17);
            this.Name = "frm順序変更";
            this.Text = "順序変更";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm順序変更_FormClosing);
            this.Load += new System.EventHandler(this.frm順序変更_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn閉;
        private System.Windows.Forms.Button btn上下1;
        private System.Windows.Forms.Button btn上下2;
        private System.Windows.Forms.Label lbl候補数;
        private System.Windows.Forms.Label lbl順序変更保存;
        private System.Windows.Forms.Label lblセット名;
        private System.Windows.Forms.Label lblタイトル;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn使用法;
        private System.Windows.Forms.Label lbl副00;
        private System.Windows.Forms.Button btn主00;
        private System.Windows.Forms.Label lbl一括順序変更;
    }
}
