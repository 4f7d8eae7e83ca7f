namespace 食品成分表
{
    partial class frm分割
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
            this.btn使用法 = new System.Windows.Forms.Button();
            this.btn閉 = new System.Windows.Forms.Button();
            this.lbl分割 = new System.Windows.Forms.Label();
            this.lblセット名 = new System.Windows.Forms.Label();
            this.lblタイトル = new System.Windows.Forms.Label();
            this.btn上下1 = new System.Windows.Forms.Button();
            this.btn上下2 = new System.Windows.Forms.Button();
            this.lbl候補数 = new System.Windows.Forms.Label();
            this.btn主00 = new System.Windows.Forms.Button();
            this.lbl副00 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btn使用法
            // 
            this.btn使用法.BackColor = System.Drawing.Color.Yellow;
            this.btn使用法.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn使用法.Location = new System.Drawing.Point(79, 8);
            this.btn使用法.Name = "btn使用法";
            this.btn使用法.Size = new System.Drawing.Size(70, 26);
            this.btn使用法.TabIndex = 51;
            this.btn使用法.Text = "使用法";
            this.btn使用法.UseVisualStyleBackColor = false;
            this.btn使用法.Click += new System.EventHandler(this.btn使用法_Click);
            // 
            // btn閉
            // 
            this.btn閉.BackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.btn閉.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn閉.ForeColor = System.Drawing.Color.White;
            this.btn閉.Location = new System.Drawing.Point(10, 8);
            this.btn閉.Name = "btn閉";
            this.btn閉.Size = new System.Drawing.Size(70, 26);
            this.btn閉.TabIndex = 50;
            this.btn閉.Text = "閉じる";
            this.btn閉.UseVisualStyleBackColor = false;
            this.btn閉.Click += new System.EventHandler(this.btn閉_Click);
            // 
            // lbl分割
            // 
            this.lbl分割.BackColor = System.Drawing.Color.Blue;
            this.lbl分割.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl分割.Enabled = false;
            this.lbl分割.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl分割.ForeColor = System.Drawing.Color.White;
            this.lbl分割.Location = new System.Drawing.Point(368, 9);
            this.lbl分割.Name = "lbl分割";
            this.lbl分割.Size = new System.Drawing.Size(140, 24);
            this.lbl分割.TabIndex = 57;
            this.lbl分割.Text = "指定位置で分割する";
            this.lbl分割.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl分割.UseCompatibleTextRendering = true;
            this.lbl分割.Click += new System.EventHandler(this.lbl分割_Click);
            // 
            // lblセット名
            // 
            this.lblセット名.BackColor = System.Drawing.Color.White;
            this.lblセット名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblセット名.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblセット名.Location = new System.Drawing.Point(245, 9);
            this.lblセット名.Name = "lblセット名";
            this.lblセット名.Size = new System.Drawing.Size(110, 24);
            this.lblセット名.TabIndex = 56;
            this.lblセット名.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblタイトル
            // 
            this.lblタイトル.BackColor = System.Drawing.Color.FromArgb(255, 255, 230);
            this.lblタイトル.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblタイトル.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblタイトル.Location = new System.Drawing.Point(160, 9);
            this.lblタイトル.Name = "lblタイトル";
            this.lblタイトル.Size = new System.Drawing.Size(87, 24);
            this.lblタイトル.TabIndex = 55;
            this.lblタイトル.Text = "食品セット名";
            this.lblタイトル.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn上下1
            // 
            this.btn上下1.BackColor = System.Drawing.Color.White;
            this.btn上下1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下1.Location = new System.Drawing.Point(667, 7);
            this.btn上下1.Name = "btn上下1";
            this.btn上下1.Size = new System.Drawing.Size(46, 26);
            this.btn上下1.TabIndex = 54;
            this.btn上下1.Text = "頁 ↑";
            this.btn上下1.UseVisualStyleBackColor = false;
            this.btn上下1.Visible = false;
            this.btn上下1.Click += new System.EventHandler(this.btn上下_Click);
            // 
            // btn上下2
            // 
            this.btn上下2.BackColor = System.Drawing.Color.White;
            this.btn上下2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下2.Location = new System.Drawing.Point(714, 7);
            this.btn上下2.Name = "btn上下2";
            this.btn上下2.Size = new System.Drawing.Size(46, 26);
            this.btn上下2.TabIndex = 53;
            this.btn上下2.Text = "↓ 頁";
            this.btn上下2.UseVisualStyleBackColor = false;
            this.btn上下2.Visible = false;
            this.btn上下2.Click += new System.EventHandler(this.btn上下_Click);
            // 
            // lbl候補数
            // 
            this.lbl候補数.BackColor = System.Drawing.Color.White;
            this.lbl候補数.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl候補数.Location = new System.Drawing.Point(521, 9);
            this.lbl候補数.Name = "lbl候補数";
            this.lbl候補数.Size = new System.Drawing.Size(143, 24);
            this.lbl候補数.TabIndex = 52;
            this.lbl候補数.Text = "2000～2044 / 2200";
            this.lbl候補数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn主00
            // 
            this.btn主00.BackColor = System.Drawing.Color.FromArgb(244, 255, 244);
            this.btn主00.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn主00.Location = new System.Drawing.Point(10, 49);
            this.btn主00.Name = "btn主00";
            this.btn主00.Size = new System.Drawing.Size(220, 22);
            this.btn主00.TabIndex = 59;
            this.btn主00.Text = "button1";
            this.btn主00.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn主00.UseVisualStyleBackColor = false;
            // 
            // lbl副00
            // 
            this.lbl副00.BackColor = System.Drawing.Color.FromArgb(100, 80, 80);
            this.lbl副00.Location = new System.Drawing.Point(11, 69);
            this.lbl副00.Name = "lbl副00";
            this.lbl副00.Size = new System.Drawing.Size(218, 16);
            this.lbl副00.TabIndex = 58;
            this.lbl副00.Text = "label1";
            // 
            // frm分割
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 571);
            this.Controls.Add(this.btn主00);
            this.Controls.Add(this.lbl副00);
            this.Controls.Add(this.lbl分割);
            this.Controls.Add(this.lblセット名);
            this.Controls.Add(this.lblタイトル);
            this.Controls.Add(this.btn上下1);
            this.Controls.Add(this.btn上下2);
            this.Controls.Add(this.lbl候補数);
            this.Controls.Add(this.btn使用法);
            this.Controls.Add(this.btn閉);
            this.Name = "frm分割";
            this.Text = "セットの分割";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm分割_FormClosing);
            this.Load += new System.EventHandler(this.frm分割_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn使用法;
        private System.Windows.Forms.Button btn閉;
        private System.Windows.Forms.Label lbl分割;
        private System.Windows.Forms.Label lblセット名;
        private System.Windows.Forms.Label lblタイトル;
        private System.Windows.Forms.Button btn上下1;
        private System.Windows.Forms.Button btn上下2;
        private System.Windows.Forms.Label lbl候補数;
        private System.Windows.Forms.Button btn主00;
        private System.Windows.Forms.Label lbl副00;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
