/*
 * Starts the Windows Forms application. The first command-line argument that names an existing
 * file has its text uppercased, and its first run of letters or digits goes to SetHashText before
 * the message loop runs.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace HashComparer
{
    public static class Program
    {
        public static Form1 MainForm;
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        /// <param name="Args">コマンドライン引数</param>
        [STAThread]
        static void Main(string[] Args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm = new Form1();
            foreach (var FilePath in Args)
            {
                if (File.Exists(FilePath))
                {
                    var Hash = File.ReadAllText(FilePath).ToUpper();
                    // Letters beyond F are kept: "sha256: ab12" gives "SHA256".
                    var HashOnly = Regex.Match(Hash, "[0-9A-Z]+").Value;
                    MainForm.SetHashText(HashOnly);
                    break;
                }
            }
            Application.Run(MainForm);
        }
    }
}
