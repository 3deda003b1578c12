/*
 * Tests the Edge guest-mode launcher. GetMSEdgePath reads the current user's UserChoice ProgId for
 * https, http and .html in that order, then the default value of the open command registered for
 * that ProgId under HKEY_CLASSES_ROOT. It returns the executable of the first command whose
 * program is msedge.exe, or an empty string. The last test runs edge/setup.sh from the output
 * folder, starts the launcher and reads back the arguments it passed on.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using OpenByMSEdgeGuestMode;
using Xunit;

namespace Security.Tests
{
    public class OpenByMSEdgeGuestModeTests
    {
        const string Choices = @"Software\Microsoft\Windows\";
        /// <summary>
        /// The order of these keys is the order in which GetMSEdgePath checks them, as the test
        /// below shows.
        /// </summary>
        static readonly string[] UserChoices =
        {
            Choices + @"Shell\Associations\UrlAssociations\https\UserChoice",
            Choices + @"Shell\Associations\UrlAssociations\http\UserChoice",
            Choices + @"CurrentVersion\Explorer\FileExts\.html\UserChoice",
        };

        static void Choose(int choice, string progId, string command)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(UserChoices[choice])) key.SetValue("ProgId", progId);
            // With a null command, the command key is created but has no default value.
            using (var key = Registry.ClassesRoot.CreateSubKey(progId + @"\shell\open\command")) if (command != null) key.SetValue("", command);
        }

        static void Unchoose(int choice, string progId)
        {
            // false makes a missing key no error, so cleanup can remove keys that were never
            // created.
            Registry.CurrentUser.DeleteSubKeyTree(UserChoices[choice], false);
            Registry.ClassesRoot.DeleteSubKeyTree(progId, false);
        }

        [Fact]
        public void GetMSEdgePathTakesTheFirstChoiceThatLeadsToMsedge()
        {
            try
            {
                Choose(0, "SecurityTestOther", "\"C:\\Other\\other.exe\" %1");
                Choose(1, "SecurityTestEdge", "\"C:\\Program Files (x86)\\Microsoft\\Edge\\Application\\msedge.exe\" --single-argument %1");
                Choose(2, "SecurityTestEdge2", "\"D:\\msedge.exe\" %1");
                // The https choice points to another program and is skipped, so the http choice
                // wins, returned without its quotes or arguments.
                Assert.Equal(@"C:\Program Files (x86)\Microsoft\Edge\Application\msedge.exe", Method.GetMSEdgePath());
                // A choice whose command key has no default value is passed over.
                Choose(0, "SecurityTestNoCommand", null);
                Assert.Equal(@"C:\Program Files (x86)\Microsoft\Edge\Application\msedge.exe", Method.GetMSEdgePath());
                Unchoose(1, "SecurityTestEdge");
                // Once the http choice is gone, the .html choice is used. Its program lies in a
                // different folder, so only the file name msedge.exe decides.
                Assert.Equal(@"D:\msedge.exe", Method.GetMSEdgePath());
                Unchoose(2, "SecurityTestEdge2");
                Assert.Equal("", Method.GetMSEdgePath());
            }
            finally
            {
                Unchoose(0, "SecurityTestOther");
                // Two ProgIds were written under choice 0, so both are removed.
                Unchoose(0, "SecurityTestNoCommand");
                Unchoose(1, "SecurityTestEdge");
                Unchoose(2, "SecurityTestEdge2");
            }
        }

        [Fact]
        public void WithoutEdgeItSaysSoAndStartsNothing()
        {
            // The Program type is looked up by name in the assembly that holds Method. Nothing is
            // registered here, so a single message comes back.
            var texts = Ui.Answering(DialogResult.OK, () => Ui.CallStatic(typeof(Method).Assembly.GetType("OpenByMSEdgeGuestMode.Program"), "Main", new object[] { new[] { "https://example.com" } }));
            Assert.Equal(new[] { "既定のアプリにMicrosoft Edgeが見つからないため、何も開きません。" }, texts);
        }

        static void Setup(string dir, string option = "")
        {
            var setup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "edge", "setup.sh");
            using (var process = Process.Start(new ProcessStartInfo("sh", "\"" + setup + "\" " + option) { UseShellExecute = false, WorkingDirectory = dir }))
            {
                process.WaitForExit();
                // A non-zero exit code from setup.sh fails the test at once, both when installing
                // and with --remove.
                Assert.Equal(0, process.ExitCode);
            }
        }

        [Fact]
        public void StartsTheRegisteredEdgeInGuestModeWithTheArguments()
        {
            var dir = Ui.TempDir();
            Setup(dir);
            try
            {
                Ui.Run("OpenByMSEdgeGuestMode.exe", dir, "https://example.com/?a=1&b=2", "/tmp/a page.html");
                // --guest comes first, and each argument follows unchanged, including the
                // ampersand and the space.
                Assert.Equal(new[] { "--guest", "https://example.com/?a=1&b=2", "/tmp/a page.html" }, File.ReadAllLines(Path.Combine(dir, "C:", "Edge", "msedge.args")));
            }
            finally { Setup(dir, "--remove"); }
        }
    }
}
