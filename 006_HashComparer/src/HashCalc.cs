/*
 * Computes hashes of files dropped onto the form and lists them in a grid bound to DataTable. A
 * drop starts StartHashCalculate on a worker task; for each file it asks GetTargetHashed which
 * algorithms are ticked and hashes them in parallel through HashComparer.GetHash. Each result is
 * appended on the UI thread, and if file output is on, SaveHashFile writes a file next to the
 * source whose text FixHashText formats from the radio buttons. The CSV button dumps the same
 * table. HashCalc_Shown preselects the first item of each combo box, which the length parsing
 * relies on.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Collections.Concurrent;

namespace HashComparer
{
    public partial class HashCalc : Form
    {
        /// <summary>
        /// The four columns are added after InitializeComponent and before binding; their order is
        /// the argument order of every Rows.Add call in this class.
        /// </summary>
        public HashCalc()
        {
            InitializeComponent();

            DataTable.Columns.Add(@"ファイル名", typeof(string));
            DataTable.Columns.Add(@"ファイルパス", typeof(string));
            DataTable.Columns.Add(@"ハッシュ関数", typeof(string));
            DataTable.Columns.Add(@"ハッシュ値", typeof(string));

            ResultDataGridView.DataSource = DataTable;
        }

        /// <summary>
        /// Shared by the grid, the hashing path and the CSV export; the hashing path adds rows only
        /// inside Invoke.
        /// </summary>
        internal DataTable DataTable = new DataTable(@"ResultHash");

        private void button1_Click(object sender, EventArgs e)
        {
            // Fills ten placeholder rows, e.g. i = 0 gives "テストファイル0" in the first column, without
            // hashing anything.
            for (var i = 0; i < 10; ++i)
            {
                DataTable.Rows.Add($@"テストファイル{i}", $@"テストパス{i}", $@"テストハッシュ{i}", $@"テストハッシュ値{i}");
            }
        }

        private void HashCalc_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; any other data keeps the default effect, so the
            // form does not accept it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Builds the algorithm list in checkbox order; an empty array means no rows are added for
        /// the file.
        /// </summary>
        private HashAlgorythm[] GetTargetHashed()
        {
            var returnValue = new List<HashAlgorythm>();

            int SHA512tOutputBit = 0;

            // The combo is read on the UI thread; TryParse leaves 0 when nothing is selected, e.g.
            // "256" gives 256 and SHA512t_256, while no selection gives 0.
            Invoke(new MethodInvoker(() =>
            {
                var Selected = (string)SHA512tComboBox.SelectedItem;
                int.TryParse(Selected, out SHA512tOutputBit);
            }));



            if (MD4CheckBox.Checked) returnValue.Add(HashAlgorythm.MD4);

            if (MD5CheckBox.Checked) returnValue.Add(HashAlgorythm.MD5);

            if (SHA1CheckBox.Checked) returnValue.Add(HashAlgorythm.SHA1);

            if (SHA224CheckBox.Checked) returnValue.Add(HashAlgorythm.SHA224);

            if (SHA256CheckBox.Checked) returnValue.Add(HashAlgorythm.SHA256);

            if (SHA384CheckBox.Checked) returnValue.Add(HashAlgorythm.SHA384);

            if (SHA512CheckBox.Checked) returnValue.Add(HashAlgorythm.SHA512);

            if (SHA512tCheckBox.Checked)
            {
                if (SHA512tOutputBit == 224)
                    returnValue.Add(HashAlgorythm.SHA512t_224);
                else if (SHA512tOutputBit == 256)
                    returnValue.Add(HashAlgorythm.SHA512t_256);
                else
                {
                    // Reached when SHA512t is ticked with a length other than 224 or 256; the
                    // exception ends the task and is shown by the continuation in
                    // HashCalc_DragDrop.
                    throw new System.ArgumentOutOfRangeException();
                }
            }

            if (SHA3_224CheckBox.Checked) returnValue.Add(HashAlgorythm.SHA3_224);

            if (SHA3_256CheckBox.Checked) returnValue.Add(HashAlgorythm.SHA3_256);

            if (SHA3_384CheckBox.Checked) returnValue.Add(HashAlgorythm.SHA3_384);

            if (SHA3_512CheckBox.Checked) returnValue.Add(HashAlgorythm.SHA3_512);

            if (SHAKE128CheckBox.Checked) returnValue.Add(HashAlgorythm.SHAKE128);

            if (SHAKE256CheckBox.Checked) returnValue.Add(HashAlgorythm.SHAKE256);

            return returnValue.ToArray();
        }

        private void HashCalc_DragDrop(object sender, DragEventArgs e)
        {
            var files = (string[])e.Data.GetData(DataFormats.FileDrop);

            // An empty drop starts no task.
            if (files.Length == 0) return;

            // Hashing is started off the UI thread so the drop handler returns at once. A failure,
            // such as an unreadable file or no SHA512t length, is shown on the UI thread.
            Task.Run(() => StartHashCalculate(files)).ContinueWith(t => Invoke(new MethodInvoker(() =>
                MessageBox.Show(t.Exception.GetBaseException().Message))), TaskContinuationOptions.OnlyOnFaulted);
        }

        private void StartHashCalculate(string[] files)
        {
            // The type's default value is kept when the first of the three radio buttons is the
            // one chosen.
            HashingOption Option = new HashingOption();

            if (ManagedRadioButton.Checked)
                Option = HashingOption.Managed;

            if (CNGRadioButton.Checked)
                Option = HashingOption.CNG;

            // Streaming is combined with |= so it adds to whichever choice above was set.
            if (StreamModeCheckBox.Checked)
                Option |= HashingOption.Streaming;

            foreach (var file in files)
            {
                // Paths that are not existing files, such as dropped folders, are skipped without
                // a message.
                if (!File.Exists(file)) continue;

                // Only the name part, e.g. C:\a\b\sample.iso gives sample.iso, goes into the first
                // column.
                var FileName = new System.IO.FileInfo(file).Name;

                // GetTargetHashed runs again for each file, so ticking a box mid-run affects only
                // later files.
                Parallel.ForEach(GetTargetHashed(), algorythm =>
                {
                    // Each hash is computed on this worker thread, and only the combo reads and the
                    // row append run on the UI thread through Invoke, so the bound DataTable and the
                    // controls are only touched there; the rows appear in completion order rather
                    // than in checkbox order.
                    string Hash;
                    // SHAKE output lengths are parsed from their combo on the UI thread, e.g.
                    // "128" passes 128; every other algorithm gets 0.
                    if (algorythm == HashAlgorythm.SHAKE128)
                        Hash = HashComparer.GetHash(algorythm, file, Option,
                            (int)Invoke(new Func<int>(() => int.Parse((string)SHAKE128ComboBox.SelectedItem))));
                    else if (algorythm == HashAlgorythm.SHAKE256)
                        Hash = HashComparer.GetHash(algorythm, file, Option,
                            (int)Invoke(new Func<int>(() => int.Parse((string)SHAKE256ComboBox.SelectedItem))));
                    else
                        Hash = HashComparer.GetHash(algorythm, file, Option, 0);

                    Invoke(new MethodInvoker(() =>
                    {
                        DataTable.Rows.Add(FileName, file, Enum.GetName(typeof(HashAlgorythm), algorythm), Hash);
                        toolStripStatusLabel1.Text = file +
                                                     @"の" + Enum.GetName(
                                                         typeof(HashAlgorythm),
                                                         algorythm) + @"ハッシュ値を算出しました。";

                        // Because this runs inside Invoke, SaveHashFile and its message box run on
                        // the UI thread and the worker waits until they return.
                        if (FileOutputCheckBox.Checked)
                        {
                            SaveHashFile(Hash, file, algorythm);
                        }
                    }));
                });
            }
        }

        private void HashCalc_Resize(object sender, EventArgs e)
        {
            // Refits columns to their headers whenever the form is resized.
            ResultDataGridView.AutoResizeColumns();
        }

        /// <summary>
        /// The normalized hash is cut into two-character pieces, each cased by the case radio
        /// buttons, then placed by the position radio buttons; e.g. "aabb" with upper case, no
        /// space and name-first gives "sample.iso AABB".
        /// </summary>
        private string FixHashText(string HashValue, string FileName)
        {
            StringBuilder output = new StringBuilder();

            string hash = HashComparer.Normalization(HashValue);

            FileInfo FileNameInfo = new FileInfo(FileName);

            // Either the bare name or the full path, chosen by the file name radio buttons.
            string OutputFileName = FileNameOnlyRadioButton.Checked ? FileNameInfo.Name : FileNameInfo.FullName;

            for (int i = 0; i < hash.Length - 1; i += 2)
            {
                var Character = hash.Substring(i, 2);

                if (UpperRadioButton.Checked)
                    output.Append(Character.ToUpper());
                else if (LowerRadioButton.Checked)
                    output.Append(Character.ToLower());
                else throw new ArgumentNullException();

                if (SpaceSeparatedRadioButton.Checked)
                    output.Append(@" ");
            }

            if (HashOnlyRadioButton.Checked)
                return output.ToString();

            if (FileNameHashRadioButton.Checked)
                return OutputFileName + @" " + output;

            if (HashFileNameRadioButton.Checked)
                return output + @" " + OutputFileName;

            throw new ArgumentNullException();
        }

        /// <summary>
        /// The output path keeps the source's folder and base name and takes the algorithm's enum
        /// name as extension, e.g. C:\a\b\sample.iso with SHA256 and lower case gives
        /// C:\a\b\sample.sha256.
        /// </summary>
        private void SaveHashFile(string HashValue, string FileName, HashAlgorythm Algorythm)
        {
            var Directory = System.IO.Path.GetDirectoryName(FileName);
            var BaseFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) ?? @"";

            var Extension = LowerExtentionRadioButton.Checked
                ? Enum.GetName(typeof(HashAlgorythm), Algorythm).ToLower()
                : UpperExtensionRadioButton.Checked
                    ? Enum.GetName(typeof(HashAlgorythm), Algorythm).ToUpper()
                    : @"";

            // Thrown when neither extension radio button is checked.
            if (Extension == @"") throw new ArgumentNullException();

            var SaveFileName = Directory + @"\" + BaseFileName + @"." + Extension;

            // The target path is shown first, and the write waits until the box is closed.
            MessageBox.Show(SaveFileName);

            // WriteAllText replaces any existing file of that name.
            File.WriteAllText(SaveFileName, FixHashText(HashValue, FileName));
        }

        /// <summary>
        /// Writes one header line of column names, then one line per row, each field wrapped in
        /// double quotes and joined by commas; disposing the writer also closes the stream passed
        /// in.
        /// </summary>
        private void StartSaveCSVFile(Stream TargetFileStream)
        {
            using (var SW = new StreamWriter(TargetFileStream, Encoding.UTF8))
            {
                for (var index = 0; index < DataTable.Columns.Count; index++)
                {
                    if (index > 0)
                        SW.Write(@",");

                    SW.Write(@"""");
                    SW.Write(DataTable.Columns[index].ColumnName);
                    SW.Write(@"""");
                }

                SW.WriteLine();

                for (var i = 0; i < DataTable.Rows.Count; i++)
                {
                    // Each cell becomes text through ToString so the fields can be written in
                    // column order.
                    var Row = DataTable.Rows[i].ItemArray.Select(po => po.ToString()).ToArray();

                    for (var index = 0; index < DataTable.Columns.Count; index++)
                    {
                        if (index > 0)
                            SW.Write(@",");

                        SW.Write(@"""");
                        SW.Write(Row[index]);
                        SW.Write(@"""");
                    }

                    SW.WriteLine();
                }
            }
        }

        private void CSVSaveButton_Click(object sender, EventArgs e)
        {
            // Cancelling writes nothing; otherwise OpenFile gives the stream that StartSaveCSVFile
            // consumes and closes.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            StartSaveCSVFile(saveFileDialog1.OpenFile());
        }

        private void HashCalc_Shown(object sender, EventArgs e)
        {
            // Selects the first items, "224" and "128", so the combos have a value to parse before
            // any drop.
            SHA512tComboBox.SelectedIndex = 0;
            SHAKE128ComboBox.SelectedIndex = 0;
            SHAKE256ComboBox.SelectedIndex = 0;
        }
    }
}
