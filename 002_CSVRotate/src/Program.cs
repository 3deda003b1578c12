/*
 * Reads each CSV path given on the command line, splits every line on commas, and writes a new
 * file whose line i joins field i of every input line, so rows and columns swap. Missing fields
 * become empty strings, and the result is saved as UTF-8 beside the source with an underscore
 * added before the extension. With no arguments it prints usage and waits for a key.
 */
using System;
using System.IO;
using System.Text;

namespace CSVRotate
{
    internal class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("ファイルをドラッグ&ドロップかコマンドラインでパスを指定して、回転させるCSVファイルを指定してください。\r\n"
                    + "渡されたファイルをCSVとして読み込み、行と列を90度、反時計回りに回転させます。\r\n"
                    + "文字コードはUTF-8、元のファイル名の末尾に_がついたファイルを作ります。");
                Console.ReadKey();
                return;
            }
            foreach (var path in args)
            {
                if (File.Exists(path))
                {
                    // For C:\data\a.csv this gives C:\data\a_.csv; a bare a.csv has an empty
                    // directory part and gives a_.csv.
                    string outPath = (Path.GetDirectoryName(path).Length > 0 ? Path.GetDirectoryName(path) + @"\" : "") + Path.GetFileNameWithoutExtension(path) + "_" + Path.GetExtension(path);
                    string[] sourceText = File.ReadAllLines(path);
                    StringBuilder sb = new StringBuilder();

                    //最大列数を求める
                    int maxc = 0;
                    int len = sourceText.Length;
                    string[][] spiltedArray = new string[len][];
                    for (int i = 0; i < len; i++)
                    {
                        spiltedArray[i] = sourceText[i].Split(',');
                    }
                    foreach (var row in spiltedArray)
                    {
                        // maxc ends as the largest field count of any line and sets the number of
                        // output lines; an empty file leaves it zero and writes an empty output.
                        maxc = Math.Max(maxc, row.Length);
                    }
                    //回転分の配列を用意する
                    string[][] newArray = new string[maxc][];
                    for (int i = 0; i < maxc; i++)
                    {
                        var newrow = new System.Collections.Generic.List<string>();
                        for (int j = 0; j < len; j++)
                        {
                            // Shorter lines are padded with null, so inputs "a,b" and "c" give
                            // output lines "a,c" and "b,".
                            newrow.Add(i < spiltedArray[j].Length ? spiltedArray[j][i] : null);
                        }
                        newArray[i] = newrow.ToArray();
                    }
                    //回転分の配列を文字列にして出力する
                    for (int i = 0; i < maxc; i++)
                    {
                        // Every row has one entry per input line; index 0 exists because this loop
                        // only runs when maxc is above zero.
                        for (int j = 0; j < newArray[0].Length; j++)
                        {
                            if (j > 0)
                            {
                                sb.Append(',');
                            }
                            sb.Append(newArray[i][j] ?? "");
                        }
                        sb.Append("\r\n");
                    }
                    File.WriteAllText(outPath, sb.ToString(), Encoding.UTF8);
                    Console.WriteLine(outPath + "に保存しました。");
                    // Waits for a key after each file so its message can be read.
                    Console.ReadKey();
                }
                else
                {
                    Console.WriteLine("存在しないファイルパスをスキップします。");
                }

            }
        }
    }
}
