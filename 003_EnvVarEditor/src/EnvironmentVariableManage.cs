/*
 * Reads, formats and writes environment variables for a scope given as a string that is parsed
 * into EnvironmentVariableTarget, so an unknown or wrongly cased name throws. Values of a variable
 * named PATH, in any case, are shown one entry per line by GetVarValue and rebuilt into a
 * semicolon list by GetJoinedLine; all other variables pass through unchanged. SetVarValue strips
 * trailing semicolons before writing and confirms with a message box.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace 環境変数表示_操作 {
    /// <summary>
    /// COMMON is the default; PATH marks the variable whose value is handled as a
    /// semicolon-separated list.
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
            // Enum.Parse here is case-sensitive and accepts names of EnvironmentVariableTarget
            // such as "User" or "Machine", or their numbers.
            return ((EnvironmentVariableTarget)Enum.Parse(typeof(EnvironmentVariableTarget), EnvironmentVariableTargetStrings));
        }

        static internal string[] GetEnvironmentVariableNames(string TargetString) {
            List<string> returnStrings = new List<string>();
            // The keys come from a non-generic dictionary, so each one is cast to string, and no
            // sorting is applied.
            foreach (var v in EnvironmentVariableManage.GetVariablesDictionary(TargetString).Keys) {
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
                // A CRLF follows every entry, including the last, so "a;b" becomes "a\r\nb\r\n"
                // and a trailing ';' adds an empty line.
                foreach (string v in rawValueString.Split(';')) {
                    retValue += v;
                    retValue += "\r\n";
                }
            }
            else {
                // For a variable that is absent from the scope, this returns null.
                retValue = rawValueString;
            }
            return retValue;
        }

        static internal void SetVarValue(string Target,string EnvVar,string ValueText) {
            EnvironmentVariableTarget target = EnvironmentVariableManage.EnvironmentVariableTargetByString(Target);
            try {
                // Trailing semicolons are removed first; if the write throws, the exception
                // reaches the caller and no confirmation is shown.
                Environment.SetEnvironmentVariable(EnvVar, EnvironmentVariableManage.LastCharDelete(ValueText), target);
            }
            catch { throw; }
            MessageBox.Show("操作が完了しました。");
        }

        static internal string LastCharDelete(string TargetString) {
            string retString = TargetString;
            // TrimEnd removes every trailing ';' at once, so the loop runs at most once and
            // "a;b;;" becomes "a;b".
            while (TargetString.EndsWith(";")) {
                retString = TargetString.TrimEnd(';');
                TargetString = retString;
            }
            return retString;
        }
        static internal string GetJoinedLine(List<string> Lines,EnvType Envtype1) {
            string returnString="";
            if (Envtype1 == EnvType.PATH) {
                // For PATH, Lines must hold at least one entry, because Last throws on an empty
                // list.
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
                // Non-PATH lines are joined with no separator, so ["x","y"] gives "xy".
                foreach (var v in Lines) {
                    returnString += v;
                }
                return returnString;
            }
        }
        
        static internal EnvType GetEnvType(string EnvVarName) {
            EnvType retValue = EnvType.COMMON;
            for (int i = 0; i < Enum.GetNames(typeof(EnvType)).Length; i++) {
                // Names are compared case-insensitively, so "Path" yields PATH; the cast of i
                // relies on each enum value matching its declaration index.
                if (EnvVarName.ToUpper() == Enum.GetName(typeof(EnvType),i).ToUpper()) {
                    retValue = (EnvType)i;
                }
            }
            return retValue;
        }
    }
}
