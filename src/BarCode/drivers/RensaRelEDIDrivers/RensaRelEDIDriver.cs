/*
 * Turns a raw EDI message into XML in four steps. GetEdiType detects X12, EDIFACT or TRADACOMS and
 * a version, then Normalize rewrites the message to default delimiters. A format-specific driver
 * parses the result, and Restore undoes Normalize's character substitutions in both the returned
 * XML and the EdiTree copied from that driver. Normalize picks its mapping from ediLanguage, so
 * GetEdiType must run first, as Edi2Xml does.
 */
using BarCode.drivers.RensaRelEDIDrivers.EDIFACT;
using BarCode.drivers.RensaRelEDIDrivers.TRADACOMS;
using BarCode.drivers.RensaRelEDIDrivers.X12;
using System;
using System.Text;


namespace BarCode.drivers.RensaRelEDIDrivers
{
    class RensaRelEDIDriver : IRensaRelEDIDriver
    {
        public EdiLanguage? ediLanguage { get; set; }//EDI语种，未识别为 null
        public string outfile { get; set; }//输出的编码转义文件
        public string fileFolder { get; set; }//文件夹目录
        public string fileName { get; set; }//文件名    
        public string EdiMsg { get; set; }//EDI报文
        public EDINode<string> EdiTree { get; set; }//EDI树形结构
        public string EdiVersion { get; set; }//EDI版本号

        /// <summary>
        /// Holds the driver chosen by the last Edi2Xml call as an object, and each use casts it
        /// back to its class.
        /// </summary>
        object ediDriver;


        /// <summary>
        /// 识别EDI种类
        /// </summary>
        public void GetEdiType()
        {
            // Only the first three trimmed characters of each '\n'-separated line are classified.
            // Every line is checked, and a later match overwrites an earlier one.
            String[] line = EdiMsg.Split('\n');
            for (int i = 0; i < line.Length; i++)
            {
                if (line[i] == Environment.NewLine || line[i] == "\r\n" || line[i] == "\r" || line[i] == "\n" || line[i] == "" || line[i].Trim().Length < 3)//判断某行不为空字符，进去
                    continue;

                string ediX = line[i].Trim().Substring(0, 3);

                switch (ediX)
                {
                    case "ISA"://X12报文
                        #region X12
                        this.ediLanguage = EdiLanguage.X12;
                        String[] isaline = line[i].Split('*');
                        // ISA12 is the version; with fewer fields it falls back to "00401".
                        if (isaline.Length > 12)
                        {
                            this.EdiVersion = isaline[12];
                            break;
                        }
                        this.EdiVersion = "00401";
                        #endregion
                        break;

                    case "UNA":
                    case "UNB":
                        ediLanguage = EdiLanguage.EDIFACT;
                        break;

                    // UNH sets only the version, so the language must come from a UNA or UNB line.
                    // UNH+1+ORDERS:D:96A:UN' gives D96A from the components D and 96A; with fewer
                    // than three components the version stays unchanged.
                    case "UNH":
                        #region EDIFACT
                        String[] unhline = line[i].Split('+');
                        if (unhline.Length < 3)
                        {
                            this.EdiVersion = "D96A";
                            break;
                        }
                        String[] versions = unhline[2].Split(':');
                        if (versions.Length < 3)
                        {
                            break;
                        }
                        this.EdiVersion = versions[1] + versions[2];
                        #endregion
                        break;
                    case "STX":
                        this.ediLanguage = EdiLanguage.TRADACOMS;
                        break;

                    // Takes the second component of the second element and drops a trailing
                    // apostrophe, so MHD+1+ORDHDR:9' gives 9; a line lacking those parts makes the
                    // indexing throw.
                    case "MHD":
                        #region TRADACOMS
                        this.EdiVersion = line[i].Trim().Split('+')[1].Split(':')[1].TrimEnd('\'');
                        #endregion
                        break;
                    default:
                        break;
                }
            }
        }

        #region 编码转义Edi 报文转Xml

        /// <summary>
        /// 根据报文转Xml
        /// </summary>
        public string Edi2Xml()//里氏替换原则
        {
            String xmlStr = "";
            GetEdiType();
            if (ediLanguage == null)
            {
                throw new NotSupportedException("未能识别该EDI报文");
            }
            string msg = Normalize(EdiMsg);
            switch (ediLanguage)
            {
                case EdiLanguage.X12:
                    this.ediDriver = new RensaRelEdiDriver_X12();
                    ((RensaRelEdiDriver_X12)this.ediDriver).EdiMsg = msg;
                    xmlStr = ((RensaRelEdiDriver_X12)this.ediDriver).Edi2Xml();
                    this.EdiTree = ((RensaRelEdiDriver_X12)this.ediDriver).EdiTree;
                    break;
                case EdiLanguage.EDIFACT:
                    this.ediDriver = new RensaRelEdiDriver_EDIFACT();
                    ((RensaRelEdiDriver_EDIFACT)this.ediDriver).EdiMsg = msg;
                    xmlStr = ((RensaRelEdiDriver_EDIFACT)this.ediDriver).Edi2Xml();
                    this.EdiTree = ((RensaRelEdiDriver_EDIFACT)this.ediDriver).EdiTree;
                    break;
                case EdiLanguage.TRADACOMS:
                    this.ediDriver = new RensaRelEdiDriver_TRADACOMS();
                    ((RensaRelEdiDriver_TRADACOMS)this.ediDriver).EdiMsg = msg;
                    xmlStr = ((RensaRelEdiDriver_TRADACOMS)this.ediDriver).Edi2Xml();
                    this.EdiTree = ((RensaRelEdiDriver_TRADACOMS)this.ediDriver).EdiTree;
                    break;
                default:
                    break;
            }
            // Tree values are restored as plain text and the returned string with XML escaping.
            // Restore(EdiTree) dereferences the tree, so each format driver must leave EdiTree
            // set.
            Restore(EdiTree);
            return Restore(xmlStr, true);
        }

        /// <summary>
        /// 把报文声明的分隔符(UNA、ISA)改成解析器用的默认分隔符('+' ':' '\'' / '*' '~' / '=' '+' ':' '\'')。
        /// 释放符(?)后的字符、作为数据出现的默认分隔符和 XML 特殊字符暂存为私用区字符(0xE000+字符)，解析后由 Restore 还原
        /// </summary>
        private string Normalize(string msg)
        {
            // These defaults serve TRADACOMS unchanged: from equals to, so no separator is
            // remapped and '?' is the release character.
            string to = "=+:'", from = to, head = "";
            char rel = '?';
            int start = 0;
            if (ediLanguage == EdiLanguage.X12)
            {
                // ISA 定长：第4个字符是元素分隔符，第16个元素(组件分隔符)之后是段结束符
                int isa = msg.IndexOf("ISA"), pos = isa + 3;
                // pos starts on the separator right after ISA, and the 15 passes move it to the
                // one before ISA16. That makes pos + 1 the component separator and pos + 2 the
                // segment terminator, which is mapped to '~'.
                for (int n = 1; n < 16; n++)
                {
                    pos = msg.IndexOf(msg[isa + 3], pos + 1);
                }
                to = "*~";
                from = "" + msg[isa + 3] + msg[pos + 2];
                rel = '\0';
            }
            else if (ediLanguage == EdiLanguage.EDIFACT)
            {
                // UNA 依次声明组件、元素、小数点、释放符、保留、段结束符
                to = from = "+:'";
                int una = msg.IndexOf("UNA");
                if (una >= 0 && msg.Length > una + 8)
                {
                    // The characters are ordered to match to, so the declared element separator
                    // becomes '+', the component separator ':' and the terminator '\''. A space as
                    // release character disables release.
                    from = "" + msg[una + 4] + msg[una + 3] + msg[una + 8];
                    rel = msg[una + 6] == ' ' ? '\0' : msg[una + 6];
                    // The UNA and anything before it are replaced by a header that declares the
                    // defaults.
                    head = "UNA:+.? '";
                    start = una + 9;
                }
            }
            StringBuilder sb = new StringBuilder(head);
            for (int i = start; i < msg.Length; i++)
            {
                char c = msg[i];
                // Release is tested first, so EDIFACT ?+ becomes U+E02B and never splits an
                // element. Declared separators are then remapped. Any default separator, '?' or
                // XML special character left as data is protected, so it no longer matches a
                // delimiter or markup character.
                if (c == rel && i + 1 < msg.Length)
                    sb.Append(Protect(msg[++i]));
                else if (from.IndexOf(c) >= 0)
                    sb.Append(to[from.IndexOf(c)]);
                else if ((to + "?&<>\"").IndexOf(c) >= 0)
                    sb.Append(Protect(c));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private static char Protect(char c)
        {
            // Moves characters below 0x100 into U+E000–U+E0FF, so '&' (0x26) becomes U+E026; wider
            // characters pass unchanged.
            return c < 0x100 ? (char)(0xE000 + c) : c;
        }

        /// <summary>
        /// 还原 Normalize 暂存的字符；xml 为 true 时按 XML 转义
        /// </summary>
        private static string Restore(string s, bool xml)
        {
            if (s == null)
                return s;
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                // Only shifted characters get XML entities, because Normalize protects every &, <,
                // > and " found in the data; unshifted ones are not message data and stay as they
                // are.
                char o = c >= 0xE000 && c < 0xE100 ? (char)(c - 0xE000) : c;
                if (xml && o != c && "&<>\"".IndexOf(o) >= 0)
                    sb.Append(o == '&' ? "&amp;" : o == '<' ? "&lt;" : o == '>' ? "&gt;" : "&quot;");
                else
                    sb.Append(o);
            }
            return sb.ToString();
        }

        private static void Restore(EDINode<string> node)
        {
            node.Data = Restore(node.Data, false);
            // Elements must not be null here; children are restored recursively.
            node.Elements = node.Elements.ConvertAll(e => Restore(e, false));
            foreach (EDINode<string> child in node.Childs)
            {
                Restore(child);
            }
        }
        #endregion

        #region Edi 报文转Excel
        /// <summary>
        /// Returns an empty string, as do Edi2Json, Xml2Edi, Excel2Edi and Json2Edi below.
        /// </summary>
        public string Edi2Excel()
        {
            return "";
        }
        #endregion

        #region Edi2Json
        public string Edi2Json()
        {
            return "";
        }
        #endregion

        #region Xml2Edi

        public string Xml2Edi()
        {
            return "";
        }

        #endregion

        #region Excel2Edi

        public string Excel2Edi()
        {
            return "";
        }
        #endregion

        #region Json2Edi

        public string Json2Edi()
        {
            return "";
        }
        #endregion


    }
}
