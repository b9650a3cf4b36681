using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BarCode.melteRia;
using BraraTra.melteRia;
using BraraTra.melteRia.Model;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;
using Newtonsoft.Json.Linq;

namespace BarCodePrint
{
    /// <summary>
    /// 主窗口的数据部分：导入对话框共用的 sp/contentList、数据树、映射导入的回填、一物一码批次和数字胶片。
    /// </summary>
    public partial class Form1
    {
        //导入对话框当前的分隔符，null 为整行一个字段
        public string sp;
        //导入对话框读出的行
        public List<string> contentList = new List<string>();
        //数字胶片：订单中的条码和修改过的条码，键为14位条码
        public Dictionary<string, Gs1_detail> jp_dic = new Dictionary<string, Gs1_detail>();
        public Dictionary<string, Gs1_detail> jp_res_dic = new Dictionary<string, Gs1_detail>();

        /// <summary>
        /// 数据树：每个数据源一个节点(名称和行数)，下面是它的字段
        /// </summary>
        public void loadDataTree()
        {
            treeView1.BeginUpdate();
            treeView1.Nodes.Clear();
            foreach (DataSource ds in datalist)
            {
                TreeNode node = treeView1.Nodes.Add(ds.dataSourceName + "(" + ds.dataRows + ")");
                for (int i = 0; i < ds.dataCols; i++)
                {
                    node.Nodes.Add("字段" + i);
                }
            }
            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }

        /// <summary>
        /// 把值写到画板上名为 layerName 的文本、条码或RFID图层
        /// </summary>
        private void SetLayerValue(string layerName, string value)
        {
            foreach (Control c in Global.panel1.Controls)
            {
                ImageLayerBase ilb = c as ImageLayerBase;
                if (ilb == null || ilb.layerName != layerName)
                    continue;
                if (ilb.attr is TextLayerAttr)
                    ((TextLayerAttr)ilb.attr).value = value;
                else if (ilb.attr is BarCodeAttr)
                    ((BarCodeAttr)ilb.attr).value = value;
                else if (ilb.attr is RfidAttr)
                    ((RfidAttr)ilb.attr).RfidContent = value;
                else
                    continue;
                ilb.PropertyChange(ilb.attr);
                ilb.Invalidate();
            }
        }

        /// <summary>
        /// 按映射表(Global.layerTable)把源字段的值写到与它连接的标签图层
        /// </summary>
        private void MapValue(string source, string value)
        {
            foreach (NetLayer net in Global.layerTable)
            {
                if (net.ilb == source)
                {
                    foreach (string name in net.libList)
                    {
                        SetLayerValue(name, value);
                    }
                }
            }
        }

        /// <summary>
        /// EDI映射完成：元素显示为"序号、名称:值"或"字段n:值"，值在第一个冒号之后，没有冒号的是整段
        /// </summary>
        public void TraverseEdi(List<ImageLayerBase> fileObj)
        {
            foreach (ImageLayerBase ilb in fileObj)
            {
                string text = ilb.Content ?? "";
                MapValue(ilb.layerName, text.Substring(text.IndexOf(':') + 1));
            }
        }

        /// <summary>
        /// JSON映射完成：与 JSONToLabel 相同的路径("a.b"、"x[0]")，叶子的值写到连接的图层
        /// </summary>
        public void TraverseJson(JToken token, string parentPath)
        {
            if (token is JObject)
            {
                foreach (JProperty p in ((JObject)token).Properties())
                {
                    TraverseJson(p.Value, parentPath == "" ? p.Name : parentPath + "." + p.Name);
                }
            }
            else if (token is JArray)
            {
                for (int i = 0; i < ((JArray)token).Count; i++)
                {
                    TraverseJson(((JArray)token)[i], parentPath + "[" + i + "]");
                }
            }
            else
            {
                MapValue(parentPath, token.ToString());
            }
        }

        /// <summary>
        /// XML映射完成：与 XMLToLabel 相同的"名称:值"(属性和只含文字的元素)
        /// </summary>
        public void TravelXml(XmlNodeList root)
        {
            foreach (XmlNode xn in root)
            {
                if (xn.Attributes != null)
                {
                    foreach (XmlAttribute a in xn.Attributes)
                    {
                        if (a.InnerText != "")
                            MapValue(a.Name + ":" + a.InnerText, a.InnerText);
                    }
                }
                if (xn.InnerText != "" && xn.ChildNodes.Count == 1)
                {
                    MapValue(xn.Name + ":" + xn.InnerText, xn.InnerText);
                }
                TravelXml(xn.ChildNodes);
            }
        }

        /// <summary>
        /// Excel映射完成：与 ExcelToLabel 相同的"表名-R行C列:值"，通过OleDb读每个工作表
        /// </summary>
        public void GetTableNameAndDataSet(string filepath, bool hasTitle)
        {
            string ext = Path.GetExtension(filepath);
            if (string.IsNullOrEmpty(ext))
                return;
            string strCon = string.Format("Provider={0};Extended Properties=\"Excel {1}.0;HDR={2};IMEX=1;\";data source={3};",
                ext == ".xls" ? "Microsoft.Jet.OLEDB.4.0" : "Microsoft.ACE.OLEDB.12.0", ext == ".xls" ? 8 : 12, hasTitle ? "Yes" : "NO", filepath);
            using (OleDbConnection con = new OleDbConnection(strCon))
            {
                con.Open();
                foreach (DataRow sheet in con.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows)
                {
                    string item = sheet[2].ToString().Trim();
                    DataSet ds = new DataSet();
                    new OleDbDataAdapter("select * from [" + item + "]", con).Fill(ds, item);
                    DataTable table = ds.Tables[0];
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        for (int j = 0; j < table.Columns.Count; j++)
                        {
                            string value = table.Rows[i][j].ToString();
                            if (value != "")
                                MapValue(item + "-R" + i + "C" + j + ":" + value, value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 一物一码：从云端取批次的单品，作为最后一个数据源，每行一个单品码(0 网址+ID，1 ID)
        /// </summary>
        public void load_item_resource(string lotid, byte concentFormat)
        {
            List<ItemResponseEntity> items = Request_Api.queryitem(lotid, Account.syn.AccessKeyId, Account.syn.AccessSecret, Account.syn.UserId);
            DataSource ds = new DataSource { dataSourceName = "批次" + lotid, dataRows = items.Count, dataCols = 1, sp = null, dataConent = new List<string>() };
            foreach (ItemResponseEntity item in items)
            {
                ds.dataConent.Add(concentFormat == 0 ? Account.cloud_url + "/item?ItemId=" + item.ItemId : item.ItemId);
            }
            datalist.RemoveAll(d => d.dataSourceName == ds.dataSourceName);
            datalist.Add(ds);
            loadDataTree();
        }

        /// <summary>
        /// 一物一码的打印格式：画板上加一个绑定数据源 srcIdx 第 col 列的条码
        /// </summary>
        public void createFW(int srcIdx, int col, int w, int h, int codeType)
        {
            DataSource ds = datalist[srcIdx];
            string value = ds.dataConent.Count == 0 ? "" : ds.sp == null ? ds.dataConent[0] : ds.dataConent[0].Split(ds.sp[0])[col];
            BarCodeLayer b = new BarCodeLayer(value, w, h, codeType, true, 0);
            AddLayer(b, (int)Global.labletop + b.Top, (int)Global.lableleft + b.Left);
            b.DataSource = srcIdx;
            b.Var = col;
            b.IsVar = true;
        }

        /// <summary>
        /// 数字胶片：EAN-13(订单类型0) 或 ITF-14 胶片条码，放在原条码的位置
        /// </summary>
        public void createJP(string code, byte orderType, int width, int height, int top, int left, int codeSize)
        {
            AddLayer(new BarCodeLayer(code, width, height, orderType == 0 ? 90 : 91, true, 0), top, left);
        }

        private void AddLayer(BarCodeLayer b, int top, int left)
        {
            b.layerNumber = Global.panel1.Controls.Count + Global.ControlStack.Count;
            b.layerName = b.layerType.ToString() + b.layerNumber;
            b.Top = top;
            b.Left = left;
            Global.ilb = b;
            Global.panel1.Controls.Add(b);
            b.BringToFront();
        }

        /// <summary>
        /// 把文件复制到目录(不存在则创建)，新文件名为雪花ID加原扩展名，返回新文件名
        /// </summary>
        public string CopyToFile(string sourceName, string folderPath)
        {
            Directory.CreateDirectory(folderPath);
            string newFilename = BraraTra.melteRia.comm.PubId.SnowflakeId.ToString() + Path.GetExtension(sourceName);
            if (File.Exists(sourceName))
            {
                File.Copy(sourceName, Path.Combine(folderPath, newFilename), true);
            }
            return newFilename;
        }
    }
}
