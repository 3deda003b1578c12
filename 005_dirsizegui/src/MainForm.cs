using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace dirsize_gui{
    /// <summary>
    /// Lists the entries of a folder with their sizes, one row an entry, and saves the list as CSV.
    /// </summary>
    public partial class MainForm : Form{
        internal DataTable DataTable = new DataTable("DirectorySize");
        private CancellationTokenSource CancellationTokenSource = new CancellationTokenSource();

        public MainForm(){
            InitializeComponent();
            foreach(var Caption in new[]{ "名前", "バイト", "KiB", "MiB", "GiB", "TiB" }){
                DataTable.Columns.Add(Caption, typeof(string));
            }
            ResultDataGridView.DataSource = DataTable;
        }

        private async void StartButton_Click(object sender, EventArgs e){
            var TargetPath = PathTextBox.Text;
            if(TargetPath == "" || !Directory.Exists(TargetPath)){
                MessageBox.Show("存在するフォルダのパスを入力して下さい。");
                return;
            }
            var Entries = new DirectoryInfo(TargetPath).GetFileSystemInfos().Where(po => !DirectorySize.SkipDirNames.Contains(po.Name)).ToArray();
            var CountHardLinkAtOnce = CountHardLinkAtOnceCheckBox.Checked;
            // Each run starts with a new checker and a new token.
            Program.RedundantCheckerInstance = new RedundantChecker();
            CancellationTokenSource = new CancellationTokenSource();
            var Token = CancellationTokenSource.Token;
            DataTable.Rows.Clear();
            ProgressBar.Maximum = Entries.Length;
            ProgressBar.Value = 0;
            StartButton.Enabled = false;
            CancelRunButton.Enabled = true;
            try{
                foreach(var Entry in Entries){
                    // The size is computed off the UI thread, so the cancel button can be clicked.
                    SizeData Size;
                    try{
                        Size = await Task.Run(() => new DirectorySize(Entry.FullName).GetSingleDirectorySizeASync(CountHardLinkAtOnce, Token));
                    }catch(Exception ex) when(!(ex is OperationCanceledException)){
                        // As DirectorySize does for a child, an entry whose walk throws is listed with size 0.
                        Size = new SizeData(0);
                    }
                    // A cancelled entry gives a partial size, which is not listed.
                    Token.ThrowIfCancellationRequested();
                    DataTable.Rows.Add(Entry.Name, Size.ByteString, Size.KiBString, Size.MiBString, Size.GiBString, Size.TiBString);
                    ProgressBar.Increment(1);
                }
            }catch(OperationCanceledException){
            }finally{
                StartButton.Enabled = true;
                CancelRunButton.Enabled = false;
            }
        }

        private void CancelRunButton_Click(object sender, EventArgs e){
            CancellationTokenSource.Cancel();
        }

        private void SaveCsvButton_Click(object sender, EventArgs e){
            if(SaveFileDialog.ShowDialog() != DialogResult.OK) return;
            new CSV().ConvertDataTableToCsv(DataTable, SaveFileDialog.FileName);
        }
    }
}
