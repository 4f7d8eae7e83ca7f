using System.Drawing;
using System.Windows.Forms;

namespace 食品成分表
{
    partial class frm食品検索
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent( )
        {
            components = new System.ComponentModel.Container( );
            lbl食品詳細0 = new Label( );
            btn食品名0 = new Button( );
            lblタイトル4 = new Label( );
            lblタイトル3 = new Label( );
            lbl大分類0 = new Label( );
            btn使用法 = new Button( );
            btn閉 = new Button( );
            btn上下1 = new Button( );
            btn上下4 = new Button( );
            btn上下2 = new Button( );
            btn上下3 = new Button( );
            lbl候補数 = new Label( );
            label1 = new Label( );
            lblセット名 = new Label( );
            txt検索文字 = new TextBox( );
            btn検索 = new Button( );
            toolTip1 = new ToolTip( components );
            SuspendLayout( );
            // 
            // lbl食品詳細0
            // 
            lbl食品詳細0.BackColor = Color.WhiteSmoke;
            lbl食品詳細0.Font = new Font( "MS UI Gothic" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            lbl食品詳細0.Location = new Point( 239 , 105 );
            lbl食品詳細0.Name = "lbl食品詳細0";
            lbl食品詳細0.Size = new Size( 325 , 20 );
            lbl食品詳細0.TabIndex = 18;
            lbl食品詳細0.Text = "食品詳細";
            lbl食品詳細0.TextAlign = ContentAlignment.MiddleLeft;
            lbl食品詳細0.Visible = false;
            // 
            // btn食品名0
            // 
            btn食品名0.Font = new Font( "MS UI Gothic" , 9F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            btn食品名0.Location = new Point( 35 , 105 );
            btn食品名0.Name = "btn食品名0";
            btn食品名0.Size = new Size( 200 , 23 );
            btn食品名0.TabIndex = 17;
            btn食品名0.Text = "食品名";
            btn食品名0.TextAlign = ContentAlignment.MiddleLeft;
            btn食品名0.UseVisualStyleBackColor = true;
            btn食品名0.Visible = false;
            // 
            // lblタイトル4
            // 
            lblタイトル4.Font = new Font( "MS UI Gothic" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            lblタイトル4.Location = new Point( 239 , 84 );
            lblタイトル4.Name = "lblタイトル4";
            lblタイトル4.Size = new Size( 140 , 21 );
            lblタイトル4.TabIndex = 20;
            lblタイトル4.Text = "食品詳細";
            lblタイトル4.TextAlign = ContentAlignment.MiddleLeft;
            lblタイトル4.Visible = false;
            // 
            // lblタイトル3
            // 
            lblタイトル3.Font = new Font( "MS UI Gothic" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            lblタイトル3.Location = new Point( 41 , 84 );
            lblタイトル3.Name = "lblタイトル3";
            lblタイトル3.Size = new Size( 140 , 21 );
            lblタイトル3.TabIndex = 19;
            lblタイトル3.Text = "食品名";
            lblタイトル3.TextAlign = ContentAlignment.MiddleLeft;
            lblタイトル3.Visible = false;
            // 
            // lbl大分類0
            // 
            lbl大分類0.AutoEllipsis = true;
            lbl大分類0.BackColor = Color.FromArgb( 255 , 224 , 192 );
            lbl大分類0.Font = new Font( "ＭＳ ゴシック" , 9.75F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            lbl大分類0.Location = new Point( 0 , 110 );
            lbl大分類0.Name = "lbl大分類0";
            lbl大分類0.Size = new Size( 35 , 15 );
            lbl大分類0.TabIndex = 21;
            // 
            // btn使用法
            // 
            btn使用法.BackColor = Color.Yellow;
            btn使用法.Font = new Font( "MS UI Gothic" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            btn使用法.Location = new Point( 87 , 8 );
            btn使用法.Name = "btn使用法";
            btn使用法.Size = new Size( 70 , 26 );
            btn使用法.TabIndex = 31;
            btn使用法.Text = "使用法";
            btn使用法.UseVisualStyleBackColor = false;
            btn使用法.Click += btn使用法_Click;
            // 
            // btn閉
            // 
            btn閉.BackColor = Color.FromArgb( 100 , 100 , 100 );
            btn閉.Font = new Font( "MS UI Gothic" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            btn閉.ForeColor = Color.White;
            btn閉.Location = new Point( 7 , 8 );
            btn閉.Name = "btn閉";
            btn閉.Size = new Size( 70 , 26 );
            btn閉.TabIndex = 30;
            btn閉.Text = "閉じる";
            btn閉.UseVisualStyleBackColor = false;
            btn閉.Click += btn閉_Click;
            // 
            // btn上下1
            // 
            btn上下1.BackColor = Color.White;
            btn上下1.Font = new Font( "MS UI Gothic" , 9.75F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            btn上下1.Location = new Point( 409 , 33 );
            btn上下1.Name = "btn上下1";
            btn上下1.Size = new Size( 48 , 26 );
            btn上下1.TabIndex = 36;
            btn上下1.Text = "頁 ↑";
            btn上下1.UseVisualStyleBackColor = false;
            btn上下1.Click += btn上下_Click;
            // 
            // btn上下4
            // 
            btn上下4.BackColor = Color.White;
            btn上下4.Font = new Font( "MS UI Gothic" , 9.75F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            btn上下4.Location = new Point( 514 , 33 );
            btn上下4.Name = "btn上下4";
            btn上下4.Size = new Size( 48 , 26 );
            btn上下4.TabIndex = 35;
            btn上下4.Text = "↓ 頁";
            btn上下4.UseVisualStyleBackColor = false;
            btn上下4.Click += btn上下_Click;
            // 
            // btn上下2
            // 
            btn上下2.BackColor = Color.White;
            btn上下2.Font = new Font( "MS UI Gothic" , 9.75F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            btn上下2.Location = new Point( 458 , 33 );
            btn上下2.Name = "btn上下2";
            btn上下2.Size = new Size( 27 , 26 );
            btn上下2.TabIndex = 34;
            btn上下2.Text = "↑";
            btn上下2.UseVisualStyleBackColor = false;
            btn上下2.Click += btn上下_Click;
            // 
            // btn上下3
            // 
            btn上下3.BackColor = Color.White;
            btn上下3.Font = new Font( "MS UI Gothic" , 9.75F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            btn上下3.Location = new Point( 486 , 33 );
            btn上下3.Name = "btn上下3";
            btn上下3.Size = new Size( 27 , 26 );
            btn上下3.TabIndex = 33;
            btn上下3.Text = "↓";
            btn上下3.UseVisualStyleBackColor = false;
            btn上下3.Click += btn上下_Click;
            // 
            // lbl候補数
            // 
            lbl候補数.BackColor = Color.White;
            lbl候補数.Font = new Font( "MS UI Gothic" , 12.75F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            lbl候補数.Location = new Point( 410 , 11 );
            lbl候補数.Name = "lbl候補数";
            lbl候補数.Size = new Size( 150 , 21 );
            lbl候補数.TabIndex = 32;
            lbl候補数.Text = "1～20 /230";
            lbl候補数.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.Font = new Font( "MS UI Gothic" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            label1.Location = new Point( 192 , 11 );
            label1.Name = "label1";
            label1.Size = new Size( 54 , 21 );
            label1.TabIndex = 38;
            label1.Text = "セット名";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblセット名
            // 
            lblセット名.BackColor = Color.FromArgb( 255 , 255 , 230 );
            lblセット名.BorderStyle = BorderStyle.FixedSingle;
            lblセット名.Font = new Font( "MS UI Gothic" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            lblセット名.Location = new Point( 246 , 11 );
            lblセット名.Name = "lblセット名";
            lblセット名.Size = new Size( 120 , 21 );
            lblセット名.TabIndex = 37;
            lblセット名.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt検索文字
            // 
            txt検索文字.Font = new Font( "MS UI Gothic" , 9.75F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            txt検索文字.Location = new Point( 42 , 62 );
            txt検索文字.Name = "txt検索文字";
            txt検索文字.Size = new Size( 127 , 20 );
            txt検索文字.TabIndex = 39;
            txt検索文字.KeyDown += txt検索文字_KeyDown;
            // 
            // btn検索
            // 
            btn検索.BackColor = Color.White;
            btn検索.Font = new Font( "MS UI Gothic" , 11.25F , FontStyle.Regular , GraphicsUnit.Point , 128 );
            btn検索.Location = new Point( 168 , 59 );
            btn検索.Name = "btn検索";
            btn検索.Size = new Size( 45 , 26 );
            btn検索.TabIndex = 40;
            btn検索.Text = "検索";
            btn検索.UseVisualStyleBackColor = false;
            btn検索.Click += btn検索_Click;
            // 
            // frm食品検索
            // 
            AutoScaleDimensions = new SizeF( 6F , 12F );
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size( 569 , 498 );
            Controls.Add( btn検索 );
            Controls.Add( txt検索文字 );
            Controls.Add( label1 );
            Controls.Add( lblセット名 );
            Controls.Add( btn上下1 );
            Controls.Add( btn上下4 );
            Controls.Add( btn上下2 );
            Controls.Add( btn上下3 );
            Controls.Add( lbl候補数 );
            Controls.Add( btn使用法 );
            Controls.Add( btn閉 );
            Controls.Add( lbl大分類0 );
            Controls.Add( lblタイトル4 );
            Controls.Add( lblタイトル3 );
            Controls.Add( lbl食品詳細0 );
            Controls.Add( btn食品名0 );
            Name = "frm食品検索";
            Text = "食品名で検索";
            Activated += frm食品検索_Activated;
            FormClosing += frm食品検索_FormClosing;
            Load += 食品検索_Load;
            ResumeLayout( false );
            PerformLayout( );
        }

        #endregion
        private Label lbl食品詳細0;
        private Button btn食品名0;
        private Label lblタイトル4;
        private Label lblタイトル3;
        private Label lbl大分類0;
        private Button btn使用法;
        private Button btn閉;
        private Button btn上下1;
        private Button btn上下4;
        private Button btn上下2;
        private Button btn上下3;
        private Label lbl候補数;
        private Label label1;
        private Label lblセット名;
        private TextBox txt検索文字;
        private Button btn検索;
        private ToolTip toolTip1;
    }
}
