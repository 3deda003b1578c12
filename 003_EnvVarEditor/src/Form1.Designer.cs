namespace 環境変数表示_操作
{
    partial class Form1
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
            this.環境変数内容 = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.環境変数編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.内容の変更を適用ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.名前の変更ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全て選択AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.切り取りPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーCToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.環境変数位置 = new System.Windows.Forms.ListBox();
            this.環境変数項目 = new System.Windows.Forms.ListBox();
            this.環境変数項目_ = new System.Windows.Forms.Label();
            this.環境変数位置_ = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // 環境変数内容
            // 
            this.環境変数内容.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.環境変数内容.Location = new System.Drawing.Point(221, 47);
            this.環境変数内容.Multiline = true;
            this.環境変数内容.Name = "環境変数内容";
            this.環境変数内容.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.環境変数内容.Size = new System.Drawing.Size(579, 505);
            this.環境変数内容.TabIndex = 2;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.環境変数編集ToolStripMenuItem,
            this.編集EToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 26);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 環境変数編集ToolStripMenuItem
            // 
            this.環境変数編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.内容の変更を適用ToolStripMenuItem,
            this.toolStripSeparator2,
            this.追加ToolStripMenuItem,
            this.名前の変更ToolStripMenuItem,
            this.削除ToolStripMenuItem});
            this.環境変数編集ToolStripMenuItem.Name = "環境変数編集ToolStripMenuItem";
            this.環境変数編集ToolStripMenuItem.Size = new System.Drawing.Size(110, 22);
            this.環境変数編集ToolStripMenuItem.Text = "環境変数操作(&V)";
            // 
            // 内容の変更を適用ToolStripMenuItem
            // 
            this.内容の変更を適用ToolStripMenuItem.Name = "内容の変更を適用ToolStripMenuItem";
            this.内容の変更を適用ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.内容の変更を適用ToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.内容の変更を適用ToolStripMenuItem.Text = "内容の変更を適用(&E)";
            this.内容の変更を適用ToolStripMenuItem.Click += new System.EventHandler(this.内容の変更を適用ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(232, 6);
            // 
            // 追加ToolStripMenuItem
            // 
            this.追加ToolStripMenuItem.Name = "追加ToolStripMenuItem";
            this.追加ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.追加ToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.追加ToolStripMenuItem.Text = "追加(A)";
            this.追加ToolStripMenuItem.Click += new System.EventHandler(this.追加ToolStripMenuItem_Click);
            // 
            // 名前の変更ToolStripMenuItem
            // 
            this.名前の変更ToolStripMenuItem.Name = "名前の変更ToolStripMenuItem";
            this.名前の変更ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
            this.名前の変更ToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.名前の変更ToolStripMenuItem.Text = "名前の変更(&M)";
            this.名前の変更ToolStripMenuItem.Click += new System.EventHandler(this.名前の変更ToolStripMenuItem_Click);
            // 
            // 削除ToolStripMenuItem
            // 
            this.削除ToolStripMenuItem.Name = "削除ToolStripMenuItem";
            this.削除ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.削除ToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.削除ToolStripMenuItem.Text = "削除(&D)";
            this.削除ToolStripMenuItem.Click += new System.EventHandler(this.削除ToolStripMenuItem_Click);
            // 
            // 編集EToolStripMenuItem
            // 
            this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全て選択AToolStripMenuItem,
            this.toolStripSeparator1,
            this.切り取りPToolStripMenuItem,
            this.コピーCToolStripMenuItem1,
            this.貼り付けPToolStripMenuItem});
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.編集EToolStripMenuItem.Text = "環境変数内容編集(&E)";
            // 
            // 全て選択AToolStripMenuItem
            // 
            this.全て選択AToolStripMenuItem.Name = "全て選択AToolStripMenuItem";
            this.全て選択AToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.全て選択AToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.全て選択AToolStripMenuItem.Text = "全て選択(&A)";
            this.全て選択AToolStripMenuItem.Click += new System.EventHandler(this.全て選択AToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(186, 6);
            // 
            // 切り取りPToolStripMenuItem
            // 
            this.切り取りPToolStripMenuItem.Name = "切り取りPToolStripMenuItem";
            this.切り取りPToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.切り取りPToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.切り取りPToolStripMenuItem.Text = "切り取り(&T)";
            this.切り取りPToolStripMenuItem.Click += new System.EventHandler(this.切り取りPToolStripMenuItem_Click);
            // 
            // コピーCToolStripMenuItem1
            // 
            this.コピーCToolStripMenuItem1.Name = "コピーCToolStripMenuItem1";
            this.コピーCToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.コピーCToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            this.コピーCToolStripMenuItem1.Text = "コピー(&C)";
            this.コピーCToolStripMenuItem1.Click += new System.EventHandler(this.コピーCToolStripMenuItem1_Click);
            // 
            // 貼り付けPToolStripMenuItem
            // 
            this.貼り付けPToolStripMenuItem.Name = "貼り付けPToolStripMenuItem";
            this.貼り付けPToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.貼り付けPToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.貼り付けPToolStripMenuItem.Text = "貼り付け(&P)";
            this.貼り付けPToolStripMenuItem.Click += new System.EventHandler(this.貼り付けPToolStripMenuItem_Click);
            // 
            // 環境変数位置
            // 
            this.環境変数位置.FormattingEnabled = true;
            this.環境変数位置.ItemHeight = 12;
            this.環境変数位置.Location = new System.Drawing.Point(12, 47);
            this.環境変数位置.Name = "環境変数位置";
            this.環境変数位置.Size = new System.Drawing.Size(191, 88);
            this.環境変数位置.TabIndex = 4;
            this.環境変数位置.SelectedValueChanged += new System.EventHandler(this.環境変数位置_SelectedValueChanged);
            // 
            // 環境変数項目
            // 
            this.環境変数項目.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.環境変数項目.FormattingEnabled = true;
            this.環境変数項目.ItemHeight = 12;
            this.環境変数項目.Location = new System.Drawing.Point(12, 153);
            this.環境変数項目.Name = "環境変数項目";
            this.環境変数項目.ScrollAlwaysVisible = true;
            this.環境変数項目.Size = new System.Drawing.Size(191, 400);
            this.環境変数項目.TabIndex = 5;
            this.環境変数項目.SelectedValueChanged += new System.EventHandler(this.環境変数項目_SelectedValueChanged);
            // 
            // 環境変数項目_
            // 
            this.環境変数項目_.AutoSize = true;
            this.環境変数項目_.Location = new System.Drawing.Point(12, 138);
            this.環境変数項目_.Name = "環境変数項目_";
            this.環境変数項目_.Size = new System.Drawing.Size(65, 12);
            this.環境変数項目_.TabIndex = 6;
            this.環境変数項目_.Text = "環境変数名";
            // 
            // 環境変数位置_
            // 
            this.環境変数位置_.AutoSize = true;
            this.環境変数位置_.Location = new System.Drawing.Point(12, 32);
            this.環境変数位置_.Name = "環境変数位置_";
            this.環境変数位置_.Size = new System.Drawing.Size(101, 12);
            this.環境変数位置_.TabIndex = 7;
            this.環境変数位置_.Text = "環境変数格納場所";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(219, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "環境変数内容";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 564);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.環境変数位置_);
            this.Controls.Add(this.環境変数項目_);
            this.Controls.Add(this.環境変数項目);
            this.Controls.Add(this.環境変数位置);
            this.Controls.Add(this.環境変数内容);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Form1";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox 環境変数内容;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全て選択AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 切り取りPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピーCToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けPToolStripMenuItem;
        private System.Windows.Forms.ListBox 環境変数位置;
        private System.Windows.Forms.ListBox 環境変数項目;
        private System.Windows.Forms.Label 環境変数項目_;
        private System.Windows.Forms.Label 環境変数位置_;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem 環境変数編集ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 内容の変更を適用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 追加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 名前の変更ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 削除ToolStripMenuItem;
    }
}
