/*
 * Finds the Microsoft Edge executable through the current user's default-handler choices for
 * https, http, .html and .htm, and runs external programs while capturing their output.
 * GetMSEdgePath reads each ProgId from HKEY_CURRENT_USER through GetRegistry, then reads that
 * ProgId's open command from HKEY_CLASSES_ROOT. It pulls the first drive-letter .exe path out of
 * that command. Both process runners block until the child exits.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace OpenByMSEdgeGuestMode {
	enum RegstryRoot {
		HKEY_CLASSES_ROOT,
		HKEY_CURRENT_USER,
		HKEY_LOCAL_MACHINE,
		HKEY_USERS,
		HKEY_CURRENT_CONFIG,
	}

	static class Method {


		/// <summary>
		/// The lazy match stops at the first "exe" after a drive root, so a command such as
		/// "C:\Apps\msedge.exe" --single-argument %1 yields C:\Apps\msedge.exe without the quotes
		/// or arguments.
		/// </summary>
		static Regex ApplicationPathRegex = new Regex(@"(.:\\.+?.exe)");

		//MSEdgeのパスを取得
		internal static string GetMSEdgePath() {
			// The order sets priority: the first choice whose command mentions msedge.exe wins,
			// even if later choices also point to Edge.
			foreach (string RegPath in new string[] { @"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\https\UserChoice", @"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice", @"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.html\UserChoice", @"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\.htm\UserChoice" }) {
				string AppId = GetRegistry(RegstryRoot.HKEY_CURRENT_USER, RegPath, "ProgId");
				// An empty value name reads the key's default value, which holds the open command
				// line; a command key with no default value gives null, and that choice is passed over.
				string AppPath = GetRegistry(RegstryRoot.HKEY_CLASSES_ROOT, AppId + @"\shell\open\command", "");

				//msedge.exeが含まれていたら
				if (AppPath != null && AppPath.Contains("msedge.exe")) return ApplicationPathRegex.Match(AppPath).ToString();
			}

			// An empty string means no checked handler named msedge.exe, so callers must test for
			// it.
			return "";
		}




		/// <summary>
		/// A missing key makes OpenSubKey return null, so GetValue throws and the catch returns an
		/// empty string; a non-string value fails the cast the same way, but a missing value in an
		/// existing key gives null.
		/// </summary>
		internal static string GetRegistry(RegstryRoot RegRoot, string KeyName, string ValueName) {
			try {
				if (RegRoot == RegstryRoot.HKEY_CLASSES_ROOT) { using (Microsoft.Win32.RegistryKey pKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(KeyName)) { return (string)pKey.GetValue(ValueName); } } 
				else if (RegRoot == RegstryRoot.HKEY_CURRENT_USER) { using (Microsoft.Win32.RegistryKey pKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyName)) { return (string)pKey.GetValue(ValueName); } }
				else if (RegRoot == RegstryRoot.HKEY_LOCAL_MACHINE) { using (Microsoft.Win32.RegistryKey pKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(KeyName)) { return (string)pKey.GetValue(ValueName); } }
				else if (RegRoot == RegstryRoot.HKEY_USERS) { using (Microsoft.Win32.RegistryKey pKey = Microsoft.Win32.Registry.Users.OpenSubKey(KeyName)) { return (string)pKey.GetValue(ValueName); } }
				else if (RegRoot == RegstryRoot.HKEY_CURRENT_CONFIG) { using (Microsoft.Win32.RegistryKey pKey = Microsoft.Win32.Registry.CurrentConfig.OpenSubKey(KeyName)) { return (string)pKey.GetValue(ValueName); } }
			} catch { return "";
			}
			// Reached only for a RegstryRoot value outside the five listed hives.
			return "";
		}




		//戻り値をStringで返す関数
		internal static string DoProcess_old(string ExecutionFile, string CommandLineOption = "") {

			//プロセスのスタートの設定
			System.Diagnostics.Process cProcess = new System.Diagnostics.Process {
				StartInfo = {
					FileName = Environment.GetEnvironmentVariable("ComSpec"), //ファイル名
					UseShellExecute = false,        //シェル機能を使用しない
					RedirectStandardOutput = true,  //標準出力をリダイレクト
					RedirectStandardInput = false,  //標準入力をリダイレクト
					CreateNoWindow = true,          //コンソール・ウィンドウを開かない
					Arguments = "/c " + ExecutionFile+ " " + CommandLineOption
				}
			};
			// The command runs through ComSpec with /c, so the interpreter parses ExecutionFile
			// and the options, and a path with spaces must arrive quoted.
			cProcess.Start();

			//プロセスの出力を読み取る
			string Standard = cProcess.StandardOutput.ReadToEnd();

			//プロセスが終了するまで待機する
			cProcess.WaitForExit();

			//プロセスを閉じる
			cProcess.Close();

			return Standard;
		}





		internal static string DoProcess(string ExecutionFile, string CommandLineOption = "") {

			//プロセスのスタートの設定
			System.Diagnostics.Process cProcess = new System.Diagnostics.Process {
				StartInfo = {
					FileName = ExecutionFile, //ファイル名
					UseShellExecute = false,        //シェル機能を使用しない
					RedirectStandardOutput = true,  //標準出力をリダイレクト
					RedirectStandardInput = false,  //標準入力をリダイレクト
					CreateNoWindow = false,          //コンソール・ウィンドウを開く
					Arguments = CommandLineOption
				}
			};
			// Standard output is read to the end before WaitForExit, which avoids a deadlock when
			// the child fills the pipe buffer.
			cProcess.Start();

			//プロセスの出力を読み取る
			string Standard = cProcess.StandardOutput.ReadToEnd();

			//プロセスが終了するまで待機する
			cProcess.WaitForExit();

			//プロセスを閉じる
			cProcess.Close();

			// Only standard output is returned; standard error is not redirected.
			return Standard;
		}
	}
}
