using BarCode.drivers.RensaRelEDIDrivers.EDIFACT;
using BarCode.drivers.RensaRelEDIDrivers.TRADACOMS;
using BarCode.drivers.RensaRelEDIDrivers.X12;
using System;


namespace BarCode.drivers.RensaRelEDIDrivers
{
    /// <summary>
    /// Detects the standard and version of EdiMsg, then hands the message to the matching converter
    /// and copies back its tree.
    /// </summary>
    class RensaRelEDIDriver : IRensaRelEDIDriver
    {
        public EdiLanguage ediLanguage { get; set; }//EDI语种
        public string outfile { get; set; }//输出的编码转义文件
        public string fileFolder { get; set; }//文件夹目录
        public string fileName { get; set; }//文件名    
        public string EdiMsg { get; set; }//EDI报文
        public EDINode<string> EdiTree { get; set; }//EDI树形结构
        public string EdiVersion { get; set; }//EDI版本号

        object ediDriver;


        /// <summary>
        /// 识别EDI种类
        /// </summary>
        public void GetEdiType()
        {
            // Splitting on '\n' leaves a trailing '\r' on CRLF text, which Trim removes before the
            // three-letter tag is read.
            String[] line = EdiMsg.Split('\n');
            for (int i = 0; i < line.Length; i++)
            {
                // Lines under three characters are skipped so Substring(0, 3) cannot throw.
                if (line[i] == Environment.NewLine || line[i] == "\r\n" || line[i] == "\r" || line[i] == "\n" || line[i] == "" || line[i].Trim().Length < 3)//判断某行不为空字符，进去
                    continue;

                string ediX = line[i].Trim().Substring(0, 3);

                switch (ediX)
                {
                    case "ISA"://X12报文
                        #region X12
                        this.ediLanguage = EdiLanguage.X12;
                        String[] isaline = line[i].Split('*');
                        // ISA needs at least 14 '*' fields to reach index 13; with fewer the
                        // version falls back to "00401".
                        if (isaline.Length > 13)
                        {
                            this.EdiVersion = isaline[13];
                            break;
                        }
                        this.EdiVersion = "00401";
                        #endregion
                        break;

                    case "UNA":
                    case "UNB":
                        ediLanguage = EdiLanguage.EDIFACT;
                        break;

                    case "UNH":
                        #region EDIFACT
                        String[] unhline = line[i].Split('+');
                        // Fewer than three '+' fields falls back to "D96A"; a third field with
                        // fewer than three ':' parts leaves the version unchanged.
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
                        // Joins the second and third parts, e.g. "ORDERS:D:96A:UN" gives "D96A".
                        this.EdiVersion = versions[1] + versions[2];
                        #endregion
                        break;
                    case "STX":
                        this.ediLanguage = EdiLanguage.TRADACOMS;
                        break;

                    case "MHD":
                        #region TRADACOMS
                        // Expects at least two '+' fields, and a second field with a ':' in it;
                        // otherwise the indexing throws.
                        this.EdiVersion = line[i].Trim().Split('+')[1].Split(':')[1];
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
            // Detection must run first, because the switch below depends on the language it sets.
            GetEdiType();
            switch (ediLanguage)
            {
                case EdiLanguage.X12:
                    this.ediDriver = new RensaRelEdiDriver_X12();
                    ((RensaRelEdiDriver_X12)this.ediDriver).EdiMsg = this.EdiMsg;
                    xmlStr = ((RensaRelEdiDriver_X12)this.ediDriver).Edi2Xml();
                    this.EdiTree = ((RensaRelEdiDriver_X12)this.ediDriver).EdiTree;
                    break;
                case EdiLanguage.EDIFACT:
                    this.ediDriver = new RensaRelEdiDriver_EDIFACT();
                    ((RensaRelEdiDriver_EDIFACT)this.ediDriver).EdiMsg = this.EdiMsg;
                    xmlStr = ((RensaRelEdiDriver_EDIFACT)this.ediDriver).Edi2Xml();
                    this.EdiTree = ((RensaRelEdiDriver_EDIFACT)this.ediDriver).EdiTree;
                    break;
                case EdiLanguage.TRADACOMS:
                    this.ediDriver = new RensaRelEdiDriver_TRADACOMS();
                    ((RensaRelEdiDriver_TRADACOMS)this.ediDriver).EdiMsg = this.EdiMsg;
                    xmlStr = ((RensaRelEdiDriver_TRADACOMS)this.ediDriver).Edi2Xml();
                    this.EdiTree = ((RensaRelEdiDriver_TRADACOMS)this.ediDriver).EdiTree;
                    break;
                // If no known header line was found, the result stays "" and EdiTree is left as it
                // was.
                default:
                    break;
            }
            return xmlStr;
        }
        #endregion

        #region Edi 报文转Excel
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
