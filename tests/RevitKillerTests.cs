/*
 * Runs the Main of Revit強制終了.Program, passing DialogResult.Yes or No, while copies of sleep run
 * under chosen file names. With Yes, processes named Revit.exe, ACAD.EXE and roamer.exe end in any
 * letter case, while revit.exe.bak keeps running. With No, nothing ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Security.Tests
{
    public class RevitKillerTests
    {
        /// <summary>Starts a copy of sleep under the given file name, standing in for Revit or AutoCAD.</summary>
        static Process StartStandIn(string dir, string name)
        {
            var path = Path.Combine(dir, name);
            // The process takes its name from the copied file, which is what the program matches,
            // and it sleeps for 60 seconds.
            File.Copy("/bin/sleep", path);
            return Process.Start(new ProcessStartInfo(path, "60") { UseShellExecute = false });
        }

        static void Main() => Ui.CallStatic(typeof(Revit強制終了.Program), "Main", new object[] { new string[0] });

        [Fact]
        public void YesKillsEveryRevitAutoCadAndRoamerProcessInAnyCase()
        {
            var dir = Ui.TempDir();
            var targets = new[] { StartStandIn(dir, "Revit.exe"), StartStandIn(dir, "ACAD.EXE"), StartStandIn(dir, "roamer.exe") };
            var other = StartStandIn(dir, "revit.exe.bak");
            try
            {
                var texts = Ui.Answering(DialogResult.Yes, Main);
                // Each matching process must end within five seconds.
                foreach (var target in targets) Assert.True(target.WaitForExit(5000));
                Assert.False(other.HasExited);
                Assert.Contains("発見されたAutoCADとRevitを全て終了しました。", texts);
            }
            finally { other.Kill(); }
        }

        [Fact]
        public void NoKillsNothing()
        {
            var target = StartStandIn(Ui.TempDir(), "Revit.exe");
            try
            {
                var texts = Ui.Answering(DialogResult.No, Main);
                Assert.False(target.HasExited);
                // texts[1] is the second text collected, the message for No.
                Assert.Equal("何もせずに終了します。", texts[1]);
            }
            finally { target.Kill(); }
        }
    }
}
