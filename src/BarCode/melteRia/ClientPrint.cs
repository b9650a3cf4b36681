/*
 * Connects to a print server over TCP and starts a background thread that reads the stream and
 * splits it into #...* frames. Each frame is decompressed, decrypted and deserialized with
 * XmlSerializer into a PrintConfig. The result is queued as a RensarelFrame only when the frame's
 * access id equals the logged-in account's AccessKeyId. SendTag needs the socket that Start
 * creates. A failure on the reading side ends the thread and leaves ClientReciveFailStats true for
 * callers to poll.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Serialization;
using System.IO;


namespace BarCode.melteRia
{
    public class ClientPrint
    {
        public Socket socketSend;//连接套接字
        private Thread th;
        public bool ClientPrintStats = false; 
        /// <summary>
        /// Set to true by the receive thread when the server closes the connection or a receive or
        /// frame step throws; nothing in this class resets it.
        /// </summary>
        public bool ClientReciveFailStats = false;
        /// <summary>
        /// Filled by the receive thread; 200 is only the initial capacity of the underlying Queue,
        /// which grows as needed, and renderqueue locks each call so other threads can drain it.
        /// </summary>
        public renderqueue<RensarelFrame> m_render_queue = new renderqueue<RensarelFrame>(200);
        public ClientPrint()
        {
            
        }

        private int IndexOf(StringBuilder sb, char value)
        {
            for (int i = 0; i < sb.Length; i++)
            {
                if (sb[i] == value)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns an empty string for null; otherwise writes the XML to a memory stream and
        /// rewinds it to position 0 so ReadToEnd reads from the start.
        /// </summary>
        public string serialize(object o, System.Type type)
        {
            string str = "";
            if (o == null)
            {
                return str;
            }
            XmlSerializer serializer = new XmlSerializer(type);
            Stream stream = new MemoryStream();
            serializer.Serialize(stream, o);
            stream.Position = 0;
            StreamReader sr = new StreamReader(stream);
            str = sr.ReadToEnd();
            sr.Dispose();
            sr.Close();
            stream.Dispose();
            stream.Close();
            return str;
        }
        /// <summary>
        /// Any exception, including malformed XML or a null string, is swallowed and reported as
        /// null.
        /// </summary>
        public object deserialize(string xml, System.Type type)
        {
            try
            {
                using (StringReader sr = new StringReader(xml))
                {
                    XmlSerializer xmldes = new XmlSerializer(type);
                    return xmldes.Deserialize(sr);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        private BarCodePrint.PrintConfig process_payload(string payload)
        {
            Object objUes = deserialize(payload, typeof(BarCodePrint.PrintConfig));
            if (objUes == null)
            {
                return null;
            }
            return (BarCodePrint.PrintConfig)objUes;
        }

        /// <summary>
        /// Appends the new text and consumes up to 101 frames; an unterminated tail stays in the
        /// buffer for the next call. Example: buffer "#12|abc*#9" gives start 0 and end 7, so
        /// "12|abc" is cut out, id "12" and payload "abc" are used, and "#9" remains.
        /// </summary>
        private void process_bytes(ref StringBuilder buffer, string payload)
        {
            int count = 0;
            int start = -1;
            int end = -1;
            buffer.Append(payload);
            Console.WriteLine("process_bytes.");
            do
            {
                start = IndexOf(buffer, '#');
                if (start == -1) break;
                end = IndexOf(buffer, '*');
                if (end == -1) break;
                string str = buffer.ToString().Substring(start + 1, end - start - 1);//截取字符串  
                string accessId = "0";
                // Without a '|' the id stays "0"; with several bars, only the text between the
                // first two becomes the payload.
                if (str.Contains("|"))
                {
                    accessId = str.Split('|')[0];
                    str = str.Split('|')[1];
                }
                str = BraraTra.melteRia.ServiceApi.Request_Api.Decompress(str);//解压
                str = BraraTra.melteRia.SecurityUtil.DesDecrypt(str, BraraTra.melteRia.SecurityUtil.Secret_String);//解密
                // Frames for other access ids are not queued, yet the removal below still discards
                // them.
                if (BraraTra.melteRia.Account.syn.AccessKeyId == accessId)
                {
                    BarCodePrint.PrintConfig printConfig = process_payload(str);
                    RensarelFrame createFrame = new RensarelFrame();
                    createFrame.accessid = Convert.ToInt64(accessId);
                    createFrame.printConfig = printConfig;
                    m_render_queue.Enqueue(createFrame);//保存在缓存
                    Console.WriteLine(str);
                }
                buffer.Remove(0, end + 1);
                count++;
            }while (count <= 100);

        }

        private void Recive()
        {
            // Up to 3 MiB per read, decoded as ASCII; a frame split across reads is reassembled in
            // stringBuilder.
            byte[] buffer = new byte[3145728];//1024 * 1024 * 3
            StringBuilder stringBuilder = new StringBuilder(10240);
            while (true)
            {
                try
                {
                    int count = socketSend.Receive(buffer);
                    if (count == 0)
                    {
                        //服务器已关闭连接
                        ClientReciveFailStats = true;
                        break;
                    }
                    string strMsg = Encoding.ASCII.GetString(buffer, 0, count);
                    process_bytes(ref stringBuilder, strMsg);
                }
                catch
                {
                    ClientReciveFailStats = true;
                    break;
                }
            }
        }


        /// <summary>
        /// Sends the UTF-8 bytes of xml as they are, without the #...* framing used for incoming
        /// data.
        /// </summary>
        public void SendTag(string xml)
        {
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(xml);
            socketSend.Send(buffer);
        }

        /// <summary>
        /// Returns false if the address fails to parse or the connection fails; a protocol of zero
        /// or below selects port 65525.
        /// </summary>
        public bool Start(string ips,int protocol)
        {
            try
            {
                socketSend = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPAddress ip = IPAddress.Parse(ips);
                int ipport = 65525;
                if (protocol > 0) ipport = protocol;
                IPEndPoint point = new IPEndPoint(ip, ipport);
                socketSend.Connect(point);
                th = new Thread(Recive);//创建新线程
                th.IsBackground = true;
                th.Start();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Closing the socket makes a blocked Receive throw and end the receive loop; any exception
        /// here is ignored, including when Start never ran.
        /// </summary>
        public void Stop()
        {
            try
            {
                socketSend.Close();
                th.Abort();
            }
            catch
            {


            }
        }
    }
    public class RensarelSocket
    {
        public long accessid { get; set; }
        public Socket socket { get; set; }
    }

    public class RensarelFrame
    {
        public BarCodePrint.PrintConfig printConfig { get; set; }
        public long accessid { get; set; }
    }
}
