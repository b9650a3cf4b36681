using System;
using System.IO;
using BraraTra.melteRia;
using BraraTra.melteRia.comm;
using BraraTra.melteRia.RequsetEntity;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;
using Newtonsoft.Json.Linq;
using VendorServer;
using Xunit;

namespace BarCode.Tests
{
    // Account is static: every test class that touches it belongs to this collection.
    [Collection("Account")]
    public class ServicesTests
    {
        private static StandInServer Serve()
        {
            StandInServer server = new StandInServer(0, SecurityUtil.Secret_String);
            server.Start();
            Account.server_url = Account.server_url2 = "http://127.0.0.1:" + server.Port + "/api";
            Account.cloud_url = "http://127.0.0.1:" + server.Port;
            Account.info = null;
            Account.consumequeue.Clear();
            return server;
        }

        [Fact]
        public void LanFrameRoundTripsThroughDesAndCompression()
        {
            string xml = "<PrintConfig><Name>标签 A+B/C=</Name></PrintConfig>";
            string payload = Request_Api.Compress(SecurityUtil.DesEncrypt(xml, SecurityUtil.Secret_String));
            Assert.Equal(xml, SecurityUtil.DesDecrypt(Request_Api.Decompress(payload), SecurityUtil.Secret_String));
        }

        [Fact]
        public void SignInIsRefused()
        {
            using (Serve())
                Assert.Equal("-1", Request_Api.login("13800000000", "secret").UserId);
        }

        [Fact]
        public void ConsumeWithoutCreditReturnsFalseAndQueuesNothing()
        {
            using (Serve())
            {
                // local counts claim credit; the server knows no such account
                Account.info = new loginResponseEntity { UserId = "10001", AccessKeyId = "1", AccessSecret = "2", AccessTotalCount = 100, ValidityPeriod = DateTime.Now.AddYears(1) };
                Assert.False(Account.consume("6901234567892", 1));
                Assert.Empty(Account.consumequeue);
            }
        }

        [Fact]
        public void ConsumeWithGrantedCreditIsChargedOnTheServer()
        {
            using (StandInServer server = Serve())
            {
                VendorAccount a = server.GrantCredit("10001", 1);
                Account.info = new loginResponseEntity { UserId = a.UserId, AccessKeyId = a.AccessKeyId, AccessSecret = a.AccessSecret };
                Assert.True(Account.consume("6901234567892", 1));
                Assert.False(Account.consume("6901234567892", 1)); // the queued use counts
                Assert.Equal("ok", Request_Api.consume(Account.consumequeue.Dequeue()).consumeResult);
                JObject c = Assert.Single(server.Consumptions);
                Assert.Equal("10001", (string)c["UserId"]);
                Assert.Equal("6901234567892", (string)c["KeyWords"]);
                Assert.Equal(a.AccessSecret, (string)c["AccessSecret"]);
                Assert.Equal(1, (int)c["UsedCount"]);
            }
        }

        [Fact]
        public void ConsumeThrowsWhenTheServerIsGone()
        {
            StandInServer server = Serve();
            Account.info = new loginResponseEntity { UserId = "10001", AccessKeyId = "1", AccessSecret = "2" };
            Assert.False(Account.consume("x", 1));
            server.Dispose();
            Assert.ThrowsAny<Exception>(() => Account.consume("x", 1));
        }

        [Fact]
        public void PostedTemplateReadsBack()
        {
            using (Serve())
            {
                // cipher texts of these lengths contain '+', which the form-encoded body must keep
                for (int i = 0; i < 5; i++)
                    Assert.Equal("ok", Request_Api.tag_upload(new tagRequsetEntity { TagId = "t" + i, UserId = "10001", TagName = "模板" + i, TagData = new string('?', i * 7 + 3) + "ÿ>>>" }).tagUploadResult);
                Assert.Equal(new string('?', 24) + "ÿ>>>", Request_Api.querytag_private("模板3", "", "", "10001")[0].TagData);
            }
        }

        [Fact]
        public void SpeechWritesAWaveFileWithEspeakNg()
        {
            if (!File.Exists("/usr/bin/espeak-ng"))
                return;
            string wav = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav");
            new speech_dorreria().SpeechVideo_Record(1, 40, "条码 6901234567892", wav);
            Assert.StartsWith("RIFF", File.ReadAllText(wav));
            File.Delete(wav);
        }
    }
}
