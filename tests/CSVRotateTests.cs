/*
 * Runs the CSVRotate program through Ui.Run with a temporary folder and file names, then checks
 * the files it writes beside each input and the text it prints.
 */
using System.IO;
using System.Text;
using Xunit;

namespace Security.Tests
{
    public class CSVRotateTests
    {
        [Fact]
        public void RotatesEachFileBesideItAndPadsShortRows()
        {
            var dir = Ui.TempDir();
            File.WriteAllText(Path.Combine(dir, "a.csv"), "h1,h2,h3\n1,2\nx\n");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "p,q\n");

            var output = Ui.Run("CSVRotate.exe", dir, "a.csv", "missing.csv", "b.txt");

            // The rows of three, two and one field rotate into h1,1,x then h2,2, and h3,, so short
            // rows are padded with empty fields; lines end in CRLF and the output name gets an
            // underscore before its extension.
            Assert.Equal("h1,1,x\r\nh2,2,\r\nh3,,\r\n", File.ReadAllText(Path.Combine(dir, "a_.csv"), Encoding.UTF8));
            Assert.Equal("p\r\nq\r\n", File.ReadAllText(Path.Combine(dir, "b_.txt")));
            Assert.Contains("a_.csvに保存しました。", output);
            Assert.Contains("存在しないファイルパスをスキップします。", output);
        }

        [Fact]
        public void WithoutArgumentsPrintsUsage()
        {
            Assert.StartsWith("ファイルをドラッグ&ドロップかコマンドラインでパスを指定して", Ui.Run("CSVRotate.exe", Ui.TempDir()));
        }
    }
}
