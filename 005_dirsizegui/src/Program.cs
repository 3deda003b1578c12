using System;
using System.Windows.Forms;
namespace dirsize_gui{
    static class Program{
        /// <summary>
        /// The checker that DirectorySize asks about linked files; MainForm sets a new one for each
        /// run, so a file met in an earlier run counts again.
        /// </summary>
        internal static RedundantChecker RedundantCheckerInstance = new RedundantChecker();

        [STAThread]
        static void Main(){
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
