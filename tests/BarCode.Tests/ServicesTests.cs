using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BarCodePrint;
using BarCode.melteRia;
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
        internal static StandInServer Serve()
        {
            StandInServer server = new StandInServer(0, SecurityUtil.Secret_String);
            server.Start();
            Account.server_url = Account.server_url2 = "http://127.0.0.1:" + server.Port + "/api";
            Account.cloud_url = "http://127.0.0.1:" + server.Port;
            Account.server_host = "127.0.0.1";
            Account.info = null;
            Account.consumequeue.Clear();
            return server;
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
        public void SignInCreatesAnAccountWithoutCreditAndKeepsItsPassword()
        {
            string SignIn(Login login, string password)
            {
                login.Show();
                DataTests.Get<TextBox>(login, "crownTextBox1").Text = "13800000000";
                DataTests.Get<TextBox>(login, "crownTextBox2").Text = password;
                return DataTests.Run(() => DataTests.Click(login, "crownButton1_Click")).Last();
            }
            using (Serve())
            using (Login first = new Login())
            using (Login again = new Login())
            {
                Assert.Equal("登录成功", SignIn(first, "secret"));
                Assert.Equal(Account.info.UserId, Account.syn.UserId);
                Assert.False(Account.consume("6901234567892", 1)); // no credit
                Assert.Equal("登录失败，用户名或密码错误", SignIn(again, "other"));
            }
        }

        [Fact]
        public void LotStoredThroughCreateLotReadsBack()
        {
            using (StandInServer server = Serve())
            using (Form1 form = new Form1())
            {
                VendorAccount a = server.GrantCredit("10001", 1);
                Account.syn = new synResponseEntity { UserId = a.UserId, AccessKeyId = a.AccessKeyId, AccessSecret = a.AccessSecret };
                Account.info = new loginResponseEntity { UserId = a.UserId, AccessKeyId = a.AccessKeyId, AccessSecret = a.AccessSecret };
                CreateLot create = new CreateLot(form, "0");
                create.Show();
                DataTests.Get<TextBox>(create, "crownTextBox1").Text = "测试工厂";
                DataTests.Get<TextBox>(create, "crownTextBox2").Text = "6901234567892";
                DataTests.Get<TextBox>(create, "crownTextBox10").Text = "365";
                DataTests.Get<TextBox>(create, "crownTextBox3").Text = "3";
                DataTests.Click(create, "crownButton2_Click");
                DataSource lot = form.datalist.Last();
                Assert.StartsWith("批次", lot.dataSourceName);
                Assert.Equal(3, lot.dataRows);
                Assert.Contains(Global.panel1.Controls.OfType<BarCodeLayer>(), b => b.IsVar && b.DataSource == form.datalist.Count - 1);

                using (CreateLot open = new CreateLot(form, lot.dataSourceName.Substring(2)))
                {
                    open.Show();
                    Assert.Equal("测试工厂", DataTests.Get<TextBox>(open, "crownTextBox1").Text);
                    Assert.Equal("3", DataTests.Get<TextBox>(open, "crownTextBox3").Text);
                }
                // 产品查询：服务器上已有这个条码的产品(随批次保存)
                using (CreateLot look = new CreateLot(form, "0"))
                {
                    look.Show();
                    DataTests.Get<TextBox>(look, "crownTextBox2").Text = "6901234567892";
                    Assert.Empty(DataTests.Run(() => DataTests.Click(look, "crownLabel16_Click")));
                    Assert.Equal("测试工厂", DataTests.Get<TextBox>(look, "crownTextBox1").Text);
                }
            }
        }

        [Fact]
        public void UdiPublishedTwiceIsChangedNotAdded()
        {
            using (StandInServer server = Serve())
            using (Form1 form = new Form1())
            {
                foreach (string call in new[] { "connection", "token", "get", "save", "submit" })
                    typeof(UDIBarSetting).GetField(call == "connection" || call == "token" ? call + "_url" : "di_" + call + "_url", BindingFlags.Static | BindingFlags.NonPublic)
                        .SetValue(null, Account.cloud_url + "/udi/" + (call == "get" ? "query" : call));
                form.create1DBarcode("(01)06901234567892(17)261231(10)A1", 7, 200, 80);
                using (UDIBarSetting udi = new UDIBarSetting(Global.panel1.Controls.OfType<BarCodeLayer>().Single()))
                {
                    // 产品标识为空：只提示，不保存
                    Assert.Equal(new[] { "请填写完整的信息后，再提交", "数据填报异常，请检查后再发布" }, DataTests.Run(() => DataTests.Click(udi, "crownButton11_Click")));
                    Assert.Empty(server.UdiRecords);
                    DataTests.Get<TextBox>(udi, "crownTextBox28").Text = "06901234567892";
                    // 只填一项也不保存
                    Assert.Contains("请填写完整的信息后，再提交", DataTests.Run(() => DataTests.Click(udi, "crownButton11_Click")));
                    Assert.Empty(server.UdiRecords);
                    DataTests.Get<TextBox>(udi, "crownTextBox33").Text = "06901234567892";
                    DataTests.Get<TextBox>(udi, "crownTextBox34").Text = "企业";
                    DataTests.Click(udi, "crownButton11_Click");
                    DataTests.Click(udi, "crownButton11_Click");
                }
                JObject record = Assert.Single(server.UdiRecords);
                Assert.Equal("change", (string)record["uploadType"]);
                Assert.True((bool)record["submitted"]);
            }
        }

        [Fact]
        public void UdiSavedToCloudKeepsItsOnlyPackageRow()
        {
            using (StandInServer server = Serve())
            using (Form1 form = new Form1())
            try
            {
                Account.syn = new synResponseEntity { UserId = "10001", AccessKeyId = "1", AccessSecret = "2" };
                form.create1DBarcode("(01)06901234567892(17)261231(10)A1", 7, 200, 80);
                using (UDIBarSetting udi = new UDIBarSetting(Global.panel1.Controls.OfType<BarCodeLayer>().Single()))
                {
                    DataTests.Get<TextBox>(udi, "crownTextBox28").Text = DataTests.Get<TextBox>(udi, "crownTextBox33").Text = "06901234567892";
                    DataTests.Get<TextBox>(udi, "crownTextBox34").Text = "企业";
                    // 一行包装：箱，内含 10 个
                    DataTests.Get<TextBox>(udi, "crownTextBox20").Text = "16901234567899";
                    DataTests.Get<TextBox>(udi, "crownTextBox21").Text = "箱";
                    DataTests.Get<NumericUpDown>(udi, "crownNumeric1").Value = 10;
                    DataTests.Get<TextBox>(udi, "crownTextBox22").Text = "06901234567892";
                    DataTests.Click(udi, "crownButton9_Click");
                    Assert.Equal(new[] { "当前记录已保存成功" }, DataTests.Run(() => DataTests.Click(udi, "crownButton6_Click")));
                }
                var udis = (Dictionary<string, JObject>)typeof(StandInServer).GetField("udis", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(server);
                JObject package = (JObject)Assert.Single(udis["06901234567892"]["devicePackage"]);
                Assert.Equal("16901234567899", (string)package["BZCPBS"]);
                Assert.Equal(10, (int)package["BZNHXYJCPBSSL"]);
                // 产品包装级别 和 下一级包装产品标识 各按其标签上传
                Assert.Equal("箱", (string)package["CPBZJB"]);
            }
            finally
            {
                Account.syn = null;
            }
        }

        [Fact]
        public void SpeechWritesAWaveFileWithEspeakNg()
        {
            string wav = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".wav");
            new speech_dorreria().SpeechVideo_Record(1, 40, "条码 6901234567892", wav);
            Assert.StartsWith("RIFF", File.ReadAllText(wav));
            File.Delete(wav);
        }
    }
}
