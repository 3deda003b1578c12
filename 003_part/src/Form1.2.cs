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

    /// <summary>
    /// The member names are compared, ignoring case, against variable names in GetEnvType.
    /// </summary>
    internal enum EnvType {
        COMMON, PATH
    }

    static internal class EnvironmentVariableManage {
        /// <summary>
        /// マシンまたはユーザに登録されているすべての環境変数に変数とその値を格納したオブジェクトを返す
        /// </summary>
        /// <param name="EnvironmentVariableTargetStrings"></param>
        /// <returns></returns>
        static internal IDictionary GetVariablesDictionary(string EnvironmentVariableTargetStrings) {
            return Environment.GetEnvironmentVariables(EnvironmentVariableTargetByString(EnvironmentVariableTargetStrings));
        }
        /// <summary>
        /// 文字としての略称を指定するとマシンやユーザなどの環境変数のターゲットごとのenumを返す
        /// </summary>
        /// <param name="EnvironmentVariableTargetStrings"></param>
        /// <returns></returns>
        static internal EnvironmentVariableTarget EnvironmentVariableTargetByString(string EnvironmentVariableTargetStrings) {
            // Enum.Parse here is case-sensitive, so the text must match a name exactly, as the
            // items from Enum.GetNames do.
            return ((EnvironmentVariableTarget)Enum.Parse(typeof(EnvironmentVariableTarget), EnvironmentVariableTargetStrings));
        }

        static internal string[] GetEnvironmentVariableNames(string TargetString) {
            List<string> returnStrings = new List<string>();
            // The keys of the returned dictionary are the variable names, each cast to string.
            foreach (var v in (ICollection)EnvironmentVariableManage.GetVariablesDictionary(TargetString).Keys) {
                returnStrings.Add((string)v);
            }
            return returnStrings.ToArray();
        }

        static internal string GetVarValue(string VarName, string TargetStrings) {
            string retValue = "";
            string rawValueString = Environment.GetEnvironmentVariable(VarName, EnvironmentVariableTargetByString(TargetStrings));
            if (
                EnvironmentVariableManage.GetEnvType(VarName) == EnvType.PATH
                ) {
                // A PATH value is shown as one entry per line, each followed by CRLF. For example,
                // "a;b" becomes "a\r\nb\r\n".
                foreach (string v in rawValueString.Split(';')) {
                    retValue += v;
                    retValue += "\r\n";
                }
            }
            else {
                retValue = rawValueString;
            }
            return retValue;
        }

        static internal void SetVarValue(string Target,string EnvVar,string ValueText) {
            EnvironmentVariableTarget target = EnvironmentVariableManage.EnvironmentVariableTargetByString(Target);
            try {
                Environment.SetEnvironmentVariable(EnvVar, EnvironmentVariableManage.LastCharDelete(ValueText), target);
            }
            catch { throw; }
            MessageBox.Show("操作が完了しました。");
        }

        static internal string LastCharDelete(string TargetString) {
            string retString = TargetString;
            // Every trailing semicolon is removed, so "a;b;;" becomes "a;b".
            while (TargetString.EndsWith(";")) {
                retString = TargetString.TrimEnd(';');
                TargetString = retString;
            }
            return retString;
        }
        static internal string GetJoinedLine(List<string> Lines,EnvType Envtype1) {
            string returnString="";
            if (Envtype1 == EnvType.PATH) {
                List<string> WithBreakLines = new List<string>();
                foreach (var v in Lines) {
                    WithBreakLines.Add(v+";");
                }
                // TrimEnd strips the ';' at the end of the last entry, so the joined text has no
                // trailing separator. For example, ["a","b"] becomes "a;b" and ["a","b;c"] "a;b;c".
                string replaceText = WithBreakLines.Last().TrimEnd(';');
                WithBreakLines[WithBreakLines.Count-1] = replaceText;
                foreach (var v in WithBreakLines) {
                    returnString += v;
                }
                return returnString;
            }
            else {
                // Non-PATH lines are joined with no separator, so ["x","y"] becomes "xy".
                foreach (var v in Lines) {
                    returnString += v;
                }
                return returnString;
            }
        }
        
        static internal EnvType GetEnvType(string EnvVarName) {
            EnvType retValue = EnvType.COMMON;
            // Casting i to EnvType relies on the members having the default values 0..n-1 in
            // declaration order.
            for (int i = 0; i < Enum.GetNames(typeof(EnvType)).Length; i++) {
                // Only a name equal to a member name, ignoring case, such as "Path", changes the
                // result. Any other name stays COMMON.
                if (EnvVarName.ToUpper() == Enum.GetName(typeof(EnvType),i).ToUpper()) {
                    retValue = (EnvType)i;
                }
            }
            return retValue;
        }
    }
}
