/*
 * Drives the folder-size form and its helpers on real temporary folders. Form tests fill the
 * controls, invoke click handlers through Ui, wait until a run has ended and read the DataTable
 * the grid is bound to. The other tests call DirectorySize, RedundantChecker, SizeData and CSV
 * directly.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dirsize_gui;
using Xunit;

namespace Security.Tests
{
    public class DirSizeTests
    {
        /// <summary>A folder with a 1536-byte file, a 3000-byte file in sub, and two symbolic links to it in links.</summary>
        static string MakeFolder()
        {
            var dir = Ui.TempDir();
            File.WriteAllBytes(Path.Combine(dir, "a.bin"), new byte[1536]);
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            Directory.CreateDirectory(Path.Combine(dir, "links"));
            var target = Path.Combine(dir, "sub", "b.bin");
            File.WriteAllBytes(target, new byte[3000]);
            // Both links lead to the one b.bin, so a checker that counts linked files once meets
            // that file again through l2.
            foreach (var link in new[] { "l1", "l2" })
                Mono.Unix.UnixFileSystemInfo.GetFileSystemEntry(target).CreateSymbolicLink(Path.Combine(dir, "links", link));
            return dir;
        }

        static DataTable Run(MainForm form, string path, bool countLinksOnce)
        {
            Ui.Get<TextBox>(form, "PathTextBox").Text = path;
            Ui.Get<CheckBox>(form, "CountHardLinkAtOnceCheckBox").Checked = countLinksOnce;
            Ui.Click(form, "StartButton_Click");
            // StartButton_Click is async void and keeps StartButton disabled until its finally
            // block, so the button coming back on is the sign that the run has finished.
            Ui.PumpUntil(() => Ui.Get<Button>(form, "StartButton").Enabled);
            return form.DataTable;
        }

        [Fact]
        public void ListsEachEntryWithItsSizeAndCountsLinkedFilesOnceWhenTicked()
        {
            var dir = MakeFolder();
            new Mono.Unix.UnixSymbolicLinkInfo(Path.Combine(dir, "dangling")).CreateSymbolicLinkTo("/no/such/target");
            using (var form = new MainForm())
            {
                form.Show();
                var rows = Run(form, dir, true).Rows.Cast<DataRow>().ToDictionary(r => (string)r[0], r => r.ItemArray);
                // 1536 bytes is 1536 / 1024 = 1.5 KiB, and 1536 / 1048576 is about 0.0015 MiB,
                // which rounds to 0 at two places.
                Assert.Equal(new object[] { "a.bin", "1536", "1.5", "0", "0", "0" }, rows["a.bin"]);
                Assert.Equal("3000", rows["sub"][1]);
                // Mono gives a symbolic link's own length, the length of the path it holds.
                Assert.Equal((Path.Combine(dir, "sub", "b.bin").Length).ToString(), rows["links"][1]);
                // A link that leads nowhere cannot be checked; it is listed with 0 and the run goes on.
                Assert.Equal("0", rows["dangling"][1]);
                // The four entries a.bin, sub, links and dangling each add one step, cancelled or
                // failed ones included.
                Assert.Equal(4, Ui.Get<ProgressBar>(form, "ProgressBar").Value);

                // The second run clears the table and starts with a new checker, so nothing met in
                // the first run carries over.
                Assert.Equal("0", Run(form, dir, false).Rows.Cast<DataRow>().Single(r => (string)r[0] == "links")[1]);

                var csv = Path.Combine(Ui.TempDir(), "sizes.csv");
                new CSV().ConvertDataTableToCsv(form.DataTable, csv);
                // The header row is the column captions joined by commas and ends with a bare LF.
                Assert.StartsWith("名前,バイト,KiB,MiB,GiB,TiB\n", File.ReadAllText(csv));
            }
        }

        [Fact]
        public void TheRootInstanceCountsTheFilesWalkedBelowIt()
        {
            var size = new DirectorySize(MakeFolder());
            var seen = 0;
            // seen keeps the last TotalCompletedItems reported; four matches the four files
            // MakeFolder creates, links included, while the byte sum is 1536 + 3000 = 4536.
            size.PropertyChanged += (sender, e) => seen = size.TotalCompletedItems;
            Assert.Equal(1536 + 3000, size.GetSingleDirectorySize(false).Byte);
            Assert.Equal(4, seen);
        }

        [Fact]
        public void CancelStopsTheRun()
        {
            var dir = Ui.TempDir();
            // Twenty entries give the cancel click time to land before every row is added.
            for (var i = 0; i < 20; i++) File.WriteAllBytes(Path.Combine(dir, "f" + i), new byte[10]);
            using (var form = new MainForm())
            {
                form.Show();
                Ui.Get<TextBox>(form, "PathTextBox").Text = dir;
                Ui.Click(form, "StartButton_Click");
                Ui.Click(form, "CancelRunButton_Click");
                Ui.PumpUntil(() => Ui.Get<Button>(form, "StartButton").Enabled);
                // The entry being walked at the cancel is dropped along with those after it, so
                // fewer than twenty rows remain.
                Assert.True(form.DataTable.Rows.Count < 20);
            }
        }

        [Fact]
        public void EmptyOrMissingFolderGetsAMessageAndStartsNothing()
        {
            using (var form = new MainForm())
            {
                // The empty string fails the first test in StartButton_Click, and the missing
                // folder fails Directory.Exists; both show the same message and nothing runs.
                foreach (var path in new[] { "", "/no/such/folder" })
                {
                    Ui.Get<TextBox>(form, "PathTextBox").Text = path;
                    Assert.Equal(new[] { "存在するフォルダのパスを入力して下さい。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "StartButton_Click")));
                }
                Assert.Equal(0, form.DataTable.Rows.Count);
            }
        }

        [Fact]
        public void RedundantCheckKnowsTheSameFileThroughAnyLink()
        {
            var dir = MakeFolder();
            var checker = new RedundantChecker();
            var hardLink = Path.Combine(dir, "hard");
            Mono.Unix.UnixFileSystemInfo.GetFileSystemEntry(Path.Combine(dir, "sub", "b.bin")).CreateLink(hardLink);
            // The first meeting of b.bin through l1 is new; l2 and the hard link both lead to the
            // same file, so they report true, while a.bin is another file.
            Assert.False(checker.RedundantCheck(new FileInfo(Path.Combine(dir, "links", "l1"))));
            Assert.True(checker.RedundantCheck(new FileInfo(Path.Combine(dir, "links", "l2"))));
            Assert.True(checker.RedundantCheck(new FileInfo(hardLink)));
            Assert.False(checker.RedundantCheck(new FileInfo(Path.Combine(dir, "a.bin"))));
        }

        [Fact]
        public void SizeDataShowsBinaryUnitsRoundedToTwoPlaces()
        {
            // 3 TiB plus half a TiB is 3848290697216 bytes, which divides by 1024 to 3758096384
            // KiB and on down to 3.5 TiB.
            var size = new SizeData(3L * (1L << 40) + (1L << 39));
            Assert.Equal(new[] { "3848290697216", "3758096384", "3670016", "3584", "3.5" },
                new[] { size.ByteString, size.KiBString, size.MiBString, size.GiBString, size.TiBString });
            // 26 / 1024 is about 0.0254, shown rounded to two places.
            Assert.Equal("0.03", new SizeData(26).KiBString);
        }

        [Fact]
        public void CsvQuotesOnlyFieldsThatNeedIt()
        {
            var table = new DataTable();
            table.Columns.Add("a,b");
            table.Columns.Add("plain");
            table.Rows.Add("say \"hi\"", " padded");
            table.Rows.Add("two\nlines", DBNull.Value);
            var path = Path.Combine(Ui.TempDir(), "q.csv");
            new CSV().ConvertDataTableToCsv(table, path);
            // Fields with a comma, a quote, a leading space or a newline are quoted, inner quotes
            // are doubled, and DBNull gives an empty field.
            Assert.Equal("\"a,b\",plain\n\"say \"\"hi\"\"\",\" padded\"\n\"two\nlines\",\n", File.ReadAllText(path));
            // The first byte being a quote shows that no byte order mark comes before the text.
            Assert.Equal((byte)'"', File.ReadAllBytes(path)[0]);
        }
    }
}
