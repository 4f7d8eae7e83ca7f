namespace 食品成分表
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lbl成分名0 = new System.Windows.Forms.Label();
            this.lbl大分類0 = new System.Windows.Forms.Label();
            this.button100 = new System.Windows.Forms.Button();
            this.btn終了 = new System.Windows.Forms.Button();
            this.lbl表示内容 = new System.Windows.Forms.Label();
            this.lbl食品名0 = new System.Windows.Forms.Label();
            this.lbl食品詳細0 = new System.Windows.Forms.Label();
            this.lblカテゴリー0 = new System.Windows.Forms.Label();
            this.btn食品と成分 = new System.Windows.Forms.Button();
            this.btn頁1 = new System.Windows.Forms.Button();
            this.btn頁2 = new System.Windows.Forms.Button();
            this.btn頁3 = new System.Windows.Forms.Button();
            this.btn頁4 = new System.Windows.Forms.Button();
            this.btn頁5 = new System.Windows.Forms.Button();
            this.btn頁8 = new System.Windows.Forms.Button();
            this.btn頁6 = new System.Windows.Forms.Button();
            this.btn頁7 = new System.Windows.Forms.Button();
            this.lblDATA0 = new System.Windows.Forms.Label();
            this.txt重さ0 = new System.Windows.Forms.TextBox();
            this.lblG0 = new System.Windows.Forms.Label();
            this.lbl単位0 = new System.Windows.Forms.Label();
            this.lbl合計0 = new System.Windows.Forms.Label();
            this.lbl計算1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbl食品数 = new System.Windows.Forms.Label();
            this.lbl成分数1 = new System.Windows.Forms.Label();
            this.lbl成分数2 = new System.Windows.Forms.Label();
            this.lbl成分数3 = new System.Windows.Forms.Label();
            this.btn更新 = new System.Windows.Forms.Button();
            this.lbl食品 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl成分 = new System.Windows.Forms.Label();
            this.lbl処理1 = new System.Windows.Forms.Label();
            this.lbl消去0 = new System.Windows.Forms.Label();
            this.lbl処理2 = new System.Windows.Forms.Label();
            this.lbl処理3 = new System.Windows.Forms.Label();
            this.lbl計算2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbl順番0 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl成分名0
            // 
            this.lbl成分名0.AutoEllipsis = true;
            this.lbl成分名0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.lbl成分名0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl成分名0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl成分名0.Location = new System.Drawing.Point(320, 30);
            this.lbl成分名0.Name = "lbl成分名0";
            this.lbl成分名0.Size = new System.Drawing.Size(65, 55);
            this.lbl成分名0.TabIndex = 0;
            // 
            // lbl大分類0
            // 
            this.lbl大分類0.AutoEllipsis = true;
            this.lbl大分類0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl大分類0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl大分類0.Location = new System.Drawing.Point(36, 128);
            this.lbl大分類0.Name = "lbl大分類0";
            this.lbl大分類0.Size = new System.Drawing.Size(36, 15);
            this.lbl大分類0.TabIndex = 1;
            // 
            // button100
            // 
            this.button100.BackColor = System.Drawing.Color.PeachPuff;
            this.button100.Location = new System.Drawing.Point(75, -3);
            this.button100.Name = "button100";
            this.button100.Size = new System.Drawing.Size(57, 19);
            this.button100.TabIndex = 3;
            this.button100.UseVisualStyleBackColor = false;
            this.button100.Visible = false;
            this.button100.Click += new System.EventHandler(this.button100_Click);
            // 
            // btn終了
            // 
            this.btn終了.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btn終了.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn終了.ForeColor = System.Drawing.Color.White;
            this.btn終了.Location = new System.Drawing.Point(143, -1);
            this.btn終了.Name = "btn終了";
            this.btn終了.Size = new System.Drawing.Size(32, 43);
            this.btn終了.TabIndex = 8;
            this.btn終了.Text = "終了";
            this.btn終了.UseVisualStyleBackColor = false;
            this.btn終了.Click += new System.EventHandler(this.btn終了_Click);
            // 
            // lbl表示内容
            // 
            this.lbl表示内容.AutoEllipsis = true;
            this.lbl表示内容.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.lbl表示内容.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl表示内容.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl表示内容.ForeColor = System.Drawing.Color.White;
            this.lbl表示内容.Location = new System.Drawing.Point(320, 0);
            this.lbl表示内容.Name = "lbl表示内容";
            this.lbl表示内容.Size = new System.Drawing.Size(515, 15);
            this.lbl表示内容.TabIndex = 10;
            this.lbl表示内容.Text = "可食部 100g あたり";
            this.lbl表示内容.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl表示内容.Click += new System.EventHandler(this.lbl表示内容_Click);
            // 
            // lbl食品名0
            // 
            this.lbl食品名0.AutoEllipsis = true;
            this.lbl食品名0.BackColor = System.Drawing.Color.White;
            this.lbl食品名0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl食品名0.Location = new System.Drawing.Point(72, 123);
            this.lbl食品名0.Name = "lbl食品名0";
            this.lbl食品名0.Size = new System.Drawing.Size(200, 15);
            this.lbl食品名0.TabIndex = 12;
            // 
            // lbl食品詳細0
            // 
            this.lbl食品詳細0.AutoEllipsis = true;
            this.lbl食品詳細0.BackColor = System.Drawing.Color.White;
            this.lbl食品詳細0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl食品詳細0.ForeColor = System.Drawing.Color.Navy;
            this.lbl食品詳細0.Location = new System.Drawing.Point(72, 138);
            this.lbl食品詳細0.Name = "lbl食品詳細0";
            this.lbl食品詳細0.Size = new System.Drawing.Size(200, 12);
            this.lbl食品詳細0.TabIndex = 13;
            // 
            // lblカテゴリー0
            // 
            this.lblカテゴリー0.AutoEllipsis = true;
            this.lblカテゴリー0.BackColor = System.Drawing.Color.DarkGray;
            this.lblカテゴリー0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblカテゴリー0.ForeColor = System.Drawing.Color.Black;
            this.lblカテゴリー0.Location = new System.Drawing.Point(320, 15);
            this.lblカテゴリー0.Name = "lblカテゴリー0";
            this.lblカテゴリー0.Size = new System.Drawing.Size(65, 15);
            this.lblカテゴリー0.TabIndex = 14;
            this.lblカテゴリー0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn食品と成分
            // 
            this.btn食品と成分.AutoEllipsis = true;
            this.btn食品と成分.BackColor = System.Drawing.Color.Blue;
            this.btn食品と成分.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn食品と成分.ForeColor = System.Drawing.Color.White;
            this.btn食品と成分.Location = new System.Drawing.Point(148, 43);
            this.btn食品と成分.Name = "btn食品と成分";
            this.btn食品と成分.Size = new System.Drawing.Size(162, 27);
            this.btn食品と成分.TabIndex = 16;
            this.btn食品と成分.Text = "セットの選択・作成・編集";
            this.btn食品と成分.UseVisualStyleBackColor = false;
            this.btn食品と成分.Click += new System.EventHandler(this.btn食品と成分_Click);
            // 
            // btn頁1
            // 
            this.btn頁1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn頁1.ForeColor = System.Drawing.Color.Black;
            this.btn頁1.Location = new System.Drawing.Point(835, 67);
            this.btn頁1.Name = "btn頁1";
            this.btn頁1.Size = new System.Drawing.Size(45, 25);
            this.btn頁1.TabIndex = 20;
            this.btn頁1.Text = "頁 ←";
            this.btn頁1.UseVisualStyleBackColor = false;
            this.btn頁1.Click += new System.EventHandler(this.btn頁_Click);
            // 
            // btn頁2
            // 
            this.btn頁2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn頁2.Location = new System.Drawing.Point(835, 92);
            this.btn頁2.Name = "btn頁2";
            this.btn頁2.Size = new System.Drawing.Size(45, 25);
            this.btn頁2.TabIndex = 21;
            this.btn頁2.Text = "←";
            this.btn頁2.UseVisualStyleBackColor = false;
            this.btn頁2.Click += new System.EventHandler(this.btn頁_Click);
            // 
            // btn頁3
            // 
            this.btn頁3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn頁3.Location = new System.Drawing.Point(835, 117);
            this.btn頁3.Name = "btn頁3";
            this.btn頁3.Size = new System.Drawing.Size(45, 25);
            this.btn頁3.TabIndex = 22;
            this.btn頁3.Text = "→";
            this.btn頁3.UseVisualStyleBackColor = false;
            this.btn頁3.Click += new System.EventHandler(this.btn頁_Click);
            // 
            // btn頁4
            // 
            this.btn頁4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn頁4.Location = new System.Drawing.Point(835, 142);
            this.btn頁4.Name = "btn頁4";
            this.btn頁4.Size = new System.Drawing.Size(45, 25);
            this.btn頁4.TabIndex = 23;
            this.btn頁4.Text = "→ 頁";
            this.btn頁4.UseVisualStyleBackColor = false;
            this.btn頁4.Click += new System.EventHandler(this.btn頁_Click);
            // 
            // btn頁5
            // 
            this.btn頁5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn頁5.Location = new System.Drawing.Point(120, 536);
            this.btn頁5.Name = "btn頁5";
            this.btn頁5.Size = new System.Drawing.Size(37, 26);
            this.btn頁5.TabIndex = 24;
            this.btn頁5.Text = "頁↑";
            this.btn頁5.UseVisualStyleBackColor = false;
            this.btn頁5.Click += new System.EventHandler(this.btn頁_Click);
            // 
            // btn頁8
            // 
            this.btn頁8.BackColor = System.Drawing.Color.White;
            this.btn頁8.Location = new System.Drawing.Point(200, 536);
            this.btn頁8.Name = "btn頁8";
            this.btn頁8.Size = new System.Drawing.Size(37, 26);
            this.btn頁8.TabIndex = 25;
            this.btn頁8.Text = "↓頁";
            this.btn頁8.UseVisualStyleBackColor = false;
            this.btn頁8.Click += new System.EventHandler(this.btn頁_Click);
            // 
            // btn頁6
            // 
            this.btn頁6.BackColor = System.Drawing.Color.White;
            this.btn頁6.Location = new System.Drawing.Point(156, 536);
            this.btn頁6.Name = "btn頁6";
            this.btn頁6.Size = new System.Drawing.Size(23, 26);
            this.btn頁6.TabIndex = 26;
            this.btn頁6.Text = "↑";
            this.btn頁6.UseVisualStyleBackColor = false;
            this.btn頁6.Click += new System.EventHandler(this.btn頁_Click);
            // 
            // btn頁7
            // 
            this.btn頁7.BackColor = System.Drawing.Color.White;
            this.btn頁7.Location = new System.Drawing.Point(178, 536);
            this.btn頁7.Name = "btn頁7";
            this.btn頁7.Size = new System.Drawing.Size(23, 26);
            this.btn頁7.TabIndex = 27;
            this.btn頁7.Text = "↓";
            this.btn頁7.UseVisualStyleBackColor = false;
            this.btn頁7.Click += new System.EventHandler(this.btn頁_Click);
            // 
            // lblDATA0
            // 
            this.lblDATA0.AutoEllipsis = true;
            this.lblDATA0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblDATA0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDATA0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDATA0.Location = new System.Drawing.Point(320, 120);
            this.lblDATA0.Name = "lblDATA0";
            this.lblDATA0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDATA0.Size = new System.Drawing.Size(65, 29);
            this.lblDATA0.TabIndex = 28;
            this.lblDATA0.Text = "*(3.0)";
            this.lblDATA0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt重さ0
            // 
            this.txt重さ0.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txt重さ0.Location = new System.Drawing.Point(272, 126);
            this.txt重さ0.Name = "txt重さ0";
            this.txt重さ0.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt重さ0.Size = new System.Drawing.Size(38, 20);
            this.txt重さ0.TabIndex = 29;
            this.txt重さ0.Text = "1530";
            this.txt重さ0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblG0
            // 
            this.lblG0.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblG0.Location = new System.Drawing.Point(310, 129);
            this.lblG0.Name = "lblG0";
            this.lblG0.Size = new System.Drawing.Size(10, 15);
            this.lblG0.TabIndex = 30;
            this.lblG0.Text = "g";
            // 
            // lbl単位0
            // 
            this.lbl単位0.AutoEllipsis = true;
            this.lbl単位0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl単位0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl単位0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl単位0.ForeColor = System.Drawing.Color.Black;
            this.lbl単位0.Location = new System.Drawing.Point(320, 84);
            this.lbl単位0.Name = "lbl単位0";
            this.lbl単位0.Size = new System.Drawing.Size(65, 15);
            this.lbl単位0.TabIndex = 33;
            this.lbl単位0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl合計0
            // 
            this.lbl合計0.AutoEllipsis = true;
            this.lbl合計0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(255)))), ((int)(((byte)(250)))));
            this.lbl合計0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl合計0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl合計0.ForeColor = System.Drawing.Color.Black;
            this.lbl合計0.Location = new System.Drawing.Point(320, 538);
            this.lbl合計0.Name = "lbl合計0";
            this.lbl合計0.Size = new System.Drawing.Size(65, 23);
            this.lbl合計0.TabIndex = 34;
            this.lbl合計0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl計算1
            // 
            this.lbl計算1.BackColor = System.Drawing.Color.Blue;
            this.lbl計算1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl計算1.ForeColor = System.Drawing.Color.White;
            this.lbl計算1.Location = new System.Drawing.Point(284, 539);
            this.lbl計算1.Name = "lbl計算1";
            this.lbl計算1.Size = new System.Drawing.Size(35, 22);
            this.lbl計算1.TabIndex = 35;
            this.lbl計算1.Text = "計算";
            this.lbl計算1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl計算1.Click += new System.EventHandler(this.lbl計算_Click);
            // 
            // lbl食品数
            // 
            this.lbl食品数.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl食品数.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl食品数.Location = new System.Drawing.Point(0, 539);
            this.lbl食品数.Name = "lbl食品数";
            this.lbl食品数.Size = new System.Drawing.Size(120, 19);
            this.lbl食品数.TabIndex = 36;
            this.lbl食品数.Text = "1130～1120 /1230";
            this.lbl食品数.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl成分数1
            // 
            this.lbl成分数1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl成分数1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl成分数1.Location = new System.Drawing.Point(838, 0);
            this.lbl成分数1.Name = "lbl成分数1";
            this.lbl成分数1.Size = new System.Drawing.Size(43, 20);
            this.lbl成分数1.TabIndex = 37;
            this.lbl成分数1.Text = "221";
            this.lbl成分数1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl成分数2
            // 
            this.lbl成分数2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl成分数2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl成分数2.Location = new System.Drawing.Point(838, 20);
            this.lbl成分数2.Name = "lbl成分数2";
            this.lbl成分数2.Size = new System.Drawing.Size(43, 20);
            this.lbl成分数2.TabIndex = 38;
            this.lbl成分数2.Text = "～220";
            this.lbl成分数2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl成分数3
            // 
            this.lbl成分数3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl成分数3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl成分数3.Location = new System.Drawing.Point(838, 43);
            this.lbl成分数3.Name = "lbl成分数3";
            this.lbl成分数3.Size = new System.Drawing.Size(43, 20);
            this.lbl成分数3.TabIndex = 39;
            this.lbl成分数3.Text = "/ 223";
            this.lbl成分数3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn更新
            // 
            this.btn更新.BackColor = System.Drawing.Color.Blue;
            this.btn更新.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn更新.ForeColor = System.Drawing.Color.White;
            this.btn更新.Location = new System.Drawing.Point(148, 67);
            this.btn更新.Name = "btn更新";
            this.btn更新.Size = new System.Drawing.Size(162, 27);
            this.btn更新.TabIndex = 40;
            this.btn更新.Text = "表 示";
            this.btn更新.UseVisualStyleBackColor = false;
            this.btn更新.Click += new System.EventHandler(this.btn更新_Click);
            // 
            // lbl食品
            // 
            this.lbl食品.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl食品.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl食品.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl食品.Location = new System.Drawing.Point(0, 39);
            this.lbl食品.Name = "lbl食品";
            this.lbl食品.Size = new System.Drawing.Size(138, 18);
            this.lbl食品.TabIndex = 42;
            this.lbl食品.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(0, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 20);
            this.label1.TabIndex = 41;
            this.label1.Text = "食品セット";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(179, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 20);
            this.label2.TabIndex = 43;
            this.label2.Text = "成分セット";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl成分
            // 
            this.lbl成分.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbl成分.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl成分.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl成分.Location = new System.Drawing.Point(179, 21);
            this.lbl成分.Name = "lbl成分";
            this.lbl成分.Size = new System.Drawing.Size(138, 18);
            this.lbl成分.TabIndex = 44;
            this.lbl成分.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl処理1
            // 
            this.lbl処理1.BackColor = System.Drawing.Color.Blue;
            this.lbl処理1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl処理1.Enabled = false;
            this.lbl処理1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl処理1.ForeColor = System.Drawing.Color.White;
            this.lbl処理1.Location = new System.Drawing.Point(0, 58);
            this.lbl処理1.Name = "lbl処理1";
            this.lbl処理1.Size = new System.Drawing.Size(138, 18);
            this.lbl処理1.TabIndex = 46;
            this.lbl処理1.Text = "上書保存";
            this.lbl処理1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lbl処理1.UseCompatibleTextRendering = true;
            this.lbl処理1.Click += new System.EventHandler(this.lbl処理_Click);
            // 
            // lbl消去0
            // 
            this.lbl消去0.AutoEllipsis = true;
            this.lbl消去0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this.lbl消去0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl消去0.Location = new System.Drawing.Point(1, 126);
            this.lbl消去0.Name = "lbl消去0";
            this.lbl消去0.Size = new System.Drawing.Size(35, 20);
            this.lbl消去0.TabIndex = 48;
            this.lbl消去0.Text = "消去";
            this.lbl消去0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl処理2
            // 
            this.lbl処理2.BackColor = System.Drawing.Color.Blue;
            this.lbl処理2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl処理2.Enabled = false;
            this.lbl処理2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl処理2.ForeColor = System.Drawing.Color.White;
            this.lbl処理2.Location = new System.Drawing.Point(0, 77);
            this.lbl処理2.Name = "lbl処理2";
            this.lbl処理2.Size = new System.Drawing.Size(138, 18);
            this.lbl処理2.TabIndex = 49;
            this.lbl処理2.Text = "名前を付けて保存";
            this.lbl処理2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lbl処理2.UseCompatibleTextRendering = true;
            this.lbl処理2.Click += new System.EventHandler(this.lbl処理_Click);
            // 
            // lbl処理3
            // 
            this.lbl処理3.BackColor = System.Drawing.Color.Blue;
            this.lbl処理3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl処理3.Enabled = false;
            this.lbl処理3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl処理3.ForeColor = System.Drawing.Color.White;
            this.lbl処理3.Location = new System.Drawing.Point(0, 96);
            this.lbl処理3.Name = "lbl処理3";
            this.lbl処理3.Size = new System.Drawing.Size(138, 18);
            this.lbl処理3.TabIndex = 50;
            this.lbl処理3.Text = "消去前の表示 に戻す";
            this.lbl処理3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lbl処理3.UseCompatibleTextRendering = true;
            this.lbl処理3.Click += new System.EventHandler(this.lbl処理_Click);
            // 
            // lbl計算2
            // 
            this.lbl計算2.BackColor = System.Drawing.Color.Blue;
            this.lbl計算2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl計算2.ForeColor = System.Drawing.Color.White;
            this.lbl計算2.Location = new System.Drawing.Point(247, 539);
            this.lbl計算2.Name = "lbl計算2";
            this.lbl計算2.Size = new System.Drawing.Size(35, 22);
            this.lbl計算2.TabIndex = 51;
            this.lbl計算2.Text = "ﾘｾｯﾄ";
            this.lbl計算2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl計算2.Click += new System.EventHandler(this.lbl計算_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbl順番0
            // 
            this.lbl順番0.AutoEllipsis = true;
            this.lbl順番0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.lbl順番0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl順番0.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl順番0.ForeColor = System.Drawing.Color.Black;
            this.lbl順番0.Location = new System.Drawing.Point(320, 98);
            this.lbl順番0.Name = "lbl順番0";
            this.lbl順番0.Size = new System.Drawing.Size(65, 16);
            this.lbl順番0.TabIndex = 52;
            this.lbl順番0.Text = "(順番)";
            this.lbl順番0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.button1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(148, 91);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(162, 27);
            this.button1.TabIndex = 53;
            this.button1.Text = "Excel 用 テキストファイル";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(884, 570);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lbl順番0);
            this.Controls.Add(this.lbl計算2);
            this.Controls.Add(this.lbl処理3);
            this.Controls.Add(this.lbl処理2);
            this.Controls.Add(this.lbl消去0);
            this.Controls.Add(this.lbl処理1);
            this.Controls.Add(this.lbl成分);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl食品);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn更新);
            this.Controls.Add(this.lbl成分数3);
            this.Controls.Add(this.lbl成分数2);
            this.Controls.Add(this.lbl成分数1);
            this.Controls.Add(this.lbl食品数);
            this.Controls.Add(this.lbl計算1);
            this.Controls.Add(this.lbl合計0);
            this.Controls.Add(this.lbl単位0);
            this.Controls.Add(this.lblG0);
            this.Controls.Add(this.txt重さ0);
            this.Controls.Add(this.lblDATA0);
            this.Controls.Add(this.btn頁7);
            this.Controls.Add(this.btn頁6);
            this.Controls.Add(this.btn頁8);
            this.Controls.Add(this.btn頁5);
            this.Controls.Add(this.btn頁4);
            this.Controls.Add(this.btn頁3);
            this.Controls.Add(this.btn頁2);
            this.Controls.Add(this.btn頁1);
            this.Controls.Add(this.btn食品と成分);
            this.Controls.Add(this.lblカテゴリー0);
            this.Controls.Add(this.lbl食品詳細0);
            this.Controls.Add(this.lbl食品名0);
            this.Controls.Add(this.lbl表示内容);
            this.Controls.Add(this.btn終了);
            this.Controls.Add(this.button100);
            this.Controls.Add(this.lbl大分類0);
            this.Controls.Add(this.lbl成分名0);
            this.ForeColor = System.Drawing.Color.Black;
            this.Location = new System.Drawing.Point(100, 100);
            this.Name = "frmMain";
            this.Text = "日本食品標準成分表 2020年版 (八訂)";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl成分名0;
        private System.Windows.Forms.Label lbl大分類0;
        private System.Windows.Forms.Button button100;
        private System.Windows.Forms.Button btn終了;
        private System.Windows.Forms.Label lbl表示内容;
        private System.Windows.Forms.Label lbl食品名0;
        private System.Windows.Forms.Label lbl食品詳細0;
        private System.Windows.Forms.Label lblカテゴリー0;
        private System.Windows.Forms.Button btn食品と成分;
        private System.Windows.Forms.Button btn頁1;
        private System.Windows.Forms.Button btn頁2;
        private System.Windows.Forms.Button btn頁3;
        private System.Windows.Forms.Button btn頁4;
        private System.Windows.Forms.Button btn頁5;
        private System.Windows.Forms.Button btn頁8;
        private System.Windows.Forms.Button btn頁6;
        private System.Windows.Forms.Button btn頁7;
        private System.Windows.Forms.Label lblDATA0;
        private System.Windows.Forms.TextBox txt重さ0;
        private System.Windows.Forms.Label lblG0;
        private System.Windows.Forms.Label lbl単位0;
        private System.Windows.Forms.Label lbl合計0;
        private System.Windows.Forms.Label lbl計算1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbl食品数;
        private System.Windows.Forms.Label lbl成分数1;
        private System.Windows.Forms.Label lbl成分数2;
        private System.Windows.Forms.Label lbl成分数3;
        private System.Windows.Forms.Button btn更新;
        private System.Windows.Forms.Label lbl食品;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl成分;
        private System.Windows.Forms.Label lbl処理1;
        private System.Windows.Forms.Label lbl消去0;
        private System.Windows.Forms.Label lbl処理2;
        private System.Windows.Forms.Label lbl処理3;
        private System.Windows.Forms.Label lbl計算2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lbl順番0;
        private System.Windows.Forms.Button button1;
    }
}
