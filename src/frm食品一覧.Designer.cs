namespace 食品成分表
{
    partial class frm食品一覧
    {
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
            this.btn中分類0 = new System.Windows.Forms.Button();
            this.btn大分類0 = new System.Windows.Forms.Button();
            this.lblタイトル1 = new System.Windows.Forms.Label();
            this.btn閉 = new System.Windows.Forms.Button();
            this.lblタイトル2 = new System.Windows.Forms.Label();
            this.lblタイトル3 = new System.Windows.Forms.Label();
            this.lbl食品詳細0 = new System.Windows.Forms.Label();
            this.lblタイトル4 = new System.Windows.Forms.Label();
            this.lbl候補数 = new System.Windows.Forms.Label();
            this.btn上下3 = new System.Windows.Forms.Button();
            this.btn上下2 = new System.Windows.Forms.Button();
            this.btn上下4 = new System.Windows.Forms.Button();
            this.btn上下1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn保存1 = new System.Windows.Forms.Button();
            this.btn保存2 = new System.Windows.Forms.Button();
            this.lblセット名 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn検索 = new System.Windows.Forms.Button();
            this.btn順序変更 = new System.Windows.Forms.Button();
            this.lbl食品名0 = new System.Windows.Forms.Label();
            this.btn使用法 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn中分類0
            // 
            this.btn中分類0.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn中分類0.Location = new System.Drawing.Point(160, 58);
            this.btn中分類0.Name = "btn中分類0";
            this.btn中分類0.Size = new System.Drawing.Size(170, 23);
            this.btn中分類0.TabIndex = 8;
            this.btn中分類0.Text = "中分類";
            this.btn中分類0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn中分類0.UseVisualStyleBackColor = true;
            this.btn中分類0.Visible = false;
            // 
            // btn大分類0
            // 
            this.btn大分類0.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn大分類0.Location = new System.Drawing.Point(12, 58);
            this.btn大分類0.Name = "btn大分類0";
            this.btn大分類0.Size = new System.Drawing.Size(140, 23);
            this.btn大分類0.TabIndex = 7;
            this.btn大分類0.Text = "大分類";
            this.btn大分類0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn大分類0.UseVisualStyleBackColor = true;
            this.btn大分類0.Visible = false;
            // 
            // lblタイトル1
            // 
            this.lblタイトル1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblタイトル1.Location = new System.Drawing.Point(12, 37);
            this.lblタイトル1.Name = "lblタイトル1";
            this.lblタイトル1.Size = new System.Drawing.Size(140, 21);
            this.lblタイトル1.TabIndex = 11;
            this.lblタイトル1.Text = "大分類";
            this.lblタイトル1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn閉
            // 
            this.btn閉.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btn閉.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn閉.ForeColor = System.Drawing.Color.White;
            this.btn閉.Location = new System.Drawing.Point(12, 8);
            this.btn閉.Name = "btn閉";
            this.btn閉.Size = new System.Drawing.Size(70, 26);
            this.btn閉.TabIndex = 12;
            this.btn閉.Text = "閉じる";
            this.btn閉.UseVisualStyleBackColor = false;
            this.btn閉.Click += new System.EventHandler(this.btn閉_Click);
            // 
            // lblタイトル2
            // 
            this.lblタイトル2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblタイトル2.Location = new System.Drawing.Point(163, 37);
            this.lblタイトル2.Name = "lblタイトル2";
            this.lblタイトル2.Size = new System.Drawing.Size(140, 21);
            this.lblタイトル2.TabIndex = 13;
            this.lblタイトル2.Text = "中分類";
            this.lblタイトル2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblタイトル3
            // 
            this.lblタイトル3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblタイトル3.Location = new System.Drawing.Point(350, 37);
            this.lblタイトル3.Name = "lblタイトル3";
            this.lblタイトル3.Size = new System.Drawing.Size(140, 21);
            this.lblタイトル3.TabIndex = 15;
            this.lblタイトル3.Text = "食品名";
            this.lblタイトル3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl食品詳細0
            // 
            this.lbl食品詳細0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl食品詳細0.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl食品詳細0.Location = new System.Drawing.Point(550, 59);
            this.lbl食品詳細0.Name = "lbl食品詳細0";
            this.lbl食品詳細0.Size = new System.Drawing.Size(325, 20);
            this.lbl食品詳細0.TabIndex = 16;
            this.lbl食品詳細0.Text = "食品詳細";
            this.lbl食品詳細0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl食品詳細0.Visible = false;
            // 
            // lblタイトル4
            // 
            this.lblタイトル4.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblタイトル4.Location = new System.Drawing.Point(548, 37);
            this.lblタイトル4.Name = "lblタイトル4";
            this.lblタイトル4.Size = new System.Drawing.Size(140, 21);
            this.lblタイトル4.TabIndex = 17;
            this.lblタイトル4.Text = "食品詳細";
            this.lblタイトル4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl候補数
            // 
            this.lbl候補数.BackColor = System.Drawing.Color.White;
            this.lbl候補数.Font = new System.Drawing.Font("MS UI Gothic", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl候補数.Location = new System.Drawing.Point(728, 1);
            this.lbl候補数.Name = "lbl候補数";
            this.lbl候補数.Size = new System.Drawing.Size(150, 21);
            this.lbl候補数.TabIndex = 18;
            this.lbl候補数.Text = "1～20 /230";
            this.lbl候補数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl候補数.Visible = false;
            // 
            // btn上下3
            // 
            this.btn上下3.BackColor = System.Drawing.Color.White;
            this.btn上下3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下3.Location = new System.Drawing.Point(804, 23);
            this.btn上下3.Name = "btn上下3";
            this.btn上下3.Size = new System.Drawing.Size(27, 26);
            this.btn上下3.TabIndex = 19;
            this.btn上下3.Text = "↓";
            this.btn上下3.UseVisualStyleBackColor = false;
            this.btn上下3.Visible = false;
            this.btn上下3.Click += new System.EventHandler(this.btn上下_Click);
            // 
            // btn上下2
            // 
            this.btn上下2.BackColor = System.Drawing.Color.White;
            this.btn上下2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下2.Location = new System.Drawing.Point(776, 23);
            this.btn上下2.Name = "btn上下2";
            this.btn上下2.Size = new System.Drawing.Size(27, 26);
            this.btn上下2.TabIndex = 20;
            this.btn上下2.Text = "↑";
            this.btn上下2.UseVisualStyleBackColor = false;
            this.btn上下2.Visible = false;
            this.btn上下2.Click += new System.EventHandler(this.btn上下_Click);
            // 
            // btn上下4
            // 
            this.btn上下4.BackColor = System.Drawing.Color.White;
            this.btn上下4.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下4.Location = new System.Drawing.Point(832, 23);
            this.btn上下4.Name = "btn上下4";
            this.btn上下4.Size = new System.Drawing.Size(48, 26);
            this.btn上下4.TabIndex = 21;
            this.btn上下4.Text = "↓ 頁";
            this.btn上下4.UseVisualStyleBackColor = false;
            this.btn上下4.Visible = false;
            this.btn上下4.Click += new System.EventHandler(this.btn上下_Click);
            // 
            // btn上下1
            // 
            this.btn上下1.BackColor = System.Drawing.Color.White;
            this.btn上下1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn上下1.Location = new System.Drawing.Point(727, 23);
            this.btn上下1.Name = "btn上下1";
            this.btn上下1.Size = new System.Drawing.Size(48, 26);
            this.btn上下1.TabIndex = 22;
            this.btn上下1.Text = "頁 ↑";
            this.btn上下1.UseVisualStyleBackColor = false;
            this.btn上下1.Visible = false;
            this.btn上下1.Click += new System.EventHandler(this.btn上下_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // btn保存1
            // 
            this.btn保存1.BackColor = System.Drawing.Color.Blue;
            this.btn保存1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn保存1.ForeColor = System.Drawing.Color.White;
            this.btn保存1.Location = new System.Drawing.Point(380, 7);
            this.btn保存1.Name = "btn保存1";
            this.btn保存1.Size = new System.Drawing.Size(78, 26);
            this.btn保存1.TabIndex = 23;
            this.btn保存1.Text = "上書き保存";
            this.btn保存1.UseVisualStyleBackColor = false;
            this.btn保存1.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btn保存2
            // 
            this.btn保存2.BackColor = System.Drawing.Color.Blue;
            this.btn保存2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn保存2.ForeColor = System.Drawing.Color.White;
            this.btn保存2.Location = new System.Drawing.Point(461, 7);
            this.btn保存2.Name = "btn保存2";
            this.btn保存2.Size = new System.Drawing.Size(78, 26);
            this.btn保存2.TabIndex = 24;
            this.btn保存2.Text = "別名で保存";
            this.btn保存2.UseVisualStyleBackColor = false;
            this.btn保存2.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // lblセット名
            // 
            this.lblセット名.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.lblセット名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblセット名.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblセット名.Location = new System.Drawing.Point(257, 10);
            this.lblセット名.Name = "lblセット名";
            this.lblセット名.Size = new System.Drawing.Size(120, 21);
            this.lblセット名.TabIndex = 25;
            this.lblセット名.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(203, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 21);
            this.label1.TabIndex = 26;
            this.label1.Text = "セット名";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn検索
            // 
            this.btn検索.BackColor = System.Drawing.Color.Blue;
            this.btn検索.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn検索.ForeColor = System.Drawing.Color.White;
            this.btn検索.Location = new System.Drawing.Point(542, 7);
            this.btn検索.Name = "btn検索";
            this.btn検索.Size = new System.Drawing.Size(78, 26);
            this.btn検索.TabIndex = 27;
            this.btn検索.Text = "検 索";
            this.btn検索.UseVisualStyleBackColor = false;
            this.btn検索.Click += new System.EventHandler(this.btn検索_Click);
            // 
            // btn順序変更
            // 
            this.btn順序変更.BackColor = System.Drawing.Color.Blue;
            this.btn順序変更.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn順序変更.ForeColor = System.Drawing.Color.White;
            this.btn順序変更.Location = new System.Drawing.Point(623, 7);
            this.btn順序変更.Name = "btn順序変更";
            this.btn順序変更.Size = new System.Drawing.Size(78, 26);
            this.btn順序変更.TabIndex = 28;
            this.btn順序変更.Text = "順序変更";
            this.btn順序変更.UseVisualStyleBackColor = false;
            this.btn順序変更.Click += new System.EventHandler(this.btn順序変更_Click);
            // 
            // lbl食品名0
            // 
            this.lbl食品名0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl食品名0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl食品名0.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl食品名0.Location = new System.Drawing.Point(344, 59);
            this.lbl食品名0.Name = "lbl食品名0";
            this.lbl食品名0.Size = new System.Drawing.Size(200, 20);
            this.lbl食品名0.TabIndex = 30;
            this.lbl食品名0.Text = "食品名";
            this.lbl食品名0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl食品名0.Visible = false;
            // 
            // btn使用法
            // 
            this.btn使用法.BackColor = System.Drawing.Color.Yellow;
            this.btn使用法.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn使用法.Location = new System.Drawing.Point(82, 10);
            this.btn使用法.Name = "btn使用法";
            this.btn使用法.Size = new System.Drawing.Size(70, 26);
            this.btn使用法.TabIndex = 50;
            this.btn使用法.Text = "使用法";
            this.btn使用法.UseVisualStyleBackColor = false;
            this.btn使用法.Click += new System.EventHandler(this.btn使用法_Click);
            // 
            // frm食品一覧
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.btn使用法);
            this.Controls.Add(this.lbl食品名0);
            this.Controls.Add(this.btn順序変更);
            this.Controls.Add(this.btn検索);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblセット名);
            this.Controls.Add(this.btn保存2);
            this.Controls.Add(this.btn保存1);
            this.Controls.Add(this.btn上下1);
            this.Controls.Add(this.btn上下4);
            this.Controls.Add(this.btn上下2);
            this.Controls.Add(this.btn上下3);
            this.Controls.Add(this.lbl候補数);
            this.Controls.Add(this.lblタイトル4);
            this.Controls.Add(this.lbl食品詳細0);
            this.Controls.Add(this.lblタイトル3);
            this.Controls.Add(this.lblタイトル2);
            this.Controls.Add(this.btn閉);
            this.Controls.Add(this.lblタイトル1);
            this.Controls.Add(this.btn中分類0);
            this.Controls.Add(this.btn大分類0);
            this.Name = "frm食品一覧";
            this.Text = "食品の編集";
            this.Activated += new System.EventHandler(this.frm食品一覧_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm食品一覧_FormClosing);
            this.Load += new System.EventHandler(this.frm食品一覧_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btn中分類0;
        private System.Windows.Forms.Button btn大分類0;
        private System.Windows.Forms.Label lblタイトル1;
        private System.Windows.Forms.Button btn閉;
        private System.Windows.Forms.Label lblタイトル2;
        private System.Windows.Forms.Label lblタイトル3;
        private System.Windows.Forms.Label lbl食品詳細0;
        private System.Windows.Forms.Label lblタイトル4;
        private System.Windows.Forms.Label lbl候補数;
        private System.Windows.Forms.Button btn上下3;
        private System.Windows.Forms.Button btn上下2;
        private System.Windows.Forms.Button btn上下4;
        private System.Windows.Forms.Button btn上下1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn保存1;
        private System.Windows.Forms.Button btn保存2;
        private System.Windows.Forms.Label lblセット名;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn検索;
        private System.Windows.Forms.Button btn順序変更;
        private System.Windows.Forms.Label lbl食品名0;
        private System.Windows.Forms.Button btn使用法;
    }
}
