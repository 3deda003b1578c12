/*
 * Tests the environment-variable editor forms and the static helpers of EnvironmentVariableManage
 * against real process variables. Each test finds controls by their field names, sets values and
 * calls click handlers or menu items. It then reads Environment.GetEnvironmentVariable to see
 * whether a change reached the process. The constructor seeds two variables before each test, and
 * Dispose removes them together with the _NEW variable that the add and rename tests create.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 環境変数表示_操作;

namespace Security.Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so the constructor and Dispose wrap each test on
    /// its own.
    /// </summary>
    public class EnvVarEditorTests : IDisposable
    {
        const string Name = "SECURITY_TEST_VAR";

        public EnvVarEditorTests()
        {
            Environment.SetEnvironmentVariable(Name, "value1");
            Environment.SetEnvironmentVariable("path", @"C:\a;C:\b");
        }

        public void Dispose()
        {
            // Passing null deletes a variable, and deleting one that does not exist raises no
            // error, which matters because not every test creates all three.
            Environment.SetEnvironmentVariable(Name, null);
            Environment.SetEnvironmentVariable(Name + "_NEW", null);
            Environment.SetEnvironmentVariable("path", null);
        }

        /// <summary>
        /// Setting SelectedItem changes the selection, and the forms react to that change; this is
        /// how the value box gets filled before the asserts.
        /// </summary>
        static void Select(ListBox box, string item) => box.SelectedItem = item;

        [Fact]
        public void ShowsTheSelectedVariableAndAppliesTheEditOnlyAfterOk()
        {
            using (var form = new Form1())
            {
                var names = Ui.Get<ListBox>(form, "環境変数項目");
                var value = Ui.Get<TextBox>(form, "環境変数内容");
                Assert.Equal("Process", Ui.Get<ListBox>(form, "環境変数位置").SelectedItem);
                Assert.Contains(Name, names.Items.Cast<string>());

                // GetVarValue returns C:\a and C:\b each followed by CRLF, so the box shows two
                // entries and then an empty last line.
                Select(names, "path");
                Assert.Equal(new[] { @"C:\a", @"C:\b", "" }, value.Lines);

                value.Lines = new[] { @"C:\a", @"C:\c", "" };
                var apply = Ui.Get<ToolStripMenuItem>(form, "内容の変更を適用ToolStripMenuItem");
                // With DialogResult.Cancel passed for both the menu item and the button, the
                // variable keeps its seeded value, so an edit is applied only after OK.
                Ui.Answering(DialogResult.Cancel, apply.PerformClick);
                Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "環境変数操作ボタン_Click"));
                Assert.Equal(@"C:\a;C:\b", Environment.GetEnvironmentVariable("path"));
                var texts = Ui.Answering(DialogResult.OK, apply.PerformClick);
                // The lines C:\a, C:\c and an empty one are stored as C:\a;C:\c, with no semicolon
                // left at the end.
                Assert.Equal(@"C:\a;C:\c", Environment.GetEnvironmentVariable("path"));
                Assert.Equal("操作が完了しました。", texts[texts.Count - 1]);
            }
        }

        [Fact]
        public void AddsAVariableAndRefusesAnEmptyNameOrValue()
        {
            using (var form = new AddEnvVar())
            {
                var name = Ui.Get<TextBox>(form, "環境変数項目_a");
                var value = Ui.Get<TextBox>(form, "環境変数内容_a");
                value.Text = "added";
                // Only the value is filled, so the one message returned is the prompt for a name.
                Assert.Equal(new List<string> { "追加環境変数名を入力して下さい。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "button1_Click")));

                name.Text = Name + "_NEW";
                value.Text = "";
                Assert.Equal(new List<string> { "追加環境変数の内容を入力して下さい。" }, Ui.Answering(DialogResult.OK, () => Ui.Click(form, "button1_Click")));
                // A refused add leaves the process untouched: the new variable still does not
                // exist.
                Assert.Null(Environment.GetEnvironmentVariable(Name + "_NEW"));

                value.Lines = new[] { "ad", "ded" };
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "button1_Click"));
                // For a non-path name the lines are joined with no separator, so ad and ded become
                // added, matching the COMMON case of GetJoinedLine.
                Assert.Equal("added", Environment.GetEnvironmentVariable(Name + "_NEW"));
            }
        }

        [Fact]
        public void DeletesTheSelectedVariable()
        {
            using (var form = new DelEnvVar())
            {
                Select(Ui.Get<ListBox>(form, "環境変数項目_d"), Name);
                Ui.Answering(DialogResult.Cancel, () => Ui.Click(form, "環境変数削除Button_Click"));
                Assert.Equal("value1", Environment.GetEnvironmentVariable(Name));
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "環境変数削除Button_Click"));
                Assert.Null(Environment.GetEnvironmentVariable(Name));
            }
        }

        [Fact]
        public void RenamesTheSelectedVariable()
        {
            using (var form = new RenameEnvVar())
            {
                Select(Ui.Get<ListBox>(form, "環境変数項目_r"), Name);
                // With the new-name box empty, the click throws ArgumentException and the old
                // variable keeps its value.
                Assert.Throws<ArgumentException>(() => Ui.Answering(DialogResult.OK, () => Ui.Click(form, "button1_Click")));
                Assert.Equal("value1", Environment.GetEnvironmentVariable(Name));
                Ui.Get<TextBox>(form, "NewVarName").Text = Name + "_NEW";
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "button1_Click"));
                Assert.Null(Environment.GetEnvironmentVariable(Name));
                Assert.Equal("value1", Environment.GetEnvironmentVariable(Name + "_NEW"));
            }
        }

        [Fact]
        public void EditMenuSelectsCutsCopiesAndPastesTheValue()
        {
            using (var form = new Form1())
            {
                Select(Ui.Get<ListBox>(form, "環境変数項目"), Name);
                var value = Ui.Get<TextBox>(form, "環境変数内容");
                // Trace: select all picks value1, and cut empties the box. Paste restores value1
                // with the caret at its end, and select all then copy keeps value1 on the
                // clipboard. The next paste replaces the selection with value1, and the last paste
                // adds another copy at the caret, giving value1value1.
                Ui.Get<ToolStripMenuItem>(form, "全て選択AToolStripMenuItem").PerformClick();
                Assert.Equal("value1", value.SelectedText);
                Ui.Get<ToolStripMenuItem>(form, "切り取りPToolStripMenuItem").PerformClick();
                Assert.Equal("", value.Text);
                Ui.Get<ToolStripMenuItem>(form, "貼り付けPToolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(form, "全て選択AToolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(form, "コピーCToolStripMenuItem1").PerformClick();
                Ui.Get<ToolStripMenuItem>(form, "貼り付けPToolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(form, "貼り付けPToolStripMenuItem").PerformClick();
                Assert.Equal("value1value1", value.Text);
            }
        }

        [Fact]
        public void PathValuesAreSplitAndJoinedBySemicolons()
        {
            // Each semicolon-separated entry of a path variable becomes a line ending in CRLF,
            // while a plain variable comes back unchanged.
            Assert.Equal("C:\\a\r\nC:\\b\r\n", EnvironmentVariableManage.GetVarValue("path", "Process"));
            Assert.Equal("value1", EnvironmentVariableManage.GetVarValue(Name, "Process"));
            // An empty last element still yields a final semicolon (a;b;), whereas an element that
            // already ends in a semicolon gives a;b with none at the end.
            Assert.Equal("a;b;", EnvironmentVariableManage.GetJoinedLine(new List<string> { "a", "b", "" }, EnvType.PATH));
            Assert.Equal("a;b", EnvironmentVariableManage.GetJoinedLine(new List<string> { "a", "b;" }, EnvType.PATH));
            Assert.Equal("xy", EnvironmentVariableManage.GetJoinedLine(new List<string> { "x", "y" }, EnvType.COMMON));
            // Every trailing semicolon is stripped, not just one: a;b;; becomes a;b.
            Assert.Equal("a;b", EnvironmentVariableManage.LastCharDelete("a;b;;"));
        }

        [Fact]
        public void GetEnvTypeMatchesPathInAnyCaseOnly()
        {
            // Path in mixed case is PATH, but PATHEXT, which only starts with PATH, is COMMON, so
            // the whole name is compared without regard to case.
            Assert.Equal(EnvType.PATH, EnvironmentVariableManage.GetEnvType("Path"));
            Assert.Equal(EnvType.COMMON, EnvironmentVariableManage.GetEnvType("PATHEXT"));
        }
    }
}
