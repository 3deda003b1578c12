/*
 * Dialog that creates one environment variable. The user picks a target from the
 * EnvironmentVariableTarget names and types a name and a value. After an OK confirmation, the
 * value goes to EnvironmentVariableManage.SetVarValue.
 */
namespace 環境変数表示_操作
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// 追加メニューで起動するフォーム
    /// </summary>
    public partial class AddEnvVar : Form
    {
        public AddEnvVar()
        {
            InitializeComponent();
            this.環境変数位置_a.Items.Clear();
            // Names come from the enum in value order, so index 0 selects Process; the selected
            // string is later handed to SetVarValue as the target.
            this.環境変数位置_a.Items.AddRange(Enum.GetNames(typeof(EnvironmentVariableTarget)));
            this.環境変数位置_a.SelectedIndex = 0;
        }


        private void button1_Click(object sender, EventArgs e)
        {
            if (string.Empty == this.環境変数項目_a.Text)
            {
                MessageBox.Show("追加環境変数名を入力して下さい。");
                return;
            }

            if (this.環境変数内容_a.Lines.Length <= 0)
            {
                MessageBox.Show("追加環境変数の内容を入力して下さい。");
                return;
            }
            string added = string.Empty;
            // Lines are joined with nothing between them, so the lines "a;" and "b" become "a;b".
            foreach (string s in this.環境変数内容_a.Lines)
            {
                added += s;
            }

            // Cancel writes nothing, and the form stays open in both branches.
            if (MessageBox.Show
                (
                this.環境変数位置_a.SelectedItem.ToString()
                + "\r\nに、環境変数\r\n"
                + this.環境変数項目_a.Text
                + "\r\nを追加します。\r\nよろしいですか？"
                , "追加確認"
                , MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                EnvironmentVariableManage.SetVarValue(this.環境変数位置_a.SelectedItem.ToString(), this.環境変数項目_a.Text, added);
            }
            else
            {
                MessageBox.Show("追加を中止します。");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
