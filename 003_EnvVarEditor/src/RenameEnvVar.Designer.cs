namespace 環境変数表示_操作 {
    partial class RenameEnvVar {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label 環境変数位置__r;
        private System.Windows.Forms.Label 環境変数項目__r;
        private System.Windows.Forms.ListBox 環境変数項目_r;
        private System.Windows.Forms.ListBox 環境変数位置_r;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.TextBox NewVarName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.環境変数位置__r = new System.Windows.Forms.Label();
            this.環境変数項目__r = new System.Windows.Forms.Label();
            this.環境変数項目_r = new System.Windows.Forms.ListBox();
            this.環境変数位置_r = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.NewVarName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // 環境変数位置__r
            // 
            this.環境変数位置__r.AutoSize = true;
            this.環境変数位置__r.Location = new System.Drawing.Point(12, 9);
            this.環境変数位置__r.Name = "環境変数位置__r";
            this.環境変数位置__r.Size = new System.Drawing.Size(101, 12);
            this.環境変数位置__r.TabIndex = 11;
            this.環境変数位置__r.Text = "環境変数格納場所";
            // 
            // 環境変数項目__r
            // 
            this.環境変数項目__r.AutoSize = true;
            this.環境変数項目__r.Location = new System.Drawing.Point(12, 115);
            this.環境変数項目__r.Name = "環境変数項目__r";
            this.環境変数項目__r.Size = new System.Drawing.Size(99, 12);
            this.環境変数項目__r.TabIndex = 10;
            this.環境変数項目__r.Text = "現在の環境変数名";
            // 
            // 環境変数項目_r
            // 
            this.環境変数項目_r.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.環境変数項目_r.FormattingEnabled = true;
            this.環境変数項目_r.ItemHeight = 12;
            this.環境変数項目_r.Location = new System.Drawing.Point(12, 130);
            this.環境変数項目_r.Name = "環境変数項目_r";
            this.環境変数項目_r.ScrollAlwaysVisible = true;
            this.環境変数項目_r.Size = new System.Drawing.Size(191, 112);
            this.環境変数項目_r.TabIndex = 9;
            // 
            // 環境変数位置_r
            // 
            this.環境変数位置_r.FormattingEnabled = true;
            this.環境変数位置_r.ItemHeight = 12;
            this.環境変数位置_r.Location = new System.Drawing.Point(12, 24);
            this.環境変数位置_r.Name = "環境変数位置_r";
            this.環境変数位置_r.Size = new System.Drawing.Size(191, 88);
            this.環境変数位置_r.TabIndex = 8;
            this.環境変数位置_r.SelectedValueChanged += new System.EventHandler(this.環境変数位置_r_SelectedValueChanged);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(12, 285);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(119, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "環境変数名前変更";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // NewVarName
            // 
            this.NewVarName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NewVarName.Location = new System.Drawing.Point(12, 260);
            this.NewVarName.Name = "NewVarName";
            this.NewVarName.Size = new System.Drawing.Size(191, 19);
            this.NewVarName.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 245);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "新しい環境変数名";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Location = new System.Drawing.Point(137, 286);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 12;
            this.button2.Text = "閉じる";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // RenameEnvVar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 321);
            this.Controls.Add(this.NewVarName);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.環境変数位置__r);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.環境変数項目__r);
            this.Controls.Add(this.環境変数項目_r);
            this.Controls.Add(this.環境変数位置_r);
            this.Name = "RenameEnvVar";
            this.Text = "環境変数名変更";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
