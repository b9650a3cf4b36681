/*
 * Runs a TCP server that accepts print clients and decodes the #id|payload* frames they send into
 * RensarelFrames. Each frame is drawn through a render_interface and then sent back, re-encoded,
 * to the clients sharing its access id. Start_threads starts an accept thread and a render thread.
 * Each accepted client gets its own receive thread, which registers it in client_sockets and feeds
 * m_render_queue. client_sockets is changed and iterated only while holding the static Lock, and
 * the queue locks internally. StopThreads ends the threads by clearing loop and closing the
 * sockets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.IO;

namespace BarCode.melteRia
{
    class manager
    {
        /// <summary>
        /// Receives each dequeued frame through Draw on the render thread.
        /// </summary>
        private render_interface m_render;

        /// <summary>
        /// Takes effect only if called before Start_threads, which binds using these fields.
        /// </summary>
        public void Set_ip_port(string ip,int port)
        {
            this.ip = IPAddress.Parse(ip);
            this.port = port;
        }
        
        /// <summary>
        /// Filled by the per-client receive threads and drained by Render_thread and Dispose.
        /// </summary>
        private renderqueue<RensarelFrame> m_render_queue = new renderqueue<RensarelFrame>(200);
        static StringBuilder buffer;
        /// <summary>
        /// Receive threads add and remove entries under Lock, and Render_thread iterates it under
        /// the same Lock.
        /// </summary>
        List<RensarelSocket> client_sockets = new List<RensarelSocket>();
        System.Random ra = new System.Random((int)DateTime.Now.Ticks);

        Thread[] subThreads;                        //线程数组
        bool loop;                                  //循环标志位
        int port;                                   //端口号
        /// <summary>
        /// Static, so the listening socket and Lock are shared by all manager instances.
        /// </summary>
        static Socket server;
        IPAddress ip;
        public manager(string ipadr, int port,render_interface render)
        {
            m_render = render;
            this.ip = IPAddress.Parse(ipadr);
            Console.WriteLine("manager");
            
            buffer = new StringBuilder(10240);
            loop = false;
            subThreads = new Thread[2];          //线程数组，2个元素

            this.port = port;
            this.ip = IPAddress.Parse(ipadr);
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
        /// Same XML round trip as in ClientPrint: an empty string for null, and deserialize returns
        /// null on any failure.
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
            if(objUes == null)
            {
                return null;
            }
            return (BarCodePrint.PrintConfig)objUes;
        }
        /// <summary>
        /// Parses frames like ClientPrint.process_bytes, up to 101 per call, but queues each one
        /// whatever its access id. Returns the id of the last frame parsed, or "0" when none.
        /// Example: "#5|a*#b*" queues frames with ids 5 and 0 and returns "0".
        /// </summary>
        private string process_bytes(ref StringBuilder buffer, string payload)
        {
            string accessId = "0";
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
                
                string aid = "0";
                if (str.Contains("|"))
                {
                    aid = str.Split('|')[0];
                    str = str.Split('|')[1];
                    
                }
                accessId = aid;
                str = BraraTra.melteRia.ServiceApi.Request_Api.Decompress(str);//解压
                str = BraraTra.melteRia.SecurityUtil.DesDecrypt(str, BraraTra.melteRia.SecurityUtil.Secret_String);//解密
                BarCodePrint.PrintConfig printConfig = process_payload(str);
                RensarelFrame createFrame = new RensarelFrame();
                createFrame.accessid = Convert.ToInt64(aid);
                createFrame.printConfig = printConfig;                
                m_render_queue.Enqueue(createFrame);//保存在缓存
                Console.WriteLine(str);
                buffer.Remove(0, end + 1);
                count++;
            } while (count <= 100);
            return accessId;
        }
        /// <summary>
        /// Binds, then listens with a backlog of 10 and starts the accept thread; loop is set
        /// before the render thread starts so its while test sees true. Any exception, such as the
        /// port already in use, returns false.
        /// </summary>
        public bool Start_threads()
        {
            try {
                server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint point = new IPEndPoint(ip, port);
                server.Bind(point);                   //绑定IP和端口号
                server.Listen(10);
                myThread = new Thread(ListenClientConnect);//创建新线程
                myThread.IsBackground = true;
                myThread.Start();
                loop = true;
                var m_Render_thread = new System.Threading.Thread(Render_thread) { IsBackground = true };
                m_Render_thread.Start();

                return true;
            }catch(Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Builds the 12-byte value for KeepAliveValues: three 4-byte uints at offsets 0, 4 and 8,
        /// holding on (1), 30000 ms idle time before probing and 500 ms between probes.
        /// </summary>
        public static byte[] GetKeepAliveData()
        {
            uint sioKeepAliveVals = 0;
            byte[] inOptionValues = new byte[Marshal.SizeOf(sioKeepAliveVals) * 3];
            BitConverter.GetBytes((uint)1).CopyTo(inOptionValues, 0);
            BitConverter.GetBytes((uint)30000).CopyTo(inOptionValues, Marshal.SizeOf(sioKeepAliveVals));//keep-alive间隔30s
            BitConverter.GetBytes((uint)500).CopyTo(inOptionValues, Marshal.SizeOf(sioKeepAliveVals) * 2);//尝试间隔0.5s
            return inOptionValues;
        }
        /// <summary>
        /// 接收客户端消息
        /// </summary>
        /// <param name="clientSocket"></param>
        private void ReceiveMessage(object clientSocket)
        {
            // 2 KiB per read; larger frames arrive in pieces and are reassembled in stringBuilder.
            // It belongs to this connection alone, so partial frames from different clients never
            // mix.
            byte[] buffer = new byte[1024*2];
            StringBuilder stringBuilder = new StringBuilder(10240);
            Socket myClientSocket = (Socket)clientSocket;   //客户端套接字
            RensarelSocket hsocket;
            // Registers the client under Lock so Render_thread never iterates the list while it
            // changes.
            lock (Lock)
            {
                var socket1 = new RensarelSocket();
                socket1.socket = myClientSocket;
                client_sockets.Add(socket1);                     //添加客户端套接字到Socket列表中
                hsocket = socket1;
            }

            myClientSocket.IOControl(IOControlCode.KeepAliveValues, GetKeepAliveData(), null);
            myClientSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
            while (true)
            {
                try
                {
                    int count = myClientSocket.Receive(buffer);//接收客户端消息
                    if (count > 0)
                    {
                        string strMsg = Encoding.ASCII.GetString(buffer, 0, count);//buffer数组中存储的是字节格式的数据，将其转换为字符串格式
                        string accessId = process_bytes(ref stringBuilder, strMsg);
                        // An id of "0" leaves the earlier id in place, so a client keeps the id it
                        // last announced.
                        if(accessId != "0")
                        {
                            hsocket.accessid = Convert.ToInt64(accessId);
                        }
                    }
                    else
                    {
                        lock (Lock)
                        {
                            client_sockets.Remove(hsocket);
                        }
                        //客户端关闭掉线时退出该线程
                        break;
                    }

                }catch(Exception)
                {
                    // Also reached when StopThreads closes this socket; the lock then waits until
                    // StopThreads releases Lock.
                    lock (Lock)
                    {
                        client_sockets.Remove(hsocket);
                    }

                    myClientSocket.Close();

                    //客户端关闭掉线时退出该线程
                    break;
                }
            }
            
        }

        /// <summary>
        /// Clearing loop stops Render_thread after its current pass. Closing server makes Accept
        /// throw, so ListenClientConnect exits. Closing each client makes its Receive throw, so its
        /// thread removes itself once Lock is free.
        /// </summary>
        public void StopThreads()
        {
            loop = false;
            lock (Lock)
            {
                server.Close();//服务器关闭，监听停止，线程创建的server监听位置会报错
                var count = client_sockets.Count();
                foreach (var item in client_sockets)
                {
                    item.socket.Close();//客户端关闭
                }
            }
           
        }
        /// <summary>
        /// Dequeues and discards every queued frame; sockets and threads are left as they are.
        /// </summary>
        public void Dispose()
        {
            while (!m_render_queue.IsEmpty())
            {
                var item = m_render_queue.Dequeue();

            }
            return;
        }
        private static Thread myThread;
        private static Thread receiveThread;
        private static readonly object Lock = new object();


        /// <summary>
        /// 监听客户端连接
        /// </summary>
        void ListenClientConnect()
        {
            while (true)
            {
                try
                {
                    // Blocks until a client connects; each client gets one background thread
                    // running ReceiveMessage.
                    Socket clientSocket = server.Accept();
                    receiveThread = new Thread(ReceiveMessage);//创建监听线程，监听客户端发送过来的消息
                    receiveThread.IsBackground = true;
                    receiveThread.Start(clientSocket);//开始监听线程

                }
                catch(Exception)
                {
                    // Closing server in StopThreads ends up here and stops accepting.
                    break;
                }
            }
        }

        /// <summary>
        /// Polls every 100 ms while the queue is empty. Each frame is drawn first, then sent to
        /// every client whose access id is non-zero and equals the frame's; frames with id 0 are
        /// drawn but sent to no one.
        /// </summary>
        public void Render_thread()
        {
            Console.WriteLine("start Render_thread.");
            while (loop)
            {
                if (!m_render_queue.IsEmpty())
                {
                    RensarelFrame createFrame = m_render_queue.Dequeue();
                    Console.WriteLine("invoke render to draw item.");
                    m_render.Draw(createFrame);
                    lock (Lock)
                    {
                        foreach (var item1 in client_sockets)
                        {
                            if (createFrame.accessid != 0 && item1.accessid != 0 && item1.accessid == createFrame.accessid)
                            {
                                // Reverses the receive order: serialize, encrypt, compress, then
                                // wrap as "#id|payload*". For id 7 the message is "#7|", the
                                // compressed text and "*", which is the form process_bytes parses.
                                string strMsg = serialize(createFrame.printConfig, typeof(BarCodePrint.PrintConfig));
                                strMsg = BraraTra.melteRia.SecurityUtil.DesEncrypt(strMsg, BraraTra.melteRia.SecurityUtil.Secret_String);//加密
                                strMsg = BraraTra.melteRia.ServiceApi.Request_Api.Compress(strMsg);//压缩
                                strMsg = "#" + createFrame.accessid.ToString() + "|" + strMsg + "*";
                                byte[] phy_buffer = System.Text.Encoding.UTF8.GetBytes(strMsg);
                                item1.socket.Send(phy_buffer);
                            }
                        }
                    }
                }
                else
                {
                    Thread.Sleep(100);
                }

            }
        }
        public int GetClientCount()
        {
            return client_sockets.Count;
        }
    }
    /// <summary>
    /// Every member locks lockObj around one Queue&lt;T&gt; call.
    /// </summary>
    public class renderqueue<T>
    {
        private Queue<T> queue;
        private object lockObj = new object();
        /// <summary>
        /// n is only the initial capacity; the queue grows without bound.
        /// </summary>
        public renderqueue(int n)
        {
           queue = new Queue<T>(n);
        }

        public bool IsEmpty()
        {
            lock (lockObj)
            {
                return queue.Count == 0;
            }
        }

        public void Enqueue(T item)
        {
            lock (lockObj)
            {
                queue.Enqueue(item);
            }
        }

        /// <summary>
        /// Throws InvalidOperationException when empty, so callers check IsEmpty first; that check
        /// and this call take the lock separately.
        /// </summary>
        public T Dequeue()
        {
            lock (lockObj)
            {
                return queue.Dequeue();
            }
        }
        public int GetCount()
        {
            lock (lockObj)
            {
                return queue.Count;
            }
        }
    }

}
