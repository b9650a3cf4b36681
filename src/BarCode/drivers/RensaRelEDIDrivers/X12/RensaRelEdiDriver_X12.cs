/*
 * Parses a raw X12 interchange from EdiMsg into two results at once: a tree of EDINode<string>
 * objects published as EdiTree, and an XML string built up in the private xml field.
 * RensaRelParser cuts the text into '~'-terminated segments held in one queue, reads the
 * interchange version from ISA, and hands the queue to Parser. Parser recurses once per ISA and GS
 * envelope. At each ST it first tries a layout file chosen by version and transaction type, walked
 * by TravelXml; if anything on that path throws, it uses a built-in grouping parser for 810, 850,
 * 855, 856, 940 or 997, or a flat parser otherwise. Every parser takes segments from the same
 * queue, appends to the same buffer, and calls AddAllElement to label each segment's elements.
 */
using BarCodePrint;
using System;
using System.IO;
using System.Xml;

using System.Collections.Generic;
using System.Linq;

namespace BarCode.drivers.RensaRelEDIDrivers.X12
{
    /// <summary>
    /// X12 implementation of the driver interface. Parse state lives in instance fields that each
    /// parse appends to or replaces, so a fresh instance per message keeps one message's output
    /// apart from another's.
    /// </summary>
    public class RensaRelEdiDriver_X12 : IRensaRelEDIDriver
    {
        /// <summary>
        /// Tree root. Parser replaces it through ref when it meets an ISA, and Edi2Xml copies it to
        /// EdiTree after parsing. Until an ISA arrives it is the empty node created here, and any
        /// GS or body segment met before an ISA is attached to it.
        /// </summary>
        private EDINode<string> root = new EDINode<string>();
        /// <summary>
        /// Output buffer that every parser appends raw markup to. It starts with the XML
        /// declaration and a newline, so the returned string always begins with that declaration.
        /// Each branch that writes an opening tag writes the matching closing tag after its
        /// children, so nesting in the text follows the recursion.
        /// </summary>
        private string xml = @"<?xml version=""1.0"" encoding=""UTF-8""?>" + Environment.NewLine;

        /// <summary>
        /// Raw interchange text. It must be set before Edi2Xml, because RensaRelParser and
        /// GetEdiVersion call Split on it directly; a null value makes that first Split throw
        /// NullReferenceException.
        /// </summary>
        public string EdiMsg { get; set; }

        /// <summary>
        /// Set by Edi2Xml once parsing finishes. For a normal interchange it holds the ISA node,
        /// whose Childs are GS nodes, whose Childs are the ST nodes; each ST node holds the segment
        /// nodes of its transaction.
        /// </summary>
        public EDINode<string> EdiTree { get; set; }
        /// <summary>
        /// Set only by GetEdiTypeIdentifier, and only when an ST line is found. Parser does not
        /// read this property: it takes the type from each ST segment itself.
        /// </summary>
        public string EdiTypeIdentifier { get; set; }
        /// <summary>
        /// Assigned by RensaRelParser from GetEdiVersion. Parser uses it as a folder name under the
        /// template root, so it must pass IsTemplateSegment before the layout path is tried at all.
        /// </summary>
        public string EdiVersionIdentifier { get; set; }


        /// <summary>
        /// Runs the full parse and publishes the tree. The local xml hides the field of the same
        /// name and receives the field's current contents, which are the declaration followed by
        /// everything parsing has appended on this instance.
        /// </summary>
        public string Edi2Xml()
        {
            // Fills both the buffer and the root field in one pass over EdiMsg.
            var xml = RensaRelParser();
            // Must run after RensaRelParser. The ISA branch of each parser replaces root through
            // ref, so reading root before the parse would give the placeholder node instead of the
            // ISA tree.
            EdiTree = root;
            return xml;
        }

        /// <summary>
        /// Returns an empty string without reading EdiMsg or any parse state; Edi2Json and the
        /// three reverse conversions below behave the same way.
        /// </summary>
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
        /// The segment ID is the text before the first '*'. For example, 'PO1*1*10*EA' gives 'PO1'.
        /// A segment with no '*' comes back whole, so a bare 'SE' still compares equal to "SE" in
        /// the trailer checks.
        /// </summary>
        private string GetHeader(string cmds)
        {
            return cmds.Split('*')[0];
        }

        /// <summary>
        /// Returns the segment with its ID text removed and the leading '*' kept. For example,
        /// 'REF*PO*123' gives '*PO*123', which the typed parsers write as an attribute value. A
        /// segment with no '*' gives an empty string.
        /// </summary>
        private string GetData(string cmds)
        {
            var strs = cmds.Split('*');
            // Length >= 2 means at least one '*' was present, so the segment has a data part after
            // its ID.
            if (strs.Length >= 2) return cmds.Replace(strs[0], "");
            return "";
        }

        /// <summary>
        /// Scans EdiMsg line by line for the first line that starts with ST and has a '*', and
        /// returns its second field. For example, 'ST*850*0001' gives '850', which is also stored
        /// in EdiTypeIdentifier. It tests whole lines, not '~' segments, so an ST that does not
        /// begin a line is not found.
        /// </summary>
        private string GetEdiTypeIdentifier()
        {
            // Splitting on '\n' leaves a trailing '\r' on each line from CRLF input; the Trim
            // calls below remove it before any test.
            var strs = EdiMsg.Split('\n');
            foreach (var itm in strs)
            {
                // The first five tests skip blank lines. Length < 3 also guards the two-character
                // Substring that follows. ToUpper lets a lower-case 'st*' match as well. The last
                // test makes sure index 1 exists before it is read.
                if (itm == Environment.NewLine ||
                    itm == "\r\n" ||
                    itm == "\r" ||
                    itm == "\n" ||
                    itm == "" ||
                    itm.Trim().Length < 3 ||
                    itm.Trim().Substring(0, 2).ToUpper() != "ST" ||
                    itm.Trim().Split('*').Length < 2
                    )
                    continue;

                // Index 1 is the first element after the ID, the transaction set identifier code.
                EdiTypeIdentifier = itm.Trim().Split('*')[1];
                return EdiTypeIdentifier;
            }

            // Sentinel returned when no line qualifies; EdiTypeIdentifier is left unchanged.
            // Parser's switch has a case for this exact text.
            return "unKnonwEdiTypeIdentifier";
        }

        /// <summary>
        /// Returns element 12 of the first line that starts with ISA; a standard ISA carrying
        /// '00401' in ISA12 gives '00401'. Requiring at least 13 '*' fields ensures index 12
        /// exists. Because the whole line is split, an interchange written on one line still works:
        /// the sixteen ISA elements come before the first '~'.
        /// </summary>
        private string GetEdiVersion()
        {
            var strs = EdiMsg.Split('\n');
            foreach (var itm in strs)
            {
                // Same blank-line and length guards as GetEdiTypeIdentifier, but this one checks a
                // three-character prefix. The 13-field minimum rules out a truncated ISA whose
                // index 12 would be out of range.
                if (itm == Environment.NewLine ||
                    itm == "\r\n" ||
                    itm == "\r" ||
                    itm == "\n" ||
                    itm == "" ||
                    itm.Trim().Length < 3 ||
                    itm.Trim().Substring(0, 3).ToUpper() != "ISA" ||
                    itm.Trim().Split('*').Length < 13
                    )
                    continue;

                // Split index 12 is ISA12, counting the ID itself as index 0. The result also
                // becomes part of a file path in Parser, which is why IsTemplateSegment screens it
                // there.
                EdiVersionIdentifier = itm.Trim().Split('*')[12];
                return EdiVersionIdentifier;
            }

            // Sentinel for a missing or short ISA. It still passes IsTemplateSegment, so Parser
            // tries to load a layout from a folder with this name and uses the built-in parsers if
            // that load throws.
            return "unKnonwEdiVersionIdentifier";
        }


        /// <summary>
        /// Turns a human-readable title into text used inside an XML attribute name. It deletes
        /// ':', spaces, double quotes, apostrophes, parentheses, commas and '&amp;', and replaces
        /// '/' with 'or'. Periods, hyphens and non-ASCII letters pass through unchanged, so 'F.O.B.
        /// Point Code(433):' becomes 'F.O.B.PointCode433'.
        /// </summary>
        private string XmlTextFormat(string xmlContent)
        {
            // Worked example: 'Date/Time Qualifier(374):' loses the colon, '/' becomes 'or', and
            // then spaces and parentheses go, giving 'DateorTimeQualifier374'.
            xmlContent = xmlContent
                .Replace(":", "")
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
        /// Labels one segment's elements. The switch picks a title array by segment ID. Each
        /// element then becomes a numbered entry in node.Elements and an attribute appended to the
        /// buffer, and the method ends by closing the start tag with '&gt;' and a newline. Callers
        /// must already have written '&lt;' and the tag name, and must write the closing tag after
        /// any children. node is changed, never reassigned, despite ref.
        /// </summary>
        private void AddAllElement(ref EDINode<string> node, string cmds)
        {
            // eles[0] is the segment ID and eles[1..] are the elements in order. Empty positions
            // survive as empty strings; for example, 'N1*ST**92*123' has '' as element 2. Those
            // empty strings are still numbered and written, so positions stay aligned with the
            // titles.
            var eles = cmds.Split('*');
            // Stays null for any ID the switch does not list, which sends the segment to the
            // untitled branch after the switch.
            string[] titles = null;
            // Matching is exact and case-sensitive on the text before the first '*'. An ID with
            // stray characters falls through to the untitled branch.
            switch (eles[0])
            {
                // ISA has 15 titles, while a standard ISA carries 16 elements. Because of the 'i
                // <= titles.Length' check below, the sixteenth element (the component element
                // separator) gets no entry and no attribute.
                case "ISA":
                    titles = new string[]
                    {
                        "授权类型:","授权信息:" ,"安全限定符类型:","安全限定符:" ,"发送方ID限定符:","发送方的ID:","接收方ID限定符:","接收方ID:","生成日期:","生成时间:",
                        "控制标准ID:","控制版本号:","ISA标识号:","标准反馈:","测试T/生产P:"
                    };
                    break;
                case "IEA":
                    titles = new string[]
                    {
                        "Function Group数量:","ISA标识号:"
                    };
                    break;
                // Eight titles for the eight GS elements, so a standard GS is recorded in full.
                case "GS":
                    titles = new string[]
                    {
                        "类型标识","发送方ID:","接收方ID:","日期:","时间:","GS标识号:","TDCC/X12:","X12版本号:"
                    };
                    break;
                case "GE":
                    titles = new string[]
                    {
                        "Transaction Set数量:","GS标识号:"
                    };
                    break;
                // Three titles. The third has no trailing colon, so its Elements entry runs the
                // title straight into the value; its attribute name is the same either way,
                // because XmlTextFormat strips colons.
                case "ST":
                    titles = new string[]
                    {
                        "Transaction Set Identifier Code(143):","Transaction Set Control Number(329):" ,"Implementation Convention Preference(1705)"
                    };

                    break;

                // From the sixth title on, the colons are missing, which affects only the
                // readability of the Elements entries, as with ST.
                case "BEG":
                    titles = new string[]{
                      "Transaction Set Purpose Code(353):","Purchase Order Type Code(92):" ,"Purchase Order Number(1705):","Release Number(328):",
                      "Date(373):","Contract Number(367)","Acknowledgment Type(587)","Invoice Type Code(1019)","Contract Type Code(1166)",
                      "Purchase Category(1232)","Security Level Code(786)"
                    };
                    break;
                // Titles repeat; for example, 'Entity Identifier Code(98):' appears at positions 1
                // and 4. The element number that the loop below puts in front of each name keeps
                // the resulting XML attribute names distinct.
                case "CUR":
                    titles = new string[]
                    {
                       "Entity Identifier Code(98):" ,"Currency Code(100):","Exchange Rate(280)","Entity Identifier Code(98):"  ,"Currency Code(100):",
                       "Currency Market/Exchange Code(669)","Date/Time Qualifier(374)"  ,"Date(373)","Time(337)","Date/Time Qualifier(374)" , "Date(373)",
                       "Time(337)" ,"Date/Time Qualifier(374)","Date(373)" ,"Time(337)",
                        "Date/Time Qualifier(374)" ,"Date(373)" ,"Time(337)" ,"Date/Time Qualifier(374)" ,"Date(373)"
                    };
                    break;
                case "REF":
                    titles = new string[]
                    {
                        "Reference Identification Qualifier(128):","Reference Identification(127):","Description(352)","Reference Identifier(C040)"
                    };
                    break;
                case "PER":
                    titles = new string[]
                    {
                       "Contact Function Code(366):" ,"Name(93):","Communication Number Qualifier(365)","Communication Number(364):",
                       "Communication Number Qualifier(365):","Communication Number(364):",
                       "Communication Number Qualifier(365):" ,"Communication Number(364):"
                    };
                    break;
                case "TAX":
                    titles = new string[]
                    {
                        "Tax Identification Number(325):","Location Qualifier(309):",
                        "Location Identifier(310):" ,"Location Qualifier(309):","Location Identifier(310):" ,"Location Qualifier(309):",
                        "Location Identifier(310):" ,"Location Qualifier(309):" ,"Location Identifier(310):",
                        "Location Qualifier(309):","Location Identifier(310):","Tax Exempt Code(441):"
                    };
                    break;
                case "FOB":
                    titles = new string[]
                    {
                        "Shipment Method of Payment(146):" ,"Location Qualifier(309):","Description(352):" ,
                        "Transportation Terms Qualifier Code(334):","Transportation Terms Code(335):" ,"Location Qualifier(309):","Description(352):" ,
                        "Risk of Loss Code(54):",
                    };
                    break;

                case "CTP":
                    titles = new string[]
                    {
                        "Class of Trade Code(687):" ,"Price Identifier Code(236):","Unit Price(212):","Quantity(380):",
                        "Composite Unit of Measure(C001):","Price Multiplier Qualifier(648):","Multiplier(649):","Monetary Amount(782):",
                        "Basis of Unit Price Code(639):","Condition Value(499):"
                    };
                    break;
                case "PAM":
                    titles = new string[]
                    {
                       "Quantity Qualifier(673):" ,"Quantity(380):" ,"Composite Unit of Measure(C001):" ,
                       "Amount Qualifier Code(522):","Monetary Amount(782):","Unit of Time Period or Interval(344):",
                       "Date/Time Qualifier(374):","Date(373):","Time(337):","Date/Time Qualifier(374):","Date(373):","Time(337):",
                       "Percent Qualifier(1004):","Percent(954):",
                    };
                    break;
                case "CSH":
                    titles = new string[]
                    {
                        "Sales Requirement Code(563):","Action Code(306):","Amount(610):","Account Number(508):" ,"Date(373):" ,
                        "Agency Qualifier Code(559):","Special Services Code(560):","Product/Service Substitution Code(566):" ,
                        "Percent(954):",
                    };
                    break;
                case "TC2":
                    titles = new string[]
                    {
                        "Commodity Code Qualifier(23):","Commodity Code(22):"
                    };
                    break;
                case "SAC":
                    titles = new string[]
                    {
                        "Allowance or Charge Indicator(248):","Service, Promotion, Allowance, or Charge Code(1300):",
                        "Agency Qualifier Code(559):","Agency Service, Promotion, Allowance, or Charge Code(1301):","Amount(610):",
                        "Allowance/Charge Percent Qualifier(378):","Percent(332):","Rate(118):","Unit or Basis for Measurement Code(355):",
                        "Quantity(380):","Quantity(380):","Allowance or Charge Method of Handling Code(331):","Reference Identification(127):",
                        "Option Number(770):","Description(352):",
                    };
                    break;
                case "ITD":
                    titles = new string[]
                    {
                        "Terms Type Code(336):", "Terms Basis Date Code(333):", "Terms Discount Percent(338):", "Terms Discount Due Date(370):",
                        "Terms Discount Days Due(351):", "Terms Net Due Date(446):", "Terms Net Days(386):", "Terms Discount Amount(362):",
                        "Terms Deferred Due Date(388):", "Deferred Amount Due(389):", "Percent of Invoice Payable(342):", "Description(352):",
                        "Day of Month(765):", "Payment Method Code(107):",
                    };
                    break;
                case "DIS":
                    titles = new string[]
                    {
                        "Discount Terms Type Code(653):","Discount Base Qualifier(654):","Discount Base Value(655):","Discount Control Limit Qualifier(656):","Discount Control Limit(657):",
                        "Discount Control Limite(657):",
                    };
                    break;
                case "INC":
                    titles = new string[]
                    {
                        "Terms Type Code(336):", "Composite Unit of Measure(C001):", "Quantity(380):", "Quantity(380):", "Monetary Amount(782):",
                    };
                    break;
                case "DTM":
                    titles = new string[]
                    {
                        "Date/Time Qualifier(374):","Date(373):","Time(337):","Time Code(623):","Date Time Period Format Qualifier(1250):",
                    };
                    break;
                case "LTD":
                    titles = new string[]
                    {
                        "Lead Time Code(345):","Quantity(380):","Unit of Time Period or Interval(344):","Date(373):",
                    };
                    break;
                // Thirty titles: the assigned identification followed by alternating qualifier and
                // ID titles. Any element after the thirtieth is dropped by the length check below.
                case "LIN":
                    titles = new string[]
                    {
                        "Assigned Identification(350):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):"
                    };
                    break;
                case "SI":
                    titles = new string[]
                    {
                        "Agency Qualifier Code(559):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):",
                    };
                    break;
                case "PID":
                    titles = new string[]
                    {
                        "Item Description Type(349):","Product/Process Characteristic Code(750):" ,
                        "Agency Qualifier Code(559):","Product Description Code(751):","Description(352):",
                        "urface/Layer/Position Code(752):" ,"Source Subqualifier(822):" ,"Yes/No Condition or Response Code(1073):"
                    };
                    break;
                case "MEA":
                    titles = new string[]
                    {
                        "Measurement Reference ID Code(737):" ,"Measurement Qualifier(738):","Measurement Value(739):",
                        "Composite Unit of Measure(C001):","Range Minimum(740):","Range Maximum(741):" ,
                        "Measurement Significance Code(935):","Surface/Layer/Position Code(752):"
                    };
                    break;
                case "PWK":
                    titles = new string[]
                    {
                        "Report Type Code(755):","Report Transmission Code(756):","Report Copies Needed(757):","Entity Identifier Code(98):",
                        "Identification Code Qualifier(66):" ,"Identification Code(67):","Description(352):" ,"Actions Indicated(C002):"
                    };
                    break;
                case "PKG":
                    titles = new string[]
                    {
                        "Item Description Type(349):","Packaging Characteristic Code(753):","Agency Qualifier Code(559):",
                        "Packaging Description Code(754):" ,"Description(352):" ,"Unit Load Option Code(400):"
                    };
                    break;
                case "TD1":
                    titles = new string[]
                    {
                        "Packaging Code(103):","Lading Quantity(80):" ,"Commodity Code Qualifier(23):","Commodity Code(22):" ,"Lading Description(79):" ,
                        "Weight Qualifier(187):","Weight(81):","Unit or Basis for Measurement Code(355):","Volume(183):","Unit or Basis for Measurement Code(355):",
                    };
                    break;
                case "TD5":
                    titles = new string[]
                    {
                        "Routing Sequence Code(113):","Identification Code Qualifier(66):","Identification Code(67):" ,"Transportation Method/Type Code(91):" ,
                        "Routing(387):","Shipment/Order Status Code(368):","Location Qualifier(309):" ,"Location Identifier(310):" ,"Transit Direction Code(731):" ,
                        "Transit Time Direction Qualifier(732):","Transit Time(733):","Service Level Code(284):","Service Level Code(284):","Service Level Code(284):",
                    };
                    break;
                case "TD3":
                    titles = new string[]
                    {
                        "Equipment Description Code(40):","Equipment Initial(206):","Equipment Number(207):" ,"Weight Qualifier(187):" ,"Weight(81):" ,
                        "Unit or Basis for Measurement Code(355):" ,"Ownership Code(102):","Seal Status Code(407):" ,"Seal Number(225):",
                    };
                    break;
                case "TD4":
                    titles = new string[]
                    {
                        "Special Handling Code(152):","Hazardous Material Code Qualifier(208):" , "Hazardous Material Class Code(209):","Description(352):" ,
                        "Yes/No Condition or Response Code(1073):",
                    };
                    break;
                case "MAN":
                    titles = new string[]
                    {
                        "Marks and Numbers Qualifier(88):","Marks and Numbers(87):","Marks and Numbers(87):","Marks and Numbers Qualifier(88):" ,
                        "Marks and Numbers(87):","Marks and Numbers(87):",
                    };
                    break;
                case "PCT":
                    titles = new string[]
                    {
                        "Percent Qualifier(1004):","Percent(954):",
                    };
                    break;
                case "CTB":
                    titles = new string[]
                    {
                        "Restrictions/Conditions Qualifier(668):","Description(352):","Quantity Qualifier(673):","Quantity(380):","Amount Qualifier Code(552):","Amount(610):",
                    };
                    break;
                case "TXI":
                    titles = new string[]
                    {
                        "Tax Type Code(963):","Monetary Amount(782):","Percent(954):","Tax Jurisdiction Code Qualifier(955):" ,
                        "Tax Jurisdiction Code(956):" ,"Tax Exempt Code(441):","Relationship Code(662):","Dollar Basis For Percent(828):" ,
                        "Tax Identification Number(325):",
                    };
                    break;
                case "AMT":
                    titles = new string[]
                    {
                        "Amount Qualifier Code(552):","Percent(954):",
                    };
                    break;
                case "FA1":
                    titles = new string[]
                    {
                        "Agency Qualifier Code(559):","Service, Promotion, Allowance, or Charge Code(1300):","Allowance or Charge Indicator(248):",
                    };
                    break;
                case "FA2":
                    titles = new string[]
                    {
                        "Breakdown Structure Detail Code(1196):","Financial Information Code(1195):",
                    };
                    break;
                case "N9":
                    titles = new string[]
                    {
                        "Reference Identification Qualifier(128):","Reference Identification(127):","Free-form Description(369):" ,
                        "Date(373):","Time(337):","Time Code(623):"
                    };
                    break;
                case "MSG":
                    titles = new string[]
                    {
                        "Free-Form Message Text(933):","Printer Carriage Control Code(934)" ,"Number(1470):"
                    };
                    break;
                case "N1":
                    titles = new string[]
                    {
                        "Entity Identifier Code(98):","Name(93):","Identification Code Qualifier(66):","Identification Code(67):" ,
                        "Entity Relationship Code(706):" ,"Entity Identifier Code(98):"
                    };
                    break;
                case "N2":
                    titles = new string[]
                    {
                        "Name(93):","Name(93):",
                    };
                    break;
                case "N3":
                    titles = new string[]
                    {
                        "Address Information(166):" ,"Address Information(166):",
                    };
                    break;
                case "N4":
                    titles = new string[]
                    {
                        "City Name(19):","State or Province Code(156):","Postal Code(116):","Country Code(26):" ,
                        "Location Qualifier(309):" ,"Location Identifier(310):"
                    };
                    break;
                case "NX2":
                    titles = new string[]
                    {
                        "Address Component Qualifier(1106):","Address Information(166):","County Designator(109):",
                    };
                    break;
                case "LM":
                    titles = new string[]
                    {
                        "Agency Qualifier Code(559):","Source Subqualifier(822):"
                    };
                    break;
                case "LQ":
                    titles = new string[]
                    {
                        "Code List Qualifier Code(1270):","Industry Code(1271):"
                    };
                    break;
                case "SPI":
                    titles = new string[]
                    {
                        "Security Level Code(786):","Reference Identification Qualifier(128):","Reference Identification(127):" ,"Entity Title(790):" ,
                        "Entity Purpose(791):","Entity Status Code(792):" ,"Transaction Set Purpose Code(353):","Report Type Code(755):" ,
                        "Security Level Code(786):","Agency Qualifier Code(559):","Source Subqualifier(822):","Assigned Number(554):" ,"Certification Type Code(1322):" ,
                        "Proposal Data Detail Identifier Code(1401):","Hierarchical Structure Code(1005):"
                    };
                    break;
                case "G61":
                    titles = new string[]
                    {
                        "Contact Function Code(366):","Name(93):" ,"Communication Number Qualifier(365):" ,"Communication Number(364):" ,
                        "Contact Inquiry Reference(443):",
                    };
                    break;
                case "CB1":
                    titles = new string[]
                    {
                        "Acquisition Data Code(1309):","Financing Type Code(1310):" ,
                    };
                    break;
                case "LDT":
                    titles = new string[]
                    {
                        "Lead Time Code(345):","Quantity(380):","Unit of Time Period or Interval(344):","Date(373):" ,
                    };
                    break;
                case "ADV":
                    titles = new string[]
                    {
                        "Agency Qualifier Code(559):","Service Characteristics Qualifier(1000):" ,"Range Minimum(740):","Range Maximum(741):" ,
                        "Category(729):" ,"Service Characteristics Qualifier(1000):","Measurement Value(739):",
                    };
                    break;
                case "MTX":
                    titles = new string[]
                    {
                        "Note Reference Code(363):","Message Text(1551):","Message Text(1551):","Printer Carriage Control Code(934):",
                    };
                    break;

                // Five line-item titles, then alternating qualifier and ID titles for the product
                // identifiers that follow the price basis.
                case "PO1":
                    titles = new string[]
                    {
                        "Assigned Identification(350):","Quantity Ordered(330):","Unit or Basis for Measurement Code(355):","Unit Price(212):" ,
                        "Basis of Unit Price Code(639):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):"
                    };
                    break;
                case "CN1":
                    titles = new string[]
                    {
                        "Contract Type Code(1166):","Monetary Amount(782):","Percent(332):" ,"Reference Identification(127):" ,
                        "Terms Discount Percent(338):","Version Identifier(799):",
                    };
                    break;
                case "PO3":
                    titles = new string[]
                    {
                        "Change Reason Code(371):" ,"Date(373):","Price Identifier Code(236):","Unit Price(212):" ,"Basis of Unit Price Code(639):" ,
                        "Quantity(380):","Unit or Basis for Measurement Code(355):",
                    };
                    break;
                case "PO4":
                    titles = new string[]
                    {
                        "Pack(356):","Size(357):","Unit or Basis for Measurement Code(355):","Packaging Code(103):" ,"Weight Qualifier(187):" ,
                        "Gross Weight per Pack(384):" ,"Unit or Basis for Measurement Code(355):","Gross Volume per Pack(385):" ,
                        "Unit or Basis for Measurement Code(355):","Length(82):","Width(189):","Height(65):" ,"Unit or Basis for Measurement Code(355):" ,
                        "Inner Pack(810):","Surface/Layer/Position Code(752):" ,"Assigned Identification(350):" ,"Assigned Identification(350):"
                    };
                    break;
                case "IT8":
                    titles = new string[]
                    {
                        "Sales Requirement Code(563):" ,"Action Code(306):" ,"Amount(610):" ,"Account Number(508):" ,"Date(373):" ,
                        "Agency Qualifier Code(559):","Product/Service Substitution Code(566):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):","Product/Service ID Qualifier(235):" ,"Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):","Product/Service ID Qualifier(235):" ,"Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):","Product/Service ID Qualifier(235):" ,"Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):","Product/Service ID Qualifier(235):" ,"Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):","Product/Service ID Qualifier(235):" ,"Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):"
                    };
                    break;
                case "SDQ":
                    titles = new string[]
                    {
                        "Unit or Basis for Measurement Code(355):" ,"Identification Code Qualifier(66):" ,"Identification Code(67):" ,"Quantity(380):" ,
                        "Identification Code(67):","Quantity(380):" ,"Identification Code(67):" ,"Quantity(380):" ,
                        "Identification Code(67):" ,"Quantity(380):" ,"Identification Code(67):" , "Quantity(380):" ,
                        "Identification Code(67):" ,"Quantity(380):" ,"Identification Code(67):" ,"Quantity(380):" ,
                        "Identification Code(67):","Quantity(380):" ,"Identification Code(67):" ,"Quantity(380):" ,
                    };
                    break;
                case "IT3":
                    titles = new string[]
                    {
                        "Number of Units Shipped(382):" ,"Unit or Basis for Measurement Code(355):" ,"Shipment/Order Status Code(368):",
                        "Quantity Difference(383):","Change Reason Code(371):",
                    };

                    break;
                case "QTY":
                    titles = new string[]
                    {
                        "Agency Qualifier Code(559):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):" ,
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):" ,
                        "Service Characteristics Qualifier(1000):" ,"Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):",
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):" ,
                        "Service Characteristics Qualifier(1000):","Product/Service ID(234):" ,
                        "Service Characteristics Qualifier(1000):",
                    };
                    break;
                case "SCH":
                    titles = new string[]
                    {
                        "Quantity(380):","Unit or Basis for Measurement Code(355):" ,"Entity Identifier Code(98):","Name(93):" ,
                        "Date/Time Qualifier(374):","Date(373):","Time(337):" ,"Date/Time Qualifier(374):","Date(373):",
                        "Time(337):","Request Reference Number(3626):",
                    };
                    break;
                case "LS":
                    titles = new string[]
                    {
                       "Loop Identifier Code(447):"
                    };
                    break;
                case "LE":
                    titles = new string[]
                    {
                       "Loop Identifier Code(447):",
                    };
                    break;
                case "SLN":
                    titles = new string[]
                    {
                        "Assigned Identificatione(350):","Assigned Identificatione(350):","Relationship Code(662):","Quantity(380):",
                        "Composite Unit of Measure(C001):","Unit Price(212):","Basis of Unit Price Code(639):","Relationship Code(662):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):","Product/Service ID(234):",
                        "Product/Service ID Qualifier(235):","Product/Service ID(234):","Product/Service ID Qualifier(235):",
                    };
                    break;

                case "CTT":
                    titles = new string[]
                    {
                        "Number of Line Items(354):","Hash Total(347):","Weight(81):" ,"Unit or Basis for Measurement Code(355):" ,"Volume(183):" ,
                        "Unit or Basis for Measurement Code(355):",
                    };

                    break;
                case "SE":
                    titles = new string[]
                    {
                        "Number of Included Segments(96):","Transaction Set Control Number(329):"
                    };
                    break;

                case "BIG":
                    titles = new string[]
                    {
                        "Date(373):","Purchase Order Number(324):" ,"Release Number(328):" ,"Change Order Sequence Number(327):" ,
                        "Transaction Type Code(640):" ,"Transaction Set Purpose Code(635):" ,"Action Code(306):" ,"Transaction Set Control Number(329):"
                    };
                    break;
                case "NTE":
                    titles = new string[]
                    {
                        "Note Reference Code(373):" ,"Description(352):"
                    };
                    break;
                case "YNQ":
                    titles = new string[]
                    {
                        "Condition Indicator(1321):","Yes/No Condition or Response Code(1073):" ,
                        "Date Time Period Format Qualifier(1250):","Date Time Period(1251):" ,
                        "Free-Form Message Text(933):" ,"Free-Form Message Text(933):" ,"Free-Form Message Text(933):" ,
                        "Code List Qualifier Code(1270):" ,"Industry Code(1271):" ,
                    };
                    break;
                case "DMG":
                    titles = new string[]
                    {
                        "Date Time Period Format Qualifier(1250):" ,"Date Time Period(1251):" ,"Gender Code(1068):" ,
                        "Marital Status Code(1067):" ,"Race or Ethnicity Code(1109):" ,"Citizenship Status Code(1066):" ,
                        "Country Code(26):" ,"Basis of Verification Code(659):"
                    };
                    break;
                case "L7":
                    titles = new string[]
                    {
                        "Lading Line Item Number(213):" ,"Tariff Agency Code(168):" ,"Tariff Number(171):" ,"Tariff Section(172):" ,
                        "Tariff Item Number(169):" ,"Tariff Item Part(170):" ,"Freight Class Code(59):" ,"Tariff Supplement Identifier(173):" ,
                        "Ex Parte(46):" ,"Date(373):" , "Rate Basis Number(119):" ,
                        "Tariff Column(227):" ,"Tariff Distance(294):" ,"Distance Qualifier(295):" ,"City Name(19):"
                    };
                    break;
                case "BAL":
                    titles = new string[]
                    {
                        "Balance Type Code(951):" ,"Amount Qualifier Code(522):" ,"Monetary Amount(782):" ,"Description(352):"
                    };
                    break;
                case "V1":
                    titles = new string[]
                    {
                        "Vessel Code(597):" ,"Vessel Name(182):" ,"Country Code(26):" ,"Flight/Voyage Number(55):" ,
                        "Standard Carrier Alpha Code(140):" ,"Vessel Requirement Code(249):" ,"Vessel Type Code(854):" ,"Vessel Code Qualifier(897):"
                    };
                    break;
                case "R4":
                    titles = new string[]
                    {
                        "Port or Terminal Function Code(115):" ,"Location Qualifier(309):" ,"Location Identifier(310):" ,
                        "Port Name(114):" ,"Country Code(26):" ,"Terminal Name(174):" ,"Pier Number(173):" ,"State or Province Code(156):"
                    };
                    break;
                case "IT1":
                    titles = new string[]
                    {
                        "Assigned Identification(350):" ,"Quantity Invoiced(358):" ,"Unit or Basis for Measurement Code(355):" ,"Unit Price(212):" ,
                        "Basis of Unit Price Code(639):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,"Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,"Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,"Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,"Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,
                        "Product/Service ID Qualifier(235):"
                    };
                    break;
                case "CRC":
                    titles = new string[]
                    {
                        "Code Category(1136):" ,"Yes/No Condition or Response Code(1073):" ,
                        "Condition Indicator(1321):" ,"Condition Indicator(1321):" ,
                        "Condition Indicator(1321):" ,"Condition Indicator(1321):" ,
                    };
                    break;


                case "CAD":
                    titles = new string[]
                    {
                        "Transportation Method/Type Code(91):" ,"Equipment Initial(206):" ,"Equipment Number(207):" ,
                        "Standard Carrier Alpha Code(140):" ,"Routing(387):" ,"Shipment/Order Status Code(368):" ,"Reference Identification Qualifier(128):"
                    };
                    break;
                case "SR":
                    titles = new string[]
                    {
                        "Assigned Identification(350):" ,"Day Rotation(1430):" ,
                        "Time(337):" ,"Time(337):" ,
                        "Free Form Message(3):" ,"Unit Price(212):" ,"Quantity(380):" ,"Date(373):" ,
                        "Date(373):" , "Product/Service ID(234):" ,
                    };
                    break;
                case "TDS":
                    titles = new string[]
                    {
                        "Amount(610):" ,"Amount(610):" ,"Amount(610):" ,"Amount(610):" ,
                    };
                    break;
                case "ISS":
                    titles = new string[]
                    {
                        "Number of Units Shipped(382):" ,"Unit or Basis for Measurement Code(355):" ,"Weight(81):" ,"Unit or Basis for Measurement Code(355):" ,
                        "Volume(183):" ,"Unit or Basis for Measurement Code(355):" ,"Quantity(380):" ,"Weight(81):",
                    };
                    break;

                case "BAK":
                    titles = new string[]
                    {
                        "Transaction Set Purpose Code(353):" ,"Acknowledgment Type(587):" ,"Purchase Order Number(324):" ,
                        "Date(373):" ,"Release Number(328):" ,"Request Reference Number(326):" ,"Contract Number(367):" ,"Reference Identification(127):" ,
                        "Date(373):" ,
                    };
                    break;
                case "ACK":
                    titles = new string[]
                    {
                        "Line Item Status Code(668):" ,"Quantity(380):" , "Unit or Basis for Measurement Code(355):" ,"Date/Time Qualifier(374):" ,
                        "Date(373):" ,"Request Reference Number(326):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,"Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,"Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,"Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,"Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,
                        "Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,"Product/Service ID Qualifier(235):" ,"Product/Service ID(234):" ,
                        "Agency Qualifier Code(559):" ,
                        "Source Subqualifier(822):" ,"Industry Code(1271):",
                    };
                    break;
                case "BSN":
                    titles = new string[]
                    {
                        "Transaction Set Purpose Code(353):" ,"Shipment Identification(396):" ,"Date(373):" ,"Time(337):" ,
                        "Hierarchical Structure Code(1005):" ,"Transaction Type Code(640):","Status Reason Code(641):",
                    };
                    break;
                case "HL":
                    titles = new string[]
                    {
                        "Hierarchical ID Number(628):" ,"Hierarchical Parent ID Number(734):" ,"Hierarchical Level Code(735):" ,
                        "Hierarchical Child Code(736):" ,
                    };
                    break;
                case "SN1":
                    titles = new string[]
                    {
                        "Assigned Identification(350):" ,"Number of Units Shipped(382):" ,"Unit or Basis for Measurement Code(355):" ,
                        "Quantity Shipped to Date(646):" ,"Quantity Ordered(330):" ,"Unit or Basis for Measurement Code(355):" ,"Returnable Container Load Make-Up Code(728):" ,
                    };
                    break;
                case "PRF":
                    titles = new string[]
                    {
                        "Purchase Order Number(324):" ,"Release Number(328):" ,"Change Order Sequence Number(327):" ,
                        "Date(373):" ,"Assigned Identification(350):" ,"Contract Number(367):" ,"Purchase Order Type Code(92):" ,
                    };
                    break;
                case "TSD":
                    titles = new string[]
                    {
                        "Assigned Identification(350):" ,"Position(219):" ,
                    };
                    break;
                case "LH1":
                    titles = new string[]
                    {
                        "Unit or Basis for Measurement Code(355):" ,"Lading Quantity(80):" ,"UN/NA Identification Code(277):" ,
                        "Hazardous Materials Page(200):" ,"Commodity Code(22):" ,"Unit or Basis for Measurement Code(355):" ,
                        "Quantity(380):" ,"Compartment ID Code(595):" ,"Residue Indicator Code(665):" ,"Packing Group Code(254):" ,
                    };
                    break;
                case "LH2":
                    titles = new string[]
                    {
                        "Hazardous Classification(215):" ,"Hazardous Class Qualifier(983):" ,"Hazardous Placard Notation(218):" ,
                        "Hazardous Endorsement(222):" ,"Reportable Quantity Code(759):" ,"Unit or Basis for Measurement Code(355):" ,
                        "Temperature(408):" ,"Unit or Basis for Measurement Code(355):","Temperature(408):","Unit or Basis for Measurement Code(355):" ,
                    };
                    break;
                case "LH3":
                    titles = new string[]
                    {
                        "Hazardous Material Shipping Name(224):" ,"Hazardous Material Shipping Name Qualifier(984):" ,
                        "N.O.S. Indicator Code(985):" ,"Yes/No Condition or Response Code(1073):" ,
                    };
                    break;
                case "LFH":
                    titles = new string[]
                    {
                        "Hazardous Material Shipment Information Qualifier(808):" ,"Hazardous Material Shipment Information(809):" ,
                        "Hazardous Material Shipment Information(809):" ,"Hazard Zone Code(1023):" ,"Unit or Basis for Measurement Code(355):" ,
                        "Quantity(380):" ,
                    };
                    break;
                case "LEP":
                    titles = new string[]
                    {
                        "EPA Waste Stream Number Code(806):" ,"Waste Characteristics Code(807):" ,"State or Province Code(156):" ,
                        "Reference Identification(127):" ,
                    };
                    break;
                case "LH4":
                    titles = new string[]
                    {
                        "Emergency Response Plan Number(238):" ,"Communication Number(364):" , "Packing Group Code(254):" ,
                        "Subsidiary Classification(230):" ,"Subsidiary Classification(230):" ,"Subsidiary Classification(230):" ,
                        "Subsidiary Risk Indicator(271):" ,"Net Explosive Quantity(267):" , "Canadian Hazardous Notation(805):" ,
                        "Special Commodity Indicator Code(986):" ,"Communication Number(364):" ,"Unit or Basis for Measurement Code(355):" ,
                    };
                    break;
                case "LHT":
                    titles = new string[]
                    {
                        "Hazardous Classification(215):" ,"Hazardous Placard Notation(218):" , "Hazardous Endorsement(222):" ,
                    };
                    break;
                case "LHR":
                    titles = new string[]
                    {
                        "Reference Identification Qualifier(128):" ,"Reference Identification(127):" ,"Date(373):" ,
                    };
                    break;
                case "LHE":
                    titles = new string[]
                    {
                        "Hazardous Material Shipping Name(224):" ,"Hazardous Placard Notation(218):" , "Reference Identification Qualifier(128):" ,
                        "Reference Identification(127):" ,  "Reportable Quantity Code(759):" ,
                    };
                    break;
                case "CLD":
                    titles = new string[]
                    {
                        "Number of Loads(622):" ,"Number of Units Shipped(382):" , "Packaging Code(103):" ,
                        "Size(357):" , "Unit or Basis for Measurement Code(355):" ,
                    };
                    break;
                case "DTP":
                    titles = new string[]
                    {
                        "Date/Time Qualifier(374):" ,"Date Time Period Format Qualifier(1250):" ,"Date Time Period(1251):" ,
                    };
                    break;
                case "PAL":
                    titles = new string[]
                    {
                        "Pallet Type Code(883):" ,"Pallet Tiers(884):" ,"Pallet Blocks(885):" ,"Pack(356):" ,"Unit Weight(395):" ,
                        "Unit or Basis for Measurement Code(355):" ,"Length(82):" ,
                        "Width(189):" ,"Height(65):" ,"Unit or Basis for Measurement Code(355):" ,
                        "Gross Weight per Pack(384):" ,"Unit or Basis for Measurement Code(355):" ,
                        "Gross Volume per Pack(385):" ,"Unit or Basis for Measurement Code(355):" ,
                        "Pallet Exchange Code(399):" ,
                    };
                    break;
                case "ETD":
                    titles = new string[]
                    {
                        "Excess Transportation Reason Code(626):" ,"Excess Transportation Responsibility Code(627):" ,
                        "Reference Identification Qualifier(128):" ,
                        "Reference Identification(127):" ,
                        "Returnable Container Freight Payment Responsibility Code(743):" ,
                    };
                    break;
                case "GF":
                    titles = new string[]
                    {
                        "Reference Identification Qualifier(128):" ,"Reference Identification(127):" ,
                        "Contract Number(367):" ,"Monetary Amount(782):" ,
                        "Reference Identification Qualifier(128):" ,"Reference Identification(127):" ,
                        "Release Number(328):" ,"Reference Identification Qualifier(128):" ,
                    };
                    break;
                case "W05":
                    titles = new string[]
                    {
                        "Order Status Code(473):" ,
                        "Depositor Order Number(285):" ,
                        "Purchase Order Number(324):" ,
                        "Link Sequence Number(472):" ,
                        "Master Reference (Link) Number(474):" ,
                        "Transaction Type Code(640):" ,
                    };
                    break;
                case "G62":
                    titles = new string[]
                    {
                        "Date Qualifier(432):" ,
                        "Date(373):" ,
                        "Time Qualifier(176):" ,
                        "Time(373):" ,
                        "Time Code(623):" ,
                    };
                    break;
                case "W09":
                    titles = new string[]
                    {
                        "Equipment Description Code(40):" ,
                        "Temperature(408):" ,
                        "Unit or Basis for Measurement Code(355):" ,
                        "Temperature(408):" ,
                        "Unit or Basis for Measurement Code(355):" ,
                        "Free Form Message(3):" ,
                        "Vent Setting Code(1122):" ,
                        "Percent(488):" ,
                    };
                    break;
                case "W66":
                    titles = new string[]
                    {
                       "Shipment Method of Payment(146):" ,
                       "Transportation Method/Type Code(91):" ,
                       "Pallet Exchange Code(399):" ,
                       "Unit Load Option Code(400):" ,
                       "Routing(387):" ,
                       "F.O.B. Point Code(433):" ,
                       "F.O.B. Point(434):" ,
                       "COD Method of Payment Code(625):" ,
                       "Amount(610):" ,
                    };
                    break;
                case "W6":
                    titles = new string[]
                    {
                        "Special Handling Code(152):" ,
                        "Special Handling Code(152):" ,
                        "Special Handling Code(152):" ,
                        "Special Handling Code(152):" ,
                    };
                    break;
                case "R2":
                    titles = new string[]
                    {
                        "Standard Carrier Alpha Code(140):" ,
                        "Routing Sequence Code(133):" ,
                        "City Name(19):" ,
                        "Standard Point Location Code(154):" ,
                        "Intermodal Service Code(177):" ,
                        "Transportation Method/Type Code(91):" ,
                        "Intermediate Switch Carrier(296):" ,
                        "Intermediate Switch Carrier(296):" ,
                        "Invoice Number(76):" ,
                        "Date(373):" ,
                        "Free-form Description(369):" ,
                        "Type of Service Code(56):" ,
                        "Route Description(742):" ,
                    };
                    break;
                case "BNX":
                    titles = new string[]
                    {
                        "Shipment Weight Code(460):" ,
                        "Referenced Pattern Identifier(129):" ,
                        "Billing Code(11):" ,
                        "Repetitive Pattern Number(223):" ,
                    };
                    break;
                case "LX":
                    titles = new string[]
                    {
                        "Assigned Number(554):",
                    };
                    break;
                case "W01":
                    titles = new string[]
                    {
                        "Quantity Ordered(330):" ,
                        "Unit or Basis for Measurement Code(355):" ,
                        "U.P.C. Case Code(438):" ,
                        "Product/Service ID Qualifier(235):" ,
                        "Product/Service ID(234):" ,
                        "Product/Service ID Qualifier(235):" ,
                        "Product/Service ID(234):" ,
                        "Freight Class Code(59):" ,
                        "Rate Class Code(121):" ,
                        "Commodity Code Qualifier(23):" ,
                        "Commodity Code(22):" ,
                        "Pallet Block and Tiers(416):" ,
                        "Warehouse Lot Number(451):" ,
                        "Product/Service Condition Code(286):" ,
                        "Product/Service ID Qualifier(235):" ,
                    };
                    break;
                case "W20":
                    titles = new string[]
                    {
                        "Pack(356):" ,
                        "Size(357):" ,
                        "Unit or Basis for Measurement Code(355):" ,
                        "Weight(81):" ,
                        "Weight Qualifier(187):" ,
                        "Weight Unit Code(188):" ,
                        "Unit Weight(395):" ,
                        "Volume(183):" ,
                        "Unit or Basis for Measurement Code(355):" ,
                    };
                    break;
                case "G66":
                    titles = new string[]
                    {
                        "Shipment Method of Payment(146):" ,
                        "Transportation Method/Type Code(91):" ,
                        "Pallet Exchange Code(399):" ,
                        "Unit Load Option Code(400):" ,
                        "Routing(387):" ,
                        "F.O.B. Point Code(433):" ,
                    };
                    break;
                case "LH6":
                    titles = new string[]
                    {
                        "Name(93):" ,
                        "Hazardous Certification Code(272):" ,
                        "Hazardous Certification Declaration(273):" ,
                        "Hazardous Certification Declaration(273):" ,
                    };
                    break;
                case "W76":
                    titles = new string[]
                    {
                        "Quantity Ordered(330):" ,
                        "Weight(81):" ,
                        "Unit or Basis for Measurement Code(355):" ,
                        "Volume(183):" ,
                        "Unit or Basis for Measurement Code(355):" ,
                        "Order Sizing Factor(398):" ,
                    };
                    break;
                case "AK1":
                    titles = new string[]
                    {
                        "Functional Identifier Code(479):" ,
                        "Group Control Number(28):" ,
                    };
                    break;
                case "AK2":
                    titles = new string[]
                    {
                        "Transaction Set Identifier Code(143):" ,
                        "Transaction Set Control Number(329):" ,
                    };
                    break;
                case "AK3":
                    titles = new string[]
                    {
                        "Segment ID Code(721):" ,
                        "Segment Position in Transaction Set(719):" ,
                        "Loop Identifier Code(447)" ,
                        "Segment Syntax Error Code(720)" ,
                    };
                    break;
                case "AK4":
                    titles = new string[]
                    {
                        "Position in Segment(C030):" ,
                        "Segment Position in Transaction Set(719):" ,
                        "Loop Identifier Code(447)" ,
                        "Segment Syntax Error Code(720)" ,
                    };
                    break;
                case "AK5":
                    titles = new string[]
                    {
                        "Transaction Set Acknowledgment Code(717):" ,
                        "Transaction Set Syntax Error Code(718):" ,
                        "Transaction Set Syntax Error Code(718):" ,
                        "Transaction Set Syntax Error Code(718):" ,
                    };
                    break;
                case "AK9":
                    titles = new string[]
                    {
                        "Functional Group Acknowledge Code(715):" ,
                        "Number of Transaction Sets Included(97):" ,
                        "Number of Received Transaction Sets(123):" ,
                        "Number of Accepted Transaction Sets(2):" ,
                        "Functional Group Syntax Error Code(716):" ,
                        "Functional Group Syntax Error Code(716):" ,
                        "Functional Group Syntax Error Code(716):" ,
                        "Functional Group Syntax Error Code(716):" ,
                    };
                    break;
                case "AAA":
                    titles = new string[]
                    {
                        "Yes/No Condition or Response Code(1073):" ,
                        "Agency Qualifier Code(559):" ,
                        "Reject Reason Code(901):" ,
                        "Follow-up Action Code(889):" ,
                    };
                    break;
                case "ACD":
                    titles = new string[]
                    {
                        "Account Relationship Code(1636):" ,
                        "Rating Remarks Code(650):" ,
                        "Loan Type Code(1262):" ,
                    };
                    break;
                case "ACS":
                    titles = new string[]
                    {
                        "Amount(610):" ,
                        "Special Charge or Allowance Code(150):" ,
                        "Description(352):" ,
                        "Shipment Method of Payment(146):" ,
                    };
                    break;
                case "ACT":
                    titles = new string[]
                    {
                        "Account Number(508):" ,
                        "Name(93):" ,
                        "Identification Code Qualifier(66):" ,
                        "Identification Code(67):" ,
                        "Account Number Qualifier(569):" ,
                        "Account Number(508):" ,
                        "Description(352):" ,
                        "Payment Method Code(107):" ,
                        "Benefit Status Code(1216):" ,
                    };
                    break;
                case "AD1":
                    titles = new string[]
                    {
                        "Adjustment Reason Code(426):" ,
                        "Monetary Amount(782):" ,
                        "Adjustment Reason Code Characteristic(1129):" ,
                        "Frequency Code(594):" ,
                        "Late Reason Code(9):" ,
                    };
                    break;
                case "ADI":
                    titles = new string[]
                    {
                        "Animal Disposition Code(1606):" ,
                        "Date(373):" ,
                        "Test Period or Interval Value(1313):" ,
                        "Unit of Time Period or Interval(344):" ,
                    };
                    break;
                case "ADJ":
                    titles = new string[]
                    {
                        "Adjustment Application Code(952):" ,
                        "Monetary Amount(782):" ,
                        "Monetary Amount(782):" ,
                        "Date(373):" ,
                        "Date(373):" ,
                        "Number(1470):" ,
                        "Description(352):" ,
                        "Product/Service ID Qualifier(235):" ,
                        "Product/Service ID(234):" ,
                        "Amount(610):" ,
                        "Amount(610):" ,
                        "Amount(610):" ,
                        "Quantity(380):" ,
                        "Quantity(380):" ,
                        "Quantity(380):" ,
                        "Reference Identification Qualifier(128)" ,
                        "Reference Identification(127)" ,
                    };
                    break;
                case "ADT":
                    titles = new string[]
                    {
                        "Parturition Status Code(1619):" ,
                        "Date(373):" ,
                        "Test Period or Interval Value(1313):" ,
                        "Unit of Time Period or Interval(344):" ,
                        "Date(373):" ,
                        "Test Period or Interval Value(1313):" ,
                        "Unit of Time Period or Interval(344):" ,
                        "Time(377):" ,
                        "Test Period or Interval Value(1313):" ,
                        "Unit of Time Period or Interval(344):" ,
                    };
                    break;
                case "ADX":
                    titles = new string[]
                    {
                        "Monetary Amount(782):" ,
                        "Adjustment Reason Code(426):" ,
                        "Reference Identification Qualifier(128):" ,
                        "Reference Identification(127):" ,
                    };
                    break;
                case "AEI":
                    titles = new string[]
                    {
                        "Equipment Description Code(40):" ,
                        "Quantity(380):" ,
                        "Yes/No Condition or Response Code(1073):" ,
                    };
                    break;
                case "AES":
                    titles = new string[]
                    {
                        "Automatic Equipment Identification Site Status Code(1559):" ,
                        "Movement Type Code(1557):" ,
                        "Train Termination Status Code(1556):" ,
                        "Automatic Equipment Identification Consist Confidence Level Code(1555)" ,
                        "Industry Code(1271)" ,
                    };
                    break;
                case "AIN":
                    titles = new string[]
                    {
                        "Type of Income Code(1186):" ,
                        "Frequency Code(594):" ,
                        "Monetary Amount(782):" ,
                        "Quantity(380)" ,
                        "Yes/No Condition or Response Code(1073)" ,
                        "Reference Identification(127)" ,
                        "Amount Qualifier Code(522)" ,
                        "Tax Treatment Code(1685)" ,
                        "Earnings Rate of Pay(1687)" ,
                        "Unit or Basis for Measurement Code(355)" ,
                        "Quantity(380)" ,
                        "Industry Code(1271)" ,
                    };
                    break;
            }

            // Titled branch, taken for every ID the switch recognised.
            if (titles != null)
            {
                // Starts at 1 to skip the ID. i is both the 1-based element number written out
                // and, minus one, the index into titles.
                for (int i = 1; i < eles.Length; i++)
                {
                    // Elements beyond the title array are dropped from both the node and the XML.
                    // For example, TC2 has two titles, so a TC2 with three elements records only
                    // the first two.
                    if (i <= titles.Length)
                    {
                        // Each entry is the number, the '、' separator, the title, then the value.
                        // For example, 'REF*PO*123' gives '1、Reference Identification
                        // Qualifier(128):PO' as its first entry.
                        node.Elements.Add(i.ToString() + "、" + titles[i - 1] + eles[i]);
                        // The attribute name is the fixed prefix, the number, '-', then the
                        // cleaned title, so element 1 of 'REF*PO*123' becomes the prefix followed
                        // by '1-ReferenceIdentificationQualifier128="PO"'. The value goes between
                        // double quotes, and attributes are separated by a trailing space.
                        xml += $@"属性{i.ToString()}-{XmlTextFormat(titles[i - 1])}=""{eles[i]}"" ";
                    }
                }
            }
            else
            {
                // Untitled branch, for IDs the switch does not list (for example G69 or LSS in the
                // typed parsers). Every element is kept, labelled only by its number, and nothing
                // is capped.
                for (int i = 1; i < eles.Length; i++)
                {
                    // Entries here use ':' as the separator; for example, the second element 'X'
                    // of an unlisted segment gives '2:X'.
                    node.Elements.Add(i.ToString() + ":" + eles[i]);
                    // The attribute name is the prefix plus the number alone; without a title
                    // there is nothing to pass through XmlTextFormat.
                    xml += $@"属性{i.ToString()}=""{eles[i]}"" ";
                }
            }

            // Closes the start tag the caller opened; the caller's later '</…>' or '</item>'
            // closes the element after any children.
            xml += ">" + Environment.NewLine;

        }
        /// <summary>
        /// Entry point of the parse. It turns EdiMsg into a queue of trimmed segments, records the
        /// interchange version, runs Parser over the queue with the root field, and returns the
        /// buffer. The separators are fixed: '\n' between lines, '~' between segments, and '*'
        /// between elements (the last in GetHeader, GetData and AddAllElement). An empty EdiMsg
        /// queues nothing and returns just the declaration.
        /// </summary>
        public string RensaRelParser()
        {
            // Splitting on lines first allows one segment per line or several '~'-separated
            // segments on one line; Trim later removes any '\r' left from CRLF endings.
            var lines = EdiMsg.Split('\n');
            // FIFO queue shared by every parser below. Each one removes segments from the front,
            // so processing order is file order, and a segment taken by one parser is never seen
            // by another.
            Queue<string> cmds = new Queue<string>();
            foreach (var line in lines)
            {
                // Skips whole blank lines; a line holding only '\r' is caught by the third test.
                if (line == Environment.NewLine ||
                    line == "\r\n" ||
                    line == "\r" ||
                    line == "\n" ||
                    line == "")
                    continue;

                // A line such as 'GS*…~ST*…~' splits into its segments plus a trailing empty
                // string, which the next filter drops.
                var cmdStrs = line.Trim().Split('~');
                foreach (var cmd in cmdStrs)
                {
                    // Drops empty or whitespace-only pieces, and pieces whose first non-blank
                    // character is ';' or '-'. The cmd.Trim()=="" test must come before the
                    // Substring calls: Substring(0,1) on an empty string throws, and || stops
                    // before reaching it.
                    if (cmd == Environment.NewLine ||
                         cmd == "\r\n" ||
                         cmd == "\r" ||
                         cmd == "\n" ||
                         cmd == ""||
                         cmd.Trim()==""||
                         cmd.Trim().Substring(0,1)==";"||
                         cmd.Trim().Substring(0,1)=="-"||
                         cmd.Trim().Substring(0,1)==";"
                         )
                        continue;

                    // Stored trimmed, so leading spaces or a '\r' never become part of the ID that
                    // GetHeader returns.
                    cmds.Enqueue(cmd.Trim());
                }
            }

            // The version must be known before Parser reaches the first ST, where it picks the
            // layout folder.
            EdiVersionIdentifier = GetEdiVersion();
            // Passing the field by ref lets the ISA branch replace the tree root that Edi2Xml
            // publishes afterwards.
            Parser(cmds, ref root);
            // Returns the field itself, which now holds the declaration plus the markup every
            // parser appended.
            return xml;
        }

        /// <summary>
        /// Top-level recursive walker. ISA and GS each open an element and a tree node, then
        /// recurse with that node as parent; IEA, GE or SE ends the current level by returning. ST
        /// is handed to the layout walker or to a typed parser. Any other segment becomes a
        /// childless element under the current root. The front segment is peeked rather than taken,
        /// so the ST branch can leave ST in the queue for its delegate.
        /// </summary>
        private void Parser(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            // Runs until the queue is empty or a trailer makes this level return; the ElementAt(0)
            // peeks below are only reached with a segment present.
            while (cmd_queue.Count > 0)
            {
                // Peek, not dequeue, so that the ST branch further down finds ST still in place.
                if (GetHeader(cmd_queue.ElementAt(0)) == "ISA")
                {
                    // ISA is taken only after the peek confirms it.
                    string cmds = cmd_queue.Dequeue();
                    // Writes '<ISA ' without the closing '>'; AddAllElement appends the attributes
                    // and the '>'.
                    xml += "<" + GetHeader(cmds) + " ";
                    // Replaces the caller's root through ref. A second ISA at the same level
                    // therefore discards the tree built for the first, while the XML for both
                    // stays in the buffer.
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmds);
                    // The ISA node's Data is just "ISA"; every other node keeps the full segment
                    // text as its Data.
                    root.Data = "ISA";

                    // The nested call adds everything up to the next trailer, or the end of the
                    // queue, under this ISA node; only then is the closing tag written.
                    Parser(cmd_queue, ref root);
                    xml += "</" + GetHeader(cmds) + ">" + Environment.NewLine;

                }
                else if (GetHeader(cmd_queue.ElementAt(0)) == "GS")
                {
                    // GS follows the same pattern as ISA, except that the node is added as a child
                    // of the current root instead of replacing it.
                    string cmds = cmd_queue.Dequeue();
                    xml += "<" + GetHeader(cmds) + " ";
                    EDINode<string> node = new EDINode<string>();
                    AddAllElement(ref node, cmds);
                    // GS nodes keep the whole segment text, so consumers can still read the raw
                    // elements.
                    node.Data = cmds;
                    root.Childs.Add(node);

                    // Recursing with node makes the GS node the parent of the ST subtrees that
                    // follow.
                    Parser(cmd_queue, ref node);
                    xml += "</" + GetHeader(cmds) + ">" + Environment.NewLine;

                }
                else if (GetHeader(cmd_queue.ElementAt(0)) == "ST")
                {
                    // Reads the transaction type from the ST at the front without dequeuing it;
                    // 'ST*850*0001' gives "850". This value, not EdiTypeIdentifier, chooses both
                    // the layout file and the fallback parser.
                    string edi_type_idenitier = cmd_queue.ElementAt(0).Trim().Split('*')[1];
                    // Anything thrown in this block moves control to the catch below, which
                    // switches to a built-in parser.
                    try
                    {
                        // Both path parts must be single, non-empty file-name components. If
                        // either fails, the ArgumentException goes straight to the catch, and no
                        // file is opened.
                        if (!IsTemplateSegment(EdiVersionIdentifier) || !IsTemplateSegment(edi_type_idenitier))
                            throw new ArgumentException("No layout template for this interchange.");
                        // A fresh document for each ST, so every transaction re-reads its layout
                        // from disk.
                        var xmlDoc = new XmlDocument();
                        // A null resolver stops the loader from fetching external DTDs or entities
                        // that a layout file might reference.
                        xmlDoc.XmlResolver = null;
                        // The path is the configured template root, then '/x12/', the version,
                        // '/', the type and '.XML'. For example, version '00401' and type '850'
                        // give '<root>/x12/00401/850.XML'. A missing or malformed file throws, and
                        // the catch takes over.
                        xmlDoc.Load(BarCodePrint.Global.EdiXmlTempeleURL + "/x12/" + EdiVersionIdentifier + "/" + edi_type_idenitier + ".XML");
                        // The document element is the top layout node. TravelXml takes segments
                        // only while their ID equals the node's name, so this element is expected
                        // to be named after ST.
                        var xRoot = xmlDoc.DocumentElement;
                        // Attaches the transaction subtree to the current root, which at this
                        // point is normally the GS node.
                        TravelXml(cmd_queue, ref root, xRoot);
                    }
                    catch
                    {
                        // Picks a built-in parser by transaction type. Each receives the same
                        // queue and the current root, continues from whatever segment is now at
                        // the front, and keeps going until a GE or IEA makes it return.
                        switch (edi_type_idenitier)
                        {
                            // 810 (invoice) grouping, with IT1 line items.
                            case "810":
                                {
                                    Parser810(cmd_queue, ref root);

                                }
                                break;
                            // 850 (purchase order) grouping, with PO1 line items.
                            case "850":
                                {
                                    Parser850(cmd_queue, ref root);
                                }
                                break;
                            // 855 (purchase order acknowledgment) grouping, which adds ACK
                            // handling to the PO1 lines.
                            case "855":
                                Parser855(cmd_queue, ref root);
                                break;
                            // 856 (ship notice) grouping, driven by HL segments.
                            case "856":
                                Parser856(cmd_queue, ref root);
                                break;
                            // 940 (warehouse shipping order) grouping, driven by LX and W01.
                            case "940":
                                Parser940(cmd_queue, ref root);
                                break;
                            // 997 (functional acknowledgment) grouping, driven by AK2 and AK3.
                            case "997":
                                Parser997(cmd_queue, ref root);
                                break;
                            // Matches the sentinel text from GetEdiTypeIdentifier; both this case
                            // and default use the flat parser.
                            case "unKnonwEdiTypeIdentifier":
                                ParserUnknowType(cmd_queue, ref root);
                                break;
                            default:
                                ParserUnknowType(cmd_queue, ref root);
                                break;

                        }
                    }
                }
                else
                {
                    // Trailers and ordinary segments are taken here. An ordinary segment's element
                    // is opened, filled and closed at once, so at this level it never gets
                    // children.
                    string cmds = cmd_queue.Dequeue();
                    // IEA, GE and SE end the current recursion level. They are consumed without
                    // any output, and the return lets the ISA or GS branch that opened this level
                    // write its closing tag.
                    if (GetHeader(cmds) != "IEA" &&
                        GetHeader(cmds) != "GE" &&
                        GetHeader(cmds) != "SE")
                    {
                        xml += "<" + GetHeader(cmds) + " ";
                        EDINode<string> node = new EDINode<string>();
                        AddAllElement(ref node, cmds);
                        node.Data = cmds;
                        // Added under whichever node opened this level: the ISA node, a GS node,
                        // or the placeholder root if no ISA came first.
                        root.Childs.Add(node);
                        xml += "</" + GetHeader(cmds) + ">" + Environment.NewLine;
                    }
                    else return;
                }
            }

        }

        /// <summary>
        /// True only for a non-empty name that is not made of dots alone and contains none of the
        /// platform's invalid file-name characters. For example, '850' passes; '..' trims to an
        /// empty string and fails; '00401/x' fails on '/', which both Windows and Unix list as
        /// invalid. Each value therefore stays one path component below the x12 folder.
        /// </summary>
        private static bool IsTemplateSegment(string name)
        {
            // Trim('.') removes only leading and trailing dots, so a name like '4.01' still passes
            // while '.' and '...' do not.
            return !string.IsNullOrEmpty(name) &&
                   name.Trim('.').Length > 0 &&
                   name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Walks a layout node and the segment queue in step. A layout element named after a
        /// segment ID matches consecutive segments with that ID, up to a limit taken from its last
        /// attribute. Its earlier attributes title the segment's elements in order, and its child
        /// elements describe the segments that may follow inside it. After each match, every child
        /// layout node is visited once, in document order, and matched segments are added as
        /// children of root.
        /// </summary>
        private void TravelXml(Queue<string> cmd_queue, ref EDINode<string> root, XmlNode xNode)
        {
            // Guard for the recursion. A node with no children simply ends the foreach below
            // without calling this method again.
            if (xNode == null) return;

            // The last attribute is the repeat limit; for example, a layout N1 whose last
            // attribute is '200' allows up to 200 consecutive N1 loops. A non-numeric value makes
            // Convert.ToInt32 throw, and Parser's catch then switches to the built-in parser.
            var loop = Convert.ToInt32(xNode.Attributes[xNode.Attributes.Count - 1].InnerText);
            // Post-decrement: a limit of 1 allows exactly one match and 0 allows none. The loop
            // also stops at the first segment whose ID differs from the node name, leaving that
            // segment for the next sibling layout node or for the caller.
            while (loop-- > 0 && GetHeader(cmd_queue.ElementAt(0)) == xNode.Name)
            {
                if (GetHeader(cmd_queue.ElementAt(0)) == xNode.Name)
                {
                    // Only a matching segment is consumed; a non-matching one stays at the front
                    // for whoever checks next.
                    string cmds = cmd_queue.Dequeue();
                    // Tag named after the segment ID, as in Parser and ParserUnknowType.
                    xml += "<" + GetHeader(cmds) + " ";

                    EDINode<string> node = new EDINode<string>();
                    // Split gives the ID plus the elements, so a segment with n elements has n+1
                    // parts.
                    var cmdEles = cmds.Split('*');
                    // Titles are applied only when parts <= attribute count. With two titles plus
                    // the limit (3 attributes), 'REF*PO*123' (3 parts) gets both titles, while
                    // 'REF*PO*123*X' (4 parts) gets none and no attributes at all. Under this
                    // test, i-1 never exceeds Count-2, so the limit attribute is never used as a
                    // title.
                    if (xNode.Attributes.Count > 0 && cmdEles.Length <= xNode.Attributes.Count)
                    {
                        for (int i = 1; i < cmdEles.Length; i++)
                        {
                            // Unlike AddAllElement, a ':' is inserted between title and value,
                            // e.g. '1、Qualifier:PO'; the element count here comes from the layout,
                            // not from AddAllElement's tables.
                            node.Elements.Add(i.ToString() + "、" + xNode.Attributes[i - 1].InnerText + ":" + cmdEles[i]);
                            // Attributes are named the same way as in AddAllElement's titled
                            // branch: prefix, number, '-', cleaned title.
                            xml += $@"属性{i.ToString()}-{XmlTextFormat(xNode.Attributes[i - 1].InnerText)}=""{cmdEles[i]}"" ";

                        }
                    }
                    // The start tag is closed here even when the size check skipped all
                    // attributes, so the element is still well-formed.
                    xml += ">" + Environment.NewLine;
                    // Data keeps the full segment text, as in the other parsers.
                    node.Data = cmds;
                    // The node is attached before its children are parsed, so tree order follows
                    // segment order.
                    root.Childs.Add(node);
                    // Each child layout node gets one pass per matched segment. A segment the
                    // current child cannot take is left for later children, and none of them can
                    // go back to an earlier one, so the layout's child order must follow the order
                    // in which segments appear.
                    foreach (XmlNode itm in xNode.ChildNodes)
                    {
                        // Passing node by ref makes the matched segment the parent of everything
                        // its child layout nodes take.
                        TravelXml(cmd_queue, ref node, itm);
                    }

                    // Closing tag written after all children, so the nested layout shows up as
                    // nested XML.
                    xml += "</" + GetHeader(cmds) + ">" + Environment.NewLine;

                }
            }
        }


        /// <summary>
        /// Recursively writes an EDINode as an element named after its Data. For each Elements
        /// string it writes the string, then '="', then GetData of that string; it ends the start
        /// tag with '"&gt;', writes the children, then the closing tag. It appends to the same
        /// buffer as the parsers.
        /// </summary>
        private void OutXml(EDINode<string> root)
        {
            if (root != null)
            {
                // The tag name is the whole Data value, which for most nodes is the full segment
                // text.
                xml += $"<{root.Data} ";
                foreach (var item in root.Elements)
                {
                    // GetData splits on '*', so the value written is the text with its part before
                    // the first '*' removed, or empty if the text has no '*'.
                    xml += item + $@"=""" + GetData(item);
                }
                xml += "\">";
                // Depth-first, in Childs order, which matches the order segments were taken from
                // the queue.
                foreach (var item in root.Childs)
                {
                    OutXml(item);
                }
                xml += $"</{root.Data}>";
            }
        }

        /// <summary>
        /// Built-in grouping for 810. The envelope handling mirrors Parser: ISA, GS and ST each
        /// open a node and recurse, and IEA, GE or SE return. Every other segment becomes a child
        /// of the current ST node. If it is a loop head (N1, LM, N9, V1, FA1, IT1, SAC or LSS), the
        /// segments right after it whose IDs are in that head's set are taken as its children;
        /// under IT1 some of those collect children of their own. The first segment outside the
        /// current set ends the group and is handled by the next outer pass.
        /// </summary>
        private void Parser810(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            // Loops until the queue empties or a trailer makes this level return.
            while (cmd_queue.Count > 0)
            {
                // Takes the segment before testing it, unlike Parser, which peeks. The ST that
                // Parser left at the front is therefore the first segment handled here, and it
                // goes through the ST branch.
                string cmds = cmd_queue.Dequeue();
                if (GetHeader(cmds) == "ISA")
                {
                    // XML from the typed parsers uses 'ITEMS' and 'item' elements, with the
                    // segment ID as attribute name and GetData as value, e.g. '<item
                    // REF="*PO*123">'. AddAllElement then appends its own attributes and '>' to
                    // the same buffer.
                    xml += "<ITEMS " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    // As in Parser, an ISA replaces the caller's root through ref and becomes the
                    // top of a new tree.
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmds);
                    root.Data = "ISA";

                    // The nested call collects the GS groups under this ISA until a trailer
                    // returns.
                    Parser810(cmd_queue, ref root);
                    xml += "</ITEMS>";

                }
                else if (GetHeader(cmds) == "GS")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    AddAllElement(ref node, cmds);
                    node.Data = cmds;
                    // GS nodes hang under the ISA node passed in as root.
                    root.Childs.Add(node);

                    Parser810(cmd_queue, ref node);
                    xml += "</item>";

                }
                else if (GetHeader(cmds) == "ST")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    AddAllElement(ref node, cmds);
                    node.Data = cmds;
                    // ST nodes hang under the GS node; when this parser is called from Parser,
                    // root is already that GS node.
                    root.Childs.Add(node);

                    // The nested call returns at SE; this loop then goes on with the next ST, or
                    // returns when it reaches GE.
                    Parser810(cmd_queue, ref node);
                    xml += "</item>";

                }
                else
                {
                    // IEA, GE and SE are consumed silently and end this level; everything else
                    // becomes a body segment.
                    if (GetHeader(cmds) != "IEA" &&
                        GetHeader(cmds) != "GE" &&
                        GetHeader(cmds) != "SE")
                    {
                        xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                        EDINode<string> node = new EDINode<string>();
                        AddAllElement(ref node, cmds);
                        // Data keeps the full segment so consumers can still read the raw
                        // elements.
                        node.Data = cmds;

                        // Set variables are declared once per body segment; each case builds its
                        // own set of allowed child IDs.
                        HashSet<string> set, set1, set2, set3, set4, set12, set13;
                        // Only the listed IDs open a group; any other body segment skips the
                        // switch and becomes a leaf child of the ST node.
                        switch (GetHeader(cmds))
                        {
                            // N1 takes the N2, N3, N4, REF, PER and DMG segments that come right
                            // after it. For example, N1, N3, N4, IT1 puts N3 and N4 under N1, and
                            // IT1 then starts its own group at ST level.
                            case "N1":
                                set = new HashSet<string>() { "N2", "N3", "N4", "REF", "PER", "DMG" };
                                // Peeking with ElementAt(0) needs a segment still in the queue.
                                // Enumerable.ElementAt throws ArgumentOutOfRangeException on an
                                // empty queue, so the grouping relies on the SE, GE and IEA
                                // trailers that follow a complete body.
                                while (set.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    // Each child keeps the full segment text in Data before
                                    // AddAllElement labels it; children here are leaves with no
                                    // further grouping.
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;
                            // LM takes the LQ segments that follow, so each code list keeps its
                            // codes.
                            case "LM":
                                set1 = new HashSet<string>() { "LQ" };
                                while (set1.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // N9 takes the MSG segments that follow as its message lines.
                            case "N9":
                                set2 = new HashSet<string>() { "MSG" };
                                while (set2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // V1 takes the R4 and DTM segments that follow. The set2 variable is
                            // reused; it is rebuilt before each use, so the N9 set does not leak
                            // into this one.
                            case "V1":
                                set2 = new HashSet<string>() { "R4", "DTM" };
                                while (set2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // FA1 takes the FA2 segments that follow.
                            case "FA1":
                                set3 = new HashSet<string>() { "FA2" };
                                while (set3.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // Line-item loop. IT1 takes as children every following segment whose
                            // ID is in set4, and stops at the first that is not, such as the next
                            // IT1, TDS or CTT, each of which then starts at ST level.
                            case "IT1":
                                // N1, LM, V1 and FA1 appear here as well as at ST level, so inside
                                // a line item they nest under IT1 instead of under ST.
                                set4 = new HashSet<string> { "CRC", "QTY", "CUR", "IT3", "TXI", "CTP", "PAM", "MEA", "PID", "PWK", "PKG", "PO4", "ITD", "REF", "YNQ", "PER", "SDQ", "DTM", "CAD", "L7", "SR", "SAC", "SLN", "N1", "LM", "V1", "FA1" };
                                // Same peek-before-take pattern, one level deeper.
                                while (set4.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);
                                    // The child's opening 'item' tag is written before its own
                                    // children are collected, so they nest inside it in the XML.
                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";



                                    // Second-level set variables, declared per IT1 child.
                                    HashSet<string> set5, set6, set7, set8, set9, set10, set11;
                                    // PID, SAC, SLN, N1, LM, V1 and FA1 collect their own
                                    // children; the other IDs in set4 stay leaves under IT1.
                                    switch (GetHeader(node1.Data))
                                    {

                                        // Example: IT1, PID, MEA, MEA, IT1 gives IT1 > PID > (MEA,
                                        // MEA), and the second IT1 then starts a new line item.
                                        case "PID":
                                            set5 = new HashSet<string> { "MEA" };
                                            while (set5.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // A SAC under IT1 takes the TXI segments that follow, as
                                        // the ST-level SAC does.
                                        case "SAC":
                                            set6 = new HashSet<string> { "TXI" };
                                            while (set6.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // An SLN under IT1 takes DTM, REF, PID, SAC, TC2 and TXI.
                                        // This level has no further switch, so a PID here does not
                                        // collect MEA the way an IT1-level PID does.
                                        case "SLN":
                                            set7 = new HashSet<string> { "DTM", "REF", "PID", "SAC", "TC2", "TXI" };
                                            while (set7.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // Same N1 address group as at ST level, one level deeper
                                        // under the line item.
                                        case "N1":
                                            set8 = new HashSet<string>() { "N2", "N3", "N4", "REF", "PER", "DMG" };
                                            while (set8.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        case "LM":
                                            set9 = new HashSet<string>() { "LQ" };
                                            while (set9.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";


                                            }
                                            break;
                                        case "V1":
                                            set10 = new HashSet<string>() { "R4", "DTM" };
                                            while (set10.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";


                                            }
                                            break;
                                        case "FA1":
                                            set11 = new HashSet<string>() { "FA2" };
                                            while (set11.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";


                                            }
                                            break;




                                        default:
                                            break;


                                    }



                                    // The child is added after its own children are collected; the
                                    // '</item>' then closes it in the XML.
                                    node.Childs.Add(node1);
                                    xml += "</item>";
                                }
                                break;
                            // An ST-level SAC takes the TXI segments that follow.
                            case "SAC":
                                set12 = new HashSet<string>() { "TXI" };
                                while (set12.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;
                            // LSS has no title array, so AddAllElement labels its elements by
                            // number only; the PID segments that follow become its children.
                            case "LSS":
                                set13 = new HashSet<string>() { "PID" };
                                while (set13.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;


                            default:
                                break;
                        }



                        // Every body segment, whether a loop head or not, is added to the node
                        // passed in as root, which here is the ST node.
                        root.Childs.Add(node);
                        xml += "</item>";
                    }
                    else return;
                }
            }
        }

        /// <summary>
        /// Built-in grouping for 850, with the same envelope handling and peek-and-take grouping as
        /// Parser810. Loop heads at ST level are SAC, AMT, N9, N1, LM, SPI, ADV, PO1 and CTT. PO1
        /// gathers the widest set and nests up to four levels (PO1 &gt; LS &gt; LDT &gt; LM &gt;
        /// LQ). Segments outside every set stay leaves of the ST node.
        /// </summary>
        private void Parser850(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            while (cmd_queue.Count > 0)
            {
                string cmds = cmd_queue.Dequeue();
                if (GetHeader(cmds) == "ISA")
                {
                    xml += "<ITEMS " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmds);
                    root.Data = "ISA";

                    Parser850(cmd_queue, ref root);
                    xml += "</ITEMS>";

                }
                else if (GetHeader(cmds) == "GS")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    // Data is set before AddAllElement here, the reverse of Parser810.
                    // AddAllElement never reads Data, so the order has no effect.
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    Parser850(cmd_queue, ref node);
                    xml += "</item>";

                }
                else if (GetHeader(cmds) == "ST")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    Parser850(cmd_queue, ref node);
                    xml += "</item>";

                }
                else
                {
                    if (GetHeader(cmds) != "IEA" &&
                        GetHeader(cmds) != "GE" &&
                        GetHeader(cmds) != "SE")
                    {
                        xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                        EDINode<string> node = new EDINode<string>();
                        node.Data = cmds;
                        AddAllElement(ref node, cmds);

                        // Declared once per body segment; each case assigns only the sets it uses.
                        HashSet<string> set, set1, set2, set3, set5, set6, set7, set8, set9, set10, set11, set12, set13, set14, set16, set17, set18, set19, set20, set21, set22, set23, set24, set31, set32, set33;

                        // Cases cover the 850 header loops, the PO1 detail loop and the CTT
                        // summary.
                        switch (GetHeader(cmds))
                        {
                            // A header SAC takes the CUR segments that follow.
                            case "SAC":

                                set = new HashSet<string>() { "CUR" };
                                while (set.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;
                            // AMT takes REF, DTM, PCT and FA1, and an FA1 among them takes FA2 in
                            // turn. For example, AMT, FA1, FA2, FA2 nests as AMT > FA1 > (FA2,
                            // FA2).
                            case "AMT":

                                set1 = new HashSet<string>() { "REF", "DTM", "PCT", "FA1" };
                                while (set1.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    // Only FA1 has a third level under AMT; REF, DTM and PCT stay
                                    // leaves.
                                    if (GetHeader(node1.Data) == "FA1")
                                    {
                                        set2 = new HashSet<string>() { "FA2" };
                                        while (set2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> node11 = new EDINode<string>();
                                            node11.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref node11, node11.Data);

                                            xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                            node1.Childs.Add(node11);
                                            xml += "</item>";

                                        }
                                    }
                                    // Added after its FA2 children, so tree and XML nest the same
                                    // way.
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;
                            // N9 takes the MSG and DTM segments that follow.
                            case "N9":

                                set3 = new HashSet<string>() { "MSG", "DTM" };
                                while (set3.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // A header N1 takes a wide set: address segments plus FOB, TD1, TD5,
                            // TD3, TD4 and PKG. This N1 has no third level.
                            case "N1":
                                set5 = new HashSet<string>() { "N2", "N3", "N4", "NX2", "REF", "PER", "SI", "FOB", "TD1", "TD5", "TD3", "TD4", "PKG" };
                                while (set5.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;
                            // LM takes the LQ segments that follow.
                            case "LM":
                                set6 = new HashSet<string>() { "LQ" };
                                while (set6.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // SPI takes REF, DTM, MSG, N1 and CB1. N1 and CB1 then collect their
                            // own children in the switch below.
                            case "SPI":
                                set7 = new HashSet<string>() { "REF", "DTM", "MSG", "N1", "CB1" };
                                while (set7.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);


                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";

                                    // Third level under SPI: N1 takes address, G61 and MSG
                                    // segments; CB1 takes REF, DTM, LDT and MSG.
                                    switch (GetHeader(node1.Data))
                                    {
                                        case "N1":
                                            set8 = new HashSet<string>() { "N2", "N3", "N4", "REF", "G61", "MSG" };
                                            while (set8.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";
                                            }
                                            break;
                                        case "CB1":
                                            set9 = new HashSet<string>() { "REF", "DTM", "LDT", "MSG" };
                                            while (set9.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";
                                            }
                                            break;
                                        default:
                                            break;
                                    }

                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // ADV takes the DTM and MTX segments that follow.
                            case "ADV":
                                set10 = new HashSet<string>() { "DTM", "MTX" };
                                while (set10.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;
                            // Detail loop: one PO1 with everything that follows it until an ID
                            // outside tmp3 appears.
                            case "PO1":
                                // PO1 and CTT are not in this set, so the next PO1 closes the
                                // current line item, and CTT starts the summary at ST level.
                                HashSet<string> tmp3 = new HashSet<string>() { "LIN", "SI", "CUR", "CN1", "PO3", "CTP", "PAM", "MEA", "PID", "PWK", "PO4", "REF", "PER", "SAC", "IT8", "CSH", "ITD", "DIS", "INC", "TAX", "FOB", "SDQ", "IT3", "DTM", "TC2", "TD1", "TD5", "TD3", "TD4", "PCT", "MAN", "MSG", "SPI", "TXI", "CTB", "QTY", "SCH", "PKG", "LS", "N9", "N1", "SLN", "AMT", "LM" };
                                while (tmp3.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    // Second level under PO1. CTP, PID, SAC, QTY, SCH, PKG, LS,
                                    // N9, N1, SLN, AMT and LM collect their own children; the rest
                                    // stay leaves.
                                    switch (GetHeader(node1.Data))
                                    {
                                        // A CTP under PO1 takes the CUR segments that follow.
                                        case "CTP":
                                            set11 = new HashSet<string>() { "CUR" };
                                            while (set11.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // PID takes the MEA segments that follow; for example,
                                        // PID, MEA, MEA nests both measurements under that PID.
                                        case "PID":
                                            set12 = new HashSet<string>() { "MEA" };
                                            while (set12.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // SAC at line level takes CUR and CTP, which the header
                                        // SAC does not.
                                        case "SAC":
                                            set13 = new HashSet<string>() { "CUR", "CTP" };
                                            while (set13.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";


                                            }
                                            break;


                                        // QTY takes the SI segments that follow.
                                        case "QTY":
                                            set14 = new HashSet<string>() { "SI" };
                                            while (set14.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;



                                        // SCH takes the TD1, TD5, TD3, TD4 and REF segments that
                                        // follow, so each schedule keeps its carrier details.
                                        case "SCH":
                                            set16 = new HashSet<string>() { "TD1", "TD5", "TD3", "TD4", "REF" };
                                            while (set16.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // PKG takes the MEA segments that follow.
                                        case "PKG":
                                            set17 = new HashSet<string>() { "MEA" };
                                            while (set17.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // LS opens a loop that takes LDT and LE. LE is in the set,
                                        // so the closing LE becomes a child of the LS node
                                        // alongside the LDTs.
                                        case "LS":
                                            set18 = new HashSet<string>() { "LDT", "LE" };
                                            while (set18.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                // Only an LDT opens a further level; the LE leaf
                                                // ends up under LS.
                                                if (GetHeader(node11.Data) == "LDT")
                                                {
                                                    // LDT takes QTY, MSG, REF and LM; an LM among them
                                                    // takes LQ, giving PO1 > LS > LDT > LM > LQ.
                                                    HashSet<string> set25 = new HashSet<string>() { "QTY", "MSG", "REF", "LM" };
                                                    while (set25.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {

                                                        EDINode<string> node21 = new EDINode<string>();
                                                        node21.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref node21, node21.Data);

                                                        xml += "<item " + GetHeader(node21.Data) + "=\"" + GetData(node21.Data) + "\">";

                                                        // Fourth level below PO1, reached only through LS
                                                        // and LDT.
                                                        if (GetHeader(node21.Data) == "LM")
                                                        {
                                                            HashSet<string> set26 = new HashSet<string>() { "LQ" };
                                                            while (set26.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                            {

                                                                EDINode<string> node22 = new EDINode<string>();
                                                                node22.Data = cmd_queue.Dequeue();
                                                                AddAllElement(ref node22, node22.Data);

                                                                xml += "<item " + GetHeader(node22.Data) + "=\"" + GetData(node22.Data) + "\">";
                                                                node21.Childs.Add(node22);
                                                                xml += "</item>";
                                                            }

                                                        }
                                                        // Added after its LQ children.
                                                        node11.Childs.Add(node21);
                                                        xml += "</item>";
                                                    }
                                                }

                                                // LDT and LE nodes are added to the LS node after
                                                // their own children.
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // N9 under PO1 takes DTM, MEA and MSG; the header N9 takes
                                        // only MSG and DTM.
                                        case "N9":
                                            set19 = new HashSet<string>() { "DTM", "MEA", "MSG" };
                                            while (set19.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // set19 is reused for a different list. This N1 takes
                                        // address, schedule and carrier segments plus LDT, and an
                                        // LDT here takes MAN, QTY, MSG and REF.
                                        case "N1":
                                            set19 = new HashSet<string>() { "N2", "N3", "N4", "QTY", "NX2", "REF", "PER", "SI", "DTM", "FOB", "SCH", "TD1", "TD5", "TD3", "TD4", "PKG", "LDT" };
                                            while (set19.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                // Only LDT goes one level further under this N1.
                                                if (GetHeader(node11.Data) == "LDT")
                                                {
                                                    HashSet<string> set27 = new HashSet<string>() { "MAN", "QTY", "MSG", "REF" };
                                                    while (set27.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {

                                                        EDINode<string> node22 = new EDINode<string>();
                                                        node22.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref node22, node22.Data);

                                                        xml += "<item " + GetHeader(node22.Data) + "=\"" + GetData(node22.Data) + "\">";
                                                        node11.Childs.Add(node22);
                                                        xml += "</item>";
                                                    }

                                                }
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // SLN under PO1 takes a long list. SAC, QTY, N9 and N1
                                        // among them collect their own children in the switch
                                        // below.
                                        case "SLN":
                                            set20 = new HashSet<string>() { "MSG", "SI", "PID", "PO3", "TC2", "ADV", "DTM", "CTP", "PAM", "PO4", "TAX", "N9", "SAC", "QTY", "N1" };
                                            while (set20.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";

                                                // Third level under SLN: SAC takes CUR and CTP, QTY
                                                // takes SI, N9 takes DTM and MSG, and N1 takes its
                                                // address segments.
                                                switch (GetHeader(node11.Data))
                                                {
                                                    case "SAC":
                                                        set21 = new HashSet<string>() { "CUR", "CTP" };
                                                        while (set21.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                        {

                                                            EDINode<string> node21 = new EDINode<string>();
                                                            node21.Data = cmd_queue.Dequeue();
                                                            AddAllElement(ref node21, node21.Data);


                                                            xml += "<item " + GetHeader(node21.Data) + "=\"" + GetData(node21.Data) + "\">";
                                                            node11.Childs.Add(node21);
                                                            xml += "</item>";

                                                        }
                                                        break;
                                                    case "QTY":
                                                        set22 = new HashSet<string>() { "SI" };
                                                        while (set22.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                        {
                                                            EDINode<string> node21 = new EDINode<string>();
                                                            node21.Data = cmd_queue.Dequeue();
                                                            AddAllElement(ref node21, node21.Data);

                                                            xml += "<item " + GetHeader(node21.Data) + "=\"" + GetData(node21.Data) + "\">";
                                                            node11.Childs.Add(node21);
                                                            xml += "</item>";


                                                        }
                                                        break;
                                                    case "N9":
                                                        set23 = new HashSet<string>() { "DTM", "MSG" };
                                                        while (set23.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                        {

                                                            EDINode<string> node21 = new EDINode<string>();
                                                            node21.Data = cmd_queue.Dequeue();
                                                            AddAllElement(ref node21, node21.Data);

                                                            xml += "<item " + GetHeader(node21.Data) + "=\"" + GetData(node21.Data) + "\">";
                                                            node11.Childs.Add(node21);
                                                            xml += "</item>";


                                                        }
                                                        break;
                                                    // An N1 under SLN takes a shorter list than a header
                                                    // N1, without the carrier segments.
                                                    case "N1":
                                                        set24 = new HashSet<string>() { "N2", "N3", "N4", "NX2", "REF", "PER", "SI" };
                                                        while (set24.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                        {

                                                            EDINode<string> node21 = new EDINode<string>();
                                                            node21.Data = cmd_queue.Dequeue();
                                                            AddAllElement(ref node21, node21.Data);

                                                            xml += "<item " + GetHeader(node21.Data) + "=\"" + GetData(node21.Data) + "\">";
                                                            node11.Childs.Add(node21);
                                                            xml += "</item>";

                                                        }
                                                        break;


                                                    default:
                                                        break;
                                                }


                                                // SLN children are added to the SLN node, which is
                                                // then added to PO1 after the loop.
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // AMT under PO1 takes REF and PCT, but not FA1, unlike the
                                        // header AMT.
                                        case "AMT":
                                            set31 = new HashSet<string>() { "REF", "PCT" };
                                            while (set31.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // LM under PO1 takes the LQ segments that follow.
                                        case "LM":
                                            set32 = new HashSet<string>() { "LQ" };
                                            while (set32.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";


                                            }
                                            break;

                                        default:
                                            break;

                                    }
                                    // The PO1 child is added to the PO1 node only after everything
                                    // below it has been collected.
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // CTT takes the AMT segments that follow, so a summary amount sits
                            // under CTT instead of directly under ST.
                            case "CTT":
                                set33 = new HashSet<string>() { "AMT" };
                                while (set33.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;

                            default:
                                break;
                        }



                        // Every body segment ends up under the ST node passed in as root.
                        root.Childs.Add(node);
                        xml += "</item>";
                    }
                    else return;
                }
            }
        }

        /// <summary>
        /// Built-in grouping for 855, with the same envelope handling and peek-and-take grouping as
        /// Parser850. Loop heads at ST level are SAC, N9, N1, ADV, PO1 and CTT. Under PO1, ACK
        /// segments take their DTM dates, and the SLN subtree mirrors Parser850 with ACK added to
        /// its list.
        /// </summary>
        private void Parser855(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            while (cmd_queue.Count > 0)
            {
                string cmds = cmd_queue.Dequeue();
                if (GetHeader(cmds) == "ISA")
                {
                    xml += "<ITEMS " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmds);
                    root.Data = "ISA";

                    Parser855(cmd_queue, ref root);
                    xml += "</ITEMS>";

                }
                else if (GetHeader(cmds) == "GS")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    Parser855(cmd_queue, ref node);
                    xml += "</item>";

                }
                else if (GetHeader(cmds) == "ST")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    Parser855(cmd_queue, ref node);
                    xml += "</item>";

                }
                else
                {
                    if (GetHeader(cmds) != "IEA" &&
                        GetHeader(cmds) != "GE" &&
                        GetHeader(cmds) != "SE")
                    {
                        xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                        EDINode<string> node = new EDINode<string>();
                        node.Data = cmds;
                        AddAllElement(ref node, cmds);

                        // Declared once per body segment; each case assigns only what it uses.
                        HashSet<string> set, set1, set2, set5, set6, set7, set8, set9, set10, set11, set12, set13, set24, set25, set26, set27, set28, set30;

                        switch (GetHeader(cmds))
                        {
                            // A header SAC takes the CUR segments that follow.
                            case "SAC":

                                set = new HashSet<string>() { "CUR" };
                                while (set.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;
                            // N9 takes the MSG and DTM segments that follow.
                            case "N9":

                                set1 = new HashSet<string>() { "MSG", "DTM" };
                                while (set1.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // A header N1 takes address, FOB, carrier and PKG segments plus MSG,
                            // which the 850 list lacks.
                            case "N1":
                                set2 = new HashSet<string>() { "N2", "N3", "N4", "NX2", "REF", "PER", "SI", "FOB", "TD1", "TD5", "TD3", "TD4", "PKG", "MSG" };
                                while (set2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;


                            // ADV takes the DTM and MTX segments that follow.
                            case "ADV":
                                set5 = new HashSet<string>() { "DTM", "MTX" };
                                while (set5.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;
                            // Detail loop for one PO1, ended by the first segment whose ID is not
                            // in tmp3.
                            case "PO1":
                                // Compared with Parser850's list, this one adds ACK and LDT and
                                // leaves out CN1, IT3, TC2, PCT, MSG, SPI, LS and LM, so those IDs
                                // close the line item here.
                                HashSet<string> tmp3 = new HashSet<string>() { "LIN", "SI", "CUR", "PO3", "CTP", "PAM", "MEA", "PID", "PWK", "PO4", "REF", "PER", "SAC", "IT8", "CSH", "ITD", "DIS", "INC", "TAX", "FOB", "SDQ", "DTM", "LDT", "TD1", "TD5", "TD3", "TD4", "ACK", "MAN", "AMT", "CTB", "TXI", "QTY", "PKG", "SCH", "N9", "N1", "SLN" };

                                while (tmp3.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    // Second level under PO1: PID, SAC, ACK, QTY, PKG, SCH, N9, N1
                                    // and SLN collect children; LDT and AMT stay leaves here.
                                    switch (GetHeader(node1.Data))
                                    {
                                        // PID takes the MEA segments that follow.
                                        case "PID":
                                            set7 = new HashSet<string>() { "MEA" };
                                            while (set7.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // A line-level SAC takes only CUR here, not CTP as in
                                        // Parser850.
                                        case "SAC":
                                            set6 = new HashSet<string>() { "CUR" };
                                            while (set6.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // ACK takes the DTM segments that follow; for example,
                                        // ACK, DTM, DTM puts both dates under that ACK.
                                        case "ACK":
                                            set13 = new HashSet<string>() { "DTM" };
                                            while (set13.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;


                                        // QTY takes the SI segments that follow.
                                        case "QTY":
                                            set8 = new HashSet<string>() { "SI" };
                                            while (set8.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // PKG takes the MEA segments that follow.
                                        case "PKG":
                                            set9 = new HashSet<string>() { "MEA" };
                                            while (set9.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // SCH takes carrier and REF segments, as in Parser850.
                                        case "SCH":
                                            set10 = new HashSet<string>() { "TD1", "TD5", "TD3", "TD4", "REF" };
                                            while (set10.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // N9 under PO1 takes DTM, MEA and MSG.
                                        case "N9":
                                            set11 = new HashSet<string>() { "DTM", "MEA", "MSG" };
                                            while (set11.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // An N1 under PO1 takes address, schedule and carrier
                                        // segments. Unlike Parser850, LDT is not in this list, so
                                        // nothing nests below these children.
                                        case "N1":
                                            set12 = new HashSet<string>() { "N2", "N3", "N4", "NX2", "REF", "PER", "SI", "DTM", "FOB", "SCH", "TD1", "TD5", "TD3", "TD4", "QTY", "PKG" };
                                            while (set12.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {

                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";

                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;
                                        // An SLN under PO1 takes a list that includes ACK; an ACK
                                        // here is a leaf, because the switch below has no ACK
                                        // case.
                                        case "SLN":
                                            set24 = new HashSet<string>() { "MSG", "SI", "PID", "PO3", "CTP", "PAM", "ACK", "SAC", "DTM", "PO4", "TAX", "ADV", "QTY", "N9", "N1" };
                                            while (set24.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> node11 = new EDINode<string>();
                                                node11.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref node11, node11.Data);

                                                xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";

                                                // Third level under SLN: SAC takes CUR, QTY takes
                                                // SI, N9 takes DTM and MSG, and N1 takes its address
                                                // segments.
                                                switch (GetHeader(node11.Data))
                                                {
                                                    case "SAC":
                                                        set25 = new HashSet<string>() { "CUR" };
                                                        while (set25.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                        {

                                                            EDINode<string> node21 = new EDINode<string>();
                                                            node21.Data = cmd_queue.Dequeue();
                                                            AddAllElement(ref node21, node21.Data);

                                                            xml += "<item " + GetHeader(node21.Data) + "=\"" + GetData(node21.Data) + "\">";
                                                            node11.Childs.Add(node21);
                                                            xml += "</item>";

                                                        }
                                                        break;

                                                    case "QTY":
                                                        set26 = new HashSet<string>() { "SI" };
                                                        while (set26.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                        {

                                                            EDINode<string> node21 = new EDINode<string>();
                                                            node21.Data = cmd_queue.Dequeue();
                                                            AddAllElement(ref node21, node21.Data);

                                                            xml += "<item " + GetHeader(node21.Data) + "=\"" + GetData(node21.Data) + "\">";
                                                            node11.Childs.Add(node21);
                                                            xml += "</item>";


                                                        }
                                                        break;
                                                    case "N9":
                                                        set27 = new HashSet<string>() { "DTM", "MSG" };
                                                        while (set27.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                        {

                                                            EDINode<string> node21 = new EDINode<string>();
                                                            node21.Data = cmd_queue.Dequeue();
                                                            AddAllElement(ref node21, node21.Data);

                                                            xml += "<item " + GetHeader(node21.Data) + "=\"" + GetData(node21.Data) + "\">";
                                                            node11.Childs.Add(node21);
                                                            xml += "</item>";


                                                        }
                                                        break;
                                                    case "N1":
                                                        set28 = new HashSet<string>() { "N2", "N3", "N4", "NX2", "REF", "PER", "SI" };
                                                        while (set28.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                        {

                                                            EDINode<string> node21 = new EDINode<string>();
                                                            node21.Data = cmd_queue.Dequeue();
                                                            AddAllElement(ref node21, node21.Data);

                                                            xml += "<item " + GetHeader(node21.Data) + "=\"" + GetData(node21.Data) + "\">";
                                                            node11.Childs.Add(node21);
                                                            xml += "</item>";

                                                        }
                                                        break;


                                                    default:
                                                        break;
                                                }


                                                // SLN children are attached before the SLN node is
                                                // added to PO1.
                                                node1.Childs.Add(node11);
                                                xml += "</item>";

                                            }
                                            break;


                                        default:
                                            break;

                                    }
                                    // Added to the PO1 node after its own subtree is complete.
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // CTT takes the AMT segments that follow.
                            case "CTT":
                                set30 = new HashSet<string>() { "AMT" };
                                while (set30.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;

                            default:
                                break;
                        }



                        // All body segments hang under the ST node passed in as root.
                        root.Childs.Add(node);
                        xml += "</item>";
                    }
                    else return;
                }
            }
        }
        /// <summary>
        /// Built-in grouping for 856. Only HL opens a group. Each HL takes the following segments
        /// whose IDs are in a fixed list, and LH1, CLD, N1, SAC, LM and V1 in that list take one
        /// further level. HL is not in the list, so the next HL ends the current group. All HL
        /// nodes are therefore siblings under ST, whatever parent number HL02 holds.
        /// </summary>
        private void Parser856(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            while (cmd_queue.Count > 0)
            {
                string cmds = cmd_queue.Dequeue();
                if (GetHeader(cmds) == "ISA")
                {
                    xml += "<ITEMS " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmds);
                    root.Data = "ISA";

                    Parser856(cmd_queue, ref root);
                    xml += "</ITEMS>";
                }
                else if (GetHeader(cmds) == "GS")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    Parser856(cmd_queue, ref node);
                    xml += "</item>";

                }
                else if (GetHeader(cmds) == "ST")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    Parser856(cmd_queue, ref node);
                    xml += "</item>";

                }
                else
                {
                    if (GetHeader(cmds) != "IEA" &&
                        GetHeader(cmds) != "GE" &&
                        GetHeader(cmds) != "SE")
                    {
                        xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                        EDINode<string> node = new EDINode<string>();
                        node.Data = cmds;
                        AddAllElement(ref node, cmds);

                        // Body segments other than HL, such as BSN or CTT, skip grouping and
                        // become leaves of the ST node.
                        if (GetHeader(cmds) == "HL")
                        {
                            // Segments an HL group can hold. For example, HL, PRF, PO4, HL puts
                            // PRF and PO4 under the first HL, and the second HL starts a new
                            // group.
                            HashSet<string>
                                set = new HashSet<string>() {
                                "LIN","SN1","SLN","PRF","PO4"
                                ,"PID","MEA","PWK","PKG","TD1",
                                "TD5","TD3","TD4","TSD","REF",
                                "PER","LH1","CLD","MAN","DTM",
                                "FOB","PAL","N1","SDQ","ETD",
                                "CUR","SAC","GF","YNQ","LM",
                                "V1"
                                };
                            // Peek-and-take until the first ID outside the list; that segment,
                            // often the next HL, goes back to the outer loop.
                            while (set.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> node1 = new EDINode<string>();
                                node1.Data = cmd_queue.Dequeue();
                                AddAllElement(ref node1, node1.Data);

                                xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";

                                // Third level. Only the listed cases collect children; the other
                                // IDs in the HL list stay leaves.
                                switch (GetHeader(node1.Data))
                                {
                                    // LH1 takes the hazardous-material segments that follow (LH2,
                                    // LH3, LFH, LEP, LH4, LHT, LHR, LHE) and PER.
                                    case "LH1":
                                        HashSet<string>
                                            set1 = new HashSet<string>() { "LH2", "LH3", "LFH", "LEP", "LH4", "LHT", "LHR", "PER", "LHE" };
                                        while (set1.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> node11 = new EDINode<string>();
                                            node11.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref node11, node11.Data);

                                            xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                            node1.Childs.Add(node11);
                                            xml += "</item>";

                                        }
                                        break;
                                    // CLD takes the REF and DTP segments that follow.
                                    case "CLD":
                                        HashSet<string>
                                            set2 = new HashSet<string>() { "REF", "DTP" };
                                        while (set2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {

                                            EDINode<string> node11 = new EDINode<string>();
                                            node11.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref node11, node11.Data);

                                            xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                            node1.Childs.Add(node11);
                                            xml += "</item>";

                                        }
                                        break;
                                    // N1 takes address, REF, PER and FOB segments.
                                    case "N1":
                                        HashSet<string>
                                            set3 = new HashSet<string>() { "N2", "N3", "N4", "REF", "PER", "FOB" };
                                        while (set3.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {

                                            EDINode<string> node11 = new EDINode<string>();
                                            node11.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref node11, node11.Data);

                                            xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                            node1.Childs.Add(node11);
                                            xml += "</item>";

                                        }
                                        break;
                                    // SAC takes the CUR segments that follow.
                                    case "SAC":
                                        HashSet<string>
                                           set4 = new HashSet<string>() { "CUR" };
                                        while (set4.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {

                                            EDINode<string> node11 = new EDINode<string>();
                                            node11.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref node11, node11.Data);

                                            xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                            node1.Childs.Add(node11);
                                            xml += "</item>";

                                        }
                                        break;
                                    // LM takes the LQ segments that follow.
                                    case "LM":
                                        HashSet<string>
                                           set5 = new HashSet<string>() { "LQ" };
                                        while (set5.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> node11 = new EDINode<string>();
                                            node11.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref node11, node11.Data);

                                            xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                            node1.Childs.Add(node11);
                                            xml += "</item>";


                                        }
                                        break;
                                    // V1 takes the R4 and DTM segments that follow.
                                    case "V1":
                                        HashSet<string>
                                            set6 = new HashSet<string>() { "R4", "DTM" };
                                        while (set6.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {

                                            EDINode<string> node11 = new EDINode<string>();
                                            node11.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref node11, node11.Data);

                                            xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                            node1.Childs.Add(node11);
                                            xml += "</item>";


                                        }
                                        break;

                                }

                                // The HL child is added after its own children have been
                                // collected.
                                node.Childs.Add(node1);
                                xml += "</item>";
                            }
                        }

                        // Every HL and every other body segment is a direct child of the ST node.
                        root.Childs.Add(node);
                        xml += "</item>";
                    }
                    else return;
                }
            }
        }


        /// <summary>
        /// Built-in grouping for 940. Loop heads at ST level are N1, LM and LX. LX takes MAN, SDQ,
        /// N1, G62 and W01; W01 takes a longer list; and under W01, LM, LS and FA1 nest again. An
        /// LS holds LX and LE, and each LX there holds its own detail, so nesting can reach LX &gt;
        /// W01 &gt; LS &gt; LX &gt; LH1 &gt; LH2.
        /// </summary>
        private void Parser940(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            while (cmd_queue.Count > 0)
            {
                string cmds = cmd_queue.Dequeue();
                if (GetHeader(cmds) == "ISA")
                {
                    xml += "<ITEMS " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmds);
                    root.Data = "ISA";

                    Parser940(cmd_queue, ref root);
                    xml += "</ITEMS>";

                }
                else if (GetHeader(cmds) == "GS")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    Parser940(cmd_queue, ref node);
                    xml += "</item>";

                }
                else if (GetHeader(cmds) == "ST")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    Parser940(cmd_queue, ref node);
                    xml += "</item>";

                }
                else
                {
                    if (GetHeader(cmds) != "IEA" &&
                        GetHeader(cmds) != "GE" &&
                        GetHeader(cmds) != "SE")
                    {
                        xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                        EDINode<string> node = new EDINode<string>();
                        node.Data = cmds;
                        AddAllElement(ref node, cmds);

                        // Only some of these variables are used; deeper levels declare their own
                        // sets inline.
                        HashSet<string> set, set1, set4, set5, set6, set7, set8;

                        // Switches on node.Data, which at this point holds the same text as cmds.
                        switch (GetHeader(node.Data))
                        {
                            // A header N1 takes N2, N3, N4 and PER; REF is not included here.
                            case "N1":

                                set = new HashSet<string>() { "N2", "N3", "N4", "PER" };
                                while (set.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {

                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";

                                }
                                break;
                            // LM takes the LQ segments that follow.
                            case "LM":
                                set1 = new HashSet<string>() { "LQ" };
                                while (set1.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }
                                break;
                            // LX starts a detail group that runs until an ID outside set4.
                            case "LX":
                                // LX is not in this set, so a following LX ends the current group.
                                // N1 here is a leaf: for example, LX, N1, N3 gives LX > N1, and N3
                                // then becomes a separate child of ST.
                                set4 = new HashSet<string>() { "MAN", "SDQ", "N1", "G62", "W01" };
                                while (set4.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> node1 = new EDINode<string>();
                                    node1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref node1, node1.Data);

                                    xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                    // Only W01 goes deeper; MAN, SDQ, N1 and G62 stay leaves under
                                    // LX.
                                    if (GetHeader(node1.Data) == "W01")
                                    {
                                        // W01's list includes G69, which has no title array, so
                                        // AddAllElement labels its elements by number only.
                                        set5 = new HashSet<string>() { "G69", "N9", "NTE", "W20", "QTY", "AMT", "G62", "G66", "N1", "PER", "LH2", "LHR", "LH6", "LM", "LS", "FA1" };
                                        while (set5.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> node21 = new EDINode<string>();
                                            node21.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref node21, node21.Data);

                                            xml += "<item " + GetHeader(node21.Data) + "=\"" + GetData(node21.Data) + "\">";
                                            // Fourth level under W01: LM takes LQ, LS takes LX and
                                            // LE, and FA1 takes FA2; the other IDs stay leaves.
                                            switch (GetHeader(node21.Data))
                                            {
                                                // LM under W01 takes the LQ segments that follow.
                                                case "LM":
                                                    set6 = new HashSet<string>() { "LQ" };
                                                    while (set6.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> node22 = new EDINode<string>();
                                                        node22.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref node22, node22.Data);

                                                        xml += "<item " + GetHeader(node22.Data) + "=\"" + GetData(node22.Data) + "\">";
                                                        node21.Childs.Add(node22);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                // LS opens a nested loop that holds its own LX
                                                // groups and closing LE.
                                                case "LS":
                                                    // Because LX is in this set, each LX inside an LS
                                                    // nests under the LS instead of starting a new
                                                    // ST-level LX, and the closing LE becomes an LS
                                                    // child as well.
                                                    set7 = new HashSet<string>() { "LX", "LE" };
                                                    while (set7.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {

                                                        EDINode<string> node22 = new EDINode<string>();
                                                        node22.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref node22, node22.Data);

                                                        xml += "<item " + GetHeader(node22.Data) + "=\"" + GetData(node22.Data) + "\">";

                                                        // Only LX goes deeper here; the LE stays a leaf
                                                        // under LS.
                                                        if (GetHeader(node22.Data) == "LX")
                                                        {
                                                            // An LX inside LS takes N9, G62, N1, SDQ, LM and
                                                            // LH1; LM and LH1 then take one more level.
                                                            set8 = new HashSet<string>() { "N9", "G62", "N1", "SDQ", "LM", "LH1" };
                                                            while (set8.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                            {

                                                                EDINode<string> node23 = new EDINode<string>();
                                                                node23.Data = cmd_queue.Dequeue();
                                                                AddAllElement(ref node23, node23.Data);

                                                                xml += "<item " + GetHeader(node23.Data) + "=\"" + GetData(node23.Data) + "\">";

                                                                // No default is needed: N9, G62, N1 and SDQ stay
                                                                // leaves of the inner LX.
                                                                switch (GetHeader(node23.Data))
                                                                {

                                                                    // LM inside the LS loop's LX takes LQ.
                                                                    case "LM":
                                                                        HashSet<string>
                                                                            set9 = new HashSet<string>() { "LQ" };
                                                                        while (set9.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                        {
                                                                            EDINode<string> node24 = new EDINode<string>();
                                                                            node24.Data = cmd_queue.Dequeue();
                                                                            AddAllElement(ref node24, node24.Data);

                                                                            xml += "<item " + GetHeader(node24.Data) + "=\"" + GetData(node24.Data) + "\">";
                                                                            node23.Childs.Add(node24);
                                                                            xml += "</item>";

                                                                        }
                                                                        break;
                                                                    // LH1 inside the LS loop's LX takes the hazardous
                                                                    // detail segments; unlike Parser856, LHE is not in
                                                                    // this list.
                                                                    case "LH1":
                                                                        HashSet<string>
                                                                            set10 = new HashSet<string>() { "LH2", "LH3", "LFH", "LEP", "LH4", "LHT", "LHR", "PER" };
                                                                        while (set10.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                        {
                                                                            EDINode<string> node24 = new EDINode<string>();
                                                                            node24.Data = cmd_queue.Dequeue();
                                                                            AddAllElement(ref node24, node24.Data);

                                                                            xml += "<item " + GetHeader(node24.Data) + "=\"" + GetData(node24.Data) + "\">";
                                                                            node23.Childs.Add(node24);
                                                                            xml += "</item>";
                                                                        }
                                                                        break;

                                                                }


                                                                // Added after its own children, keeping tree and XML
                                                                // in the same order.
                                                                node22.Childs.Add(node23);
                                                                xml += "</item>";

                                                            }
                                                        }
                                                        // Each LX or LE is added to the LS node after its
                                                        // subtree is complete.
                                                        node21.Childs.Add(node22);
                                                        xml += "</item>";


                                                    }
                                                    break;

                                                // FA1 under W01 takes the FA2 segments that follow.
                                                case "FA1":
                                                    HashSet<string>
                                                        set11 = new HashSet<string>() { "FA2" };
                                                    while (set11.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> node22 = new EDINode<string>();
                                                        node22.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref node22, node22.Data);

                                                        xml += "<item " + GetHeader(node22.Data) + "=\"" + GetData(node22.Data) + "\">";
                                                        node21.Childs.Add(node22);
                                                        xml += "</item>";


                                                    }
                                                    break;




                                            }

                                            // W01 children are added to W01 after their own
                                            // children are collected.
                                            node1.Childs.Add(node21);
                                            xml += "</item>";

                                        }
                                    }
                                    // The LX child (MAN, SDQ, N1, G62 or W01) is added to the LX
                                    // node.
                                    node.Childs.Add(node1);
                                    xml += "</item>";


                                }

                                break;

                        }



                        // Every body segment hangs under the ST node passed in as root.
                        root.Childs.Add(node);
                        xml += "</item>";
                    }
                    else return;
                }
            }
        }

        /// <summary>
        /// Built-in grouping for 997. AK2 is the only loop head: it takes the AK3 and AK5 segments
        /// that follow, and each AK3 takes the AK4 segments that follow. AK1 and AK9 stay direct
        /// children of ST. For example, AK1, AK2, AK3, AK4, AK5, AK9 gives ST &gt; AK1, AK2 &gt;
        /// (AK3 &gt; AK4, AK5), AK9.
        /// </summary>
        private void Parser997(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            while (cmd_queue.Count > 0)
            {
                string cmds = cmd_queue.Dequeue();
                if (GetHeader(cmds) == "ISA")
                {
                    xml += "<ITEMS " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmds);
                    root.Data = "ISA";

                    Parser997(cmd_queue, ref root);
                    xml += "</ITEMS>";
                }
                else if (GetHeader(cmds) == "GS")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    Parser997(cmd_queue, ref node);
                    xml += "</item>";

                }
                else if (GetHeader(cmds) == "ST")
                {
                    xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    Parser997(cmd_queue, ref node);
                    xml += "</item>";

                }
                else
                {
                    if (GetHeader(cmds) != "IEA" &&
                        GetHeader(cmds) != "GE" &&
                        GetHeader(cmds) != "SE")
                    {
                        xml += "<item " + GetHeader(cmds) + "=\"" + GetData(cmds) + "\">";
                        EDINode<string> node = new EDINode<string>();
                        node.Data = cmds;
                        AddAllElement(ref node, cmds);

                        // Non-AK2 body segments skip grouping and become leaves of the ST node.
                        if (GetHeader(cmds) == "AK2")
                        {
                            // A second AK2 is not in this set, so each transaction set's response
                            // forms its own group.
                            HashSet<string>
                                set = new HashSet<string>() { "AK3", "AK5" };
                            // Peek-and-take until an ID other than AK3 or AK5 appears; AK9 or the
                            // next AK2 stops it.
                            while (set.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> node1 = new EDINode<string>();
                                node1.Data = cmd_queue.Dequeue();
                                AddAllElement(ref node1, node1.Data);

                                xml += "<item " + GetHeader(node1.Data) + "=\"" + GetData(node1.Data) + "\">";
                                // Only AK3 has a deeper level; AK5 stays a leaf under AK2.
                                if (GetHeader(node1.Data) == "AK3")
                                {
                                    // AK4 segments that follow an AK3 nest under it; a following
                                    // AK3 or AK5 ends them and returns to the AK2 loop.
                                    HashSet<string> set1 = new HashSet<string>() { "AK4" };
                                    while (set1.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                    {
                                        EDINode<string> node11 = new EDINode<string>();
                                        node11.Data = cmd_queue.Dequeue();
                                        AddAllElement(ref node11, node11.Data);

                                        xml += "<item " + GetHeader(node11.Data) + "=\"" + GetData(node11.Data) + "\">";
                                        node1.Childs.Add(node11);
                                        xml += "</item>";

                                    }

                                }
                                // Added after its AK4 children.
                                node.Childs.Add(node1);
                                xml += "</item>";

                            }
                        }


                        // The AK2 node, with its subtree, is added under ST like any other body
                        // segment.
                        root.Childs.Add(node);
                        xml += "</item>";
                    }
                    else return;
                }
            }
        }

        /// <summary>
        /// Flat parser for transaction types with no layout and no dedicated grouping. ISA, GS and
        /// ST still nest through recursion, but every body segment becomes a direct child of its ST
        /// node. Its XML uses tags named after segment IDs, as Parser and TravelXml do, rather than
        /// the 'item' form of the typed parsers.
        /// </summary>
        private void ParserUnknowType(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            while (cmd_queue.Count > 0)
            {
                // Takes the segment before testing it, so the ST that Parser left at the front is
                // handled by the ST branch below.
                string cmds = cmd_queue.Dequeue();
                if (GetHeader(cmds) == "ISA")
                {
                    // Opens '<ISA '; AddAllElement supplies the attributes and the closing '>'.
                    xml += "<" + GetHeader(cmds) + " ";
                    // Replaces the caller's root through ref, as in Parser.
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmds);
                    root.Data = "ISA";

                    ParserUnknowType(cmd_queue, ref root);
                    xml += "</" + GetHeader(cmds) + ">" + Environment.NewLine;

                }
                else if (GetHeader(cmds) == "GS")
                {
                    // A GS opens a nested level whose ST groups become its children.
                    xml += "<" + GetHeader(cmds) + " ";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    ParserUnknowType(cmd_queue, ref node);
                    xml += "</" + GetHeader(cmds) + ">" + Environment.NewLine;

                }
                else if (GetHeader(cmds) == "ST")
                {
                    // ST opens its own level here. The nested call returns at SE, and this loop
                    // then goes on with the next ST or returns at GE.
                    xml += "<" + GetHeader(cmds) + " ";
                    EDINode<string> node = new EDINode<string>();
                    node.Data = cmds;
                    AddAllElement(ref node, cmds);
                    root.Childs.Add(node);

                    ParserUnknowType(cmd_queue, ref node);
                    xml += "</" + GetHeader(cmds) + ">" + Environment.NewLine;

                }
                else
                {
                    // IEA, GE and SE end the current level without output; the caller writes the
                    // matching closing tag.
                    if (GetHeader(cmds) != "IEA" &&
                        GetHeader(cmds) != "GE" &&
                        GetHeader(cmds) != "SE")
                    {
                        // A body segment is opened, labelled and closed at once, with no children.
                        xml += "<" + GetHeader(cmds) + " ";
                        EDINode<string> node = new EDINode<string>();
                        node.Data = cmds;
                        AddAllElement(ref node, cmds);


                        // Attached to the ST node, the only level that holds body segments in this
                        // parser.
                        root.Childs.Add(node);
                        xml += "</" + GetHeader(cmds) + ">" + Environment.NewLine;

                    }
                    else return;
                }
            }
        }

    }

}
