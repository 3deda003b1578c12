/*
 * Compares a file against a typed or dropped hash value by computing candidate digests in parallel
 * and marking the algorithm whose result matches. Each edit or drop reruns the status checks,
 * which set the two ready checkboxes. When both checks pass, StartCalculate builds a HashComparer
 * from the normalized hash, the file path and the option flags, then starts DoCheckAsync on a
 * background task. That task logs every result through Invoke, selects the matching radio button
 * and calls ExitCalculate. ExitCalculate restores the buttons, replaces the cancellation source
 * and clears HashComparerInstance, which lets the next edit start a run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace HashComparer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared between the UI thread, which cancels it, and the worker loop, which polls it. It
        /// is replaced at every start and every exit, so a cancelled source never carries over into
        /// the next run.
        /// </summary>
        private CancellationTokenSource CancellationTokenSource { get; set; } = new CancellationTokenSource();

        public Form1()
        {
            InitializeComponent();
            // Windowsでは、等幅フォントにMS ゴシック がデフォルトになっていて、
            // しかも勝手にHGゴシック体に置き換わったりするので明示的に指定する
            var TextBoxSize = LogTextBox.Font.Size;
            // Only the family is replaced; the size read from the designer font is kept, so the
            // log text stays the same size.
            var MonospaceFontFamily = new FontFamily(System.Drawing.Text.GenericFontFamilies.Monospace);
            var TextBoxFont = new Font(MonospaceFontFamily, TextBoxSize);
            LogTextBox.Font = TextBoxFont;
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The two checkboxes hold the outcome of the last status checks, so the button only
            // acts if both the path and the hash passed when last examined.
            if (FilePathReadyCheckBox.Checked && HashValueReadyCheckBox.Checked)
            {
                StartCalculate();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The dialog is a save dialog with CheckFileExists set, so it can only confirm a file
            // that already exists; FileOk then copies that path into the box.
            saveFileDialog1.ShowDialog();
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            FilePathTextBox.Text = saveFileDialog1.FileName;
        }

        private void DoCheckAsync()
        {
            // Runs on a pool thread, so every touch of a control below must go through Invoke.
            Task.Run(() =>
            {
                /// 判定中のハッシュ関数候補一覧
                var CandidateHashAlgorythm = HashComparerInstance.GetHashCandidateByInteger().ToArray();
                /// 計算結果の一覧
                Dictionary<HashAlgorythm, string> ResultSet = new Dictionary<HashAlgorythm, string>();
                // Seeding every key up front means the parallel body only overwrites existing
                // entries and never adds one.
                foreach (HashAlgorythm a in CandidateHashAlgorythm)
                {
                    ResultSet.Add(a, "");
                }
                /// 並列処理。
                Parallel.For(0, CandidateHashAlgorythm.Length, (i, LoopState) =>
                {
                    /// ハッシュ値計算タスク
                    var HashTask = new Task<string>(() => HashComparerInstance.GetHash(CandidateHashAlgorythm[i]));
                    /// ハッシュ値計算開始
                    HashTask.Start();
                    /// ハッシュ計算完了待ち(中止対応付き)
                    while (HashTask.Status != TaskStatus.RanToCompletion && !CancellationTokenSource.Token.IsCancellationRequested)
                    {
                        /// 中止チェック
                        if (CancellationTokenSource.IsCancellationRequested) { LoopState.Stop(); }
                        /// 1秒待つ
                        Task.Delay(1000).Wait();
                    }
                    /// ハッシュ値計算結果
                    if (HashTask.Status == TaskStatus.RanToCompletion)
                    {
                        // Each result goes through the same Normalization as the typed hash in
                        // MakeHashComparerInstance, so the ContainsValue test below compares like
                        // with like.
                        ResultSet[CandidateHashAlgorythm[i]] = HashComparer.Normalization(HashTask.Result);
                        // Writes the raw result to the debug output, not the normalized one.
                        Debug.WriteLine($"{CandidateHashAlgorythm[i]},{HashTask.Result}");
                    }
                    else
                    {
                        // Reached when the task was cancelled before finishing; Stop keeps further
                        // iterations from starting, and the entry is marked instead of left empty.
                        LoopState.Stop();
                        ResultSet[CandidateHashAlgorythm[i]] = "演算停止";
                    }
                    /// プログレスバー更新(UIを操作するのでInvoke)
                    progressBar1.Invoke(new MethodInvoker(() => { progressBar1.Increment(1); }));
                });
                /// 結果ログ
                Logging("算出結果");
                foreach (var item in ResultSet)
                {
                    // Every candidate is logged, including entries still empty because their
                    // iteration never ran after a stop.
                    Logging($"{item.Key}:{item.Value}");
                }
                /// ヒット比較
                if (ResultSet.ContainsValue(HashComparerInstance.HashHEXText))
                {
                    // If several algorithms produce the same text, only the first in dictionary
                    // order is reported.
                    var kvapair = ResultSet.Where(po => po.Value == HashComparerInstance.HashHEXText).ToArray();
                    if (kvapair.Length > 0)
                    {
                        /// ヒットしたハッシュ関数を選択状態にする
                        switch (kvapair[0].Key)
                        {
                            case HashAlgorythm.NoHit:
                                this.Invoke(new MethodInvoker(() => { NoHitRadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.MD4:
                                this.Invoke(new MethodInvoker(() => { MD4RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.MD5:
                                this.Invoke(new MethodInvoker(() => { MD5RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHA1:
                                this.Invoke(new MethodInvoker(() => { SHA1RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHA224:
                                this.Invoke(new MethodInvoker(() => { SHA2_224RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHA256:
                                this.Invoke(new MethodInvoker(() => { SHA2_256RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHA384:
                                this.Invoke(new MethodInvoker(() => { SHA2_384RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHA3_384:
                                this.Invoke(new MethodInvoker(() => { SHA3_384RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHA512:
                                this.Invoke(new MethodInvoker(() => { SHA2_512RadioButton.Checked = true; }));
                                break;
                            // SHA512t_224 and SHA512t_256 both map to the one SHA-2/512/t button,
                            // so the button alone does not show which width matched.
                            case HashAlgorythm.SHA512t_224:
                                this.Invoke(new MethodInvoker(() => { SHA2_512tRadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHA3_224:
                                this.Invoke(new MethodInvoker(() => { SHA3_224RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHA512t_256:
                                this.Invoke(new MethodInvoker(() => { SHA2_512tRadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHA3_256:
                                this.Invoke(new MethodInvoker(() => { SHA3_256RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHA3_512:
                                this.Invoke(new MethodInvoker(() => { SHA3_512RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHAKE128:
                                this.Invoke(new MethodInvoker(() => { SHAKE128RadioButton.Checked = true; }));
                                break;
                            case HashAlgorythm.SHAKE256:
                                this.Invoke(new MethodInvoker(() => { SHAKE256RadioButton.Checked = true; }));
                                break;
                            default:
                                break;
                        }
                        Logging($"{kvapair[0].Key}に該当しました。");
                        // ExitCalculate touches controls and replaces the token source, so it must
                        // run on the UI thread.
                        this.Invoke(new MethodInvoker(() => { ExitCalculate(); }));
                    }
                    else
                    {
                        // Branch for an empty match array after ContainsValue reported a hit.
                        NoHitRadioButton.Checked = true;
                        ExitCalculate();
                    }
                }
                else
                {
                    /// ログにかかれた内容踏まえて、処理終了状態にする
                    this.Invoke(new MethodInvoker(() => { NoHitRadioButton.Checked = true; ExitCalculate(); }));
                }
            }
            );
        }

        private void CancellButton_Click(object sender, EventArgs e)
        {
            // The worker loop notices this within about one second, the length of its polling
            // delay.
            CancellationTokenSource.Cancel();
            CancellButton.Enabled = false;
        }

        private void MultiFileModeButton_Click(object sender, EventArgs e)
        {
        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Leaving Effect unset for other data formats keeps the drop refused.
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void FilePathTextBox_DragDrop(object sender, DragEventArgs e)
        {
            var DroppedPaths = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Only the first existing non-directory path among the dropped items is used; if none
            // qualifies, the text box stays unchanged.
            var FilePath = ChooseFirstFile(DroppedPaths);
            if (FilePath != "")
            {
                FilePathTextBox.Text = FilePath;
                FilePathTextBoxStatusCheck();
            }
            // Called for its side effects: it refreshes both ready checkboxes. Its result is not
            // used here.
            if (TryCheck())
            {
            }
        }

        /// <summary>
        /// This handler is also wired to FilePathTextBox.TextChanged. Editing either box starts a
        /// calculation as soon as both pass TryCheck, unless a run still holds its comparer.
        /// </summary>
        private void HashValueTextBox_TextChanged(object sender, EventArgs e)
        {
            // The null test blocks a second run while one is active, because ExitCalculate is what
            // clears the instance.
            if (TryCheck() && HashComparerInstance == null)
            {
                StartCalculate();
            }
        }

        private void HashValueTextBox_DragDrop(object sender, DragEventArgs e)
        {
            var DroppedPaths = (string[])e.Data.GetData(DataFormats.FileDrop);
            var FilePath = ChooseFirstFile(DroppedPaths);
            if (FilePath != "")
            {
                var sb = new StringBuilder();
                var targetFileInfo = new FileInfo(FilePath);
                // Files under 1024 bytes are read in one call; larger ones are read a byte at a
                // time. Both paths stop at the first byte with a value of 8 or less and leave the
                // box untouched, so binary content is not loaded as a hash.
                if (targetFileInfo.Length < 1024)
                {
                    var Bytes = File.ReadAllBytes(FilePath);
                    foreach (var abyte in Bytes)
                    {
                        if (abyte <= 8)
                        {
                            return;
                        }
                    }
                    // Setting Text raises TextChanged, which can start a calculation before the
                    // status check on the next line runs.
                    HashValueTextBox.Text = new string(Encoding.ASCII.GetChars(Bytes));
                }
                else
                {
                    using (FileStream fs = targetFileInfo.OpenRead())
                    {
                        for (int i = 0; i < fs.Length; i++)
                        {
                            // The loop is bounded by fs.Length, so ReadByte is never called past
                            // the end of the stream.
                            var value = (byte)fs.ReadByte();
                            if (value <= 8)
                            {
                                return;
                            }
                            sb.Append(Encoding.ASCII.GetChars(new byte[] { value }));
                        }
                        HashValueTextBox.Text = sb.ToString();
                    }
                }
                HashValueTextBoxStatusCheck();
            }
        }

        private void CalcHashModeButton_Click(object sender, EventArgs e)
        {
            // The dialog is modal and is disposed when it closes.
            using (HashCalc hashCalc = new HashCalc())
            {
                hashCalc.ShowDialog();
            }
        }
    }

    partial class Form1
    {
        public void ReportLogText(string Text)
        {
            // Unlike Logging, this writes to the control directly, so it must be called on the UI
            // thread.
            LogTextBox.Text += DateTime.Now.ToString("yyyy/MM/dd/HH:mm:ss") + ":" + Text + "\r\n";
        }

        private void ExitCalculate()
        {
            // A fresh source is needed because a cancelled one would make the next run stop at
            // once.
            CancellationTokenSource = new CancellationTokenSource();
            button1.Enabled = true;
            progressBar1.Visible = false;
            CancellButton.Enabled = false;
            CalcHashModeButton.Enabled = true;
            // Clearing the comparer marks the form idle and re-enables the automatic start in
            // HashValueTextBox_TextChanged.
            HashComparerInstance = null;
        }

        private void StartCalculate()
        {
            // Checked again because both box values may have changed since the ready checkboxes
            // were last set.
            if (TryCheck())
            {
                // The new source must exist before MakeHashComparerInstance, because it copies
                // its Token into the comparer.
                CancellationTokenSource = new CancellationTokenSource();
                MakeHashComparerInstance();
                CalcHashModeButton.Enabled = false;
                button1.Enabled = false;
                // The bar is reset to zero and then gains one step per finished or stopped
                // candidate in DoCheckAsync.
                progressBar1.Value = 0;
                progressBar1.Visible = true;
                CancellButton.Enabled = true;
                DoCheckAsync();
            }
        }

        internal void Logging(string LogText)
        {
            // Invoke blocks the calling worker until the UI thread has appended the text, so log
            // lines keep their order.
            this.Invoke(new MethodInvoker(() =>
            {
                LogTextBox.Text += LogText;
                LogTextBox.Text += "\r\n";
            }));
        }
    }

    partial class Form1
    {
        /// <summary>
        /// Null while idle and non-null from MakeHashComparerInstance until ExitCalculate.
        /// </summary>
        internal HashComparer HashComparerInstance = null;

        internal bool SetHashText(string HashText)
        {
            // Assigning Text raises TextChanged, so a valid hash together with a ready file path
            // can start a calculation from this call.
            HashValueTextBox.Text = HashText;
            return HashValueTextBoxStatusCheck();
        }

        private void CalcPerFile()
        {
        }

        private void MakeHashComparerInstance()
        {
            var Hash = HashComparer.Normalization(HashValueTextBox.Text);
            var FilePath = FilePathTextBox.Text;
            // Starts from AutoSelect and ORs in flags. DoNotUseDotNet adds nothing, and since the
            // three radio buttons share groupBox1, at most one of CNG or Managed is added.
            var option = HashingOption.AutoSelect;
            HashComparerInstance = null;
            if (StreamMethodCheckBox.Checked)
            {
                option |= HashingOption.Streaming;
            }
            if (CNGRadioButton.Checked)
            {
                option |= HashingOption.CNG;
            }
            if (ManagedRadioButton.Checked)
            {
                option |= HashingOption.Managed;
            }
            HashComparerInstance = new HashComparer(Hash, FilePath, option);
            // The log records the normalized hash, not the raw box text.
            Logging($"HashComparerインスタンス作成\r\nハッシュ:{Hash}\r\n対象ファイル:{FilePath}");
            HashComparerInstance.CT = CancellationTokenSource.Token;
        }

        /// <summary>
        /// リストから有効なファイルパスを探す
        /// 存在しないパスやディレクトリは飛ばし、最初のファイルのパスを返す
        /// 見つからなければ空文字を返す
        /// </summary>
        /// <param name="FilePaths"></param>
        /// <returns></returns>
        private string ChooseFirstFile(string[] FilePaths)
        {
            // A path that does not exist is skipped before its attributes are read, so
            // GetAttributes is only called on paths that exist.
            foreach (var item in FilePaths)
            {
                if (!File.Exists(item))
                {
                    continue;
                }
                if (File.GetAttributes(item).HasFlag(FileAttributes.Directory))
                {
                    continue;
                }
                return item;
            }
            return "";
        }

        /// <summary>
        /// ファイルを行ごとに調べる。ファイルが無ければ例外
        /// </summary>
        /// <param name="FilePath"></param>
        /// <returns></returns>
        private string[] GetHashValuesFromFile(string FilePath)
        {
            // The file's existence is checked before ReadAllLines is called.
            if (!File.Exists(FilePath))
            {
                throw new FileNotFoundException();
            }
            List<string> retStrings = new List<string>();
            string[] lines = File.ReadAllLines(FilePath);
            foreach (var item in lines)
            {
                if (HashValueCandidateTest(item) == "")
                {
                    retStrings.Add(item);
                }
            }
            return null;
        }

        /// <summary>
        /// ハッシュ値の長さに合う16進文字列を調べて、1つだけ見つかればそれを返す
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        private string HashValueCandidateTest(string Text)
        {
            // Each match is a run of characters accepted by HashComparer.HexChar, and only runs of
            // a known digest length are kept.
            MatchCollection mc = HashComparer.HexChar.Matches(Text);
            if (mc.Count < 1)
            {
                return "";
            }
            else
            {
                var Candidates = new List<string>();
                foreach (var item in mc)
                {
                    var itemString = item.ToString();
                    switch (itemString.Length)
                    {
                        // These counts equal the hex lengths of 128-, 160-, 224-, 256-, 384- and
                        // 512-bit digests; for example, a 64-character run is kept while a
                        // 63-character run is ignored.
                        case 32:
                        case 40:
                        case 56:
                        case 64:
                        case 96:
                        case 128:
                            Candidates.Add(itemString);
                            break;
                        default:
                            break;
                    }
                }
                // With two or more candidates the line is ambiguous, so control falls through to
                // the empty return after the branches.
                if (Candidates.Count > 1)
                {
                    // 1行あるのに2つ以上見つかったら、ほぼ副作用
                }
                else if (Candidates.Count < 1)
                {
                    return "";
                }
                else
                {
                    return Candidates.First();
                }
                return "";
            }
        }

        private string IsTextFile(string TargetText)
        {
            // Returns the normalized text produced by HashComparer.Normalization.
            return HashComparer.Normalization(TargetText);
        }

        #region 判定系

        /// <summary>
        /// ハッシュ値を記載したテキストボックスの状態チェック
        /// </summary>
        /// <returns></returns>
        internal bool HashValueTextBoxStatusCheck()
        {
            bool ret = true;
            var HashText = HashValueTextBox.Text;
            #region 各種エラー判定
            // IsNormalized is applied to the raw text, while the length checks below use the
            // normalized form.
            if (!HashComparer.IsNormalized(HashText))
            {
                ret = false;
            }
            // Together with the next check, the normalized hash must be 32 to 128 characters
            // inclusive, matching the shortest and longest lengths in HashValueCandidateTest.
            if (HashComparer.Normalization(HashText).Length > 128)
            {
                ret = false;
            }
            // For example, a normalized 40-character SHA-1 value passes both length checks, while
            // a 20-character value fails here.
            if (HashComparer.Normalization(HashText).Length < 32)
            {
                ret = false;
            }
            #endregion
            // The checkbox mirrors the result so that button1_Click can test readiness without
            // re-checking.
            HashValueReadyCheckBox.Checked = ret;
            return ret;
        }

        /// <summary>
        /// 対象ファイルのファイルパスが規定に合致したチェック
        /// 主に、ファイルと開始判定対象
        /// </summary>
        /// <returns></returns>
        internal bool FilePathTextBoxStatusCheck()
        {
            bool ret = true;
            var fileName = this.FilePathTextBox.Text;
            /// ファイルの有無
            if (!File.Exists(fileName))
            {
                ret = false;
            }

            /// ファイルをオープンできるか
            try
            {
                // The outcome is decided by whether File.OpenRead succeeds; a missing path also
                // throws here, so ret ends false in that case.
                using (var fs = File.OpenRead(fileName))
                {
                    ret = true;
                }
            }
            catch
            {
                ret = false;
            }
            FilePathReadyCheckBox.Checked = ret;
            return ret;
        }

        /// <summary>
        /// ファイルパステキストボックスとハッシュ値テキストボックスの状態チェック
        /// </summary>
        /// <returns></returns>
        private bool TryCheck()
        {
            // The hash is checked first, and a failure returns at once, so the file path check and
            // its checkbox update are skipped.
            if (!HashValueTextBoxStatusCheck())
            {
                return false;
            }
            if (!FilePathTextBoxStatusCheck())
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
