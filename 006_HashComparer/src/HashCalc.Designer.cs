using System;

namespace HashComparer
{
    partial class HashCalc
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ComboBox SHA512tComboBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox FileOutputCheckBox;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.GroupBox HashOptionGroupBox;
        private System.Windows.Forms.CheckBox SHA1CheckBox;
        private System.Windows.Forms.CheckBox MD5CheckBox;
        private System.Windows.Forms.CheckBox SHA512tCheckBox;
        private System.Windows.Forms.CheckBox SHA3_512CheckBox;
        private System.Windows.Forms.CheckBox SHA3_384CheckBox;
        private System.Windows.Forms.CheckBox SHA512CheckBox;
        private System.Windows.Forms.CheckBox SHA3_256CheckBox;
        private System.Windows.Forms.CheckBox SHA384CheckBox;
        private System.Windows.Forms.CheckBox SHA3_224CheckBox;
        private System.Windows.Forms.CheckBox SHA256CheckBox;
        private System.Windows.Forms.CheckBox SHA224CheckBox;
        private System.Windows.Forms.CheckBox MD4CheckBox;
        private System.Windows.Forms.CheckBox StreamModeCheckBox;
        private System.Windows.Forms.RadioButton DoNotUseDotNetRadioButton;
        private System.Windows.Forms.RadioButton ManagedRadioButton;
        private System.Windows.Forms.RadioButton CNGRadioButton;
        private System.Windows.Forms.DataGridView ResultDataGridView;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton LowerExtentionRadioButton;
        private System.Windows.Forms.RadioButton UpperExtensionRadioButton;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton FileNameOnlyRadioButton;
        private System.Windows.Forms.RadioButton FilePathOutputRadioButton;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton NoSpaceRadioButton;
        private System.Windows.Forms.RadioButton SpaceSeparatedRadioButton;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton HashOnlyRadioButton;
        private System.Windows.Forms.RadioButton FileNameHashRadioButton;
        private System.Windows.Forms.RadioButton HashFileNameRadioButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton LowerRadioButton;
        private System.Windows.Forms.RadioButton UpperRadioButton;
        private System.Windows.Forms.Button CSVSaveButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ComboBox SHAKE256ComboBox;
        private System.Windows.Forms.ComboBox SHAKE128ComboBox;
        private System.Windows.Forms.CheckBox SHAKE256CheckBox;
        private System.Windows.Forms.CheckBox SHAKE128CheckBox;

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SHA512tComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.DoNotUseDotNetRadioButton = new System.Windows.Forms.RadioButton();
            this.ManagedRadioButton = new System.Windows.Forms.RadioButton();
            this.StreamModeCheckBox = new System.Windows.Forms.CheckBox();
            this.CNGRadioButton = new System.Windows.Forms.RadioButton();
            this.FileOutputCheckBox = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.HashOptionGroupBox = new System.Windows.Forms.GroupBox();
            this.SHAKE256ComboBox = new System.Windows.Forms.ComboBox();
            this.SHAKE128ComboBox = new System.Windows.Forms.ComboBox();
            this.SHA1CheckBox = new System.Windows.Forms.CheckBox();
            this.MD5CheckBox = new System.Windows.Forms.CheckBox();
            this.SHA512tCheckBox = new System.Windows.Forms.CheckBox();
            this.SHA3_512CheckBox = new System.Windows.Forms.CheckBox();
            this.SHAKE256CheckBox = new System.Windows.Forms.CheckBox();
            this.SHA3_384CheckBox = new System.Windows.Forms.CheckBox();
            this.SHA512CheckBox = new System.Windows.Forms.CheckBox();
            this.SHA3_256CheckBox = new System.Windows.Forms.CheckBox();
            this.SHAKE128CheckBox = new System.Windows.Forms.CheckBox();
            this.SHA384CheckBox = new System.Windows.Forms.CheckBox();
            this.SHA3_224CheckBox = new System.Windows.Forms.CheckBox();
            this.SHA256CheckBox = new System.Windows.Forms.CheckBox();
            this.SHA224CheckBox = new System.Windows.Forms.CheckBox();
            this.MD4CheckBox = new System.Windows.Forms.CheckBox();
            this.ResultDataGridView = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.LowerExtentionRadioButton = new System.Windows.Forms.RadioButton();
            this.UpperExtensionRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.FileNameOnlyRadioButton = new System.Windows.Forms.RadioButton();
            this.FilePathOutputRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.NoSpaceRadioButton = new System.Windows.Forms.RadioButton();
            this.SpaceSeparatedRadioButton = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.HashOnlyRadioButton = new System.Windows.Forms.RadioButton();
            this.FileNameHashRadioButton = new System.Windows.Forms.RadioButton();
            this.HashFileNameRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LowerRadioButton = new System.Windows.Forms.RadioButton();
            this.UpperRadioButton = new System.Windows.Forms.RadioButton();
            this.CSVSaveButton = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.HashOptionGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultDataGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // SHA512tComboBox
            // 
            this.SHA512tComboBox.FormattingEnabled = true;
            this.SHA512tComboBox.Items.AddRange(new object[] {
            "224",
            "256"});
            this.SHA512tComboBox.Location = new System.Drawing.Point(451, 38);
            this.SHA512tComboBox.Name = "SHA512tComboBox";
            this.SHA512tComboBox.Size = new System.Drawing.Size(79, 20);
            this.SHA512tComboBox.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.DoNotUseDotNetRadioButton);
            this.groupBox3.Controls.Add(this.ManagedRadioButton);
            this.groupBox3.Controls.Add(this.StreamModeCheckBox);
            this.groupBox3.Controls.Add(this.CNGRadioButton);
            this.groupBox3.Controls.Add(this.FileOutputCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(574, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(214, 114);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "オプション";
            // 
            // DoNotUseDotNetRadioButton
            // 
            this.DoNotUseDotNetRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DoNotUseDotNetRadioButton.AutoSize = true;
            this.DoNotUseDotNetRadioButton.Checked = true;
            this.DoNotUseDotNetRadioButton.Location = new System.Drawing.Point(6, 40);
            this.DoNotUseDotNetRadioButton.Name = "DoNotUseDotNetRadioButton";
            this.DoNotUseDotNetRadioButton.Size = new System.Drawing.Size(143, 16);
            this.DoNotUseDotNetRadioButton.TabIndex = 12;
            this.DoNotUseDotNetRadioButton.TabStop = true;
            this.DoNotUseDotNetRadioButton.Text = ".NET Framework不使用";
            this.DoNotUseDotNetRadioButton.UseVisualStyleBackColor = true;
            // 
            // ManagedRadioButton
            // 
            this.ManagedRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ManagedRadioButton.AutoSize = true;
            this.ManagedRadioButton.Location = new System.Drawing.Point(6, 84);
            this.ManagedRadioButton.Name = "ManagedRadioButton";
            this.ManagedRadioButton.Size = new System.Drawing.Size(208, 16);
            this.ManagedRadioButton.TabIndex = 13;
            this.ManagedRadioButton.Text = ".NET Framework使用(Managed優先)";
            this.ManagedRadioButton.UseVisualStyleBackColor = true;
            // 
            // StreamModeCheckBox
            // 
            this.StreamModeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StreamModeCheckBox.AutoSize = true;
            this.StreamModeCheckBox.Location = new System.Drawing.Point(94, 18);
            this.StreamModeCheckBox.Name = "StreamModeCheckBox";
            this.StreamModeCheckBox.Size = new System.Drawing.Size(105, 16);
            this.StreamModeCheckBox.TabIndex = 0;
            this.StreamModeCheckBox.Text = "全てStream処理";
            this.StreamModeCheckBox.UseVisualStyleBackColor = true;
            // 
            // CNGRadioButton
            // 
            this.CNGRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CNGRadioButton.AutoSize = true;
            this.CNGRadioButton.Location = new System.Drawing.Point(6, 62);
            this.CNGRadioButton.Name = "CNGRadioButton";
            this.CNGRadioButton.Size = new System.Drawing.Size(187, 16);
            this.CNGRadioButton.TabIndex = 14;
            this.CNGRadioButton.Text = ".NET Framework使用(CNG優先)";
            this.CNGRadioButton.UseVisualStyleBackColor = true;
            // 
            // FileOutputCheckBox
            // 
            this.FileOutputCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileOutputCheckBox.AutoSize = true;
            this.FileOutputCheckBox.Location = new System.Drawing.Point(6, 18);
            this.FileOutputCheckBox.Name = "FileOutputCheckBox";
            this.FileOutputCheckBox.Size = new System.Drawing.Size(82, 16);
            this.FileOutputCheckBox.TabIndex = 0;
            this.FileOutputCheckBox.Text = "ファイル出力";
            this.FileOutputCheckBox.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 250);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 15;
            this.button1.Text = "テストボタン";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 428);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(800, 22);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(55, 17);
            this.toolStripStatusLabel1.Text = "asdfghjkl";
            // 
            // HashOptionGroupBox
            // 
            this.HashOptionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HashOptionGroupBox.Controls.Add(this.SHAKE256ComboBox);
            this.HashOptionGroupBox.Controls.Add(this.SHAKE128ComboBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA512tComboBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA1CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.MD5CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA512tCheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA3_512CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHAKE256CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA3_384CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA512CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA3_256CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHAKE128CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA384CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA3_224CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA256CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.SHA224CheckBox);
            this.HashOptionGroupBox.Controls.Add(this.MD4CheckBox);
            this.HashOptionGroupBox.Location = new System.Drawing.Point(12, 12);
            this.HashOptionGroupBox.Name = "HashOptionGroupBox";
            this.HashOptionGroupBox.Size = new System.Drawing.Size(556, 114);
            this.HashOptionGroupBox.TabIndex = 10;
            this.HashOptionGroupBox.TabStop = false;
            this.HashOptionGroupBox.Text = "算出するハッシュ関数";
            // 
            // SHAKE256ComboBox
            // 
            this.SHAKE256ComboBox.Enabled = false;
            this.SHAKE256ComboBox.FormattingEnabled = true;
            this.SHAKE256ComboBox.Items.AddRange(new object[] {
            "128",
            "224",
            "256",
            "288",
            "384",
            "512"});
            this.SHAKE256ComboBox.Location = new System.Drawing.Point(267, 82);
            this.SHAKE256ComboBox.Name = "SHAKE256ComboBox";
            this.SHAKE256ComboBox.Size = new System.Drawing.Size(79, 20);
            this.SHAKE256ComboBox.TabIndex = 4;
            // 
            // SHAKE128ComboBox
            // 
            this.SHAKE128ComboBox.Enabled = false;
            this.SHAKE128ComboBox.FormattingEnabled = true;
            this.SHAKE128ComboBox.Items.AddRange(new object[] {
            "128",
            "224",
            "256",
            "288",
            "384",
            "512"});
            this.SHAKE128ComboBox.Location = new System.Drawing.Point(90, 82);
            this.SHAKE128ComboBox.Name = "SHAKE128ComboBox";
            this.SHAKE128ComboBox.Size = new System.Drawing.Size(79, 20);
            this.SHAKE128ComboBox.TabIndex = 4;
            // 
            // SHA1CheckBox
            // 
            this.SHA1CheckBox.AutoSize = true;
            this.SHA1CheckBox.Location = new System.Drawing.Point(110, 18);
            this.SHA1CheckBox.Name = "SHA1CheckBox";
            this.SHA1CheckBox.Size = new System.Drawing.Size(59, 16);
            this.SHA1CheckBox.TabIndex = 1;
            this.SHA1CheckBox.Text = "SHA-1";
            this.SHA1CheckBox.UseVisualStyleBackColor = true;
            // 
            // MD5CheckBox
            // 
            this.MD5CheckBox.AutoSize = true;
            this.MD5CheckBox.Location = new System.Drawing.Point(59, 18);
            this.MD5CheckBox.Name = "MD5CheckBox";
            this.MD5CheckBox.Size = new System.Drawing.Size(47, 16);
            this.MD5CheckBox.TabIndex = 1;
            this.MD5CheckBox.Text = "MD5";
            this.MD5CheckBox.UseVisualStyleBackColor = true;
            // 
            // SHA512tCheckBox
            // 
            this.SHA512tCheckBox.AutoSize = true;
            this.SHA512tCheckBox.Location = new System.Drawing.Point(358, 40);
            this.SHA512tCheckBox.Name = "SHA512tCheckBox";
            this.SHA512tCheckBox.Size = new System.Drawing.Size(87, 16);
            this.SHA512tCheckBox.TabIndex = 0;
            this.SHA512tCheckBox.Text = "SHA-2/512t";
            this.SHA512tCheckBox.UseVisualStyleBackColor = true;
            // 
            // SHA3_512CheckBox
            // 
            this.SHA3_512CheckBox.AutoSize = true;
            this.SHA3_512CheckBox.Location = new System.Drawing.Point(269, 62);
            this.SHA3_512CheckBox.Name = "SHA3_512CheckBox";
            this.SHA3_512CheckBox.Size = new System.Drawing.Size(83, 16);
            this.SHA3_512CheckBox.TabIndex = 0;
            this.SHA3_512CheckBox.Text = "SHA-3/512";
            this.SHA3_512CheckBox.UseVisualStyleBackColor = true;
            // 
            // SHAKE256CheckBox
            // 
            this.SHAKE256CheckBox.AutoSize = true;
            this.SHAKE256CheckBox.Enabled = false;
            this.SHAKE256CheckBox.Location = new System.Drawing.Point(182, 84);
            this.SHAKE256CheckBox.Name = "SHAKE256CheckBox";
            this.SHAKE256CheckBox.Size = new System.Drawing.Size(79, 16);
            this.SHAKE256CheckBox.TabIndex = 0;
            this.SHAKE256CheckBox.Text = "SHAKE256";
            this.SHAKE256CheckBox.UseVisualStyleBackColor = true;
            // 
            // SHA3_384CheckBox
            // 
            this.SHA3_384CheckBox.AutoSize = true;
            this.SHA3_384CheckBox.Location = new System.Drawing.Point(182, 62);
            this.SHA3_384CheckBox.Name = "SHA3_384CheckBox";
            this.SHA3_384CheckBox.Size = new System.Drawing.Size(83, 16);
            this.SHA3_384CheckBox.TabIndex = 0;
            this.SHA3_384CheckBox.Text = "SHA-3/384";
            this.SHA3_384CheckBox.UseVisualStyleBackColor = true;
            // 
            // SHA512CheckBox
            // 
            this.SHA512CheckBox.AutoSize = true;
            this.SHA512CheckBox.Location = new System.Drawing.Point(270, 40);
            this.SHA512CheckBox.Name = "SHA512CheckBox";
            this.SHA512CheckBox.Size = new System.Drawing.Size(83, 16);
            this.SHA512CheckBox.TabIndex = 0;
            this.SHA512CheckBox.Text = "SHA-2/512";
            this.SHA512CheckBox.UseVisualStyleBackColor = true;
            // 
            // SHA3_256CheckBox
            // 
            this.SHA3_256CheckBox.AutoSize = true;
            this.SHA3_256CheckBox.Location = new System.Drawing.Point(93, 62);
            this.SHA3_256CheckBox.Name = "SHA3_256CheckBox";
            this.SHA3_256CheckBox.Size = new System.Drawing.Size(83, 16);
            this.SHA3_256CheckBox.TabIndex = 0;
            this.SHA3_256CheckBox.Text = "SHA-3/256";
            this.SHA3_256CheckBox.UseVisualStyleBackColor = true;
            // 
            // SHAKE128CheckBox
            // 
            this.SHAKE128CheckBox.AutoSize = true;
            this.SHAKE128CheckBox.Enabled = false;
            this.SHAKE128CheckBox.Location = new System.Drawing.Point(5, 84);
            this.SHAKE128CheckBox.Name = "SHAKE128CheckBox";
            this.SHAKE128CheckBox.Size = new System.Drawing.Size(79, 16);
            this.SHAKE128CheckBox.TabIndex = 0;
            this.SHAKE128CheckBox.Text = "SHAKE128";
            this.SHAKE128CheckBox.UseVisualStyleBackColor = true;
            // 
            // SHA384CheckBox
            // 
            this.SHA384CheckBox.AutoSize = true;
            this.SHA384CheckBox.Location = new System.Drawing.Point(183, 40);
            this.SHA384CheckBox.Name = "SHA384CheckBox";
            this.SHA384CheckBox.Size = new System.Drawing.Size(83, 16);
            this.SHA384CheckBox.TabIndex = 0;
            this.SHA384CheckBox.Text = "SHA-2/384";
            this.SHA384CheckBox.UseVisualStyleBackColor = true;
            // 
            // SHA3_224CheckBox
            // 
            this.SHA3_224CheckBox.AutoSize = true;
            this.SHA3_224CheckBox.Location = new System.Drawing.Point(5, 62);
            this.SHA3_224CheckBox.Name = "SHA3_224CheckBox";
            this.SHA3_224CheckBox.Size = new System.Drawing.Size(83, 16);
            this.SHA3_224CheckBox.TabIndex = 0;
            this.SHA3_224CheckBox.Text = "SHA-3/224";
            this.SHA3_224CheckBox.UseVisualStyleBackColor = true;
            // 
            // SHA256CheckBox
            // 
            this.SHA256CheckBox.AutoSize = true;
            this.SHA256CheckBox.Checked = true;
            this.SHA256CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SHA256CheckBox.Location = new System.Drawing.Point(94, 40);
            this.SHA256CheckBox.Name = "SHA256CheckBox";
            this.SHA256CheckBox.Size = new System.Drawing.Size(83, 16);
            this.SHA256CheckBox.TabIndex = 0;
            this.SHA256CheckBox.Text = "SHA-2/256";
            this.SHA256CheckBox.UseVisualStyleBackColor = true;
            // 
            // SHA224CheckBox
            // 
            this.SHA224CheckBox.AutoSize = true;
            this.SHA224CheckBox.Location = new System.Drawing.Point(6, 40);
            this.SHA224CheckBox.Name = "SHA224CheckBox";
            this.SHA224CheckBox.Size = new System.Drawing.Size(83, 16);
            this.SHA224CheckBox.TabIndex = 0;
            this.SHA224CheckBox.Text = "SHA-2/224";
            this.SHA224CheckBox.UseVisualStyleBackColor = true;
            // 
            // MD4CheckBox
            // 
            this.MD4CheckBox.AutoSize = true;
            this.MD4CheckBox.Location = new System.Drawing.Point(6, 18);
            this.MD4CheckBox.Name = "MD4CheckBox";
            this.MD4CheckBox.Size = new System.Drawing.Size(47, 16);
            this.MD4CheckBox.TabIndex = 0;
            this.MD4CheckBox.Text = "MD4";
            this.MD4CheckBox.UseVisualStyleBackColor = true;
            // 
            // ResultDataGridView
            // 
            this.ResultDataGridView.AllowUserToAddRows = false;
            this.ResultDataGridView.AllowUserToDeleteRows = false;
            this.ResultDataGridView.AllowUserToOrderColumns = true;
            this.ResultDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.ResultDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ResultDataGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ResultDataGridView.Location = new System.Drawing.Point(0, 279);
            this.ResultDataGridView.MultiSelect = false;
            this.ResultDataGridView.Name = "ResultDataGridView";
            this.ResultDataGridView.ReadOnly = true;
            this.ResultDataGridView.RowTemplate.Height = 21;
            this.ResultDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ResultDataGridView.Size = new System.Drawing.Size(800, 149);
            this.ResultDataGridView.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(11, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(777, 112);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "表記形式";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.LowerExtentionRadioButton);
            this.groupBox4.Controls.Add(this.UpperExtensionRadioButton);
            this.groupBox4.Location = new System.Drawing.Point(185, 62);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(239, 38);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "出力ファイル拡張子大文字小文字";
            // 
            // LowerExtentionRadioButton
            // 
            this.LowerExtentionRadioButton.AutoSize = true;
            this.LowerExtentionRadioButton.Checked = true;
            this.LowerExtentionRadioButton.Location = new System.Drawing.Point(6, 18);
            this.LowerExtentionRadioButton.Name = "LowerExtentionRadioButton";
            this.LowerExtentionRadioButton.Size = new System.Drawing.Size(97, 16);
            this.LowerExtentionRadioButton.TabIndex = 13;
            this.LowerExtentionRadioButton.TabStop = true;
            this.LowerExtentionRadioButton.Text = "sample.hash64";
            this.LowerExtentionRadioButton.UseVisualStyleBackColor = true;
            // 
            // UpperExtensionRadioButton
            // 
            this.UpperExtensionRadioButton.AutoSize = true;
            this.UpperExtensionRadioButton.Location = new System.Drawing.Point(109, 18);
            this.UpperExtensionRadioButton.Name = "UpperExtensionRadioButton";
            this.UpperExtensionRadioButton.Size = new System.Drawing.Size(104, 16);
            this.UpperExtensionRadioButton.TabIndex = 14;
            this.UpperExtensionRadioButton.Text = "sample.HASH64";
            this.UpperExtensionRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.FileNameOnlyRadioButton);
            this.groupBox6.Controls.Add(this.FilePathOutputRadioButton);
            this.groupBox6.Location = new System.Drawing.Point(429, 62);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(342, 38);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "ファイル名";
            // 
            // FileNameOnlyRadioButton
            // 
            this.FileNameOnlyRadioButton.AutoSize = true;
            this.FileNameOnlyRadioButton.Checked = true;
            this.FileNameOnlyRadioButton.Location = new System.Drawing.Point(6, 18);
            this.FileNameOnlyRadioButton.Name = "FileNameOnlyRadioButton";
            this.FileNameOnlyRadioButton.Size = new System.Drawing.Size(76, 16);
            this.FileNameOnlyRadioButton.TabIndex = 13;
            this.FileNameOnlyRadioButton.TabStop = true;
            this.FileNameOnlyRadioButton.Text = "sample.iso";
            this.FileNameOnlyRadioButton.UseVisualStyleBackColor = true;
            // 
            // FilePathOutputRadioButton
            // 
            this.FilePathOutputRadioButton.AutoSize = true;
            this.FilePathOutputRadioButton.Location = new System.Drawing.Point(88, 18);
            this.FilePathOutputRadioButton.Name = "FilePathOutputRadioButton";
            this.FilePathOutputRadioButton.Size = new System.Drawing.Size(116, 16);
            this.FilePathOutputRadioButton.TabIndex = 13;
            this.FilePathOutputRadioButton.Text = "C:\\a\\b\\sample.iso";
            this.FilePathOutputRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox7.Controls.Add(this.NoSpaceRadioButton);
            this.groupBox7.Controls.Add(this.SpaceSeparatedRadioButton);
            this.groupBox7.Controls.Add(this.radioButton19);
            this.groupBox7.Location = new System.Drawing.Point(6, 18);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(173, 82);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ハッシュ空白";
            // 
            // NoSpaceRadioButton
            // 
            this.NoSpaceRadioButton.AutoSize = true;
            this.NoSpaceRadioButton.Checked = true;
            this.NoSpaceRadioButton.Location = new System.Drawing.Point(6, 18);
            this.NoSpaceRadioButton.Name = "NoSpaceRadioButton";
            this.NoSpaceRadioButton.Size = new System.Drawing.Size(115, 16);
            this.NoSpaceRadioButton.TabIndex = 13;
            this.NoSpaceRadioButton.TabStop = true;
            this.NoSpaceRadioButton.Text = "AABBCCDDEEFF";
            this.NoSpaceRadioButton.UseVisualStyleBackColor = true;
            // 
            // SpaceSeparatedRadioButton
            // 
            this.SpaceSeparatedRadioButton.AutoSize = true;
            this.SpaceSeparatedRadioButton.Location = new System.Drawing.Point(6, 40);
            this.SpaceSeparatedRadioButton.Name = "SpaceSeparatedRadioButton";
            this.SpaceSeparatedRadioButton.Size = new System.Drawing.Size(135, 16);
            this.SpaceSeparatedRadioButton.TabIndex = 13;
            this.SpaceSeparatedRadioButton.Text = "AA BB CC DD EE FF";
            this.SpaceSeparatedRadioButton.UseVisualStyleBackColor = true;
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(208, 18);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(124, 16);
            this.radioButton19.TabIndex = 14;
            this.radioButton19.Text = "[ハッシュ] [ファイル名]";
            this.radioButton19.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.HashOnlyRadioButton);
            this.groupBox5.Controls.Add(this.FileNameHashRadioButton);
            this.groupBox5.Controls.Add(this.HashFileNameRadioButton);
            this.groupBox5.Location = new System.Drawing.Point(429, 18);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(342, 38);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ファイル名位置";
            // 
            // HashOnlyRadioButton
            // 
            this.HashOnlyRadioButton.AutoSize = true;
            this.HashOnlyRadioButton.Checked = true;
            this.HashOnlyRadioButton.Location = new System.Drawing.Point(6, 18);
            this.HashOnlyRadioButton.Name = "HashOnlyRadioButton";
            this.HashOnlyRadioButton.Size = new System.Drawing.Size(66, 16);
            this.HashOnlyRadioButton.TabIndex = 13;
            this.HashOnlyRadioButton.TabStop = true;
            this.HashOnlyRadioButton.Text = "[ハッシュ]";
            this.HashOnlyRadioButton.UseVisualStyleBackColor = true;
            // 
            // FileNameHashRadioButton
            // 
            this.FileNameHashRadioButton.AutoSize = true;
            this.FileNameHashRadioButton.Location = new System.Drawing.Point(78, 18);
            this.FileNameHashRadioButton.Name = "FileNameHashRadioButton";
            this.FileNameHashRadioButton.Size = new System.Drawing.Size(124, 16);
            this.FileNameHashRadioButton.TabIndex = 13;
            this.FileNameHashRadioButton.Text = "[ファイル名] [ハッシュ]";
            this.FileNameHashRadioButton.UseVisualStyleBackColor = true;
            // 
            // HashFileNameRadioButton
            // 
            this.HashFileNameRadioButton.AutoSize = true;
            this.HashFileNameRadioButton.Location = new System.Drawing.Point(208, 18);
            this.HashFileNameRadioButton.Name = "HashFileNameRadioButton";
            this.HashFileNameRadioButton.Size = new System.Drawing.Size(124, 16);
            this.HashFileNameRadioButton.TabIndex = 14;
            this.HashFileNameRadioButton.Text = "[ハッシュ] [ファイル名]";
            this.HashFileNameRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.LowerRadioButton);
            this.groupBox2.Controls.Add(this.UpperRadioButton);
            this.groupBox2.Location = new System.Drawing.Point(185, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(239, 38);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ハッシュ大文字小文字";
            // 
            // LowerRadioButton
            // 
            this.LowerRadioButton.AutoSize = true;
            this.LowerRadioButton.Checked = true;
            this.LowerRadioButton.Location = new System.Drawing.Point(6, 18);
            this.LowerRadioButton.Name = "LowerRadioButton";
            this.LowerRadioButton.Size = new System.Drawing.Size(91, 16);
            this.LowerRadioButton.TabIndex = 13;
            this.LowerRadioButton.TabStop = true;
            this.LowerRadioButton.Text = "aabbccddeeff";
            this.LowerRadioButton.UseVisualStyleBackColor = true;
            // 
            // UpperRadioButton
            // 
            this.UpperRadioButton.AutoSize = true;
            this.UpperRadioButton.Location = new System.Drawing.Point(103, 18);
            this.UpperRadioButton.Name = "UpperRadioButton";
            this.UpperRadioButton.Size = new System.Drawing.Size(115, 16);
            this.UpperRadioButton.TabIndex = 14;
            this.UpperRadioButton.Text = "AABBCCDDEEFF";
            this.UpperRadioButton.UseVisualStyleBackColor = true;
            // 
            // CSVSaveButton
            // 
            this.CSVSaveButton.Location = new System.Drawing.Point(93, 250);
            this.CSVSaveButton.Name = "CSVSaveButton";
            this.CSVSaveButton.Size = new System.Drawing.Size(104, 23);
            this.CSVSaveButton.TabIndex = 15;
            this.CSVSaveButton.Text = "下表をCSV保存";
            this.CSVSaveButton.UseVisualStyleBackColor = true;
            this.CSVSaveButton.Click += new System.EventHandler(this.CSVSaveButton_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "csv";
            this.saveFileDialog1.Filter = "CSVファイル|*.csv";
            this.saveFileDialog1.RestoreDirectory = true;
            this.saveFileDialog1.SupportMultiDottedExtensions = true;
            // 
            // HashCalc
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.CSVSaveButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ResultDataGridView);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.HashOptionGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Name = "HashCalc";
            this.ShowInTaskbar = false;
            this.Text = "HashCalc";
            this.Shown += new System.EventHandler(this.HashCalc_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.HashCalc_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.HashCalc_DragEnter);
            this.Resize += new System.EventHandler(this.HashCalc_Resize);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.HashOptionGroupBox.ResumeLayout(false);
            this.HashOptionGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultDataGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
