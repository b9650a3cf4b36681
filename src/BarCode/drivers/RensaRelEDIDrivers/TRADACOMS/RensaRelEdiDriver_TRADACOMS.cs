/*
 * Turns a TRADACOMS EDI message held in EdiMsg into a tree of EDINode<string> and, at the same
 * time, into an XML string built up in the xml field. RensaRelParser splits the text into segments
 * and reads the version from the first MHD line. It then hands a queue of segments to Parser,
 * which walks the queue with recursive descent. For each MHD, Parser tries a per-type XML template
 * under Global.EdiXmlTempeleURL and lets TravelXml match segments against the template's elements;
 * without a usable template, ParserUnknowType nests segments by their STX, MHD, MTR and END
 * headers alone. Every branch writes an opening tag, lets the attribute step finish and close that
 * tag, and later writes the end tag, so those three steps must stay in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BarCode.drivers.RensaRelEDIDrivers.TRADACOMS
{
    public class RensaRelEdiDriver_TRADACOMS : IRensaRelEDIDriver
    {


        /// <summary>
        /// Current parent for the parse. Parser and ParserUnknowType receive it by ref and replace
        /// it with a fresh node when they meet STX, so after parsing it holds the STX node that
        /// Edi2Xml publishes as EdiTree.
        /// </summary>
        EDINode<string> root = new EDINode<string>();
        /// <summary>
        /// Output accumulator that starts with the XML declaration. The parse methods only append
        /// to it, so each parse on the same instance adds its text after the text of earlier ones.
        /// </summary>
        string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + System.Environment.NewLine;

        /// <summary>
        /// Raw message text. It must be set before Edi2Xml, because parsing begins by splitting it
        /// on '\n'.
        /// </summary>
        public string EdiMsg { get; set; }

        public EDINode<string> EdiTree { get; set; }

        public string EdiTypeIdentifier { get; set; }

        /// <summary>
        /// Set by GetEdiVersion before parsing; Parser uses it as the folder level of the template
        /// path.
        /// </summary>
        public string EdiVersionIdentifier { get; set; }



        /// <summary>
        /// The local result is the xml field after RensaRelParser has appended to it.
        /// </summary>
        public string Edi2Xml()
        {
            string xml = RensaRelParser();
            // Read root only after the parse, because the STX branch replaces the field through
            // its ref parameter.
            EdiTree = root;
            return xml;
        }

        public string Edi2Excel()
        {
            return "";
        }

        public string Edi2Json()
        {
            return "";
        }

        public string Xml2Edi()
        {
            return "";
        }

        public string Excel2Edi()
        {
            return "";
        }

        public string Json2Edi()
        {
            return "";
        }

        /// <summary>
        /// 取得EDI命令头
        /// </summary>
        private string GetHeader(string cmds)
        {
            return cmds.Split('=')[0];
        }

        /// <summary>
        /// 取得EDI命令
        /// </summary>
        private string GetData(string cmds)
        {
            string[] arr = cmds.Split('=');
            if (arr.Length >= 2)
            {
                return cmds.Replace(arr[0], "");
            }
            return "";
        }

        /// <summary>
        /// 将属性值里的影响Xml解析的符号替换掉
        /// </summary>
        private string XmlTextFormat(string xmlContent)
        {
            // Strips characters that cannot appear in an XML attribute name and turns '/' into
            // "or". For example, "Sender's Transmission Reference:" becomes
            // "SendersTransmissionReference". It is applied to labels only, never to segment
            // values.
            xmlContent = xmlContent.Replace(":", "").Replace("/", "or").Replace(" ", "")
                .Replace("\"", "").Replace("'", "").Replace("(", "").Replace(")", "")
                .Replace(",", "").Replace("&", "");
            return xmlContent;
        }

        /// <summary>
        /// 判断类型编码或版本能否作为模板路径中的单级名称
        /// </summary>
        private static bool IsTemplateName(string name)
        {
            // Rejects null, "." and "..", and any name containing a character that is invalid in a
            // file name, which includes the '/' separator. This keeps each value to a single
            // folder or file level under the template root; a rejected name sends Parser to
            // ParserUnknowType.
            return name != null
                && name != "."
                && name != ".."
                && name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// 获取明细的标准类型编码
        /// </summary>
        private string GetEdiTypeIdentifier()
        {
            foreach (var item in EdiMsg.Split('\n'))
            {
                if (item == System.Environment.NewLine
                    || item == "\r\n"
                    || item == "\r"
                    || item == "\n"
                    || item == ""
                    || item.Trim().Length < 3
                    || item.Trim().Substring(0, 3).ToUpper() != "MHD"
                    || item.Trim().Split('=').Length < 2
                    )
                {
                    continue;
                }
                EdiTypeIdentifier = item.Trim().Split('+')[1].Split(':')[0];
                return EdiTypeIdentifier;
            }
            return "unKnonwEdiTypeIdentifier";
        }

        /// <summary>
        /// 获取明细的标准版本
        /// </summary>
        private string GetEdiVersion()
        {
            // Uses only whole lines that start with MHD in any case and contain '='. The Length <
            // 3 test comes first, so Substring never runs past a short line.
            foreach (var item in EdiMsg.Split('\n'))
            {
                if (item == System.Environment.NewLine
                    || item == "\r\n"
                    || item == "\r"
                    || item == "\n"
                    || item == ""
                    || item.Trim().Length < 3
                    || item.Trim().Substring(0, 3).ToUpper() != "MHD"
                    || item.Trim().Split('=').Length < 2
                    )
                {
                    continue;
                }
                // The version is the part after ':' in the second '+' field. For example,
                // "MHD=1+ORDHDR:9'" gives "ORDHDR:9'", then "9'", and finally "9" once the segment
                // terminator left on the line is removed.
                EdiVersionIdentifier = item.Trim().Split('+')[1].Split(':')[1]
                    .Replace("'", "");
                return EdiVersionIdentifier;
            }
            return "unKnonwEdiVersionIdentifier";
        }

        /// <summary>
        /// 将EDI的属性值添加到EDI节点中去
        /// </summary>
        private void AddAllElement(ref EDINode<string> node, string cmds)
        {
            // values[0] is the header; '=' separates it from the first data element.
            string[] values = cmds.Split('=', '+');
            // Labels for the known envelope and message segments. Values are paired with labels by
            // position, and any value past the last label is dropped.
            string[] attributes = null;
            switch (values[0])
            {
                #region STX 信封头
                case "STX":
                    attributes = new string[]{
                        "Identifier And Version:",
                        "Code And Name:"
                        ,"Code And Name:"
                        ,"Date And Time:"
                        ,"Sender's Transmission Reference:"
                        ,"Recipient's Transmission Reference:"
                        ,"Application Reference:"
                        ,"Transmission Priority Code:"
                    };
                    break;
                #endregion

                #region END 信封结尾
                case "END":
                    attributes = new string[]{
                        "Number of Messages in Transmission :"
                    };
                    break;
                #endregion

                #region MSH 明细头
                case "MHD":
                    attributes = new string[]{
                            "Message Reference:"
                            ,"Type And Version Number:"
                    };
                    break;
                #endregion

                #region MST 明细结尾
                case "MTR":
                    attributes = new string[]{
                            "Number of Segments in Message:"
                    };
                    break;
                #endregion

                default:
                    break;
            }
            if (attributes != null)
            {
                // Example: "MHD=1+ORDHDR:9" splits into ["MHD","1","ORDHDR:9"], giving elements
                // "1、Message Reference:1" and "2、Type And Version Number:ORDHDR:9" and the text
                // 属性1-MessageReference="1" 属性2-TypeAndVersionNumber="ORDHDR:9". ':' is not a split
                // character, so composite values stay whole.
                for (int i = 1; i < values.Length; i++)
                {
                    if (i <= attributes.Length)
                    {
                        node.Elements.Add(i + "、" + attributes[i - 1] + values[i]);
                        xml += "属性" + i + "-" + XmlTextFormat(attributes[i - 1]) + "=\"" + values[i] + "\" ";
                    }
                }
            }
            else
            {
                // Segments without a label list get numbered attributes only; for example,
                // "DNA=1+X" gives the elements "1:1" and "2:X".
                for (int i = 1; i < values.Length; i++)
                {
                    node.Elements.Add(i + ":" + values[i]);
                    xml += "属性" + i + "=\"" + values[i] + "\" ";
                }
            }

            //进入子节点,提前写尖括号的结尾
            xml += ">" + System.Environment.NewLine;
        }

        /// <summary>
        /// EDI分析器
        /// </summary>
        public string RensaRelParser()
        {
            //分割Edi 且单条命令可能被Edi中的换行符分割,需要先按照换行符分割,再按照'字符分割
            string[] msgBase = EdiMsg.Split('\n');
            Queue<string> cmd_queue = new Queue<string>();

            //每行的有效命令进队列

            //由换行符分割出的命令都以单引号结尾
            foreach (var item in msgBase)
            {
                if (item == System.Environment.NewLine
                    || item == "\r\n"
                    || item == "\r"
                    || item == "\n"
                    || item == ""
                    )
                { continue; }
                // Trimming each line also drops the '\r' of CRLF endings before the line is split
                // on the segment terminator '\''.
                foreach (string cmd in item.Trim().Split('\''))
                {
                    // Blank pieces, including the one after a trailing quote, are skipped. The
                    // cmd.Trim() == "" test sits before the Substring calls, so those calls never
                    // see an empty string; pieces starting with ';' or '-' are dropped.
                    if (cmd == System.Environment.NewLine
                    || cmd == "\r\n"
                    || cmd == "\r"
                    || cmd == "\n"
                    || cmd == ""
                    || cmd.Trim() == ""
                    || cmd.Trim().Substring(0, 1) == ";"
                    || cmd.Trim().Substring(0, 1) == "-"
                    || cmd.Trim().Substring(0, 1) == ";"
                    )
                    {
                        continue;
                    }
                    cmd_queue.Enqueue(cmd.Trim());
                }
            }
            // The version must be known before Parser runs, since the MHD branch builds the
            // template path from it.
            EdiVersionIdentifier = GetEdiVersion();
            //队列元素输出到树
            Parser(cmd_queue, ref root);

            return xml;
        }

        /// <summary>
        /// 递归下降式语法分析器-真解析
        /// 采用了队列的特性进行处理,对树(多叉树)层次遍历出队列
        /// 对队列递归下降式分析进栈
        /// </summary>
        private void Parser(Queue<string> cmd_queue, ref EDINode<string> root)
        {

            // Each pass peeks at the head with ElementAt(0). STX and the final branch dequeue
            // here, while the MHD branch leaves consuming to TravelXml or ParserUnknowType.
            while (cmd_queue.Count > 0)
            {
                if (GetHeader(cmd_queue.ElementAt(0)) == "STX")
                {
                    string cmds = cmd_queue.Dequeue();
                    //根结点出队列,进树
                    xml += "<" + GetHeader(cmds) + " ";
                    // Replacing root through ref makes the STX node the parent for the nested call
                    // and, at top level, the new value of the field.
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmds);
                    root.Data = "STX";

                    //子节点队列出队列
                    Parser(cmd_queue, ref root);

                    // Written after the nested call returns, which happens at the first MTR or END
                    // that call dequeues. Segments left after that point go on in this loop under
                    // the same root.
                    xml += "</" + GetHeader(cmds) + ">" + System.Environment.NewLine;
                }
                else if (GetHeader(cmd_queue.ElementAt(0)) == "MHD")
                {
                    // Takes the message type from the queued MHD, so "MHD=1+ORDHDR:9" gives
                    // "ORDHDR". The segment stays queued so that TravelXml can match it against
                    // the template's root element.
                    string identifier = cmd_queue.ElementAt(0)
                        .Trim().Split('+')[1].Split(':')[0];
                    // Any exception from the load, such as a missing file or malformed XML, and
                    // any exception from the template walk lands in the catch, which then parses
                    // the remaining queue without a template.
                    try
                    {
                        if (IsTemplateName(EdiVersionIdentifier) && IsTemplateName(identifier))
                        {
                            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
                            // The path takes the form <root>/tradacoms/<version>/<type>.XML, so
                            // the MHD above with version 9 loads .../tradacoms/9/ORDHDR.XML.
                            xDoc.Load(BarCodePrint.Global.EdiXmlTempeleURL + "/tradacoms/" + EdiVersionIdentifier + "/" + identifier + ".XML");
                            System.Xml.XmlElement root2 = xDoc.DocumentElement;
                            TravelXml(cmd_queue, ref root, root2);
                        }
                        else
                        {
                            //未知标准类型
                            ParserUnknowType(cmd_queue, ref root);
                        }
                    }
                    catch
                    {
                        //未知标准类型
                        ParserUnknowType(cmd_queue, ref root);
                    }



                }
                else
                {
                    // END and MTR are consumed but neither written nor added to the tree; every
                    // other segment becomes a childless child of root.
                    string cmd = cmd_queue.Dequeue();

                    //只判断最后一个或者最后一个明细的结尾
                    if (GetHeader(cmd) != "END" && GetHeader(cmd) != "MTR")
                    {
                        xml += "<" + GetHeader(cmd) + " ";

                        EDINode<string> node = new EDINode<string>();

                        AddAllElement(ref node, cmd);

                        node.Data = cmd;

                        //加入叶子节点的子结点中 
                        root.Childs.Add(node);

                        xml += "</" + GetHeader(cmd) + ">" + System.Environment.NewLine;
                    }
                    else
                    {
                        //这里return了,那么MTR元素会加入到根集合
                        //提前出MHD元素
                        return;
                    }
                }
            }

        }

        /// <summary>
        ///  Xml数解析的分治思想
        ///  按照xml树的标签,和队列头部比对后,再分治进入循环(标签的重复数为标签的属性中的最大数)处理
        /// 1.队列中的头部命令和当前标签名对比
        /// 2.队列循环处理，循环体退出后判断该标签是否有子标签-子标签循环内部的处理者这个xNode
        /// 3.标签名相同时，队列的头部出对头，且加入解析树中
        /// 4.命令的属性数量不超过xNode中的属性数量时，才添加属性
        /// </summary>
        private void TravelXml(Queue<string> cmd_queue, ref EDINode<string> root, System.Xml.XmlNode xNode)
        {
            if (xNode == null)
            {
                return;
            }
            //标签最后一个属性为重复最大数,用来截断
            int max = Convert.ToInt32(
                  xNode.Attributes[xNode.Attributes.Count - 1].InnerText);
            // A zero or negative value consumes nothing. The rounds end at max or at the first
            // head segment that does not match.
            while (max-- > 0 && GetHeader(cmd_queue.ElementAt(0)) == xNode.Name)
            {
                //队列的头命令和标签名相同
                if (GetHeader(cmd_queue.ElementAt(0)) == xNode.Name)
                {
                    string cmds = cmd_queue.Dequeue();
                    xml += "<" + GetHeader(cmds) + " ";
                    //根结点出队列,进树
                    EDINode<string> node = new EDINode<string>();
                    // The template element's attributes label the values in order, and the last
                    // attribute is the repeat count. A segment therefore gets attributes only when
                    // its header plus values number at most the attribute count. With attributes
                    // Code, Name and 2, "NAD=1+X" splits into three parts and gets Code and Name,
                    // while "NAD=1+X+Y" splits into four and gets none, though it is still
                    // dequeued and added.
                    string[] cmds_sp = cmds.Split('=', '+');//分割命令，获取属性
                    //队列中命令的属性必须小于配置文件中属性
                    if (xNode.Attributes.Count > 0
                        && cmds_sp.Length <= xNode.Attributes.Count)
                    {
                        //队列头部出列,入树
                        for (int i = 1; i < cmds_sp.Length; i++)
                        {
                            node.Elements.Add(i + "、" + xNode.Attributes[i - 1]
                                .InnerText + ":" + cmds_sp[i]);
                            xml += "属性" + i + "-" +
                                XmlTextFormat(xNode.Attributes[i - 1].InnerText) + "=\"" + cmds_sp[i] + "\" ";
                        }
                    }

                    xml += ">" + System.Environment.NewLine;

                    // Data keeps the whole segment text whether or not attributes were written.
                    node.Data = cmds;
                    root.Childs.Add(node);
                    //遍历当前Xml标签下所有子Xml标签
                    //子标签子标签的遍历由循环和递归中道实现
                    foreach (System.Xml.XmlNode xchild in xNode.ChildNodes)
                    {
                        // Each child template element, in template order, may consume matching
                        // segments under this node; a child whose name differs from the head
                        // consumes nothing, and the walk moves on.
                        TravelXml(cmd_queue, ref node, xchild);
                    }

                    xml += "</" + GetHeader(cmds) + ">" + System.Environment.NewLine;

                }
            }
        }

        /// <summary>
        /// EDI输出为Xml
        /// </summary>
        private void OutXml(EDINode<string> root)
        {
            if (root != null)
            {
                xml += "<" + root.Data + " ";

                foreach (var item in root.Elements)
                {
                    xml += item + "=\"" + GetData(item);
                }

                xml += "\">";

                foreach (var item in root.Childs)
                {
                    OutXml(item);
                }

                xml += "</" + root.Data + ">";
            }
        }

        /// <summary>
        /// 未知标准类型EDI解析--在这里给没有Xml标准解析文件的EDI分配节点
        /// </summary>
        private void ParserUnknowType(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            // Nests by headers alone: STX and MHD open a level and recurse. MTR returns from the
            // MHD level and END from the STX level, each consumed without output, so the end tags
            // close in nesting order.
            while (cmd_queue.Count > 0)
            {
                string cmds = cmd_queue.Dequeue();
                //判断是否是信封头
                if (GetHeader(cmds) == "STX")
                {
                    //根节点
                    xml += "<" + GetHeader(cmds) + " ";
                    // As in Parser, root is replaced through ref, so the STX node becomes the root
                    // of the tree.
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmds);
                    root.Data = "STX";

                    //子节点队列出队列
                    ParserUnknowType(cmd_queue, ref root);

                    xml += "</" + GetHeader(cmds) + ">" + System.Environment.NewLine;
                }
                else if (GetHeader(cmds) == "MHD")
                {
                    xml += "<" + GetHeader(cmds) + " ";

                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    // The MHD node becomes the parent for the nested call, which gathers the
                    // message's segments until its MTR.
                    root.Childs.Add(node);

                    //子节点队列出队列
                    ParserUnknowType(cmd_queue, ref node);

                    xml += "</" + GetHeader(cmds) + ">" + System.Environment.NewLine;
                }
                else
                {
                    //判断是否是信封的尾
                    //判断是否是明细的结尾
                    //叶子节点结束
                    if (GetHeader(cmds) != "END" && GetHeader(cmds) != "MTR")
                    {
                        xml += "<" + GetHeader(cmds) + " ";

                        EDINode<string> node = new EDINode<string>();
                        node.Data = cmds;
                        AddAllElement(ref node, cmds);

                        //加入叶子节点的子结点中 
                        root.Childs.Add(node);
                        xml += "</" + GetHeader(cmds) + ">" + System.Environment.NewLine;
                    }
                    else
                    {
                        //这里return了,那么MTR元素会加入到根集合
                        //提前出MHD元素
                        return;
                    }
                }
            }
        }
    }
}
