using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace 食品成分表
{
    public partial class frm表示 : Form
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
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
            this.lbl表示 = new System.Windows.Forms.Label();
            this.btn終了 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl表示
            // 
            this.lbl表示.AutoEllipsis = true;
            this.lbl表示.BackColor = System.Drawing.Color.Ivory;
            this.lbl表示.Font = new System.Drawing.Font("ＭＳ ゴシック", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbl表示.Location = new System.Drawing.Point(37, 37);
            this.lbl表示.Name = "lbl表示";
            this.lbl表示.Size = new System.Drawing.Size(617, 153);
            this.lbl表示.TabIndex = 0;
            // 
            // btn終了
            // 
            this.btn終了.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.btn終了.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn終了.ForeColor = System.Drawing.Color.White;
            this.btn終了.Location = new System.Drawing.Point(566, 213);
            this.btn終了.Name = "btn終了";
            this.btn終了.Size = new System.Drawing.Size(88, 26);
            this.btn終了.TabIndex = 9;
            this.btn終了.Text = "終  了";
            this.btn終了.UseVisualStyleBackColor = false;
            this.btn終了.Click += new System.EventHandler(this.btn終了_Click);
            // 
            // frm表示
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(693, 251);
            this.Controls.Add(this.btn終了);
            this.Controls.Add(this.lbl表示);
            this.Name = "frm表示";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm表示_FormClosing);
            this.Load += new System.EventHandler(this.frm表示_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Label lbl表示;
        private Button btn終了;
    }
}
