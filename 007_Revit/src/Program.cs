using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

using System.Windows.Forms;

namespace Revit強制終了
{
    class Program
    {
        static void Main(string[] args)
        {
            // Closes without killing anything unless the user answers Yes.
            DialogResult result = MessageBox.Show("起動中のAutoCADとRevitを全て強制終了します。" + "\r\n" + "よろしいですか？", "実行確認", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                List<Process> targetProcessList = new List<Process>();
                var processList = Process.GetProcesses();
                foreach (var process in processList)
                {
                    string path;

                    try
                    {
                        // MainModule throws Win32Exception for processes this user cannot inspect,
                        // such as system or elevated ones, and InvalidOperationException for one
                        // that exited after the list was taken; those get an empty path and are
                        // never matched.
                        path = process.MainModule.FileName;

                    }
                    catch (Exception e) when (e is Win32Exception || e is InvalidOperationException)
                    {
                        // アクセス不可能な場合はスキップ
                        path = "";
                    }

                    if (0 < path.Length)
                    {
                        // フルパスからファイル名を切り出す
                        path = System.IO.Path.GetFileName(path);

                        // 対象プロセスを検索
                        string[] arr = new string[] { "revit.exe", "acad.exe", "roamer.exe" };
                        // Each process is compared against all three names, but only one can
                        // match, so a process is added at most once.
                        foreach (string str in arr)
                        {
                            // 大文字／小文字の違いを吸収する
                            if (str.ToLower().Equals(System.IO.Path.GetFileName(path).ToLower()))
                            {
                                targetProcessList.Add(process);
                            }
                            else
                            {
                                //何もしない
                            }
                        }

                    }
                }

                foreach (var targetProcess in targetProcessList)
                {
                    try
                    {
                        // プロセスを終了
                        targetProcess.Kill();
                        targetProcess.Close();
                        targetProcess.Dispose();
                    }
                    catch (Exception e)
                    {
                        // A failure on one process is shown and the loop carries on with the next,
                        // without the confirmation below.
                        MessageBox.Show(e.ToString());
                        continue;
                    }
                    // Runs once per killed process, inside the loop, so the user gets one
                    // confirmation per termination and none when nothing matched or failed.
                    MessageBox.Show("発見されたAutoCADとRevitを全て終了しました。");
                }
            }
            else
            {
                MessageBox.Show("何もせずに終了します。");
            }
        }
    }
}
