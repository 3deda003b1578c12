/*
 * Runs ReplaceTextScript.exe in a temporary folder on inputs given by relative paths. For each
 * input it writes a file with an underscore before the extension into the working folder, even
 * when the input sits in a subfolder, encoded in UTF-8 with a byte order mark.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Security.Tests
{
    public class ReplaceTextScriptTests
    {
        [Fact]
        public void CleansEachFileIntoNameUnderscoreInTheCurrentFolder()
        {
            var dir = Ui.TempDir();
            Directory.CreateDirectory(Path.Combine(dir, "in"));
            File.WriteAllText(Path.Combine(dir, "in", "a.txt"), "Item 1 Wall\t要素ID: 12345\r\nItem 2 Door\r\n名前: Item x\r\n------------------\r\nno capital here\r\nItem 1 Floors\t要素ID: 678\r\n", Encoding.UTF8);
            File.WriteAllText(Path.Combine(dir, "in", "b.log"), "Item 1 Glass\nnothing\n");

            Ui.Run("ReplaceTextScript.exe", dir, "in/a.txt", "in/b.log");

            // Trace: the two Item 1 lines lose their prefix, the tab plus 要素ID: becomes a space,
            // and Floors loses its s. The Item 2, name, dash and lowercase lines are dropped, and
            // the kept lines are joined by a comma.
            Assert.Equal("Wall 12345,Floor 678", File.ReadAllText(Path.Combine(dir, "a_.txt"), Encoding.UTF8));
            Assert.Equal(Encoding.UTF8.GetPreamble(), File.ReadAllBytes(Path.Combine(dir, "b_.log")).Take(3));
            Assert.Equal("Gla", File.ReadAllText(Path.Combine(dir, "b_.log")));
        }

        [Fact]
        public void EachPatternKeepsCutsOrDropsItsLines()
        {
            // Each pair is one input line and the whole text expected in its output file, an empty
            // string meaning the line is dropped.
            var cases = new[]
            {
                ("Item 2 Door", ""),
                ("Item 12 Door", "Item 12 Door"),
                ("x 名前: Item", ""),
                ("Item 1 A------------------B", "AB"),
                ("Item 1 A Item d   ", "A "),
                ("lower case only", ""),
                ("\tItem d ", ""),
                ("Item 1 要素ID:7", "7"),
                ("Item 3 Roof ID: 99", " 99"),
                ("Item 1 Doors\tX", "DoorX"),
            };
            var dir = Ui.TempDir();
            var names = cases.Select((c, i) => "r" + i + ".txt").ToArray();
            for (var i = 0; i < cases.Length; i++) File.WriteAllText(Path.Combine(dir, names[i]), cases[i].Item1 + "\n");

            Ui.Run("ReplaceTextScript.exe", dir, names);

            for (var i = 0; i < cases.Length; i++)
                Assert.Equal(cases[i].Item2, File.ReadAllText(Path.Combine(dir, "r" + i + "_.txt")));
        }
    }
}
