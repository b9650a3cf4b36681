/*
 * Carries every server call the client makes, plus a few encoding helpers. Each typed call builds
 * a request entity, serializes it to JSON, encrypts it with SecurityUtil under Secret_String, and
 * sends it to a URL whose type query value selects the operation. Most calls use GET with the
 * URL-encoded cipher text in the data parameter, while the tag and picture uploads POST it in the
 * body. The reply body is decrypted with the same key and deserialized into the matching response
 * entity. The request methods catch nothing, so network, decryption and JSON errors reach the
 * caller. The GZip and image/Base64 helpers share no state with the HTTP code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.RequsetEntity;
using System.Net;
using System.IO;
using Newtonsoft.Json;
using System.Web;
using System.IO.Compression;
using System.Drawing;
namespace BraraTra.melteRia.ServiceApi
{
        //JSON接口调用类
    public static class Request_Api
    {
        /// <summary>
        /// Expression-bodied, so Account.server_url is read on every access rather than captured
        /// once, and a change there applies to the next request.
        /// </summary>
        public static string server_url => Account.server_url;
        /// <summary>
        /// Only the verification-code request (type 1) goes to this second address; every other
        /// call uses server_url.
        /// </summary>
        public static string server_url2 => Account.server_url2;
        /// <summary>
        /// 普通用户登录 (type 0)
        /// </summary>
        /// <param name="lre"></param>
        /// <returns></returns>
        public static string Request(loginRequsetEntity lre)
        {
            //序列化和加密
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(lre), SecurityUtil.Secret_String);
            //进行URL编码
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            // The type value picks the server operation: 0 here, and 1 to 7, 10 to 22 and 30 in
            // the overloads below. Each overload shares this build-encrypt-encode-send shape and
            // differs only in the entity and type number.
            return HttpGetApiData(server_url + "?type=0&data=" + encryjsonstr);
        }
        public static string Request(validatedCodeRequsetEntity vce)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(vce), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            // UrlEncodeUnicode writes non-ASCII characters as %uXXXX, so the server must decode
            // that form before decrypting.
            return HttpGetApiData(server_url2 + "?type=1&data=" + encryjsonstr);
        }
        public static string Request(mplgonRequsetEntity mre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(mre), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            return HttpGetApiData(server_url + "?type=2&data=" + encryjsonstr);
        }
        public static string Request(consumeRequsetEntity cre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(cre), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            return HttpGetApiData(server_url + "?type=4&data=" + encryjsonstr);
        }
        public static string Request(queryRequsetEntity qre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(qre), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            return HttpGetApiData(server_url + "?type=3&data=" + encryjsonstr);
        }
        public static string Request(orderRequsetEntity ore)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(ore), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            return HttpGetApiData(server_url + "?type=5&data=" + encryjsonstr);
        }
        public static string Request(regRequsetEntity rre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(rre), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            return HttpGetApiData(server_url + "?type=6&data=" + encryjsonstr);
        }
        public static string Request(synRequsetEntity sre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(sre), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            return HttpGetApiData(server_url + "?type=7&data=" + encryjsonstr);
        }
        public static string Request(priceRequsetEntity pre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(pre), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            return HttpGetApiData(server_url + "?type=10&data=" + encryjsonstr);
        }
        public static string Request(queryRequsetEntity qre,int type)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(qre), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            // Generic query overload: the caller supplies the type number, and the queryitem,
            // querysb, querysbreg, queryip, queryrfid, querytag_* and queryPrinter wrappers use it
            // with 11 to 17 and 22.
            return HttpGetApiData(server_url + "?type="+ type + "&data=" + encryjsonstr);
        }
        public static string Request(tagRequsetEntity tre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(tre), SecurityUtil.Secret_String);
            // Types 18 and 19 send the cipher text in the POST body instead of the URL. It is not
            // URL-encoded here because HttpPostApiData encodes it itself, and encoding it here too
            // would encode it twice.
            return HttpPostApiData(server_url + "?type=18", encryjsonstr);
        }
        public static string Request(picRequsetEntity tre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(tre), SecurityUtil.Secret_String);
            return HttpPostApiData(server_url + "?type=19", encryjsonstr);
        }
        public static string Request(printerRequestEntity lre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(lre), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            return HttpGetApiData(server_url + "?type=20&data=" + encryjsonstr);
        }
        public static string Request(printRecordRequestEntity lre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(lre), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            return HttpGetApiData(server_url + "?type=21&data=" + encryjsonstr);
        }
        public static string Request(AIQueryRequsetEntity lre)
        {
            string encryjsonstr = SecurityUtil.DesEncrypt(JsonConvert.SerializeObject(lre), SecurityUtil.Secret_String);
            encryjsonstr = HttpUtility.UrlEncodeUnicode(encryjsonstr);
            return HttpGetApiData(server_url + "?type=30&data=" + encryjsonstr);
        }
        /// <summary>
        /// Sends a free-text question as KeyWords under type 30 together with the caller's access
        /// key, secret and user id. It returns the decrypted AIResponseEntity whose AIResult
        /// carries the answer.
        /// </summary>
        public static AIResponseEntity ai_query(string question, string AccessKeyId, string AccessSecret, string UserId)
        {
            string requestData = Request(new AIQueryRequsetEntity()
            {
                KeyWords = question,
                AccessKeyId = AccessKeyId,
                AccessSecret = AccessSecret,
                UserId = UserId
            });
            // The reply is cipher text under the same key as the request. If the server returns
            // plain text or an error page, this decryption fails and the exception reaches the
            // caller.
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<AIResponseEntity>(responseStr);
        }
        public static loginResponseEntity login(string username, string password)
        {
            // The password is hashed with SecurityUtil.ToMd5 before it is serialized, so the
            // server must compare against the hashed form. Login_unencry uses the same type 0
            // endpoint with the password exactly as given.
            string requestData = Request(new loginRequsetEntity()
            {
                username = username,
                password = SecurityUtil.ToMd5(password)
            });
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<loginResponseEntity>(responseStr);
        }
        //密码不进行MD5处理
        public static loginResponseEntity Login_unencry(string username, string password)
        {
            // Same entity and endpoint as login; only the password handling differs, so both
            // methods deserialize the same loginResponseEntity shape.
            string requestData = Request(new loginRequsetEntity()
            {
                username = username,
                password = password
            });
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<loginResponseEntity>(responseStr);
        }
        public static mpvalidatedCodeResponseEntity get_validated(string tel)
        {
            // Only the phone number is sent. The returned mpvalidatedCodeResponseEntity holds the
            // code in validatedCode, which the client can compare with what the user types before
            // calling mplogin.
            string requestData = Request(new validatedCodeRequsetEntity()
            {
                tel = tel
            });
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<mpvalidatedCodeResponseEntity>(responseStr);
        }
        public static loginResponseEntity mplogin(string tel)
        {
            // Phone-based login (type 2) sends only the number and yields the same
            // loginResponseEntity as a password login.
            string requestData = Request(new mplgonRequsetEntity()
            {
                tel = tel
            });
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<loginResponseEntity>(responseStr);
        }
        /// <summary>
        /// Takes a caller-built consumeRequsetEntity, sends it as type 4 and returns the
        /// consumeResponseEntity with the quota counts and expiry from the reply.
        /// </summary>
        public static consumeResponseEntity consume(consumeRequsetEntity cre)
        {
            string requestData = Request(cre);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<consumeResponseEntity>(responseStr);
        }
        public static queryResponseEntity query(string kewwords, string AccessKeyId, string AccessSecret, string UserId)
        {
            string requestData = Request(new queryRequsetEntity()
            {
                KeyWords = kewwords,
                AccessKeyId = AccessKeyId,
                AccessSecret = AccessSecret,
                UserId = UserId
            });
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<queryResponseEntity>(responseStr);
        }
        /// <summary>
        /// Packs the order fields into one type 5 request. Amount and discount are passed as ints
        /// and state and payment mode as bytes, with no checking here, so range rules are left to
        /// the server.
        /// </summary>
        public static orderResponseEntity member_order(string OrderId, string UserId, int OrderAmount, int Discount, byte OrderState, byte Payment_Mode)
        {
            string requestData = Request(new orderRequsetEntity()
            {
                OrderId = OrderId,
                UserId = UserId,
                OrderAmount = OrderAmount,
                Discount = Discount,
                OrderState = OrderState,
                Payment_Mode = Payment_Mode,
            });
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<orderResponseEntity>(responseStr);
        }
        /// <summary>
        /// Registration hashes the password with ToMd5 just as login does, so an account created
        /// here can later sign in through login with the same plain password.
        /// </summary>
        public static loginResponseEntity register(string tel, string password)
        {
            string requestData = Request(new regRequsetEntity()
            {
                tel = tel,
                pwd = SecurityUtil.ToMd5(password)
            });
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<loginResponseEntity>(responseStr);
        }
        /// <summary>
        /// Type 7 sends the user id and access id and returns the server's synResponseEntity
        /// unchanged.
        /// </summary>
        public static synResponseEntity syn(string userid, string accessid)
        {
            string requestData = Request(new synRequsetEntity()
            {
                userid = userid,
                accessid=accessid,
            });
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<synResponseEntity>(responseStr);
        }
        /// <summary>
        /// Type 10 sends price and product code as strings exactly as given, so any number format
        /// is whatever the caller passes.
        /// </summary>
        public static priceResponseEntity setpirice(string userid, string accessid,string price,string productcode)
        {
            string requestData = Request(new priceRequsetEntity()
            {
                userid = userid,
                price = price,
                accessid = accessid,
                productcode = productcode,
            });
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<priceResponseEntity>(responseStr);
        }
        /// <summary>
        /// Uses the generic overload with type 11 and expects a JSON array, so the reply
        /// deserializes into a list. queryrfid reads the same item list shape from type 15.
        /// </summary>
        public static List<ItemResponseEntity> queryitem(string kewwords, string AccessKeyId, string AccessSecret, string UserId)
        {
            string requestData = Request(new queryRequsetEntity()
            {
                KeyWords = kewwords,
                AccessKeyId = AccessKeyId,
                AccessSecret = AccessSecret,
                UserId = UserId
            }, 11);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<List<ItemResponseEntity>>(responseStr);
        }
        /// <summary>
        /// Type 12 returns a list of sbResponseEntity, and querysbreg below uses type 13 for
        /// sbregResponseEntity; only the type number and result type change.
        /// </summary>
        public static List<sbResponseEntity> querysb(string kewwords, string AccessKeyId, string AccessSecret, string UserId)
        {
            string requestData = Request(new queryRequsetEntity()
            {
                KeyWords = kewwords,
                AccessKeyId = AccessKeyId,
                AccessSecret = AccessSecret,
                UserId = UserId
            }, 12);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<List<sbResponseEntity>>(responseStr);
        }
        public static List<sbregResponseEntity> querysbreg(string kewwords, string AccessKeyId, string AccessSecret, string UserId)
        {
            string requestData = Request(new queryRequsetEntity()
            {
                KeyWords = kewwords,
                AccessKeyId = AccessKeyId,
                AccessSecret = AccessSecret,
                UserId = UserId
            }, 13);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<List<sbregResponseEntity>>(responseStr);
        }
        /// <summary>
        /// Type 14 reply is a single object, not a list, unlike the neighbouring 11 to 13 queries.
        /// </summary>
        public static ipResponseEntity queryip(string kewwords, string AccessKeyId, string AccessSecret, string UserId)
        {
            string requestData = Request(new queryRequsetEntity()
            {
                KeyWords = kewwords,
                AccessKeyId = AccessKeyId,
                AccessSecret = AccessSecret,
                UserId = UserId
            }, 14);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<ipResponseEntity>(responseStr);
        }
        public static List<ItemResponseEntity> queryrfid(string kewwords, string AccessKeyId, string AccessSecret, string UserId)
        {
            string requestData = Request(new queryRequsetEntity()
            {
                KeyWords = kewwords,
                AccessKeyId = AccessKeyId,
                AccessSecret = AccessSecret,
                UserId = UserId
            }, 15);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<List<ItemResponseEntity>>(responseStr);
        }
        /// <summary>
        /// Types 16 and 17 share the tagResponseEntity list shape; this method and querytag_private
        /// differ only in the type number sent.
        /// </summary>
        public static List<tagResponseEntity> querytag_publish(string kewwords, string AccessKeyId, string AccessSecret, string UserId)
        {
            string requestData = Request(new queryRequsetEntity()
            {
                KeyWords = kewwords,
                AccessKeyId = AccessKeyId,
                AccessSecret = AccessSecret,
                UserId = UserId
            }, 16);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<List<tagResponseEntity>>(responseStr);
        }
        public static List<tagResponseEntity> querytag_private(string kewwords, string AccessKeyId, string AccessSecret, string UserId)
        {
            string requestData = Request(new queryRequsetEntity()
            {
                KeyWords = kewwords,
                AccessKeyId = AccessKeyId,
                AccessSecret = AccessSecret,
                UserId = UserId
            }, 17);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<List<tagResponseEntity>>(responseStr);
        }
        /// <summary>
        /// Goes through the POST overload (type 18), so large tag payloads travel in the request
        /// body rather than the URL. pic_upload does the same with type 19.
        /// </summary>
        public static tagUploadResponseEntity tag_upload(tagRequsetEntity tre)
        {
            string requestData = Request(tre);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<tagUploadResponseEntity>(responseStr);
        }
        public static picUploadResponseEntity pic_upload(picRequsetEntity tre)
        {
            string requestData = Request(tre);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<picUploadResponseEntity>(responseStr);
        }
        /// <summary>
        /// Type 22 returns a single printerResponseEntity. printer_upload and printerecord_upload
        /// send caller-built entities under types 20 and 21 via GET.
        /// </summary>
        public static printerResponseEntity queryPrinter(string kewwords, string AccessKeyId, string AccessSecret, string UserId)
        {
            string requestData = Request(new queryRequsetEntity()
            {
                KeyWords = kewwords,
                AccessKeyId = AccessKeyId,
                AccessSecret = AccessSecret,
                UserId = UserId
            }, 22);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<printerResponseEntity>(responseStr);
        }
        public static printerUploadResponseEntity printer_upload(printerRequestEntity tre)
        {
            string requestData = Request(tre);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<printerUploadResponseEntity>(responseStr);
        }
        public static printRecordUploadResponseEntity printerecord_upload(printRecordRequestEntity tre)
        {
            string requestData = Request(tre);
            string responseStr = SecurityUtil.DesDecrypt(requestData, SecurityUtil.Secret_String);
            return JsonConvert.DeserializeObject<printRecordUploadResponseEntity>(responseStr);
        }

        /// <summary>
        /// Sends the whole request in the URL and returns the raw response body as text.
        /// GetResponse throws a WebException for a failed connection or an error status, and that
        /// exception goes straight up through the wrappers.
        /// </summary>
        public static string HttpGetApiData(string serviceAddress)
        {
            //创建HTTP请求
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(serviceAddress);
            //使用GET方式
            request.Method = "GET";
            // A GET carries no body, so this content type only labels the request.
            request.ContentType = "text/html;charset=UTF-8";
            //获取响应
            var httpResponse = (HttpWebResponse)request.GetResponse();
            //通过响应流获取传输字符串
            var responseStream = httpResponse.GetResponseStream();
            // The body is read as UTF-8 whatever charset the server declares. The cipher text
            // returned by the API is passed on as that string.
            StreamReader myStreamReader = new StreamReader(responseStream, Encoding.UTF8);

            string responseContent = myStreamReader.ReadToEnd();
            //关闭流
            myStreamReader.Close();
            //关闭响应流
            responseStream.Close();
            return responseContent;
        }
        /// <summary>
        /// 使用PostAPI
        /// </summary>
        /// <param name="serviceAddress"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static string HttpPostApiData(string serviceAddress, string content)
        {
            // Stays empty only if the response body itself is empty; any failure throws instead of
            // returning this value.
            string result = "";
            //=======【步骤1：创建HTTP请求=============
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(serviceAddress);
            //使用POST方式
            request.Method = "POST";
            //参数放在HTTP包内容中
            request.ContentType = "application/x-www-form-urlencoded";
            request.UserAgent = @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1;SV1)";
            // The body is the URL-encoded cipher text on its own, with no name= key, so the server
            // must read the raw body rather than a form field.
            byte[] data = Encoding.UTF8.GetBytes(HttpUtility.UrlEncode(content));
            //设置参数
            request.ContentLength = data.Length;
            // ContentLength must be set before GetRequestStream. HttpWebRequest rejects a length
            // change once the stream is open, and the byte count written must equal it.
            using (Stream writer = request.GetRequestStream())
            {
                writer.Write(data, 0, data.Length);
                writer.Close();
            }
            //=======【步骤2：使用响应】===================
            using (StreamReader sr = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream(), Encoding.UTF8))
            {
                // The response is read in full and the reader is disposed, which also closes the
                // response stream.
                result = sr.ReadToEnd();
            }
            return result;

        }

        /// <summary>
        /// Encodes the text with Encoding.Default, gzips it and returns Base64. Decompress reverses
        /// this and uses the same encoding, so the pair round-trips only while both ends agree on
        /// Encoding.Default.
        /// </summary>
        public static string Compress(string value)
        {
            try
            {
                string compressStr = "";
                byte[] compressBytes = Encoding.Default.GetBytes(value);
                using (MemoryStream ms = new MemoryStream())
                {
                    // The GZipStream must be disposed before ms.ToArray runs, because disposing
                    // writes the final block and gzip trailer. Reading the bytes inside this block
                    // would yield a truncated stream.
                    using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                    {
                        zip.Write(compressBytes, 0, compressBytes.Length);
                    }
                    // Base64 makes the binary gzip output safe to carry as text. For example, 30
                    // compressed bytes become a 40-character string.
                    compressStr = Convert.ToBase64String(ms.ToArray());
                }
                return compressStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        /// <summary>
        /// Expects Base64 of gzip data. Invalid Base64 throws FormatException from
        /// FromBase64String, and non-gzip bytes throw from the GZipStream read. The catch below
        /// passes both on.
        /// </summary>
        public static string Decompress(string value)
        {
            try
            {
                string decompressStr = "";
                byte[] compressBytes = Convert.FromBase64String(value);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (MemoryStream ms1 = new MemoryStream(compressBytes))
                    {
                        using (GZipStream zip1 = new GZipStream(ms1, CompressionMode.Decompress))
                        {
                            // Decompressed size is unknown in advance, so output is copied in
                            // 1024-byte chunks. For example, a 2500-byte result arrives as reads
                            // of up to 1024, 1024 and 452 bytes.
                            byte[] cByte = new byte[1024];
                            int count = 0;
                            // Read returns 0 only at the end of the compressed stream, which ends
                            // the loop.
                            while ((count = zip1.Read(cByte, 0, cByte.Length)) > 0)
                            {
                                ms.Write(cByte, 0, count);
                            }
                        }
                    }
                    // Decoding must use the same Encoding.Default as Compress, or characters
                    // outside ASCII come back altered.
                    decompressStr = Encoding.Default.GetString(ms.ToArray());
                }
                return decompressStr;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// base64编码的文本 转为图片 并保存到物理路径
        /// </summary>
        /// <param name="base64">base64文本</param>
        /// <param name="filepath">图片文件路径</param>
        /// <param name="filetype">图片扩展名</param>
        /// <returns></returns>
        public static void Base64ToImage(string base64, string filepath, string filetype)
        {
            // Strips any of these data-URI prefixes so that only raw Base64 reaches
            // FromBase64String. Any other prefix is left in place, and the decode then throws a
            // FormatException.
            base64 = base64.Replace("data:image/png;base64,", "").Replace("data:image/jgp;base64,", "").Replace("data:image/jpg;base64,", "").Replace("data:image/jpeg;base64,", "");
            //读取到字符串中
            Bitmap saveImage = new Bitmap(Image.FromStream(new MemoryStream(Convert.FromBase64String(base64))));
            // filetype is compared exactly and case-sensitively. A value like ".PNG" or ".tif"
            // matches no branch, so the method returns without writing a file and without an
            // error.
            if (filetype == ".png")
            {
                saveImage.Save(filepath, System.Drawing.Imaging.ImageFormat.Png);
            }
            if (filetype == ".jpg" || filetype == ".jpeg")
            {
                // 转换为BMP位图 再转换成JPG 否则报错  已知的报错 图片为缩略图   解决方法  先转换为BMP位图 再转换为JPG
                saveImage.Save(filepath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            if (filetype == ".bmp")
            {
                saveImage.Save(filepath, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            if (filetype == ".gif")
            {
                saveImage.Save(filepath, System.Drawing.Imaging.ImageFormat.Gif);
            }
            return;
        }
        /// <summary>
        /// 图片转base64
        /// </summary>
        public static string ImageToBase64(string fileFullName)
        {
            try
            {
                // After loading, the image is cloned to Format1bppIndexed (pure black and white)
                // before saving. The output is therefore always a monochrome BMP, whatever the
                // source format.
                Bitmap b = new Bitmap(fileFullName);
                // bmp.bitsperpixel = 1
                b = b.Clone(new Rectangle(0, 0, b.Width, b.Height), System.Drawing.Imaging.PixelFormat.Format1bppIndexed);
                // At 1 bit per pixel, each BMP row is padded to 4 bytes. For example, a 100×50
                // image needs 13 bytes per row, padded to 16, giving 800 bytes of pixel data plus
                // the header and a two-color palette.
                MemoryStream ms = new MemoryStream();
                b.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                byte[] arr = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(arr, 0, (int)ms.Length);
                ms.Close();
                return Convert.ToBase64String(arr);
            }
            catch (Exception)
            {
                // Any failure, such as a missing file, an unreadable image or a failed conversion,
                // returns null instead of throwing, so callers must check for null before using
                // the result.
                return null;
            }
        }


    }
}
