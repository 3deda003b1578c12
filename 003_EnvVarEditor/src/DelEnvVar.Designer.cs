namespace 環境変数表示_操作
{
    partial class DelEnvVar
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
            this.環境変数項目_ = new System.Windows.Forms.Label();
            this.環境変数項目_d = new System.Windows.Forms.ListBox();
            this.環境変数位置_d = new System.Windows.Forms.ListBox();
            this.環境変数削除Button = new System.Windows.Forms.Button();
            this.閉じるボタン_d = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // 環境変数位置_
            // 
            this.環境変数位置_.AutoSize = true;
            this.環境変数位置_.Location = new System.Drawing.Point(12, 9);
            this.環境変数位置_.Name = "環境変数位置_";
            this.環境変数位置_.Size = new System.Drawing.Size(101, 12);
            this.環境変数位置_.TabIndex = 11;
            this.環境変数位置_.Text = "環境変数格納場所";
            // 
            // 環境変数項目_
            // 
            this.環境変数項目_.AutoSize = true;
            this.環境変数項目_.Location = new System.Drawing.Point(209, 9);
            this.環境変数項目_.Name = "環境変数項目_";
            this.環境変数項目_.Size = new System.Drawing.Size(65, 12);
            this.環境変数項目_.TabIndex = 10;
            this.環境変数項目_.Text = "環境変数名";
            // 
            // 環境変数項目_d
            // 
            this.環境変数項目_d.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.環境変数項目_d.FormattingEnabled = true;
            this.環境変数項目_d.ItemHeight = 12;
            this.環境変数項目_d.Location = new System.Drawing.Point(209, 24);
            this.環境変数項目_d.Name = "環境変数項目_d";
            this.環境変数項目_d.ScrollAlwaysVisible = true;
            this.環境変数項目_d.Size = new System.Drawing.Size(191, 388);
            this.環境変数項目_d.TabIndex = 9;
            // 
            // 環境変数位置_d
            // 
            this.環境変数位置_d.FormattingEnabled = true;
            this.環境変数位置_d.ItemHeight = 12;
            this.環境変数位置_d.Location = new System.Drawing.Point(12, 24);
            this.環境変数位置_d.Name = "環境変数位置_d";
            this.環境変数位置_d.Size = new System.Drawing.Size(191, 88);
            this.環境変数位置_d.TabIndex = 8;
            this.環境変数位置_d.SelectedValueChanged += new System.EventHandler(this.環境変数位置_d_SelectedValueChanged);
            // 
            // 環境変数削除Button
            // 
            this.環境変数削除Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.環境変数削除Button.Location = new System.Drawing.Point(209, 415);
            this.環境変数削除Button.Name = "環境変数削除Button";
            this.環境変数削除Button.Size = new System.Drawing.Size(85, 23);
            this.環境変数削除Button.TabIndex = 12;
            this.環境変数削除Button.Text = "環境変数削除";
            this.環境変数削除Button.UseVisualStyleBackColor = true;
            this.環境変数削除Button.Click += new System.EventHandler(this.環境変数削除Button_Click);
            // 
            // 閉じるボタン_d
            // 
            this.閉じるボタン_d.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.閉じるボタン_d.Location = new System.Drawing.Point(300, 415);
            this.閉じるボタン_d.Name = "閉じるボタン_d";
            this.閉じるボタン_d.Size = new System.Drawing.Size(75, 23);
            this.閉じるボタン_d.TabIndex = 13;
            this.閉じるボタン_d.Text = "閉じる";
            this.閉じるボタン_d.UseVisualStyleBackColor = true;
            this.閉じるボタン_d.Click += new System.EventHandler(this.閉じるボタン_d_Click);
            // 
            // DelEnvVar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 450);
            this.Controls.Add(this.閉じるボタン_d);
            this.Controls.Add(this.環境変数削除Button);
            this.Controls.Add(this.環境変数位置_);
            this.Controls.Add(this.環境変数項目_);
            this.Controls.Add(this.環境変数項目_d);
            this.Controls.Add(this.環境変数位置_d);
            this.Name = "DelEnvVar";
            this.Text = "DelEnvVar";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label 環境変数位置_;
        private System.Windows.Forms.Label 環境変数項目_;
        private System.Windows.Forms.ListBox 環境変数項目_d;
        private System.Windows.Forms.ListBox 環境変数位置_d;
        private System.Windows.Forms.Button 環境変数削除Button;
        private System.Windows.Forms.Button 閉じるボタン_d;
    }
}
