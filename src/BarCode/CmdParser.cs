using System;
using System.Windows.Forms;
using BraraTra.melteRia;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;

namespace BarCode
{
    /// <summary>
    /// 打印指令诊断：指令类型、全部指令，AskAi 把 AskMsg 交给云端AI分析并显示结果
    /// </summary>
    public class CmdParser
    {
        public enum t_cmdType { ZPL, TSPL, CPCL, EPL, ESC, POSTSCRIPT, HCP, DPL, IPL, FPL, TPCL }

        /// <summary>
        /// This field is static and shared, so whoever sets it last decides what AskAi sends. An
        /// empty string makes AskAi return without a request or a message box.
        /// </summary>
        public static string AskMsg = "";
        public t_cmdType cmdt;
        public string AllInstrion = "";

        public void AskAi()
        {
            if (AskMsg == "")
                return;
            try
            {
                // Any exception from the request or the account lookup ends in the same
                // connection-failure message.
                AIResponseEntity response = Request_Api.ai_query(AskMsg, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
                MessageBox.Show(response.AIResult);
            }
            catch (Exception ex)
            {
                MessageBox.Show("服务器连接失败...");
            }
        }
    }
}
