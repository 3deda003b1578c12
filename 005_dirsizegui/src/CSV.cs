/*
 * Writes a DataTable to a CSV file as UTF-8 without a byte order mark, with an optional header row
 * of column captions followed by one line per row. Every header caption and cell value goes
 * through EncloseDoubleQuotesIfNeed. That method wraps a field in quotes only when
 * NeedEncloseDoubleQuotes finds a reason, and EncloseDoubleQuotes doubles any quotes inside it.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
namespace dirsize_gui{
    class CSV{
        /// <summary>
        /// Every line ends with a bare LF, whatever the platform's own newline is.
        /// </summary>
        static string NewLineChar = char.ConvertFromUtf32(0x0A);
        
        public void ConvertDataTableToCsv(DataTable dt, string csvPath, bool writeHeader = true){
            var Encode = new UTF8Encoding(false);
            // The false argument overwrites any existing file at csvPath instead of appending to
            // it.
            var Writer = new StreamWriter(csvPath, false, Encode){ NewLine = NewLineChar };
            var _colcount = dt.Columns.Count;
            // Commas go only between fields, so no line ends with one; with zero columns this is
            // -1 and each row becomes an empty line.
            var _endcolno = _colcount - 1;
            
            if (writeHeader){
                for (int i = 0; i < _colcount; i++){
                    string colCaption = dt.Columns[i].Caption;
                    colCaption = EncloseDoubleQuotesIfNeed(colCaption);
                    Writer.Write(colCaption);
                    if (_endcolno > i) Writer.Write(',');
                }
                Writer.WriteLine();
            }

            foreach (DataRow dr in dt.Rows)
            {
                for (int i = 0; i < _colcount; i++)
                {
                    string data = dr[i].ToString();

                    data = EncloseDoubleQuotesIfNeed(data);
                    Writer.Write(data);
                    if (_endcolno > i)
                    {
                        Writer.Write(',');
                    }
                }
                Writer.WriteLine();
            }
            Writer.Close();
        }

        string EncloseDoubleQuotesIfNeed(string field){
            if (NeedEncloseDoubleQuotes(field)){
                return EncloseDoubleQuotes(field);
            }
            return field;
        }

        string EncloseDoubleQuotes(string field){
            if (field.IndexOf('"') > -1){
                // Example: the field a"b becomes "a""b".
                field = field.Replace("\"", "\"\"");
            }
            return "\"" + field + "\"";
        }

        bool NeedEncloseDoubleQuotes(string field)
        {
            // Leading or trailing spaces and tabs also force quoting so readers that trim fields
            // keep them; for example " x" is written as " x" in quotes, while x stays bare.
            return field.IndexOf('"') > -1
                    || field.IndexOf(',') > -1 
                    || field.IndexOf('\r') > -1
                    || field.IndexOf('\n') > -1
                    || field.StartsWith(" ")
                    || field.StartsWith("\t")
                    || field.EndsWith(" ")
                    || field.EndsWith("\t");
        }
    }
}
