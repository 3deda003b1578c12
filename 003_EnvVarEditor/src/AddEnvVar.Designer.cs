namespace 環境変数表示_操作
{
    partial class AddEnvVar
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.環境変数位置_ = new System.Windows.Forms.Label();
            this.環境変数位置_a = new System.Windows.Forms.ListBox();
            this.環境変数項目_a = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.環境変数追加_ = new System.Windows.Forms.Label();
            this.追加環境変数値_ = new System.Windows.Forms.Label();
            this.環境変数内容_a = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // 環境変数位置_
            // 
            this.環境変数位置_.AutoSize = true;
            this.環境変数位置_.Location = new System.Drawing.Point(12, 9);
            this.環境変数位置_.Name = "環境変数位置_";
            this.環境変数位置_.Size = new System.Drawing.Size(89, 12);
            this.環境変数位置_.TabIndex = 9;
            this.環境変数位置_.Text = "環境変数格納先";
            // 
            // 環境変数位置_a
            // 
            this.環境変数位置_a.FormattingEnabled = true;
            this.環境変数位置_a.ItemHeight = 12;
            this.環境変数位置_a.Location = new System.Drawing.Point(12, 24);
            this.環境変数位置_a.Name = "環境変数位置_a";
            this.環境変数位置_a.Size = new System.Drawing.Size(191, 64);
            this.環境変数位置_a.TabIndex = 8;
            // 
            // 環境変数項目_a
            // 
            this.環境変数項目_a.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.環境変数項目_a.Location = new System.Drawing.Point(12, 118);
            this.環境変数項目_a.Name = "環境変数項目_a";
            this.環境変数項目_a.Size = new System.Drawing.Size(760, 19);
            this.環境変数項目_a.TabIndex = 10;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(12, 328);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(89, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "環境変数作成";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // 環境変数追加_
            // 
            this.環境変数追加_.AutoSize = true;
            this.環境変数追加_.Location = new System.Drawing.Point(12, 103);
            this.環境変数追加_.Name = "環境変数追加_";
            this.環境変数追加_.Size = new System.Drawing.Size(89, 12);
            this.環境変数追加_.TabIndex = 9;
            this.環境変数追加_.Text = "追加環境変数名";
            // 
            // 追加環境変数値_
            // 
            this.追加環境変数値_.AutoSize = true;
            this.追加環境変数値_.Location = new System.Drawing.Point(12, 140);
            this.追加環境変数値_.Name = "追加環境変数値_";
            this.追加環境変数値_.Size = new System.Drawing.Size(89, 12);
            this.追加環境変数値_.TabIndex = 9;
            this.追加環境変数値_.Text = "追加環境変数値";
            // 
            // 環境変数内容_a
            // 
            this.環境変数内容_a.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.環境変数内容_a.Location = new System.Drawing.Point(12, 155);
            this.環境変数内容_a.Multiline = true;
            this.環境変数内容_a.Name = "環境変数内容_a";
            this.環境変数内容_a.Size = new System.Drawing.Size(760, 167);
            this.環境変数内容_a.TabIndex = 10;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Location = new System.Drawing.Point(12, 357);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 12;
            this.button2.Text = "閉じる";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // AddEnvVar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 389);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.環境変数内容_a);
            this.Controls.Add(this.環境変数項目_a);
            this.Controls.Add(this.追加環境変数値_);
            this.Controls.Add(this.環境変数追加_);
            this.Controls.Add(this.環境変数位置_);
            this.Controls.Add(this.環境変数位置_a);
            this.Name = "AddEnvVar";
            this.Text = "環境変数追加";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label 環境変数位置_;
        private System.Windows.Forms.ListBox 環境変数位置_a;
        private System.Windows.Forms.TextBox 環境変数項目_a;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label 環境変数追加_;
        private System.Windows.Forms.Label 追加環境変数値_;
        private System.Windows.Forms.TextBox 環境変数内容_a;
        private System.Windows.Forms.Button button2;
    }
}
