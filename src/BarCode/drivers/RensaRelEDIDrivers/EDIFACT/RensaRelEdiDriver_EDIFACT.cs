/*
 * Turns EDIFACT segment text into labelled display lines and XML attribute text, and reads the
 * message type and version out of the UNH header. Each segment string is split on '+'. The first
 * piece is the segment tag and the rest are its data elements, with ':' composites left whole.
 * AddAllElement picks a fixed label table by tag, adds one numbered line per element to the given
 * node's Elements, appends matching attributes to the shared xml string, and ends that start tag
 * with '>'. GetEdiTypeIdentifier and GetEdiVersion scan EdiMsg line by line for the first UNH
 * segment and store what they find in the matching properties, so EdiMsg must be set before either
 * runs.
 */
using System;

namespace BarCode.drivers.RensaRelEDIDrivers.EDIFACT
{
    public partial class RensaRelEdiDriver_EDIFACT : IRensaRelEDIDriver
    {
        /// <summary>
        /// Raw message text read by GetEdiVersion and GetEdiTypeIdentifier. It is split only on
        /// '\n', so the UNH segment must start its own line to be found.
        /// </summary>
        public string EdiMsg { get; set; }

        /// <summary>
        /// Tree of parsed segments; its nodes carry the Elements lists that AddAllElement and
        /// AddAllElementExtend fill.
        /// </summary>
        public EDINode<string> EdiTree { get; set; }
        /// <summary>
        /// Set by GetEdiTypeIdentifier from the first component of the UNH message identifier, for
        /// example "ORDERS". It keeps its old value when no UNH line matches.
        /// </summary>
        public string EdiTypeIdentifier { get; set; }
        /// <summary>
        /// Set by GetEdiVersion by joining the second and third components of the UNH message
        /// identifier, for example "D" and "96A" give "D96A". It keeps its old value when no UNH
        /// line matches.
        /// </summary>
        public string EdiVersionIdentifier { get; set; }

        /// <summary>
        /// Returns the segment tag, the text before the first '+'. "BGM+220+PO123+9" gives "BGM",
        /// and a string with no '+' comes back whole.
        /// </summary>
        string GetHeader(string cmds)
        {
            return cmds.Split('+')[0];
        }
        /// <summary>
        /// Returns the segment text after its tag with the leading '+' kept, so "BGM+220+PO123+9"
        /// gives "+220+PO123+9". A bare tag such as "UNS" gives an empty string because the split
        /// yields only one piece.
        /// </summary>
        string GetData(string cmds)
        {
            string[] datas = cmds.Split('+');
            if (datas.Length >= 2)
            {
                // Replacing the tag text with nothing leaves the '+' that followed it at the front
                // of the result.
                return cmds.Replace(datas[0], "");
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Turns a human-readable label into text usable inside an XML attribute name by dropping
        /// punctuation and spaces and writing '/' as "or". For example, "DOCUMENT/MESSAGE
        /// NAME(C002):" becomes "DOCUMENTorMESSAGENAMEC002".
        /// </summary>
        string XmlTextFormat(string xmlContent)
        {
            xmlContent = xmlContent.Replace(":", "")
                                    .Replace("/", "or")
                                    .Replace(" ", "")
                                    .Replace("\"", "")
                                    .Replace("'", "")
                                    .Replace("(", "")
                                    .Replace(")", "")
                                    .Replace(",", "")
                                    .Replace("&", "");
            return xmlContent;
        }
        /// <summary>
        /// Adds every '+'-separated piece to the node unchanged, with the tag included and empty
        /// pieces kept, so "LIN++1" adds "LIN", "" and "1". Unlike AddAllElement it uses no labels
        /// and writes nothing to xml; only the node's Elements list changes.
        /// </summary>
        void AddAllElementExtend(ref EDINode<string> node,string cmds)
        {
            foreach (string item in cmds.Split('+'))
            {
                node.Elements.Add(item);
            }
        }
        /// <summary>
        /// Adds one line per data element to node.Elements and appends the same elements as
        /// attributes to xml, with labels chosen by the segment tag. The node is passed by ref but
        /// never reassigned, so only its Elements list changes.
        /// </summary>
        void AddAllElement(ref EDINode<string> node ,string cmds)
        {
            // Piece 0 is the tag and pieces 1 onward are data elements. ':' composites inside an
            // element are not split, so "RFF+ON:12345" has the single element "ON:12345".
            string[] segElements = cmds.Split('+');
            // Stays null when no case below matches the tag, which sends the segment to the
            // unlabelled branch at the end.
            string[] textForAnalys = null;
            // The match is exact and case-sensitive on the untrimmed first piece, so "bgm" or "
            // BGM" take the unlabelled branch.
            switch (segElements[0])
            {
                case "UNH":
                    {
                        // Label i-1 describes data element i. Each label ends with ':' so it reads
                        // straight into the value, and the code in parentheses is the element's
                        // tag.
                        textForAnalys = new string[] {
                                "MESSAGE REFERENCE NUMBER(0062):",
                                "MESSAGE IDENTIFIER(S009):",
                                "COMMON ACCESS REFERENCE(0068):",
                                "STATUS OF THE TRANSFER(S101):" };
                        break;
                    }
                case "BGM":
                    {
                        textForAnalys = new string[] {
                                "DOCUMENT/MESSAGE NAME(C002):",
                                "DOCUMENT/MESSAGE NUMBER(1004):",
                                "MESSAGE FUNCTION, CODED(1225):",
                                "RESPONSE TYPE, CODED(4343):" };
                        break;
                    }
                case "DTM":
                    {
                        textForAnalys = new string[] { "DATE/TIME/PERIOD(C507):"};
                        break;
                    }
                case "PAI":
                    {
                        textForAnalys = new string[] {"PAYMENT INSTRUCTION DETAILS(C534):"};
                        break;
                    }
                case "ALI":
                    {
                        // Repeated labels give each later position its own entry, so all six ALI
                        // elements are kept. Any element past the end of a table is dropped.
                        textForAnalys = new string[] { 
                            "COUNTRY OF ORIGIN, CODED(3239):",
                            "TYPE OF DUTY REGIME, CODED(9213):",
                            "SPECIAL CONDITIONS, CODED(4183):",
                            "SPECIAL CONDITIONS, CODED(4183):",
                            "SPECIAL CONDITIONS, CODED(4183):",
                            "SPECIAL CONDITIONS, CODED(4183):",};
                        break;
                    }
                case "IMD":
                    {
                        textForAnalys = new string[] {
                            "ITEM DESCRIPTION TYPE, CODED(7077):",
                            "ITEM CHARACTERISTIC, CODED(7081):",
                            "ITEM DESCRIPTION(C273):",
                            "SURFACE/LAYER INDICATOR, CODED(7383):",};
                        break;
                    }
                case "FTX":
                    {
                        textForAnalys = new string[] { 
                            "TEXT SUBJECT QUALIFIER(4451):",
                            "TEXT FUNCTION, CODED(4453):",
                            "TEXT REFERENCE(C107):",
                            "TEXT LITERAL(C108):",
                            "LANGUAGE, CODED(3453):" };
                        break;
                    }
                case "RFF":
                    {
                        textForAnalys = new string[] { 
                            "REFERENCE(C506):"
                                            }; break;
                    }
                case "NAD":
                    {
                        textForAnalys = new string[] {
                            "PARTY QUALIFIER(3035):",
                            "PARTY IDENTIFICATION DETAILS(C082):",
                            "NAME AND ADDRESS(C508):",
                            "PARTY NAME(C080):",
                            "STREET(C059):",
                            "CITY NAME(3164):",
                            "COUNTRY SUB-ENTITY IDENTIFICATION(3229):",
                            "POSTCODE IDENTIFICATION(3251):",};
                        break;
                    }
                case "LOC":
                    {
                        textForAnalys = new string[] { "PLACE/LOCATION QUALIFIER(3227):",
                            "LOCATION IDENTIFICATION(C517):",
                            "RELATED LOCATION ONE IDENTIFICATION(C519):",
                            "RELATED LOCATION TWO IDENTIFICATION(C553):",
                            "RELATION, CODED(5479):",};
                        break;
                    }
                case "FII":
                    {
                        textForAnalys = new string[] { 
                            "PARTY QUALIFIER(3035):",
                            "ACCOUNT IDENTIFICATION(C078):",
                            "INSTITUTION IDENTIFICATION(C088):",
                            "COUNTRY, CODED(3207):" , };
                        break;
                    }
                case "DOC":
                    {
                        textForAnalys = new string[] { 
                            "DOCUMENT/MESSAGE NAME(C002):",
                            "DOCUMENT/MESSAGE DETAILS(C503):",
                            "COMMUNICATION CHANNEL IDENTIFIER, CODED(3153):",
                            "NUMBER OF COPIES OF DOCUMENT REQUIRED(1220):",
                            "NUMBER OF ORIGINALS OF DOCUMENT REQUIRED(1218):"};
                        break;
                    }
                case "CAT":
                    {
                        textForAnalys = new string[] { 
                            "CONTACT FUNCTION, CODED(3139):",
                            "DEPARTMENT OR EMPLOYEE DETAILS(C056):",};//cat
                        break;
                    }
                case "COM":
                    {
                        textForAnalys = new string[] { 
                            "COMMUNICATION CONTACT(C076):",};//com
                        break;
                    }
                case "TAX":
                    {
                        textForAnalys = new string[] { 
                            "DUTY/TAX/FEE FUNCTION QUALIFIER(5283):",
                            "DUTY/TAX/FEE TYPE(C241):",
                            "DUTY/TAX/FEE ACCOUNT DETAIL(C533):",
                            "DUTY/TAX/FEE ASSESSMENT BASIS(5286):",
                            "DUTY/TAX/FEE DETAIL(C243):",
                            "DUTY/TAX/FEE CATEGORY, CODED(5305):",};//tax
                        break;
                    }
                case "MOA":
                    {
                        textForAnalys = new string[] { 
                            "MONETARY AMOUNT(C516):",};//moa
                        break;
                    }
                case "CUX":
                    {
                        // Both of the first two CUX elements get the same label. Their attribute
                        // names still differ because the position number is part of each name.
                        textForAnalys = new string[] { 
                            "CURRENCY DETAILS(C504):",
                            "CURRENCY DETAILS(C504):",
                            "RATE OF EXCHANGE(5402):",
                            "CURRENCY MARKET EXCHANGE, CODED(6341):",};//CUX
                        break;
                    }
                case "PCD":
                    {
                        textForAnalys = new string[] { 
                            "PERCENTAGE DETAILS(C501):",};//pcd
                        break;
                    }
                case "PAT":
                    {
                        textForAnalys = new string[] { 
                            "AYMENT TERMS TYPE QUALIFIER(4279):",
                            "PAYMENT TERMS(C110):",
                            "TERMS/TIME INFORMATION(C112):",};//pat
                        break;
                    }
                case "TDT":
                    {
                        textForAnalys = new string[] { 
                            "TRANSPORT STAGE QUALIFIER(8051):",
                            "CONVEYANCE REFERENCE NUMBER(8028):",
                            "MODE OF TRANSPORT(C220):",
                            "TRANSPORT MEANS(C228):",
                            "CARRIER(C040):",
                            "TRANSIT DIRECTION, CODED(8101):",
                            "EXCESS TRANSPORTATION INFORMATION(C401):",
                            "TRANSPORT IDENTIFICATION(C222):",};//tdt
                        break;
                    }
                case "TOD":
                    {
                        textForAnalys = new string[] { 
                            "TERMS OF DELIVERY OR TRANSPORT FUNCTION, CODED(4055):",
                            "TRANSPORT CHARGES METHOD OF PAYMENT, CODED(4215):",
                            "TERMS OF DELIVERY OR TRANSPORT(C100):",};//tod
                        break;
                    }
                case "PAC":
                    {
                        textForAnalys = new string[] { 
                            "NUMBER OF PACKAGES(7224):",
                            "PACKAGING DETAILS(C531):",
                            "PACKAGE TYPE(C202):",
                            "PACKAGE TYPE IDENTIFICATION(C402):",
                            "RETURNABLE PACKAGE DETAILS(C532):",};//pac
                        break;
                    }
                case "PCI":
                    {
                        textForAnalys = new string[] {
                            "MARKING INSTRUCTIONS, CODED(4233):",
                            "MARKS & LABELS(C210):",
                            "CONTAINER/PACKAGE STATUS, CODED(8275):",
                            "TYPE OF MARKING(C827):",};//pci
                        break;
                    }
                case "GIN":
                    {
                        textForAnalys = new string[] { 
                            "IDENTITY NUMBER QUALIFIER(74705):",
                            "IDENTITY NUMBER RANGE(C208):",
                            "IDENTITY NUMBER RANGE(C208):",
                            "IDENTITY NUMBER RANGE(C208):",
                            "IDENTITY NUMBER RANGE(C208):",
                            "IDENTITY NUMBER RANGE(C208):",};//gin
                        break;
                    }
                case "EQD":
                    {
                        textForAnalys = new string[] { 
                            "EQUIPMENT QUALIFIER(8053):",
                            "EQUIPMENT IDENTIFICATION(C237):",
                            "EQUIPMENT SIZE AND TYPE(C224):",
                            "EQUIPMENT SUPPLIER, CODED(8077):",
                            "EQUIPMENT STATUS, CODED(8429):",
                            "FULL/EMPTY INDICATOR, CODED(8169):",};//eqd
                        break;
                    }
                case "HAN":
                    {
                        textForAnalys = new string[] { 
                            "HANDLING INSTRUCTIONS(C524):",
                            "HAZARDOUS MATERIAL(C218):",};//han
                        break;
                    }
                case "SCC":
                    {
                        textForAnalys = new string[] { 
                            "DELIVERY PLAN STATUS INDICATOR, CODED(4017):",
                            "DELIVERY REQUIREMENTS, CODED(4493):",
                            "PATTERN DESCRIPTION(C329):",};//scc
                        break;
                    }
                case "APR":
                    {
                        textForAnalys = new string[] { 
                            "CLASS OF TRADE, CODED(4043):",
                            "PRICE MULTIPLIER INFORMATION(C138):",
                            "REASON FOR CHANGE(C960):",
                            "DATA(C076):",
                            "DATA(C076):",
                            "DATA(C076):",
                            "DATA(C076):",};//apr

                        break;
                    }
                case "RNG":
                    {
                        textForAnalys = new string[] { 
                            "RANGE TYPE QUALIFIER(6167):",
                            "RANGE(C280):",};//rng
                        break;
                    }
                case "ALC":
                    {
                        textForAnalys = new string[] { 
                            "ALLOWANCE OR CHARGE QUALIFIER(5463):",
                            "ALLOWANCE/CHARGE INFORMATION(C552):",
                            "SETTLEMENT, CODED(4471):",
                            "CALCULATION SEQUENCE INDICATOR, CODED(1227):",
                            "SPECIAL SERVICES IDENTIFICATION(C214):"};//alc
                        break;
                    }
                case "QTY":
                    {
                        textForAnalys = new string[] { 
                            "QUANTITY DETAILS(C186):",};//qty
                        break;
                    }
                case "RTE":
                    {
                        textForAnalys = new string[] { 
                            "RATE DETAILS(C128):",};//rte
                        break;
                    }
                case "RCS":
                    {
                        textForAnalys = new string[] { 
                            "SECTOR/SUBJECT IDENTIFICATION QUALIFIER(7293):",
                            "REQUIREMENT/CONDITION IDENTIFICATION(C550):",
                            "ACTION REQUEST/NOTIFICATION, CODED(1229):",};//rcs
                        break;
                    }
                case "LIN":
                    {
                        textForAnalys = new string[] { 
                            "LINE ITEM NUMBER(1082):",
                            "ACTION REQUEST/NOTIFICATION, CODED(1229):",
                            "ITEM NUMBER IDENTIFICATION(C212):",
                            "SUB-LINE INFORMATION(C829):",
                            "CONFIGURATION LEVEL(1222):",
                            "CONFIGURATION, CODED(7083):",};//lin
                        break;
                    }
                case "PIA":
                    {
                        textForAnalys = new string[] { 
                            "PRODUCT ID. FUNCTION QUALIFIER(4347):",
                            "ITEM NUMBER IDENTIFICATION(C212):",
                            "ITEM NUMBER IDENTIFICATION(C212):",
                            "ITEM NUMBER IDENTIFICATION(C212):",
                            "ITEM NUMBER IDENTIFICATION(C212):",
                            "ITEM NUMBER IDENTIFICATION(C212):"};//pia
                        break;
                    }
                case "MEA":
                    {
                        textForAnalys = new string[] { 
                            "MEASUREMENT APPLICATION QUALIFIER(6311):",
                            "MEASUREMENT DETAILS(C502):",
                            "VALUE/RANGE(C174):",
                            "SURFACE/LAYER INDICATOR, CODED(7383):"};//mea
                        break;
                    }
                case "GIR":
                    {
                        textForAnalys = new string[] { 
                            "SET IDENTIFICATION QUALIFIER(7297):",
                            "IDENTIFICATION NUMBER(C206):" ,
                            "IDENTIFICATION NUMBER(C206):" ,
                            "IDENTIFICATION NUMBER(C206):" ,
                            "IDENTIFICATION NUMBER(C206):" ,
                            "IDENTIFICATION NUMBER(C206):" };//gir
                        break;
                    }
                case "QVR":
                    {
                        textForAnalys = new string[] { 
                            "QUANTITY DIFFERENCE INFORMATION(C279):",
                            "DISCREPANCY, CODED(4221):",
                            "REASON FOR CHANGE(C960):",};//qvr
                        break;
                    }
                case "CCI":
                    {
                        textForAnalys = new string[] { 
                            "PROPERTY CLASS, CODED(7059):",
                            "MEASUREMENT DETAILS(C502):",
                            "PRODUCT CHARACTERISTIC(C240):",};//cci
                        break;
                    }
                case "CAV":
                    {
                        textForAnalys = new string[] { 
                            "CHARACTERISTIC VALUE(C889):"};             //cav
                        break;
                    }
                case "PRI":
                    {
                        textForAnalys = new string[] { 
                            "PRICE INFORMATION(C509):",
                            "SUB-LINE PRICE CHANGE, CODED(5213):",};//pri
                        break;
                    }
                case "CTA":
                    {
                        textForAnalys = new string[] { 
                            "CONTACT FUNCTION, CODED(3139):",
                            "DEPARTMENT OR EMPLOYEE DETAILS(C056):",};//cta
                        break;
                    }
                case "STG":
                    {
                        textForAnalys = new string[] { 
                            "STAGES QUALIFIER(9421):",
                            "NUMBER OF STAGES(6426):",
                            "ACTUAL STAGE COUNT(6428):",};//stg
                        break;
                    }
                case "UNS":
                    {
                        textForAnalys = new string[] { 
                            "SECTION IDENTIFICATION(0081):" };//uns
                        break;
                    }
                case "CNT":
                    {
                        textForAnalys = new string[] { 
                            "CONTROL(C270):"};//cnt
                        break;
                    }
                case "UNT":
                    {
                        textForAnalys = new string[] { 
                            "NUMBER OF SEGMENTS IN A MESSAGE(0074):",
                            "MESSAGE REFERENCE NUMBER(0062):",};//unt
                        break;
                    }
                case "AJT":
                    {
                        textForAnalys = new string[] { 
                            "ADJUSTMENT REASON, CODED(4765):",
                            "LINE ITEM NUMBER(1082):"};//ajt
                        break;
                    }
                case "SEL":
                    {
                        textForAnalys = new string[] { 
                            "SEAL NUMBER(9308):",
                            "SEAL ISSUER(C215):",
                            "SEAL CONDITION, CODED(4517):"};//sel
                        break;
                    }
                case "CPS":
                    {
                        textForAnalys = new string[] { 
                            "HIERARCHICAL ID. NUMBER(7164):",
                            "HIERARCHICAL PARENT ID.(7166):",
                            "PACKAGING LEVEL, CODED(7075):"};//cps
                        break;
                    }
                case "DLM":
                    {
                        textForAnalys = new string[] { 
                            "BACK ORDER, CODED(4455):",
                            "INSTRUCTION(C522):",
                            "SPECIAL SERVICES IDENTIFICATION(C214):",
                            "PRODUCT/SERVICE SUBSTITUTION, CODED(4457):"};//dlm
                        break;
                    }
                case "DGS":
                    {
                        textForAnalys = new string[] { 
                            "DANGEROUS GOODS REGULATIONS, CODED(8273):",
                            "HAZARD CODE(C205):",
                            "UNDG INFORMATION(C234):",
                            "DANGEROUS GOODS SHIPMENT FLASHPOINT(C223):",
                            "PACKING GROUP, CODED(8339):",
                            "EMS NUMBER(8364):",
                            "MFAG(8410):",
                            "TREM CARD NUMBER(8126):",
                            "HAZARD IDENTIFICATION(C235):",
                            "DANGEROUS GOODS LABEL(C236):",
                            "PACKING INSTRUCTION, CODED(8255):",
                            "CATEGORY OF MEANS OF TRANSPORT, CODED(8325):",
                            "PERMISSION FOR TRANSPORT, CODED(8211):"};//dgs
                        break;
                    }
                case "SGP":
                    {
                        textForAnalys = new string[] { 
                            "EQUIPMENT IDENTIFICATION(C237):",
                            "NUMBER OF PACKAGES(7224):"};//sgp
                        break;
                    }
                case "PGI":
                    {
                        textForAnalys = new string[] { 
                            "PRODUCT GROUP TYPE, CODED(5379):",
                            "PRODUCT GROUP(C228):"};//pgi
                        break;
                    }
                case "UNB":
                    {
                        // The UNB labels are written in Chinese rather than English. Only the
                        // first four UNB elements are output.
                        textForAnalys = new string[] { "语法标识:", "发送方信息:", "接收方信息:", "创建时间:" }; break;
                    }
            }
            // In the labelled branch, "RFF+ON:12345" gives the node line
            // "1、REFERENCE(C506):ON:12345" and the xml attribute 属性1-REFERENCEC506="ON:12345".
            if (textForAnalys != null)
            {
                // The loop starts at 1 so the tag itself is never output. A segment with no '+'
                // adds nothing here.
                for (int i = 1; i < segElements.Length; i++)
                {
                    // Elements beyond the label count are skipped in both outputs, so "RFF+ON:1+X"
                    // records only "ON:1".
                    if (i <= textForAnalys.Length)
                    {
                        // The node line is the 1-based position, the "、" separator, the label and
                        // the raw element value.
                        node.Elements.Add(i.ToString() + "、" + textForAnalys[i - 1] + segElements[i]);
                        // The attribute name joins the "属性" prefix, the position, '-' and the
                        // cleaned label, so names stay distinct when labels repeat. For example,
                        // ALI positions 3 to 6 become 属性3 to 属性6, all ending in
                        // SPECIALCONDITIONSCODED4183. The value goes between double quotes exactly
                        // as read, followed by a space.
                        xml += "属性" + i.ToString() + "-" + XmlTextFormat(textForAnalys[i - 1]) + "=\"" + segElements[i] + "\" ";
                    }
                }
            }
            else
            {
                // An unknown tag keeps every element, numbered from 1 with ':'. "ZZZ+a+b" gives
                // the lines "1:a" and "2:b" and the attributes 属性1="a" 属性2="b".
                for (int i = 1; i < segElements.Length; i++)
                {
                    node.Elements.Add(i.ToString() + ":" + segElements[i]);
                    xml += "属性" + i.ToString() + "=\"" + segElements[i] + "\" ";
                }
            }
            // Closes the start tag these attributes belong to, so xml must already end with an
            // open "<name " when this method runs. It runs even when the segment has no elements,
            // which leaves a tag with no attributes.
            xml += ">" + Environment.NewLine;
        }

        /// <summary>
        /// Finds the first line of EdiMsg whose trimmed text starts with UNH in any letter case and
        /// has at least three '+' fields, then builds the version from the third field.
        /// "UNH+1+ORDERS:D:96A:UN" gives the field "ORDERS:D:96A:UN" and the result "D96A". That
        /// field needs at least three ':' components or the indexing throws. If no line matches,
        /// the fallback text is returned and EdiVersionIdentifier is left as it was.
        /// </summary>
        private string GetEdiVersion()
        {
            foreach (var item in EdiMsg.Split('\n'))
            {
                // Splitting on '\n' leaves '\r' on CRLF lines. Trim strips it, and the length test
                // rejects pieces that are blank or shorter than a tag after trimming.
                if (item != Environment.NewLine
                    && item != "\r\n"
                    && item != "\r"
                    && item != "\n"
                    && item != ""
                    && item.Trim().Length >=3
                    && item.Trim().Substring(0, 3).ToUpper() == "UNH"
                    && item.Trim().Split('+').Length >= 3
                    )
                {
                    string eElement= item.Trim().Split('+')[2];
                    // Components 1 and 2 are joined with no separator, and the property is set
                    // before returning. A trailing segment terminator would sit on component 3 or
                    // later, so it does not reach this value.
                    EdiVersionIdentifier = eElement.Trim().Split(':')[1] + eElement.Trim().Split(':')[2];
                    return EdiVersionIdentifier;
                }
            }
            // The fallback is a fixed marker string, not null, so callers must compare against it
            // to detect a missing UNH line.
            return "unKnonwEdiVersionIdentifier";
        }
        /// <summary>
        /// Uses the same UNH line search as GetEdiVersion but returns the first ':' component of
        /// the third field, "ORDERS" in the example above. If no line matches, the fallback marker
        /// is returned and EdiTypeIdentifier is left as it was.
        /// </summary>
        private string GetEdiTypeIdentifier()
        {
            foreach (var item in EdiMsg.Split('\n'))
            {
                if (item != Environment.NewLine
                    && item != "\r\n"
                    && item != "\r"
                    && item != "\n"
                    && item != ""
                    && item.Trim().Length >= 3
                    && item.Trim().Substring(0, 3).ToUpper() == "UNH"
                    && item.Trim().Split('+').Length >= 3
                    )
                {
                    string eElement = item.Trim().Split('+')[2];
                    // Index 0 of a split always exists, so this cannot throw. "UNH+1+ORDERS" with
                    // no ':' gives the whole field, "ORDERS".
                    EdiTypeIdentifier = eElement.Split(':')[0];
                    return EdiTypeIdentifier;
                }
            }
            // Like the version fallback, this marker is returned without storing it in
            // EdiTypeIdentifier.
            return "unKnonwEdiTypeIdentifier";
        }
    }
}
