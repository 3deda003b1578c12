/*
 * Tests the HashComparer program. Form1 infers candidate algorithms from the length of an expected
 * hash and checks a file against each candidate. HashCalc hashes dropped files with every ticked
 * algorithm into its DataTable and, if asked, writes side files. HashComparer provides static
 * normalisation, candidate and hashing helpers. Form tests show the form and then wait until the
 * log holds the expected report and button1 is enabled again. Drag and drop is simulated by
 * calling the DragDrop handlers directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using HashComparer;
using Xunit;
using Comparer = HashComparer.HashComparer;
using HashProgram = HashComparer.Program;

namespace Security.Tests
{
    public class HashComparerTests
    {
        /// <summary>
        /// This is the uppercase SHA-256 digest that the HashCalc test expects for a file holding
        /// abc.
        /// </summary>
        const string Sha256Abc = "BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD";

        /// <summary>
        /// The name sample.iso matters: HashCalc names its side file sample.sha256 after it, and
        /// the layout tests expect it in the text.
        /// </summary>
        static string FileOf(string content)
        {
            var path = Path.Combine(Ui.TempDir(), "sample.iso");
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// Builds a DragEventArgs whose data holds the paths in FileDrop format, with Copy as both
        /// the allowed and the chosen effect. It is handed to the named handler with the form as
        /// sender.
        /// </summary>
        static void Drop(Form form, string handler, params string[] files) =>
            Ui.Call(form, handler, form, new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

        static bool Checked(Form form, string name) => Ui.Get<RadioButton>(form, name).Checked;

        [Fact]
        public void CompareMarksTheMatchingAlgorithmAndNoHitOtherwise()
        {
            using (var form = new Form1())
            {
                form.Show();
                var log = Ui.Get<TextBox>(form, "LogTextBox");
                var button = Ui.Get<Button>(form, "button1");
                var hashFile = Path.Combine(Ui.TempDir(), "expected.txt");
                File.WriteAllText(hashFile, Sha256Abc.ToLower());
                Drop(form, "HashValueTextBox_DragDrop", hashFile);
                // A directory is dropped ahead of the file, and the run still matches SHA256, so
                // the directory does not keep the file from being used.
                Drop(form, "FilePathTextBox_DragDrop", Path.GetDirectoryName(hashFile), FileOf("abc"));
                Ui.PumpUntil(() => log.Text.Contains("SHA256に該当しました。") && button.Enabled);
                Assert.True(Checked(form, "SHA2_256RadioButton"));
                // The log also lists the digests of other candidates of the same length, such as
                // SHA3_256, not only the match.
                Assert.Contains("SHA3_256:3A985DA74FE225B2045C172D6BD390BD855F086E3E9D525B46BFE24511431532", log.Text);

                // Editing only the hash box starts a new run. This value is the SHA512t_256 digest
                // of abc, so that algorithm is reported.
                Ui.Get<TextBox>(form, "HashValueTextBox").Text = "53048E2681941EF99B2E29B76B4C7DABE4C2D0C634FC6D46E0E2F13107E7AF23";
                Ui.PumpUntil(() => log.Text.Contains("SHA512t_256に該当しました。") && button.Enabled);
                // Forty hex zeros are 160 bits, so SHA1 is tried and its real digest logged.
                // Nothing matches, so NoHit is chosen and the earlier SHA2_512t choice is cleared.
                Ui.Get<TextBox>(form, "HashValueTextBox").Text = new string('0', 40);
                Ui.PumpUntil(() => log.Text.Contains("SHA1:A9993E364706816ABA3E25717850C26C9CD0D89D") && button.Enabled);
                Assert.True(Checked(form, "NoHitRadioButton"));
                Assert.False(Checked(form, "SHA2_512tRadioButton"));

                Ui.Get<TextBox>(form, "HashValueTextBox").Text = "A448017AAF21D8525FC10AE87AA6729D";
                Ui.PumpUntil(() => log.Text.Contains("MD4に該当しました。") && button.Enabled);
                var before = log.Text.Length;
                Ui.Click(form, "button1_Click");
                // button1 repeats the comparison, and searching from the earlier log length makes
                // the wait see the new report instead of the old one.
                Ui.PumpUntil(() => log.Text.IndexOf("MD4に該当しました。", before) >= 0 && button.Enabled);
                Assert.True(Checked(form, "MD4RadioButton"));
            }
        }

        [Fact]
        public void ChosenOptionsReachTheComparerAndCancelStopsTheRun()
        {
            var path = Path.Combine(Ui.TempDir(), "big.bin");
            // 20 << 20 is 20,971,520 zero bytes, so the streamed run is still going when the hash
            // is edited and Cancel is clicked.
            File.WriteAllBytes(path, new byte[20 << 20]);
            try
            {
                using (var form = new Form1())
                {
                    form.Show();
                    var log = Ui.Get<TextBox>(form, "LogTextBox");
                    Ui.Get<CheckBox>(form, "StreamMethodCheckBox").Checked = true;
                    Ui.Get<TextBox>(form, "FilePathTextBox").Text = path;
                    Ui.Get<TextBox>(form, "HashValueTextBox").Text = Sha256Abc;
                    Assert.Equal(HashingOption.Streaming, Ui.Get<HashingOption>(form.HashComparerInstance, "Option"));
                    // An edit during the run starts no second run.
                    var running = form.HashComparerInstance;
                    Ui.Get<TextBox>(form, "HashValueTextBox").Text = Sha256Abc.ToLower();
                    Assert.Same(running, form.HashComparerInstance);
                    // Cancelling leaves the stop message in the log, selects NoHit and enables
                    // button1 again.
                    Ui.Click(form, "CancellButton_Click");
                    Ui.PumpUntil(() => log.Text.Contains("算出結果") && Ui.Get<Button>(form, "button1").Enabled);
                    Assert.Contains("演算停止", log.Text);
                    Assert.True(Checked(form, "NoHitRadioButton"));
                }
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void HashOutsideThirtyTwoToOneHundredTwentyEightDigitsStartsNothing()
        {
            using (var form = new Form1())
            {
                Ui.Get<TextBox>(form, "FilePathTextBox").Text = FileOf("abc");
                // 31 and 129 digits fall outside the range. A 65-character value ending in X is
                // refused too, so being in range is not enough. None of them ticks the ready box,
                // creates a comparer or writes to the log.
                foreach (var hash in new[] { new string('A', 31), new string('A', 129), Sha256Abc + "X" })
                {
                    Ui.Get<TextBox>(form, "HashValueTextBox").Text = hash;
                    Assert.False(Ui.Get<CheckBox>(form, "HashValueReadyCheckBox").Checked);
                }
                Assert.Null(form.HashComparerInstance);
                Assert.Equal("", Ui.Get<TextBox>(form, "LogTextBox").Text);
            }
        }

        [Fact]
        public void StartWithAHashFileShowsItsHash()
        {
            // The content follows the common checksum-file layout: a lowercase digest, two spaces,
            // then a file name.
            var hashFile = FileOf(Sha256Abc.ToLower() + "  sample.iso\n");
            // Main gets its own thread and is joined only after MainForm closes. Its first
            // argument names a missing file, and the hash file after it is still read.
            var main = new Thread(() => Ui.CallStatic(typeof(HashProgram), "Main", new object[] { new[] { hashFile + ".missing", hashFile } }));
            main.Start();
            Ui.PumpUntil(() => HashProgram.MainForm != null && HashProgram.MainForm.IsHandleCreated);
            string text = null;
            bool ready = false;
            // The controls belong to the thread that created MainForm, so they are read, and the
            // form closed, through Invoke on that thread.
            HashProgram.MainForm.Invoke(new MethodInvoker(() =>
            {
                text = Ui.Get<TextBox>(HashProgram.MainForm, "HashValueTextBox").Text;
                ready = Ui.Get<CheckBox>(HashProgram.MainForm, "HashValueReadyCheckBox").Checked;
                HashProgram.MainForm.Close();
            }));
            main.Join();
            // The digest line ends up in the box as the bare uppercase digest, with the ready box
            // ticked.
            Assert.Equal(Sha256Abc, text);
            Assert.True(ready);
        }

        [Fact]
        public void HashCalcGivesARowPerTickedAlgorithmAndWritesTheSideFile()
        {
            var file = FileOf("abc");
            using (var calc = new HashCalc())
            {
                Ui.Get<CheckBox>(calc, "MD4CheckBox").Checked = true;
                Ui.Get<CheckBox>(calc, "SHA512tCheckBox").Checked = true;
                Ui.Get<CheckBox>(calc, "SHAKE128CheckBox").Checked = true;
                Ui.Get<CheckBox>(calc, "FileOutputCheckBox").Checked = true;
                Ui.Get<RadioButton>(calc, "UpperRadioButton").Checked = true;
                calc.Show();
                // The combo boxes can only take a chosen size once SelectedIndex has reached 0
                // after Show.
                Ui.PumpUntil(() => Ui.Get<ComboBox>(calc, "SHAKE128ComboBox").SelectedIndex == 0);
                Ui.Get<ComboBox>(calc, "SHA512tComboBox").SelectedItem = "256";
                Ui.Get<ComboBox>(calc, "SHAKE128ComboBox").SelectedItem = "512";
                var texts = Ui.Answering(DialogResult.OK, () =>
                {
                    Drop(calc, "HashCalc_DragDrop", file, file + ".missing");
                    // The missing second path adds no row. Four rows therefore mean MD4, SHA256,
                    // SHA512t_256 and SHAKE128, with SHA256 computed even though the test does not
                    // tick it.
                    Ui.PumpUntil(() => calc.DataTable.Rows.Count == 4);
                });
                // Column 2 holds the algorithm name and column 3 the digest, which is normalised
                // before comparison.
                var hashes = calc.DataTable.Rows.Cast<DataRow>().ToDictionary(r => (string)r[2], r => Comparer.Normalization((string)r[3]));
                Assert.Equal("A448017AAF21D8525FC10AE87AA6729D", hashes["MD4"]);
                Assert.Equal(Sha256Abc, hashes["SHA256"]);
                Assert.Equal("53048E2681941EF99B2E29B76B4C7DABE4C2D0C634FC6D46E0E2F13107E7AF23", hashes["SHA512t_256"]);
                // With 512 chosen, SHAKE128 gives 128 hex digits, which is 512 bits.
                Assert.Equal("5881092DD818BF5CF8A3DDB793FBCBA74097D5C526A6D35F97B83351940F2CC844C50AF32ACD3F2CDD066568706F509BC1BDDE58295DAE3F891A9A0FCA578378", hashes["SHAKE128"]);
                Assert.Equal(4, texts.Count);
                var sideFile = Path.Combine(Path.GetDirectoryName(file), "sample.sha256");
                // The side file sits beside the input, takes its name with a .sha256 extension,
                // and holds only the uppercase SHA-256 digest.
                Assert.Equal(Sha256Abc, File.ReadAllText(sideFile));
            }
        }

        [Fact]
        public void HashCalcHashesOffTheWindowThreadAndShowsAFailure()
        {
            var big = Path.Combine(Ui.TempDir(), "big.bin");
            File.WriteAllBytes(big, new byte[6 << 20]);
            try
            {
                using (var calc = new HashCalc())
                {
                    calc.Show();
                    Ui.PumpUntil(() => Ui.Get<ComboBox>(calc, "SHA512tComboBox").SelectedIndex == 0);
                    Ui.Get<CheckBox>(calc, "StreamModeCheckBox").Checked = true;
                    // The streamed hash takes seconds; meanwhile the window keeps handling its messages.
                    var watch = System.Diagnostics.Stopwatch.StartNew();
                    long last = 0, longest = 0;
                    Drop(calc, "HashCalc_DragDrop", big);
                    Ui.PumpUntil(() =>
                    {
                        // Each check records the gap since the previous one. A longest gap under a
                        // second means the window kept working while 6 << 20, or 6,291,456, bytes
                        // were streamed.
                        longest = Math.Max(longest, watch.ElapsedMilliseconds - last);
                        last = watch.ElapsedMilliseconds;
                        return calc.DataTable.Rows.Count == 1;
                    });
                    Assert.True(longest < 1000, longest + " ms");

                    Ui.Get<CheckBox>(calc, "SHA512tCheckBox").Checked = true;
                    // SHA512t ticked with no size selected makes the run fail. The only text
                    // collected is the default ArgumentOutOfRangeException message, and since no
                    // row appears, the test waits a fixed 1.5 seconds.
                    Ui.Get<ComboBox>(calc, "SHA512tComboBox").SelectedIndex = -1;
                    var texts = Ui.Answering(DialogResult.OK, () =>
                    {
                        Drop(calc, "HashCalc_DragDrop", big);
                        watch.Restart();
                        Ui.PumpUntil(() => watch.ElapsedMilliseconds > 1500);
                    });
                    Assert.Equal(new[] { new ArgumentOutOfRangeException().Message }, texts);
                }
            }
            finally { File.Delete(big); }
        }

        [Fact]
        public void HashCalcSavesTheGridAsCsvAndTestButtonAddsSampleRows()
        {
            using (var calc = new HashCalc())
            {
                Ui.Click(calc, "button1_Click");
                Assert.Equal(10, calc.DataTable.Rows.Count);
                var path = Path.Combine(Ui.TempDir(), "grid.csv");
                // Every field is quoted. The first line may begin with a byte order mark, which is
                // trimmed before comparing, and lines[10] is the tenth sample row, numbered 9.
                Ui.Call(calc, "StartSaveCSVFile", File.Create(path));
                var lines = File.ReadAllLines(path);
                Assert.Equal("\"ファイル名\",\"ファイルパス\",\"ハッシュ関数\",\"ハッシュ値\"", lines[0].TrimStart('\uFEFF'));
                Assert.Equal("\"テストファイル9\",\"テストパス9\",\"テストハッシュ9\",\"テストハッシュ値9\"", lines[10]);
            }
        }

        [Theory]
        [InlineData("UpperRadioButton", "NoSpaceRadioButton", "HashOnlyRadioButton", "FileNameOnlyRadioButton", "A1B2")]
        [InlineData("LowerRadioButton", "SpaceSeparatedRadioButton", "FileNameHashRadioButton", "FileNameOnlyRadioButton", "sample.iso a1 b2 ")]
        [InlineData("UpperRadioButton", "NoSpaceRadioButton", "HashFileNameRadioButton", "FilePathOutputRadioButton", "A1B2 FULL")]
        public void SideFileTextFollowsTheChosenLayout(string letterCase, string spacing, string order, string name, string expected)
        {
            var file = FileOf("");
            using (var calc = new HashCalc())
            {
                foreach (var radio in new[] { letterCase, spacing, order, name }) Ui.Get<RadioButton>(calc, radio).Checked = true;
                // Worked examples for the hash a1:b2c: uppercase with no spaces gives A1B2, and
                // lowercase spaced gives a1 b2 with a space after each pair. The order choice puts
                // the file name or full path before or after the hash.
                Assert.Equal(expected.Replace("FULL", file), Ui.Call(calc, "FixHashText", "a1:b2c", file));
            }
        }

        [Fact]
        public void NormalizationKeepsHexDigitsOnly()
        {
            // Every non-hex character is dropped and the rest uppercased, while IsNormalized
            // accepts hex digits in either case but rejects a space.
            Assert.Equal("ABCDEF", Comparer.Normalization("ab:cd ef"));
            Assert.True(Comparer.IsNormalized("abCD09"));
            Assert.False(Comparer.IsNormalized("ab cd"));
        }

        [Fact]
        public void CandidatesFollowTheHashLength()
        {
            var comparer = new Comparer("", "");
            // The argument is a digest length in bits, and 200 matches nothing. Without an
            // argument the comparer's own hash is used: 96 hex digits are 384 bits, giving SHA384
            // and SHA3_384.
            Assert.Equal("MD4,MD5", string.Join(",", comparer.GetHashCandidateByInteger(128)));
            Assert.Equal("SHA224,SHA512t_224,SHA3_224", string.Join(",", comparer.GetHashCandidateByInteger(224)));
            Assert.Equal("SHA384,SHA3_384", string.Join(",", new Comparer(new string('0', 96), "").GetHashCandidateByInteger()));
            Assert.Empty(comparer.GetHashCandidateByInteger(200));
        }

        [Fact]
        public void CheckHashTellsAHitFromAMiss()
        {
            var file = FileOf("abc");
            // The expected hash may hold spaces and lowercase letters. A 72-digit SHAKE256 value,
            // 288 bits, is a hit, while NoHit fails even with the right SHA-256.
            Assert.True(new Comparer("3a985da7 4fe225b2045c172d6bd390bd855f086e3e9d525b46bfe24511431532", file).CheckHash(HashAlgorythm.SHA3_256));
            Assert.False(new Comparer(Sha256Abc, file).CheckHash(HashAlgorythm.SHA3_256));
            Assert.True(new Comparer("483366601360A8771C6863080CC4114D8DB44530F8F1E1EE4F94EA37E78B5739D5A15BEF", file).CheckHash(HashAlgorythm.SHAKE256));
            Assert.False(new Comparer(Sha256Abc, file).CheckHash(HashAlgorythm.NoHit));
        }

        [Fact]
        public void StreamAndWholeFilePathsGiveTheSameDigest()
        {
            var file = FileOf("The quick brown fox jumps over the lazy dog");
            foreach (HashAlgorythm algorythm in Enum.GetValues(typeof(HashAlgorythm)))
            {
                if (algorythm == HashAlgorythm.NoHit) continue;
                foreach (var option in new[] { HashingOption.AutoSelect, HashingOption.CNG, HashingOption.Managed })
                {
                    // The last argument is an output length in bits. Every algorithm but NoHit
                    // must give a non-empty digest that is the same whether the file is read whole
                    // or streamed, for each of the three back ends.
                    var whole = Comparer.GetHash(algorythm, file, option, 264);
                    Assert.Equal(whole, Comparer.GetHash(algorythm, file, option | HashingOption.Streaming, 264));
                    Assert.NotEqual("", whole);
                }
            }
            // 264 bits is 33 bytes, and the streamed SHAKE128 text has three characters per byte,
            // 99 in all.
            Assert.Equal(33 * 3, Comparer.GetHash(HashAlgorythm.SHAKE128, file, HashingOption.Streaming, 264).Length);
            // A network share path is streamed, and only the stream path stops on a cancelled token.
            var share = "\\\\" + file.TrimStart('/').Replace('/', '\\');
            Assert.Equal("", new Comparer("", share, HashingOption.Streaming, new CancellationToken(true)).GetHash(HashAlgorythm.SHA256));
        }
    }
}
