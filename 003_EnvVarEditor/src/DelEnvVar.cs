/*
 * Dialog that removes an environment variable. Choosing a target refills the name list from
 * EnvironmentVariableManage.GetEnvironmentVariableNames. After an OK confirmation, the selected
 * name is written back through SetVarValue with an empty value, and the list is reloaded.
 */
namespace 環境変数表示_操作
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// 環境変数の削除を行うフォーム。
    /// </summary>
    public partial class DelEnvVar : Form
    {
        public DelEnvVar()
        {
            InitializeComponent();
            this.環境変数位置_d.Items.Clear();
            this.環境変数位置_d.Items.AddRange(Enum.GetNames(typeof(EnvironmentVariableTarget)));
            // Setting the index raises SelectedValueChanged, which InitializeComponent has already
            // wired, so the name list is filled here as well as by the next call.
            this.環境変数位置_d.SelectedIndex = 0;
            this. 環境変数項目取得_d();
        }
        /// <summary>
        /// （削除可能な）環境変数項目を取得する
        /// </summary>
        private void 環境変数項目取得_d()
        {
            this.環境変数項目_d.Items.Clear();
            this.環境変数項目_d.Items.AddRange(EnvironmentVariableManage.GetEnvironmentVariableNames(this.環境変数位置_d.SelectedItem.ToString()));
            // The first name is preselected so the delete handler has a SelectedItem to read.
            this.環境変数項目_d.SelectedIndex = 0;
        }

        private void 閉じるボタン_d_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 環境変数の削除を行う。
        /// </summary>
        private void 環境変数削除Button_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show
                (
                this.環境変数位置_d.SelectedItem.ToString()
                + "\r\nにある環境変数、\r\n"
                + this.環境変数項目_d.SelectedItem.ToString()
                + "\r\nを削除します。\r\nよろしいですか？"
                , "削除確認"
                , MessageBoxButtons.OKCancel
                ) == DialogResult.OK)
            {
                // SetVarValue takes its arguments in the order target, name, value.
                EnvironmentVariableManage.SetVarValue(this.環境変数位置_d.SelectedItem.ToString(), this.環境変数項目_d.SelectedItem.ToString(),string.Empty);
                // The deleted name leaves the list.
                this.環境変数項目取得_d();
            }
            else
            {
                MessageBox.Show("削除を中止します。");
            }
        }

        /// <summary>
        /// Refills the names for the new target and drops any earlier name selection.
        /// </summary>
        private void 環境変数位置_d_SelectedValueChanged(object sender, EventArgs e)
        {
            this.環境変数項目取得_d();
        }
    }
}
