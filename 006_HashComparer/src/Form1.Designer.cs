namespace HashComparer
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
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.SHAKECheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DoNotUseDotNetRadioButton = new System.Windows.Forms.RadioButton();
            this.ManagedRadioButton = new System.Windows.Forms.RadioButton();
            this.CNGRadioButton = new System.Windows.Forms.RadioButton();
            this.StreamMethodCheckBox = new System.Windows.Forms.CheckBox();
            this.HashValueTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.NoHitRadioButton = new System.Windows.Forms.RadioButton();
            this.SHAKE128BitLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SHAKE256BitLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SHA512tBitLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.SHA2_512tRadioButton = new System.Windows.Forms.RadioButton();
            this.SHA3_512RadioButton = new System.Windows.Forms.RadioButton();
            this.SHA2_512RadioButton = new System.Windows.Forms.RadioButton();
            this.SHA3_384RadioButton = new System.Windows.Forms.RadioButton();
            this.SHA2_384RadioButton = new System.Windows.Forms.RadioButton();
            this.SHAKE256RadioButton = new System.Windows.Forms.RadioButton();
            this.SHA3_256RadioButton = new System.Windows.Forms.RadioButton();
            this.SHA2_256RadioButton = new System.Windows.Forms.RadioButton();
            this.SHAKE128RadioButton = new System.Windows.Forms.RadioButton();
            this.SHA3_224RadioButton = new System.Windows.Forms.RadioButton();
            this.SHA2_224RadioButton = new System.Windows.Forms.RadioButton();
            this.SHA1RadioButton = new System.Windows.Forms.RadioButton();
            this.MD5RadioButton = new System.Windows.Forms.RadioButton();
            this.MD4RadioButton = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.LogTextBox = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.FilePathTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.CancellButton = new System.Windows.Forms.Button();
            this.MultiFileModeButton = new System.Windows.Forms.Button();
            this.FilePathReadyCheckBox = new System.Windows.Forms.CheckBox();
            this.HashValueReadyCheckBox = new System.Windows.Forms.CheckBox();
            this.CalcHashModeButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SHAKE128BitLengthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHAKE256BitLengthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHA512tBitLengthNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // SHAKECheckBox
            // 
            this.SHAKECheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SHAKECheckBox.AutoSize = true;
            this.SHAKECheckBox.Enabled = false;
            this.SHAKECheckBox.Location = new System.Drawing.Point(136, 18);
            this.SHAKECheckBox.Name = "SHAKECheckBox";
            this.SHAKECheckBox.Size = new System.Drawing.Size(144, 16);
            this.SHAKECheckBox.TabIndex = 1;
            this.SHAKECheckBox.Text = "SHAKE128/256のチェック";
            this.SHAKECheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.DoNotUseDotNetRadioButton);
            this.groupBox1.Controls.Add(this.ManagedRadioButton);
            this.groupBox1.Controls.Add(this.CNGRadioButton);
            this.groupBox1.Controls.Add(this.SHAKECheckBox);
            this.groupBox1.Controls.Add(this.StreamMethodCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 177);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(776, 65);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "動作オプション";
            // 
            // DoNotUseDotNetRadioButton
            // 
            this.DoNotUseDotNetRadioButton.AutoSize = true;
            this.DoNotUseDotNetRadioButton.Checked = true;
            this.DoNotUseDotNetRadioButton.Location = new System.Drawing.Point(6, 40);
            this.DoNotUseDotNetRadioButton.Name = "DoNotUseDotNetRadioButton";
            this.DoNotUseDotNetRadioButton.Size = new System.Drawing.Size(143, 16);
            this.DoNotUseDotNetRadioButton.TabIndex = 4;
            this.DoNotUseDotNetRadioButton.TabStop = true;
            this.DoNotUseDotNetRadioButton.Text = ".NET Framework不使用";
            this.DoNotUseDotNetRadioButton.UseVisualStyleBackColor = true;
            // 
            // ManagedRadioButton
            // 
            this.ManagedRadioButton.AutoSize = true;
            this.ManagedRadioButton.Location = new System.Drawing.Point(348, 40);
            this.ManagedRadioButton.Name = "ManagedRadioButton";
            this.ManagedRadioButton.Size = new System.Drawing.Size(208, 16);
            this.ManagedRadioButton.TabIndex = 4;
            this.ManagedRadioButton.Text = ".NET Framework使用(Managed優先)";
            this.ManagedRadioButton.UseVisualStyleBackColor = true;
            // 
            // CNGRadioButton
            // 
            this.CNGRadioButton.AutoSize = true;
            this.CNGRadioButton.Location = new System.Drawing.Point(155, 40);
            this.CNGRadioButton.Name = "CNGRadioButton";
            this.CNGRadioButton.Size = new System.Drawing.Size(187, 16);
            this.CNGRadioButton.TabIndex = 4;
            this.CNGRadioButton.Text = ".NET Framework使用(CNG優先)";
            this.CNGRadioButton.UseVisualStyleBackColor = true;
            // 
            // StreamMethodCheckBox
            // 
            this.StreamMethodCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.StreamMethodCheckBox.AutoSize = true;
            this.StreamMethodCheckBox.Location = new System.Drawing.Point(6, 18);
            this.StreamMethodCheckBox.Name = "StreamMethodCheckBox";
            this.StreamMethodCheckBox.Size = new System.Drawing.Size(124, 16);
            this.StreamMethodCheckBox.TabIndex = 3;
            this.StreamMethodCheckBox.Text = "全てStream処理する";
            this.StreamMethodCheckBox.UseVisualStyleBackColor = true;
            // 
            // HashValueTextBox
            // 
            this.HashValueTextBox.AllowDrop = true;
            this.HashValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HashValueTextBox.Location = new System.Drawing.Point(109, 152);
            this.HashValueTextBox.Name = "HashValueTextBox";
            this.HashValueTextBox.Size = new System.Drawing.Size(658, 19);
            this.HashValueTextBox.TabIndex = 6;
            this.HashValueTextBox.TextChanged += new System.EventHandler(this.HashValueTextBox_TextChanged);
            this.HashValueTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.HashValueTextBox_DragDrop);
            this.HashValueTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "ハッシュ値";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.NoHitRadioButton);
            this.groupBox2.Controls.Add(this.SHAKE128BitLengthNumericUpDown);
            this.groupBox2.Controls.Add(this.SHAKE256BitLengthNumericUpDown);
            this.groupBox2.Controls.Add(this.SHA512tBitLengthNumericUpDown);
            this.groupBox2.Controls.Add(this.SHA2_512tRadioButton);
            this.groupBox2.Controls.Add(this.SHA3_512RadioButton);
            this.groupBox2.Controls.Add(this.SHA2_512RadioButton);
            this.groupBox2.Controls.Add(this.SHA3_384RadioButton);
            this.groupBox2.Controls.Add(this.SHA2_384RadioButton);
            this.groupBox2.Controls.Add(this.SHAKE256RadioButton);
            this.groupBox2.Controls.Add(this.SHA3_256RadioButton);
            this.groupBox2.Controls.Add(this.SHA2_256RadioButton);
            this.groupBox2.Controls.Add(this.SHAKE128RadioButton);
            this.groupBox2.Controls.Add(this.SHA3_224RadioButton);
            this.groupBox2.Controls.Add(this.SHA2_224RadioButton);
            this.groupBox2.Controls.Add(this.SHA1RadioButton);
            this.groupBox2.Controls.Add(this.MD5RadioButton);
            this.groupBox2.Controls.Add(this.MD4RadioButton);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(776, 109);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ヒットしたハッシュ関数";
            // 
            // NoHitRadioButton
            // 
            this.NoHitRadioButton.AutoSize = true;
            this.NoHitRadioButton.BackColor = System.Drawing.SystemColors.Control;
            this.NoHitRadioButton.Checked = true;
            this.NoHitRadioButton.Enabled = false;
            this.NoHitRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NoHitRadioButton.Location = new System.Drawing.Point(358, 84);
            this.NoHitRadioButton.Name = "NoHitRadioButton";
            this.NoHitRadioButton.Size = new System.Drawing.Size(68, 16);
            this.NoHitRadioButton.TabIndex = 3;
            this.NoHitRadioButton.TabStop = true;
            this.NoHitRadioButton.Text = "一致無し";
            this.NoHitRadioButton.UseVisualStyleBackColor = false;
            // 
            // SHAKE128BitLengthNumericUpDown
            // 
            this.SHAKE128BitLengthNumericUpDown.Enabled = false;
            this.SHAKE128BitLengthNumericUpDown.Increment = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.SHAKE128BitLengthNumericUpDown.Location = new System.Drawing.Point(90, 84);
            this.SHAKE128BitLengthNumericUpDown.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.SHAKE128BitLengthNumericUpDown.Name = "SHAKE128BitLengthNumericUpDown";
            this.SHAKE128BitLengthNumericUpDown.Size = new System.Drawing.Size(73, 19);
            this.SHAKE128BitLengthNumericUpDown.TabIndex = 2;
            // 
            // SHAKE256BitLengthNumericUpDown
            // 
            this.SHAKE256BitLengthNumericUpDown.Enabled = false;
            this.SHAKE256BitLengthNumericUpDown.Increment = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.SHAKE256BitLengthNumericUpDown.Location = new System.Drawing.Point(266, 84);
            this.SHAKE256BitLengthNumericUpDown.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.SHAKE256BitLengthNumericUpDown.Name = "SHAKE256BitLengthNumericUpDown";
            this.SHAKE256BitLengthNumericUpDown.Size = new System.Drawing.Size(73, 19);
            this.SHAKE256BitLengthNumericUpDown.TabIndex = 2;
            // 
            // SHA512tBitLengthNumericUpDown
            // 
            this.SHA512tBitLengthNumericUpDown.Enabled = false;
            this.SHA512tBitLengthNumericUpDown.Increment = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.SHA512tBitLengthNumericUpDown.Location = new System.Drawing.Point(456, 40);
            this.SHA512tBitLengthNumericUpDown.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.SHA512tBitLengthNumericUpDown.Name = "SHA512tBitLengthNumericUpDown";
            this.SHA512tBitLengthNumericUpDown.Size = new System.Drawing.Size(73, 19);
            this.SHA512tBitLengthNumericUpDown.TabIndex = 2;
            // 
            // SHA2_512tRadioButton
            // 
            this.SHA2_512tRadioButton.AutoSize = true;
            this.SHA2_512tRadioButton.Enabled = false;
            this.SHA2_512tRadioButton.Location = new System.Drawing.Point(358, 40);
            this.SHA2_512tRadioButton.Name = "SHA2_512tRadioButton";
            this.SHA2_512tRadioButton.Size = new System.Drawing.Size(92, 16);
            this.SHA2_512tRadioButton.TabIndex = 1;
            this.SHA2_512tRadioButton.Text = "SHA-2/512/t";
            this.SHA2_512tRadioButton.UseVisualStyleBackColor = true;
            // 
            // SHA3_512RadioButton
            // 
            this.SHA3_512RadioButton.AutoSize = true;
            this.SHA3_512RadioButton.Enabled = false;
            this.SHA3_512RadioButton.Location = new System.Drawing.Point(270, 62);
            this.SHA3_512RadioButton.Name = "SHA3_512RadioButton";
            this.SHA3_512RadioButton.Size = new System.Drawing.Size(82, 16);
            this.SHA3_512RadioButton.TabIndex = 1;
            this.SHA3_512RadioButton.Text = "SHA-3/512";
            this.SHA3_512RadioButton.UseVisualStyleBackColor = true;
            // 
            // SHA2_512RadioButton
            // 
            this.SHA2_512RadioButton.AutoSize = true;
            this.SHA2_512RadioButton.Enabled = false;
            this.SHA2_512RadioButton.Location = new System.Drawing.Point(270, 40);
            this.SHA2_512RadioButton.Name = "SHA2_512RadioButton";
            this.SHA2_512RadioButton.Size = new System.Drawing.Size(82, 16);
            this.SHA2_512RadioButton.TabIndex = 1;
            this.SHA2_512RadioButton.Text = "SHA-2/512";
            this.SHA2_512RadioButton.UseVisualStyleBackColor = true;
            // 
            // SHA3_384RadioButton
            // 
            this.SHA3_384RadioButton.AutoSize = true;
            this.SHA3_384RadioButton.Enabled = false;
            this.SHA3_384RadioButton.Location = new System.Drawing.Point(182, 62);
            this.SHA3_384RadioButton.Name = "SHA3_384RadioButton";
            this.SHA3_384RadioButton.Size = new System.Drawing.Size(82, 16);
            this.SHA3_384RadioButton.TabIndex = 1;
            this.SHA3_384RadioButton.Text = "SHA-3/384";
            this.SHA3_384RadioButton.UseVisualStyleBackColor = true;
            // 
            // SHA2_384RadioButton
            // 
            this.SHA2_384RadioButton.AutoSize = true;
            this.SHA2_384RadioButton.Enabled = false;
            this.SHA2_384RadioButton.Location = new System.Drawing.Point(182, 40);
            this.SHA2_384RadioButton.Name = "SHA2_384RadioButton";
            this.SHA2_384RadioButton.Size = new System.Drawing.Size(82, 16);
            this.SHA2_384RadioButton.TabIndex = 1;
            this.SHA2_384RadioButton.Text = "SHA-2/384";
            this.SHA2_384RadioButton.UseVisualStyleBackColor = true;
            // 
            // SHAKE256RadioButton
            // 
            this.SHAKE256RadioButton.AutoSize = true;
            this.SHAKE256RadioButton.Enabled = false;
            this.SHAKE256RadioButton.Location = new System.Drawing.Point(182, 84);
            this.SHAKE256RadioButton.Name = "SHAKE256RadioButton";
            this.SHAKE256RadioButton.Size = new System.Drawing.Size(78, 16);
            this.SHAKE256RadioButton.TabIndex = 1;
            this.SHAKE256RadioButton.Text = "SHAKE256";
            this.SHAKE256RadioButton.UseVisualStyleBackColor = true;
            // 
            // SHA3_256RadioButton
            // 
            this.SHA3_256RadioButton.AutoSize = true;
            this.SHA3_256RadioButton.Enabled = false;
            this.SHA3_256RadioButton.Location = new System.Drawing.Point(94, 62);
            this.SHA3_256RadioButton.Name = "SHA3_256RadioButton";
            this.SHA3_256RadioButton.Size = new System.Drawing.Size(82, 16);
            this.SHA3_256RadioButton.TabIndex = 1;
            this.SHA3_256RadioButton.Text = "SHA-3/256";
            this.SHA3_256RadioButton.UseVisualStyleBackColor = true;
            // 
            // SHA2_256RadioButton
            // 
            this.SHA2_256RadioButton.AutoSize = true;
            this.SHA2_256RadioButton.Enabled = false;
            this.SHA2_256RadioButton.Location = new System.Drawing.Point(94, 40);
            this.SHA2_256RadioButton.Name = "SHA2_256RadioButton";
            this.SHA2_256RadioButton.Size = new System.Drawing.Size(82, 16);
            this.SHA2_256RadioButton.TabIndex = 1;
            this.SHA2_256RadioButton.Text = "SHA-2/256";
            this.SHA2_256RadioButton.UseVisualStyleBackColor = true;
            // 
            // SHAKE128RadioButton
            // 
            this.SHAKE128RadioButton.AutoSize = true;
            this.SHAKE128RadioButton.Enabled = false;
            this.SHAKE128RadioButton.Location = new System.Drawing.Point(6, 84);
            this.SHAKE128RadioButton.Name = "SHAKE128RadioButton";
            this.SHAKE128RadioButton.Size = new System.Drawing.Size(78, 16);
            this.SHAKE128RadioButton.TabIndex = 1;
            this.SHAKE128RadioButton.Text = "SHAKE128";
            this.SHAKE128RadioButton.UseVisualStyleBackColor = true;
            // 
            // SHA3_224RadioButton
            // 
            this.SHA3_224RadioButton.AutoSize = true;
            this.SHA3_224RadioButton.Enabled = false;
            this.SHA3_224RadioButton.Location = new System.Drawing.Point(6, 62);
            this.SHA3_224RadioButton.Name = "SHA3_224RadioButton";
            this.SHA3_224RadioButton.Size = new System.Drawing.Size(82, 16);
            this.SHA3_224RadioButton.TabIndex = 1;
            this.SHA3_224RadioButton.Text = "SHA-3/224";
            this.SHA3_224RadioButton.UseVisualStyleBackColor = true;
            // 
            // SHA2_224RadioButton
            // 
            this.SHA2_224RadioButton.AutoSize = true;
            this.SHA2_224RadioButton.Enabled = false;
            this.SHA2_224RadioButton.Location = new System.Drawing.Point(6, 40);
            this.SHA2_224RadioButton.Name = "SHA2_224RadioButton";
            this.SHA2_224RadioButton.Size = new System.Drawing.Size(82, 16);
            this.SHA2_224RadioButton.TabIndex = 1;
            this.SHA2_224RadioButton.Text = "SHA-2/224";
            this.SHA2_224RadioButton.UseVisualStyleBackColor = true;
            // 
            // SHA1RadioButton
            // 
            this.SHA1RadioButton.AutoSize = true;
            this.SHA1RadioButton.Enabled = false;
            this.SHA1RadioButton.Location = new System.Drawing.Point(110, 18);
            this.SHA1RadioButton.Name = "SHA1RadioButton";
            this.SHA1RadioButton.Size = new System.Drawing.Size(58, 16);
            this.SHA1RadioButton.TabIndex = 1;
            this.SHA1RadioButton.Text = "SHA-1";
            this.SHA1RadioButton.UseVisualStyleBackColor = true;
            // 
            // MD5RadioButton
            // 
            this.MD5RadioButton.AutoSize = true;
            this.MD5RadioButton.Enabled = false;
            this.MD5RadioButton.Location = new System.Drawing.Point(58, 18);
            this.MD5RadioButton.Name = "MD5RadioButton";
            this.MD5RadioButton.Size = new System.Drawing.Size(46, 16);
            this.MD5RadioButton.TabIndex = 1;
            this.MD5RadioButton.Text = "MD5";
            this.MD5RadioButton.UseVisualStyleBackColor = true;
            // 
            // MD4RadioButton
            // 
            this.MD4RadioButton.AutoSize = true;
            this.MD4RadioButton.Enabled = false;
            this.MD4RadioButton.Location = new System.Drawing.Point(6, 18);
            this.MD4RadioButton.Name = "MD4RadioButton";
            this.MD4RadioButton.Size = new System.Drawing.Size(46, 16);
            this.MD4RadioButton.TabIndex = 1;
            this.MD4RadioButton.Text = "MD4";
            this.MD4RadioButton.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(14, 247);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "照会";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // LogTextBox
            // 
            this.LogTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.LogTextBox.Location = new System.Drawing.Point(12, 276);
            this.LogTextBox.MaxLength = 0;
            this.LogTextBox.Multiline = true;
            this.LogTextBox.Name = "LogTextBox";
            this.LogTextBox.ReadOnly = true;
            this.LogTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LogTextBox.Size = new System.Drawing.Size(776, 220);
            this.LogTextBox.TabIndex = 13;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 502);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(800, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 14;
            this.progressBar1.Visible = false;
            // 
            // FilePathTextBox
            // 
            this.FilePathTextBox.AllowDrop = true;
            this.FilePathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FilePathTextBox.Location = new System.Drawing.Point(109, 127);
            this.FilePathTextBox.Name = "FilePathTextBox";
            this.FilePathTextBox.Size = new System.Drawing.Size(658, 19);
            this.FilePathTextBox.TabIndex = 6;
            this.FilePathTextBox.TextChanged += new System.EventHandler(this.HashValueTextBox_TextChanged);
            this.FilePathTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.FilePathTextBox_DragDrop);
            this.FilePathTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "ファイル";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(57, 125);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(46, 23);
            this.button2.TabIndex = 15;
            this.button2.Text = "参照";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.CheckFileExists = true;
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // CancellButton
            // 
            this.CancellButton.Enabled = false;
            this.CancellButton.Location = new System.Drawing.Point(95, 247);
            this.CancellButton.Name = "CancellButton";
            this.CancellButton.Size = new System.Drawing.Size(75, 23);
            this.CancellButton.TabIndex = 11;
            this.CancellButton.Text = "中止";
            this.CancellButton.UseVisualStyleBackColor = true;
            this.CancellButton.Click += new System.EventHandler(this.CancellButton_Click);
            // 
            // MultiFileModeButton
            // 
            this.MultiFileModeButton.Enabled = false;
            this.MultiFileModeButton.Location = new System.Drawing.Point(176, 247);
            this.MultiFileModeButton.Name = "MultiFileModeButton";
            this.MultiFileModeButton.Size = new System.Drawing.Size(75, 23);
            this.MultiFileModeButton.TabIndex = 11;
            this.MultiFileModeButton.Text = "複数モード";
            this.MultiFileModeButton.UseVisualStyleBackColor = true;
            this.MultiFileModeButton.Click += new System.EventHandler(this.MultiFileModeButton_Click);
            // 
            // FilePathReadyCheckBox
            // 
            this.FilePathReadyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FilePathReadyCheckBox.AutoSize = true;
            this.FilePathReadyCheckBox.Enabled = false;
            this.FilePathReadyCheckBox.Location = new System.Drawing.Point(773, 130);
            this.FilePathReadyCheckBox.Name = "FilePathReadyCheckBox";
            this.FilePathReadyCheckBox.Size = new System.Drawing.Size(15, 14);
            this.FilePathReadyCheckBox.TabIndex = 16;
            this.FilePathReadyCheckBox.UseVisualStyleBackColor = true;
            // 
            // HashValueReadyCheckBox
            // 
            this.HashValueReadyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.HashValueReadyCheckBox.AutoSize = true;
            this.HashValueReadyCheckBox.Enabled = false;
            this.HashValueReadyCheckBox.Location = new System.Drawing.Point(773, 155);
            this.HashValueReadyCheckBox.Name = "HashValueReadyCheckBox";
            this.HashValueReadyCheckBox.Size = new System.Drawing.Size(15, 14);
            this.HashValueReadyCheckBox.TabIndex = 16;
            this.HashValueReadyCheckBox.UseVisualStyleBackColor = true;
            // 
            // CalcHashModeButton
            // 
            this.CalcHashModeButton.Location = new System.Drawing.Point(257, 247);
            this.CalcHashModeButton.Name = "CalcHashModeButton";
            this.CalcHashModeButton.Size = new System.Drawing.Size(107, 23);
            this.CalcHashModeButton.TabIndex = 11;
            this.CalcHashModeButton.Text = "ハッシュ値算出";
            this.CalcHashModeButton.UseVisualStyleBackColor = true;
            this.CalcHashModeButton.Click += new System.EventHandler(this.CalcHashModeButton_Click);
            // 
            // Form1
            // 
            this.AcceptButton = this.button1;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 525);
            this.Controls.Add(this.HashValueReadyCheckBox);
            this.Controls.Add(this.FilePathReadyCheckBox);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.LogTextBox);
            this.Controls.Add(this.CalcHashModeButton);
            this.Controls.Add(this.MultiFileModeButton);
            this.Controls.Add(this.CancellButton);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FilePathTextBox);
            this.Controls.Add(this.HashValueTextBox);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "HashComparer";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FilePathTextBox_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SHAKE128BitLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHAKE256BitLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHA512tBitLengthNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox SHAKECheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox HashValueTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown SHA512tBitLengthNumericUpDown;
        private System.Windows.Forms.RadioButton SHA2_512RadioButton;
        private System.Windows.Forms.RadioButton SHA2_384RadioButton;
        private System.Windows.Forms.RadioButton SHA2_256RadioButton;
        private System.Windows.Forms.RadioButton SHA2_224RadioButton;
        private System.Windows.Forms.RadioButton SHA1RadioButton;
        private System.Windows.Forms.RadioButton MD5RadioButton;
        private System.Windows.Forms.RadioButton MD4RadioButton;
        private System.Windows.Forms.RadioButton SHA2_512tRadioButton;
        private System.Windows.Forms.RadioButton SHA3_512RadioButton;
        private System.Windows.Forms.RadioButton SHA3_384RadioButton;
        private System.Windows.Forms.RadioButton SHAKE256RadioButton;
        private System.Windows.Forms.RadioButton SHA3_256RadioButton;
        private System.Windows.Forms.RadioButton SHAKE128RadioButton;
        private System.Windows.Forms.RadioButton SHA3_224RadioButton;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.NumericUpDown SHAKE128BitLengthNumericUpDown;
        private System.Windows.Forms.NumericUpDown SHAKE256BitLengthNumericUpDown;
        private System.Windows.Forms.TextBox LogTextBox;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox StreamMethodCheckBox;
        private System.Windows.Forms.TextBox FilePathTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button CancellButton;
        private System.Windows.Forms.Button MultiFileModeButton;
        private System.Windows.Forms.RadioButton NoHitRadioButton;
        private System.Windows.Forms.RadioButton DoNotUseDotNetRadioButton;
        private System.Windows.Forms.RadioButton ManagedRadioButton;
        private System.Windows.Forms.RadioButton CNGRadioButton;
        private System.Windows.Forms.CheckBox FilePathReadyCheckBox;
        private System.Windows.Forms.CheckBox HashValueReadyCheckBox;
        private System.Windows.Forms.Button CalcHashModeButton;
    }
}
