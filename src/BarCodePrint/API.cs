/*
 * Reads settings from config/config.ini under the application base directory through the Win32
 * profile API. When the log section enables it, writes append timestamped lines to a log file
 * whose path is also read from that INI. Every log call reads the settings again, so edits to the
 * INI file apply without a restart.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Web.UI;
using System.Windows.Forms;
using System.Text;

namespace BarCodePrint
{
    class API
    {
        [DllImport("kernel32")] //返回0表示失败，非0为成功
        private static extern int GetPrivateProfileString(string section, string key, string defVal, StringBuilder retVal, int size, string filePath);

        public static string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        public static string CONFIGINI = path + "config/config.ini";

        //配置文件读取
        public static string IniReadValue(string section, string skey)
        {
            StringBuilder sb = new StringBuilder(500);
            // A missing section or key yields the empty default. The buffer holds 500 characters
            // including the terminator, so longer values come back cut short. The API's return
            // value is ignored.
            GetPrivateProfileString(section, skey, "", sb, 500, CONFIGINI);
            return sb.ToString();
        }

        //日志
        public static void writeLog(string mes)
        {
            string islog = IniReadValue("log", "islog");
            // Only the exact lowercase string true turns logging on; any other value, or a missing
            // key, skips the write.
            if (islog == "true")
            {
                // 如果文件已存在，追加内容
                using (FileStream fs = new FileStream(path + IniReadValue("log", "logpath"), FileMode.Append))
                {
                    // 创建一个新的 StreamWriter
                    using (StreamWriter AppendLog = new StreamWriter(fs))
                    {
                        // Each line is the current time, a comma, then the message, e.g. time,disk
                        // full.
                        AppendLog.WriteLine(string.Format("{0},", DateTime.Now) + mes);
                    }
                }
            }
        }

        private static readonly string Url = IniReadValue("soft", "apiUrl");
       
    }
}
