namespace dirsize_gui{
    partial class MainForm{
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing){
            if(disposing && (components != null)){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent(){
            this.PathLabel = new System.Windows.Forms.Label();
            this.PathTextBox = new System.Windows.Forms.TextBox();
            this.CountHardLinkAtOnceCheckBox = new System.Windows.Forms.CheckBox();
            this.StartButton = new System.Windows.Forms.Button();
            this.CancelRunButton = new System.Windows.Forms.Button();
            this.SaveCsvButton = new System.Windows.Forms.Button();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.ResultDataGridView = new System.Windows.Forms.DataGridView();
            this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ResultDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PathLabel
            // 
            this.PathLabel.AutoSize = true;
            this.PathLabel.Location = new System.Drawing.Point(12, 15);
            this.PathLabel.Name = "PathLabel";
            this.PathLabel.Size = new System.Drawing.Size(41, 12);
            this.PathLabel.TabIndex = 0;
            this.PathLabel.Text = "フォルダ";
            // 
            // PathTextBox
            // 
            this.PathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PathTextBox.Location = new System.Drawing.Point(70, 12);
            this.PathTextBox.Name = "PathTextBox";
            this.PathTextBox.Size = new System.Drawing.Size(518, 19);
            this.PathTextBox.TabIndex = 1;
            // 
            // CountHardLinkAtOnceCheckBox
            // 
            this.CountHardLinkAtOnceCheckBox.AutoSize = true;
            this.CountHardLinkAtOnceCheckBox.Location = new System.Drawing.Point(14, 40);
            this.CountHardLinkAtOnceCheckBox.Name = "CountHardLinkAtOnceCheckBox";
            this.CountHardLinkAtOnceCheckBox.Size = new System.Drawing.Size(220, 16);
            this.CountHardLinkAtOnceCheckBox.TabIndex = 2;
            this.CountHardLinkAtOnceCheckBox.Text = "リンクされたファイルは一度だけ数える";
            this.CountHardLinkAtOnceCheckBox.UseVisualStyleBackColor = true;
            // 
            // StartButton
            // 
            this.StartButton.Location = new System.Drawing.Point(12, 66);
            this.StartButton.Name = "StartButton";
            this.StartButton.Size = new System.Drawing.Size(75, 23);
            this.StartButton.TabIndex = 3;
            this.StartButton.Text = "開始";
            this.StartButton.UseVisualStyleBackColor = true;
            this.StartButton.Click += new System.EventHandler(this.StartButton_Click);
            // 
            // CancelRunButton
            // 
            this.CancelRunButton.Enabled = false;
            this.CancelRunButton.Location = new System.Drawing.Point(93, 66);
            this.CancelRunButton.Name = "CancelRunButton";
            this.CancelRunButton.Size = new System.Drawing.Size(75, 23);
            this.CancelRunButton.TabIndex = 4;
            this.CancelRunButton.Text = "中止";
            this.CancelRunButton.UseVisualStyleBackColor = true;
            this.CancelRunButton.Click += new System.EventHandler(this.CancelRunButton_Click);
            // 
            // SaveCsvButton
            // 
            this.SaveCsvButton.Location = new System.Drawing.Point(174, 66);
            this.SaveCsvButton.Name = "SaveCsvButton";
            this.SaveCsvButton.Size = new System.Drawing.Size(75, 23);
            this.SaveCsvButton.TabIndex = 5;
            this.SaveCsvButton.Text = "CSV保存";
            this.SaveCsvButton.UseVisualStyleBackColor = true;
            this.SaveCsvButton.Click += new System.EventHandler(this.SaveCsvButton_Click);
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar.Location = new System.Drawing.Point(255, 66);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(333, 23);
            this.ProgressBar.TabIndex = 6;
            // 
            // ResultDataGridView
            // 
            this.ResultDataGridView.AllowUserToAddRows = false;
            this.ResultDataGridView.AllowUserToDeleteRows = false;
            this.ResultDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ResultDataGridView.Location = new System.Drawing.Point(12, 95);
            this.ResultDataGridView.Name = "ResultDataGridView";
            this.ResultDataGridView.ReadOnly = true;
            this.ResultDataGridView.RowTemplate.Height = 21;
            this.ResultDataGridView.Size = new System.Drawing.Size(576, 343);
            this.ResultDataGridView.TabIndex = 7;
            // 
            // SaveFileDialog
            // 
            this.SaveFileDialog.DefaultExt = "csv";
            this.SaveFileDialog.Filter = "CSVファイル|*.csv";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.ResultDataGridView);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.SaveCsvButton);
            this.Controls.Add(this.CancelRunButton);
            this.Controls.Add(this.StartButton);
            this.Controls.Add(this.CountHardLinkAtOnceCheckBox);
            this.Controls.Add(this.PathTextBox);
            this.Controls.Add(this.PathLabel);
            this.Name = "MainForm";
            this.Text = "フォルダサイズ";
            ((System.ComponentModel.ISupportInitialize)(this.ResultDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label PathLabel;
        private System.Windows.Forms.TextBox PathTextBox;
        private System.Windows.Forms.CheckBox CountHardLinkAtOnceCheckBox;
        private System.Windows.Forms.Button StartButton;
        private System.Windows.Forms.Button CancelRunButton;
        private System.Windows.Forms.Button SaveCsvButton;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private System.Windows.Forms.DataGridView ResultDataGridView;
        private System.Windows.Forms.SaveFileDialog SaveFileDialog;
    }
}
