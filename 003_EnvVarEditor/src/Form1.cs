/*
 * Main window that browses and edits environment variables. The target list holds the
 * EnvironmentVariableTarget names, and changing it reloads the name list through 環境変数項目取得;
 * changing the name loads that variable's value into the multiline content box. The apply menu
 * item asks for an OK confirmation, joins the box's lines with
 * EnvironmentVariableManage.GetJoinedLine using what GetEnvType returns for the selected name, and
 * writes the result with SetVarValue. Adding, deleting and renaming run in modal dialogs, each
 * disposed when it closes. The handlers read both list selections as strings, so both lists need a
 * selected item.
 */
namespace 環境変数表示_操作
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    /// <summary>
    /// 環境変数の表示・操作を行うメインフォーム。
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            this.SetEnvironmentVariableTargets();
        }

        /// <summary>
        /// 環境変数の格納先と対応するリストボックスを作成
        /// </summary>
        private void SetEnvironmentVariableTargets()
        {
            this.環境変数位置.Items.Clear();
            this.環境変数位置.Items.AddRange(Enum.GetNames(typeof(EnvironmentVariableTarget)));
            // Index 0 is Process, the first enum name. Setting it raises SelectedValueChanged,
            // which loads the names before the explicit call below does it again.
            this.環境変数位置.SelectedIndex=0;
            this.環境変数項目取得();
        }

        private void 環境変数項目_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.環境変数内容.Text = EnvironmentVariableManage.GetVarValue(this.環境変数項目.SelectedItem.ToString(),this.環境変数位置.SelectedItem.ToString());
        }

        private void 環境変数操作ボタン_Click(object sender, EventArgs e)
        {
            // As with the apply menu, the write goes ahead only on OK.
            if (MessageBox.Show
                (
                環境変数位置.SelectedItem.ToString()
                + "\r\nの、環境変数\r\n"
                + this.環境変数項目.SelectedItem.ToString()
                + "\r\nの内容を、\r\n"
                , "編集確認"
                , MessageBoxButtons.OKCancel
                ) != DialogResult.OK)
            {
                return;
            }
                EnvironmentVariableManage.SetVarValue(
                this.環境変数位置.SelectedItem.ToString()
                , this.環境変数項目.SelectedItem.ToString()
                , EnvironmentVariableManage.GetJoinedLine(this.環境変数内容.Lines.ToList<string>(), EnvironmentVariableManage.GetEnvType(this.環境変数項目.SelectedItem.ToString())));
        }

        /// <summary>
        /// These edit menu commands act only on the content box, whichever control has focus.
        /// </summary>
        private void 全て選択AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.環境変数内容.SelectAll();
        }

        private void 切り取りPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.環境変数内容.Cut();
        }

        private void コピーCToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.環境変数内容.Copy();
        }

        private void 貼り付けPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.環境変数内容.Paste();
        }

        private void 環境変数位置_SelectedValueChanged(object sender, EventArgs e)
        {
            this.環境変数項目取得();
        }

        private void 環境変数項目取得()
        {
            // Clearing drops the old selection. Preselecting index 0 then raises
            // 環境変数項目_SelectedValueChanged, which loads the first value, and the next statement
            // loads it once more.
            this.環境変数項目.Items.Clear();
            this.環境変数項目.Items.AddRange(EnvironmentVariableManage.GetEnvironmentVariableNames(this.環境変数位置.SelectedItem.ToString()));
            this.環境変数項目.SelectedIndex = 0;
            // GetVarValue takes the name first and the target second, the reverse of SetVarValue.
            this.環境変数内容.Text = EnvironmentVariableManage.GetVarValue(this.環境変数項目.SelectedItem.ToString(), this.環境変数位置.SelectedItem.ToString());
        }

        private void 環境変数項目_SelectedValueChanged(object sender, EventArgs e)
        {
            this.環境変数内容.Text = EnvironmentVariableManage.GetVarValue(this.環境変数項目.SelectedItem.ToString(), this.環境変数位置.SelectedItem.ToString());

        }

        private void 内容の変更を適用ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show
                (
                this.環境変数位置.SelectedItem.ToString()
                + "\r\nにある環境変数、\r\n"
                + this.環境変数項目.SelectedItem.ToString()
                + "\r\nの内容を、現在入力済みの内容で上書きします。\r\nよろしいですか？"
                , "削除確認"
                , MessageBoxButtons.OKCancel
                ) != DialogResult.OK)
            {
                return;
            }

                // The box lines become a List for GetJoinedLine, whose second argument comes from
                // GetEnvType on the selected name; the joined string replaces the stored value.
                EnvironmentVariableManage.SetVarValue(
                this.環境変数位置.SelectedItem.ToString()
                , this.環境変数項目.SelectedItem.ToString()
                , EnvironmentVariableManage.GetJoinedLine(this.環境変数内容.Lines.ToList(), EnvironmentVariableManage.GetEnvType(this.環境変数項目.SelectedItem.ToString())));

        }

        private void 追加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this window until the dialog closes, and the using block then
            // disposes it.
            using (var form2 = new AddEnvVar())
            {
                form2.ShowDialog();
            }
        }

        private void 削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form2= new DelEnvVar())
            {
                form2.ShowDialog();
            }
        }

        private void 名前の変更ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form2 = new RenameEnvVar())
            {
                form2.ShowDialog();
            }
        }
    }
}
