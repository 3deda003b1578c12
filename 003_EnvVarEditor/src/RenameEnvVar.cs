using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 環境変数表示_操作 {
    public partial class RenameEnvVar : Form {
        public RenameEnvVar() {
            InitializeComponent();
            //環境変数の位置の読み取り
            環境変数位置_r.Items.Clear();
            // The list holds the EnvironmentVariableTarget names, and index 0 is Process. Setting
            // SelectedIndex fires SelectedValueChanged, which fills the name list for that scope.
            環境変数位置_r.Items.AddRange(Enum.GetNames(typeof(EnvironmentVariableTarget)));
            //初期指定
            環境変数位置_r.SelectedIndex = 0;
        }
        private void 環境変数項目取得_r() {
            環境変数項目_r.Items.Clear();
            //環境変数の項目表示
            環境変数項目_r.Items.Clear();
            環境変数項目_r.Items.AddRange(EnvironmentVariableManage.GetEnvironmentVariableNames(環境変数位置_r.SelectedItem.ToString()));
            //初期指定
            環境変数項目_r.SelectedIndex = 0;
        }
        private void button2_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void 環境変数位置_r_SelectedValueChanged(object sender, EventArgs e) {
            環境変数項目取得_r();
        }
        private void button1_Click(object sender, EventArgs e) {
            RenameVarName();
        }
        private void RenameVarName() {
            string OldVarName = 環境変数項目_r.SelectedItem.ToString();
            // The value is read before the old name is removed, so it can be written again under
            // the new name.
            string RenameValueString = Environment.GetEnvironmentVariable(OldVarName, EnvironmentVariableManage.EnvironmentVariableTargetByString(環境変数位置_r.SelectedItem.ToString()));
            if (MessageBox.Show("環境変数" + "\r\n" + OldVarName + "\r\n" + "の名前を、" + "\r\n" + NewVarName.Text + "\r\n" + "に変えます。よろしいですか？", "名前変更の確認", MessageBoxButtons.OKCancel) == DialogResult.OK) {
                // Setting a variable to an empty string removes it. The old name goes first and
                // the new name is written after, both in the same scope; if either write throws,
                // such as for an empty or invalid new name, the old variable is written back first.
                try {
                    //古いデータを削除
                    Environment.SetEnvironmentVariable(OldVarName, string.Empty, EnvironmentVariableManage.EnvironmentVariableTargetByString(環境変数位置_r.SelectedItem.ToString()));
                    //名前だけ変えたデータを上書き
                    Environment.SetEnvironmentVariable(NewVarName.Text, RenameValueString, EnvironmentVariableManage.EnvironmentVariableTargetByString(環境変数位置_r.SelectedItem.ToString()));
                } catch {
                    //古いデータを戻す
                    Environment.SetEnvironmentVariable(OldVarName, RenameValueString, EnvironmentVariableManage.EnvironmentVariableTargetByString(環境変数位置_r.SelectedItem.ToString()));
                    throw;
                }
                MessageBox.Show("操作が完了しました。");
            } else {
                MessageBox.Show("名前の変更を中止します。");
            }
        }
    }
}
