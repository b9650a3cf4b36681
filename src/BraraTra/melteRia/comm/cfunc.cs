/*
 * String checks built on regular expressions, plus a helper that writes a DataSet's first table to
 * a comma-separated text file and one that deletes a file. The checks differ in what they accept:
 * IsNumeric is inverted, and several patterns accept the empty string.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace BraraTra.melteRia.comm
{
    public static class cfunc
    {   
        /// <summary>
        /// 调用方的约定：返回true表示不是纯数字(含空串、符号、小数点)，false表示全是0-9
        /// </summary>
        public static bool IsNumeric(string value)
        {
            // The result is inverted, so "", "-1" and "1.5" give true and "007" gives false. A
            // null value throws.
            return !System.Text.RegularExpressions.Regex.IsMatch(value, @"^[0-9]+$");
        }
        public static bool isnumeric(string itemvalue)
        {
            // Any digit run matches, and only up to three digits may follow the last dot. So
            // "1.234" passes, "1.2345" fails, and "", "-" and "1..2" all pass.
            return isregex("^(-?[0-9]*[.]*[0-9]{0,3})$", itemvalue);
        }
        public static bool isregex(string regexvalue, string itemvalue)
        {
            try
            {
                // Any exception, such as from a malformed pattern or a null value, is caught and
                // turned into false.
                System.Text.RegularExpressions.Regex rex = new System.Text.RegularExpressions.Regex(regexvalue);
                if (rex.IsMatch(itemvalue))
                { return true; }
                else
                { return false; }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool IsInt(string value)
        {
            // Because \d* may match nothing, "" and "+" pass. There is no length limit, so
            // "99999999999" passes although it exceeds the int range.
            return System.Text.RegularExpressions.Regex.IsMatch(value, @"^[+-]?\d*$");
        }

        public static bool IsUnsign(string value)
        {
            // No sign is allowed, while "", "." and "5." all pass.
            return System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d*[.]?\d*$");
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file, and an empty table gives an empty file. The
        /// DataSet must hold at least one table.
        /// </summary>
        public static void WriteTxt(string filepath, DataSet ds)
        {
            //创建一个文件流   
            FileStream fs = new FileStream(filepath, System.IO.FileMode.Create);
            //初始化一个DataTable为ds的第一个表格   
            DataTable myDataTable = ds.Tables[0];
            //行循环   
            for (int i = 0; i < myDataTable.Rows.Count; i++)
            {
                ////列循环   
                for (int k = 0; k < myDataTable.Columns.Count; k++)
                {
                    Byte[] Content;
                    // Every column but the last is trimmed and followed by a comma. The last
                    // column is written untrimmed and ends the row with CRLF.
                    if (k != myDataTable.Columns.Count - 1)
                        Content = new UTF8Encoding(true).GetBytes(myDataTable.Rows[i][k].ToString().Trim() + ",");
                    else
                        Content = new UTF8Encoding(true).GetBytes(myDataTable.Rows[i][k].ToString() + "\r\n");
                    //开始写入   
                    fs.Write(Content, 0, Content.Length);
                }
            }
            //关流   
            fs.Flush();
            fs.Close();
        }

        public static void delete_file(string path)
        {
            FileInfo f = new FileInfo(path);
            // A missing path is ignored without error.
            if (f.Exists)
            {
                // Clearing attributes first lets a read-only file be deleted, because Delete
                // throws on read-only files.
                f.Attributes = FileAttributes.Normal;
                f.Delete();
            }

        }
    }
}
