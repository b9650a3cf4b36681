// Stand-in for the vendor's account, billing and cloud server, which cannot be had. It listens on 127.0.0.1 only.
// Encrypted API (what Request_Api sends): GET <any path>?type=N&data=<UrlEncodeUnicode(DES(json))>, POST ?type=18|19 with the
// form-encoded DES text as body; replies are DES-encrypted JSON. Plain cloud paths: /lot/AcceptLot|GetLot|DeleteLot,
// /Di/SaveUDIAPI, /di/GetFirm, and /chat/completions for the AI chat. It also stands in for the UDI database's
// upload interface (/udi/connection|token|query|save|submit, body "params=<json>"): records saved are kept and found again.
// Sign-in (type 0) accepts a user name with its password: the first sign-in of a name creates its account with no credit,
// a later one with another password is refused. Phone sign-in, registration, SMS codes and payments are refused;
// consumption is charged only against credit that a test gave with GrantCredit. Data requests keep what they are sent in
// memory; a terminal never uploaded is answered as enabled.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VendorServer
{
    public class VendorAccount
    {
        public string UserId;
        public string UserName;
        public string Password;
        public string AccessKeyId;
        public string AccessSecret;
        public int AccessTotalCount;
        public int AccessUsedCount;
        public int AccessInquiriesNumber;
        public DateTime ValidityPeriod;
        public int UsedSpace;
    }

    public class StandInServer : IDisposable
    {
        private static readonly string[] numberFields = { "LotId", "LotCodeFormat", "ConcentFormat", "LotCount", "LotValidityDay", "Status" };
        private readonly HttpListener listener = new HttpListener();
        private readonly string key;
        private readonly object locker = new object();
        private readonly Dictionary<string, VendorAccount> accounts = new Dictionary<string, VendorAccount>();
        private readonly Dictionary<string, JObject> products = new Dictionary<string, JObject>();
        private readonly Dictionary<long, JObject> lots = new Dictionary<long, JObject>();
        private readonly Dictionary<string, JObject> udis = new Dictionary<string, JObject>();
        private readonly Dictionary<string, JObject> tags = new Dictionary<string, JObject>();
        private readonly Dictionary<string, JObject> pics = new Dictionary<string, JObject>();
        private readonly Dictionary<string, JObject> printers = new Dictionary<string, JObject>();
        private readonly List<JObject> printRecords = new List<JObject>();
        private readonly Dictionary<string, JObject> udiRecords = new Dictionary<string, JObject>();

        // What the UDI upload interface has kept.
        public List<JObject> UdiRecords { get { lock (locker) return udiRecords.Values.ToList(); } }
        private long lastLotId;

        public int Port { get; private set; }

        // Consumption requests (type 4) that were charged, as received.
        public List<JObject> Consumptions { get; } = new List<JObject>();

        // port 0 takes a free port; desKey is the client's SecurityUtil.Secret_String.
        public StandInServer(int port, string desKey)
        {
            if (port == 0)
            {
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
            }
            Port = port;
            key = desKey;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { return; }
                    Handle(ctx);
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        // The only way an account gets credit: count more uses, valid for a year from now.
        public VendorAccount GrantCredit(string userId, int count)
        {
            lock (locker)
            {
                VendorAccount a;
                if (!accounts.TryGetValue(userId, out a))
                {
                    a = new VendorAccount { UserId = userId, AccessKeyId = (100000 + accounts.Count).ToString(), AccessSecret = Guid.NewGuid().ToString("N") };
                    accounts[userId] = a;
                }
                a.AccessTotalCount += count;
                a.ValidityPeriod = DateTime.Now.AddYears(1);
                return a;
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string reply;
            int status = 200;
            try
            {
                string raw = ctx.Request.RawUrl;
                NameValueCollection q = HttpUtility.ParseQueryString(raw.Contains("?") ? raw.Substring(raw.IndexOf('?') + 1) : "");
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string path = ctx.Request.Url.AbsolutePath.ToLowerInvariant();
                lock (locker)
                {
                    if (path == "/lot/acceptlot") reply = AcceptLot(q);
                    else if (path == "/lot/getlot") reply = lots.TryGetValue(ToLong(q["LotId"]), out JObject lot) ? lot.ToString(Formatting.None) : "null";
                    else if (path == "/lot/deletelot") reply = DeleteLot(q);
                    else if (path == "/di/saveudiapi") reply = SaveUdi(JObject.Parse(Decrypt(q["data"])));
                    else if (path == "/di/getfirm") reply = GetFirm(q["AccessKeyId"]);
                    else if (path == "/chat/completions") reply = Chat(JObject.Parse(body));
                    else if (path.StartsWith("/udi/")) reply = UdiUpload(path.Substring(5), body.StartsWith("params=") ? JObject.Parse(body.Substring(7)) : new JObject());
                    else if (q["type"] != null)
                    {
                        string data = ctx.Request.HttpMethod == "POST" ? HttpUtility.UrlDecode(body) : q["data"];
                        reply = Encrypt(Api(Convert.ToInt32(q["type"]), JObject.Parse(Decrypt(data)), ctx.Request.RemoteEndPoint.Address.ToString()));
                    }
                    else { status = 404; reply = "not found"; }
                }
            }
            catch (Exception ex)
            {
                status = 400;
                reply = ex.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        private string Api(int type, JObject req, string remoteIp)
        {
            switch (type)
            {
                case 0: // sign-in
                    return SignIn((string)req["username"] ?? "", (string)req["password"]);
                case 2: // phone sign-in
                case 6: // registration
                    return Json(new { UserId = "-1", LoginState = 0, IsEabled = 0 });
                case 1: // SMS code
                    return Json(new { validatedCode = "" });
                case 3: // product lookup by barcode; unknown code: only the code comes back
                    return products.TryGetValue((string)req["KeyWords"] ?? "", out JObject p) ? p.ToString(Formatting.None) : Json(new { ProductCode = (string)req["KeyWords"] });
                case 4:
                    return Consume(req);
                case 5: // payment order: no payment can be made here
                    return Json(new { orderResult = "no" });
                case 7:
                    return Sync((string)req["userid"], (string)req["accessid"]);
                case 10: // price of a product
                    Product((string)req["productcode"])["ProductPrice"] = (string)req["price"];
                    return Json(new { priceResult = "ok" });
                case 11: // items of a lot
                    return new JArray(Items(ToLong((string)req["KeyWords"]))).ToString(Formatting.None);
                case 12: // trademarks, trademark registrations, RFID items by EPC: no request ever stores any
                case 13:
                case 15:
                    return "[]";
                case 14:
                    return Json(new { IP = remoteIp });
                case 16: // published templates
                case 17: // the user's own templates
                    string kw = (string)req["KeyWords"] ?? "";
                    return new JArray(tags.Values.Where(t => (type == 16 ? (int)t["IsStd"] == 1 : (string)t["UserId"] == (string)req["UserId"])
                        && ((string)t["TagName"] + (string)t["TagKeyWords"]).Contains(kw))).ToString(Formatting.None);
                case 18:
                    tags[(string)req["TagId"] ?? ""] = req;
                    return Json(new { tagUploadResult = "ok" });
                case 19:
                    pics[(string)req["PicSrc"] ?? ""] = req;
                    if (accounts.TryGetValue((string)req["UserId"] ?? "", out VendorAccount owner))
                        owner.UsedSpace += ((string)req["PicData"] ?? "").Length * 3 / 4 / 1024;
                    return Json(new { picUploadResult = "ok" });
                case 20:
                    printers[(string)req["TerminalId"] ?? ""] = req;
                    return Json(new { printerUploadResult = "OK" });
                case 21:
                    printRecords.Add(req);
                    return Json(new { printRecordUploadResult = "OK" });
                case 22: // a terminal never uploaded is enabled
                    return printers.TryGetValue((string)req["KeyWords"] ?? "", out JObject t22) ? t22.ToString(Formatting.None) : Json(new { TerminalId = (string)req["KeyWords"], TerminalEnable = 1 });
                case 30:
                    return Json(new { AIResult = Answer((string)req["KeyWords"]) });
                default:
                    throw new ArgumentException("unknown type " + type);
            }
        }

        // The first sign-in of a name creates its account (no credit); a later one must bring the same password.
        private string SignIn(string userName, string password)
        {
            VendorAccount a = accounts.Values.FirstOrDefault(x => x.UserName == userName);
            if (a == null)
            {
                int n = 10001 + accounts.Count;
                while (accounts.ContainsKey(n.ToString())) n++;
                a = new VendorAccount { UserId = n.ToString(), UserName = userName, Password = password, AccessKeyId = (100000 + accounts.Count).ToString(), AccessSecret = Guid.NewGuid().ToString("N") };
                accounts[a.UserId] = a;
            }
            else if (a.Password != password)
                return Json(new { UserId = "-1", LoginState = 0, IsEabled = 0 });
            return Json(new
            {
                a.UserId, a.UserName, LoginState = 1, IsEabled = 1, a.AccessKeyId, a.AccessSecret, a.AccessInquiriesNumber,
                a.AccessTotalCount, a.AccessUsedCount, a.ValidityPeriod
            });
        }

        private VendorAccount Find(string userId, string accessKeyId)
        {
            return accounts.TryGetValue(userId ?? "", out VendorAccount a) && a.AccessKeyId == accessKeyId ? a : null;
        }

        private string Sync(string userId, string accessKeyId)
        {
            VendorAccount a = Find(userId, accessKeyId);
            if (a == null)
                return Json(new { UserId = "-1" });
            return Json(new
            {
                a.UserId, UserName = a.UserName ?? a.UserId, Tel = "", Remark = "", a.AccessKeyId, a.AccessSecret, a.AccessInquiriesNumber,
                a.AccessTotalCount, a.AccessUsedCount, a.ValidityPeriod, SpaceTotal = 0, a.UsedSpace
            });
        }

        private string Consume(JObject req)
        {
            VendorAccount a = Find((string)req["UserId"], (string)req["AccessKeyId"]);
            int n = (int)req["UsedCount"];
            if (a == null || a.AccessSecret != (string)req["AccessSecret"] || a.ValidityPeriod < DateTime.Now || n < 0
                || a.AccessTotalCount - a.AccessUsedCount < n)
                return Json(new { consumeResult = "no" });
            a.AccessUsedCount += n;
            a.AccessInquiriesNumber++;
            Consumptions.Add(req);
            return Json(new { consumeResult = "ok", a.AccessInquiriesNumber, a.AccessTotalCount, a.AccessUsedCount, a.ValidityPeriod });
        }

        private JObject Product(string code)
        {
            if (!products.TryGetValue(code ?? "", out JObject p))
                products[code ?? ""] = p = new JObject { ["ProductCode"] = code };
            return p;
        }

        private string AcceptLot(NameValueCollection q)
        {
            JObject lot = new JObject();
            foreach (string k in q.AllKeys.Where(k => k != "AccessKeyId" && k != "AccessSecret"))
            {
                if (numberFields.Contains(k)) lot[k] = ToLong(q[k]);
                else if (k == "LotManufactureDate") lot[k] = DateTime.TryParse(q[k], out DateTime d) ? (JToken)d : null;
                else lot[k] = q[k];
            }
            long id = (long)lot["LotId"];
            if (id == 0 || !lots.ContainsKey(id))
                lot["LotId"] = id = ++lastLotId;
            lots[id] = lot;
            if (!string.IsNullOrEmpty((string)lot["LotProductCode"]))
            {
                JObject p = Product((string)lot["LotProductCode"]);
                p["ProductFirmName"] = lot["LotFirmName"];
                p["ProductName"] = lot["LotProductName"];
                p["ProductSpecifications"] = lot["LotSpecifications"];
                p["ProductBrand"] = lot["LotProductBrand"];
                p["ProductPackagngForm"] = lot["LotPackagngForm"];
            }
            return Json(new { success = true, id = id.ToString() });
        }

        // The UDI database's upload interface: a token for any caller, records saved by their key and found by ZXXSDYCPBS.
        private string UdiUpload(string call, JObject p)
        {
            switch (call)
            {
                case "token":
                    return Json(new { accessToken = Guid.NewGuid().ToString("N"), currentTime = DateTime.Now.ToString("yyyyMMdd") });
                case "query":
                    return new JObject(new JProperty("dataSet", new JArray(udiRecords.Values.Where(r => (string)r["ZXXSDYCPBS"] == (string)p["ZXXSDYCPBS"])
                        .Select(r => new JObject(new JProperty("deviceInfo", new JArray(new JObject(new JProperty("deviceRecordKey", r["deviceRecordKey"]), new JProperty("ZXXSDYCPBS", r["ZXXSDYCPBS"]))))))))).ToString(Formatting.None);
                case "save":
                    JArray saved = new JArray();
                    foreach (JObject r in p["dataSet"] ?? new JArray())
                    {
                        if (string.IsNullOrEmpty((string)r["deviceRecordKey"]))
                            r["deviceRecordKey"] = Guid.NewGuid().ToString("N");
                        udiRecords[(string)r["deviceRecordKey"]] = r;
                        saved.Add(new JObject(new JProperty("deviceRecordKey", r["deviceRecordKey"]), new JProperty("ZXXSDYCPBS", r["ZXXSDYCPBS"])));
                    }
                    return new JObject(new JProperty("successList", saved)).ToString(Formatting.None);
                case "submit":
                    foreach (JObject r in p["dataSet"] ?? new JArray())
                        if (udiRecords.TryGetValue((string)r["deviceRecordKey"] ?? "", out JObject record))
                            record["submitted"] = true;
                    return "{}";
                default:
                    return "{}";
            }
        }

        private string DeleteLot(NameValueCollection q)
        {
            long id = ToLong(q["LotId"]);
            if (!lots.TryGetValue(id, out JObject lot) || (string)lot["UserId"] != q["UserId"])
                return Json(new { success = false, msg = "批次不存在" });
            lots.Remove(id);
            return Json(new { success = true, msg = "删除成功" });
        }

        private IEnumerable<JObject> Items(long lotId)
        {
            if (!lots.TryGetValue(lotId, out JObject lot))
                yield break;
            for (int i = 1; i <= (int)lot["LotCount"]; i++)
            {
                JObject item = (JObject)lot.DeepClone();
                item["ItemId"] = lotId + "-" + i;
                item["ItemStatus"] = 0;
                yield return item;
            }
        }

        private string SaveUdi(JObject udi)
        {
            string di = (string)udi["ZXXSDYCPBS"] ?? "";
            if (udis.ContainsKey(di))
                return "error:exist:ZXXSDYCPBS:" + di;
            udis[di] = udi;
            return "ok:all Insert";
        }

        private string GetFirm(string accessKeyId)
        {
            return new JArray(udis.Values.Where(u => (string)u["AccessKeyId"] == accessKeyId && !string.IsNullOrEmpty((string)u["TYSHXYDM"]))
                .GroupBy(u => (string)u["TYSHXYDM"])
                .Select(g => new JObject
                {
                    ["TYSHXYDM"] = g.Key,
                    ["YLQXZCRBARMC"] = g.Last()["YLQXZCRBARMC"],
                    ["YLQXZCRBARYWMC"] = g.Last()["YLQXZCRBARYWMC"],
                    ["ZCZBHHZBAPZBH"] = g.Last()["ZCZBHHZBAPZBH"]
                })).ToString(Formatting.None);
        }

        private string Chat(JObject req)
        {
            string question = (string)req["messages"]?.Last?["content"];
            return Json(new { choices = new[] { new { message = new { role = "assistant", content = Answer(question) } } } });
        }

        // No language model is here: the answer says so and repeats the question.
        private static string Answer(string question)
        {
            return "（本地AI替身，未接入模型）收到的问题：" + question;
        }

        private static long ToLong(string s)
        {
            return long.TryParse(s, out long v) ? v : 0;
        }

        private static string Json(object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        private DESCryptoServiceProvider Des()
        {
            byte[] k = new byte[8];
            Array.Copy(Encoding.UTF8.GetBytes(key.PadRight(8)), k, 8);
            return new DESCryptoServiceProvider { Key = k, IV = k };
        }

        private string Encrypt(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (DESCryptoServiceProvider des = Des())
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
        }

        private string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            using (DESCryptoServiceProvider des = Des())
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
        }
    }
}
