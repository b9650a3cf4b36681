/*
 * Turns a queue of EDIFACT invoice segment lines into a tree of EDINode<string> nodes, and appends
 * matching XML text to the class's xml member as it goes. ParserINVOIC takes lines off the queue
 * one at a time. UNA, UNB, UNG and UNH each open a node and recurse with that node as the parent;
 * UNT, UNE and UNZ end the current recursion level; any other segment becomes a child of the
 * current parent. For many tags it then peeks at the following lines and pulls in those whose tags
 * are in a fixed set, sometimes two or three levels deep, so that the tree and the nested item
 * elements mirror the segment groups. All levels share one queue and read it strictly in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml;

namespace BarCode.drivers.RensaRelEDIDrivers.EDIFACT
{
    public partial class RensaRelEdiDriver_EDIFACT : IRensaRelEDIDriver
    {
        /// <summary>
        /// Recursive descent over the queue: each call builds children of root until the queue runs
        /// dry or a closing envelope segment appears. Because root is passed by ref, the UNA branch
        /// can swap in a new root that the caller then sees. Every XML fragment is appended in the
        /// same order as the nodes are attached, so the text nests exactly like the tree.
        /// </summary>
        private void ParserINVOIC(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            // Counts top-level ALC segments seen in this call, which picks between the full and
            // the reduced ALC group below. As a local it starts at zero in every recursive call,
            // so each UNH message level counts on its own.
            var switchcount = 0;
            // Same per-call counting for top-level TAX segments: the first TAX in a call accepts
            // MOA and LOC, and later ones accept only MOA.
            var switchcount1 = 0;

            // The loop also ends early through the return in the final else branch, when a UNT,
            // UNE or UNZ line is read.
            while (cmd_queue.Count > 0)
            {
                // The line is removed before its header is checked. A closing segment therefore
                // leaves the queue here and is neither added to the tree nor written to the XML.
                var dataline = cmd_queue.Dequeue();
                // Only this branch compares against a header that includes the colon; the rest use
                // bare three-letter tags.
                if (GetHeader(dataline) == "UNA:")
                {
                    // With the header "UNA:", the attribute name has the colon stripped and the
                    // value keeps it, so the text written is <ITEMS UNA="UNA:">, which wraps
                    // everything parsed below it.
                    xml += "<ITEMS " + GetHeader(dataline).Replace(":", "") + "=\"" + GetHeader(dataline) + "\">";
                    // Replaces the caller's node through the ref parameter, so any earlier root
                    // object is not reached from here on.
                    root = new EDINode<string>();

                    AddAllElement(ref root, dataline);

                    // Data is set to the fixed text "UNA" after AddAllElement runs, unlike the
                    // other envelope nodes, which store the whole raw line.
                    root.Data = "UNA";

                    // The rest of the interchange is parsed under the UNA node. This call returns
                    // only at a closing segment or when the queue is empty; after that the outer
                    // loop carries on with whatever is left.
                    ParserINVOIC(cmd_queue, ref root);

                    // Written after the recursive call returns, so all nested item elements fall
                    // between the opening and closing ITEMS tags.
                    xml += "</ITEMS>";
                }

                else if (GetHeader(dataline) == "UNB")
                {
                    // The header equals "UNB" here, so the tag is always <item UNB="UNB">; the
                    // escaping used in the generic branch is not needed.
                    xml += "<item " + GetHeader(dataline) + "=\"" + GetHeader(dataline) + "\">";
                    EDINode<string> UNB = new EDINode<string>();

                    // The parsed elements of this line are added to the UNB node, and UNB.Data
                    // holds the raw line.
                    AddAllElement(ref UNB, dataline);

                    UNB.Data = dataline;
                    // The node is attached to its parent before recursion, so it comes ahead of
                    // any later siblings, while its own children are filled in by the nested call.
                    root.Childs.Add(UNB);
                    // The nested call consumes lines up to and including the next closing segment.
                    // In a nested envelope that is expected to be UNZ, but any of UNT, UNE or UNZ
                    // ends it.
                    ParserINVOIC(cmd_queue, ref UNB);
                    xml += "</item>";
                }

                else if (GetHeader(dataline) == "UNG")
                {
                    // The functional-group level follows the same pattern as UNB: the node is
                    // opened, attached and filled by recursion.
                    xml += "<item " + GetHeader(dataline) + "=\"" + GetHeader(dataline) + "\">";
                    EDINode<string> UNG = new EDINode<string>();
                    AddAllElement(ref UNG, dataline);
                    UNG.Data = dataline;
                    root.Childs.Add(UNG);
                    // Returns when the nested call reads a closing segment, which for a group
                    // would be UNE.
                    ParserINVOIC(cmd_queue, ref UNG);
                    xml += "</item>";
                }

                else if (GetHeader(dataline) == "UNH") // 전송 메시지 시작
                {
                    // Each message gets its own recursion level, so switchcount and switchcount1
                    // restart at zero for every UNH.
                    xml += "<item " + GetHeader(dataline) + "=\"" + GetHeader(dataline) + "\">";
                    EDINode<string> Message = new EDINode<string>();
                    AddAllElement(ref Message, dataline);
                    Message.Data = dataline;
                    root.Childs.Add(Message);

                    // All segments of the message, and the lookahead groups hanging off them, are
                    // processed inside this call until its UNT is read.
                    ParserINVOIC(cmd_queue, ref Message);
                    xml += "</item>";
                }

                else if (GetHeader(dataline) != "UNT" && GetHeader(dataline) != "UNE" && GetHeader(dataline) != "UNZ")
                {
                    // The attribute name goes through XmlConvert.EncodeName and the value through
                    // SecurityElement.Escape, so an unusual tag still gives a valid attribute. The
                    // nested child elements below write the header without this encoding.
                    xml += "<item " + XmlConvert.EncodeName(GetHeader(dataline)) + "=\"" + SecurityElement.Escape(GetHeader(dataline)) + "\">";
                    EDINode<string> sUBMessage = new EDINode<string>();
                    // As in the envelope branches, the parsed elements go to the new node itself.
                    AddAllElement(ref sUBMessage, dataline);

                    // Data keeps the raw segment line; AddAllElement has already attached the
                    // split elements as children.
                    sUBMessage.Data = dataline;

                    // The header decides which following lines belong to this segment. Those lines
                    // are taken from the queue now, so the main loop never sees them as top-level
                    // segments.
                    var header = GetHeader(dataline);
                    switch (header)
                    {

                        // An RFF at message level takes any DTM lines straight after it as
                        // children.
                        case "RFF":
                            var RFF_Check = new HashSet<string>()
                            {
                                "DTM",
                            };

                            // ElementAt(0) reads the front line without removing it, so the first
                            // line whose tag is not in the set stays in the queue for the next
                            // main-loop pass. This peek needs the queue to still hold at least one
                            // line.
                            while (RFF_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> RFFDTM = new EDINode<string>();
                                // The dequeued line is the one just peeked, so the test and the
                                // removal always concern the same segment.
                                RFFDTM.Data = cmd_queue.Dequeue();
                                AddAllElement(ref RFFDTM, RFFDTM.Data);
                                // Child elements use the header as the attribute name and the
                                // escaped GetData result as the value, so their content comes from
                                // GetData, not from the header.
                                xml += "<item " + GetHeader(RFFDTM.Data) + "=\"" + SecurityElement.Escape(GetData(RFFDTM.Data)) + "\">";
                                sUBMessage.Childs.Add(RFFDTM);
                                xml += "</item>";
                            }

                            break;

                        // A message-level NAD collects LOC, FII, RFF, DOC and CTA. For RFF, DOC
                        // and CTA a third level is then read under that child.
                        case "NAD":
                            var NAD_Check = new HashSet<string>()
                            {
                                "LOC",
                                "FII",
                                "RFF",
                                "DOC",
                                "CTA"
                            };

                            // Example: the lines NAD, RFF, DTM, CTA, COM, LIN give NAD → RFF → DTM
                            // and NAD → CTA → COM. LIN is not in the set, so it ends the group and
                            // the main loop picks it up next.
                            while (NAD_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> NAD = new EDINode<string>();
                                NAD.Data = cmd_queue.Dequeue();
                                AddAllElement(ref NAD, NAD.Data);
                                xml += "<item " + GetHeader(NAD.Data) + "=\"" + SecurityElement.Escape(GetData(NAD.Data)) + "\">";

                                var NADHeader = GetHeader(NAD.Data);

                                // The inner switch runs after the child's opening tag is written
                                // and before its closing tag, so third-level items nest inside the
                                // child's element.
                                switch (NADHeader)
                                {
                                    // DTM lines after an RFF inside a NAD go under that RFF, not
                                    // under the NAD.
                                    case "RFF":
                                        var RFFDTM_Check = new HashSet<string>()
                                        {
                                            "DTM",
                                        };

                                        while (RFFDTM_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> RFFDTM = new EDINode<string>();
                                            RFFDTM.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref RFFDTM, RFFDTM.Data);
                                            xml += "<item " + GetHeader(RFFDTM.Data) + "=\"" + SecurityElement.Escape(GetData(RFFDTM.Data)) + "\">";
                                            NAD.Childs.Add(RFFDTM);
                                            xml += "</item>";
                                        }
                                        break;

                                    // DTM lines after a DOC are attached to the DOC node held in
                                    // NAD, even though the local is named RFFDTM.
                                    case "DOC":
                                        var DOCDTM_Check = new HashSet<string>()
                                        {
                                            "DTM",
                                        };

                                        while (DOCDTM_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> RFFDTM = new EDINode<string>();
                                            RFFDTM.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref RFFDTM, RFFDTM.Data);
                                            xml += "<item " + GetHeader(RFFDTM.Data) + "=\"" + SecurityElement.Escape(GetData(RFFDTM.Data)) + "\">";
                                            NAD.Childs.Add(RFFDTM);
                                            xml += "</item>";
                                        }
                                        break;

                                    // COM lines following a CTA go under that CTA.
                                    case "CTA":
                                        var CTA_Check = new HashSet<string>()
                                        {
                                            "COM",
                                        };

                                        while (CTA_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> CTA = new EDINode<string>();
                                            CTA.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref CTA, CTA.Data);
                                            xml += "<item " + GetHeader(CTA.Data) + "=\"" + SecurityElement.Escape(GetData(CTA.Data)) + "\">";

                                            NAD.Childs.Add(CTA);

                                            xml += "</item>";
                                        }
                                        break;
                                    // LOC and FII have no nested group, so they stay leaf children
                                    // of the NAD.
                                    default:
                                        break;

                                }
                                // The child is added to the NAD only after its own nested lines
                                // are taken. Its closing tag is written after theirs, which keeps
                                // the XML nesting valid.
                                sUBMessage.Childs.Add(NAD);
                                xml += "</item>";
                            }
                            break;

                        // The first message-level TAX in this call also accepts LOC; later ones do
                        // not, as set by switchcount1.
                        case "TAX":
                            if (switchcount1 == 0)
                            {
                                var TAX_Check = new HashSet<string>()
                                {
                                    "MOA",
                                    "LOC"
                                };

                                // Example: for TAX, MOA, LOC, NAD as the first TAX, MOA and LOC
                                // both become children of TAX, and NAD stops the group.
                                while (TAX_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> TAX = new EDINode<string>();
                                    TAX.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref TAX, TAX.Data);
                                    xml += "<item " + GetHeader(TAX.Data) + "=\"" + SecurityElement.Escape(GetData(TAX.Data)) + "\">";
                                    sUBMessage.Childs.Add(TAX);
                                    xml += "</item>";
                                }
                            }
                            else
                            {
                                // On a second or later TAX, only MOA is taken. A LOC right after
                                // it ends the group and is handled by the main loop as its own
                                // message-level segment.
                                var TAX_Check = new HashSet<string>()
                                {
                                    "MOA",
                                };

                                while (TAX_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> TAX = new EDINode<string>();
                                    TAX.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref TAX, TAX.Data);
                                    xml += "<item " + GetHeader(TAX.Data) + "=\"" + SecurityElement.Escape(GetData(TAX.Data)) + "\">";
                                    sUBMessage.Childs.Add(TAX);
                                    xml += "</item>";
                                }
                            }
                            // Incremented after either branch, so only the first TAX seen at this
                            // level gets the wider set. TAX segments read inside a LIN group do
                            // not pass through here and are not counted.
                            switchcount1++;

                            break;

                        // DTM lines after a message-level CUX become its children.
                        case "CUX":
                            var CUX_Check = new HashSet<string>()
                            {
                                "DTM",
                            };

                            while (CUX_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> CUXDTM = new EDINode<string>();
                                CUXDTM.Data = cmd_queue.Dequeue();
                                AddAllElement(ref CUXDTM, CUXDTM.Data);
                                xml += "<item " + GetHeader(CUXDTM.Data) + "=\"" + SecurityElement.Escape(GetData(CUXDTM.Data)) + "\">";
                                sUBMessage.Childs.Add(CUXDTM);
                                xml += "</item>";
                            }

                            break;

                        // A message-level PAT gathers DTM, PCD, MOA, PAI and FII as flat children,
                        // with no deeper level.
                        case "PAT":
                            var PAT_Check = new HashSet<string>()
                            {
                                "DTM",
                                "PCD",
                                "MOA",
                                "PAI",
                                "FII",
                            };

                            // Example: PAT, DTM, MOA, LIN gives PAT with children DTM and MOA; LIN
                            // stops the group.
                            while (PAT_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> PAT = new EDINode<string>();
                                PAT.Data = cmd_queue.Dequeue();
                                AddAllElement(ref PAT, PAT.Data);
                                xml += "<item " + GetHeader(PAT.Data) + "=\"" + SecurityElement.Escape(GetData(PAT.Data)) + "\">";
                                sUBMessage.Childs.Add(PAT);
                                xml += "</item>";
                            }

                            break;

                        // A TDT collects LOC and RFF. Each of them then takes its own DTM lines,
                        // which gives three levels.
                        case "TDT":
                            var TDT_Check = new HashSet<string>()
                            {
                                "LOC",
                                "RFF",
                            };

                            while (TDT_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> TDT = new EDINode<string>();
                                TDT.Data = cmd_queue.Dequeue();
                                AddAllElement(ref TDT, TDT.Data);
                                xml += "<item " + GetHeader(TDT.Data) + "=\"" + SecurityElement.Escape(GetData(TDT.Data)) + "\">";
                                var TDTLOCHeader = GetHeader(TDT.Data);

                                // Chooses the DTM lookahead by the child's header. Both cases
                                // accept the same single tag, but they attach the DTM to the LOC
                                // or RFF that comes just before it.
                                switch (TDTLOCHeader)
                                {
                                    case "LOC":
                                        var TDTDTM_Check = new HashSet<string>()
                                        {
                                            "DTM",
                                        };

                                        // Example: TDT, LOC, DTM, RFF, DTM gives TDT → LOC → DTM
                                        // and TDT → RFF → DTM.
                                        while (TDTDTM_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> TDTLOCDTM = new EDINode<string>();
                                            TDTLOCDTM.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref TDTLOCDTM, TDTLOCDTM.Data);
                                            xml += "<item " + GetHeader(TDTLOCDTM.Data) + "=\"" + SecurityElement.Escape(GetData(TDTLOCDTM.Data)) + "\">";
                                            TDT.Childs.Add(TDTLOCDTM);
                                            xml += "</item>";
                                        }
                                        break;

                                    case "RFF":
                                        var TDTRFFDTM_Check = new HashSet<string>()
                                        {
                                            "DTM",
                                        };

                                        while (TDTRFFDTM_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> TDTRFFDTM = new EDINode<string>();
                                            TDTRFFDTM.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref TDTRFFDTM, TDTRFFDTM.Data);
                                            xml += "<item " + GetHeader(TDTRFFDTM.Data) + "=\"" + SecurityElement.Escape(GetData(TDTRFFDTM.Data)) + "\">";
                                            TDT.Childs.Add(TDTRFFDTM);
                                            xml += "</item>";
                                        }
                                        break;

                                    default:
                                        break;
                                }
                                sUBMessage.Childs.Add(TDT);
                                xml += "</item>";
                            }
                            break;

                        // LOC lines after a message-level TOD become its children.
                        case "TOD":
                            var TOD_Check = new HashSet<string>()
                            {
                                "LOC",
                            };

                            while (TOD_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> TOD = new EDINode<string>();
                                TOD.Data = cmd_queue.Dequeue();
                                AddAllElement(ref TOD, TOD.Data);
                                xml += "<item " + GetHeader(TOD.Data) + "=\"" + SecurityElement.Escape(GetData(TOD.Data)) + "\">";
                                sUBMessage.Childs.Add(TOD);
                                xml += "</item>";
                            }
                            break;

                        // A PAC collects MEA and PCI. Only PCI opens a further level of RFF, DTM
                        // and GIN.
                        case "PAC":
                            var PAC_Check = new HashSet<string>()
                            {
                                "MEA",
                                "PCI",
                            };
                            while (PAC_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> PAC = new EDINode<string>();
                                PAC.Data = cmd_queue.Dequeue();
                                AddAllElement(ref PAC, PAC.Data);
                                xml += "<item " + GetHeader(PAC.Data) + "=\"" + SecurityElement.Escape(GetData(PAC.Data)) + "\">";
                                // An if is used because only one child tag has a nested group; an
                                // MEA stays a leaf.
                                if (GetHeader(PAC.Data) == "PCI")
                                {
                                    var PAC_PCI_Check = new HashSet<string>()
                                    {
                                        "RFF",
                                        "DTM",
                                        "GIN",
                                    };

                                    // Example: PAC, PCI, RFF, GIN, MEA gives PAC → PCI with RFF
                                    // and GIN under the PCI. MEA is not in the PCI set, so the PCI
                                    // level ends and MEA becomes the next PAC child.
                                    while (PAC_PCI_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                    {
                                        EDINode<string> PAC_PCI = new EDINode<string>();
                                        PAC_PCI.Data = cmd_queue.Dequeue();
                                        AddAllElement(ref PAC_PCI, PAC_PCI.Data);
                                        xml += "<item " + GetHeader(PAC_PCI.Data) + "=\"" + SecurityElement.Escape(GetData(PAC_PCI.Data)) + "\">";
                                        PAC.Childs.Add(PAC_PCI);
                                        xml += "</item>";
                                    }
                                }
                                sUBMessage.Childs.Add(PAC);
                                xml += "</item>";
                            }
                            break;
                        // The ALC group depends on how many message-level ALC segments this call
                        // has already handled.
                        case "ALC":
                            // The first ALC accepts seven tags, with nested levels for RFF, QTY,
                            // PCD, MOA, RTE and TAX.
                            if (switchcount == 0)
                            {
                                var ALC_Check = new HashSet<string>()
                                {
                                    "ALI",
                                    "RFF",
                                    "QTY",
                                    "PCD",
                                    "MOA",
                                    "RTE",
                                    "TAX"
                                };

                                // Example: ALC, MOA, RNG, TAX, MOA, LIN gives ALC → MOA → RNG and
                                // ALC → TAX → MOA; LIN ends the group.
                                while (ALC_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> ALC = new EDINode<string>();
                                    ALC.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref ALC, ALC.Data);
                                    xml += "<item " + GetHeader(ALC.Data) + "=\"" + SecurityElement.Escape(GetData(ALC.Data)) + "\">";
                                    var ALCHeader = GetHeader(ALC.Data);
                                    // Each case below takes only the lines directly after its
                                    // child, so a nested line attaches to the closest child with a
                                    // matching case.
                                    switch (ALCHeader)
                                    {
                                        // DTM after an RFF inside the first ALC goes under that
                                        // RFF.
                                        case "RFF":
                                            var ALCRFF_Check = new HashSet<string>()
                                            {
                                                "DTM",
                                            };

                                            while (ALCRFF_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> ALCRFF = new EDINode<string>();
                                                ALCRFF.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref ALCRFF, ALCRFF.Data);
                                                xml += "<item " + GetHeader(ALCRFF.Data) + "=\"" + SecurityElement.Escape(GetData(ALCRFF.Data)) + "\">";
                                                ALC.Childs.Add(ALCRFF);
                                                xml += "</item>";
                                            }
                                            break;

                                        // RNG after a QTY goes under the QTY. The PCD, MOA and RTE
                                        // cases below do the same for their own nodes.
                                        case "QTY":
                                            var ALCQTY_Check = new HashSet<string>()
                                            {
                                                "RNG",
                                            };

                                            while (ALCQTY_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> ALCQTY = new EDINode<string>();
                                                ALCQTY.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref ALCQTY, ALCQTY.Data);
                                                xml += "<item " + GetHeader(ALCQTY.Data) + "=\"" + SecurityElement.Escape(GetData(ALCQTY.Data)) + "\">";
                                                ALC.Childs.Add(ALCQTY);
                                                xml += "</item>";
                                            }
                                            break;

                                        case "PCD":
                                            var ALCPCD_Check = new HashSet<string>()
                                            {
                                                "RNG",
                                            };

                                            while (ALCPCD_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> ALCPCD = new EDINode<string>();
                                                ALCPCD.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref ALCPCD, ALCPCD.Data);
                                                xml += "<item " + GetHeader(ALCPCD.Data) + "=\"" + SecurityElement.Escape(GetData(ALCPCD.Data)) + "\">";
                                                ALC.Childs.Add(ALCPCD);
                                                xml += "</item>";
                                            }
                                            break;

                                        case "MOA":
                                            var ALCMOA_Check = new HashSet<string>()
                                            {
                                                "RNG",
                                            };

                                            while (ALCMOA_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> ALCMOA = new EDINode<string>();
                                                ALCMOA.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref ALCMOA, ALCMOA.Data);
                                                xml += "<item " + GetHeader(ALCMOA.Data) + "=\"" + SecurityElement.Escape(GetData(ALCMOA.Data)) + "\">";
                                                ALC.Childs.Add(ALCMOA);
                                                xml += "</item>";
                                            }
                                            break;

                                        case "RTE":
                                            var ALCRTE_Check = new HashSet<string>()
                                            {
                                                "RNG",
                                            };

                                            while (ALCRTE_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> ALCRTE = new EDINode<string>();
                                                ALCRTE.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref ALCRTE, ALCRTE.Data);
                                                xml += "<item " + GetHeader(ALCRTE.Data) + "=\"" + SecurityElement.Escape(GetData(ALCRTE.Data)) + "\">";
                                                ALC.Childs.Add(ALCRTE);
                                                xml += "</item>";
                                            }
                                            break;

                                        // Under an ALC, a TAX takes the MOA lines after it. An MOA
                                        // right after a TAX therefore becomes the TAX's child, not
                                        // a second-level ALC child.
                                        case "TAX":
                                            var ALCTAX_Check = new HashSet<string>()
                                            {
                                                "MOA",
                                            };

                                            while (ALCTAX_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                EDINode<string> ALCTAX = new EDINode<string>();
                                                ALCTAX.Data = cmd_queue.Dequeue();
                                                AddAllElement(ref ALCTAX, ALCTAX.Data);
                                                xml += "<item " + GetHeader(ALCTAX.Data) + "=\"" + SecurityElement.Escape(GetData(ALCTAX.Data)) + "\">";
                                                ALC.Childs.Add(ALCTAX);
                                                xml += "</item>";
                                            }
                                            break;

                                        // An ALI has no nested group and stays a leaf child of the
                                        // ALC.
                                        default:
                                            break;
                                    }
                                    // The ALC segment node is added to the message-level ALC only
                                    // after its nested lines are taken.
                                    sUBMessage.Childs.Add(ALC);
                                    xml += "</item>";
                                }
                            }
                            else
                            {
                                // From the second ALC on, only ALI and MOA are taken, as flat
                                // children.
                                var ALC_Check = new HashSet<string>()
                                {
                                    "ALI",
                                    "MOA",
                                };

                                // Example: a second ALC followed by MOA, RNG puts MOA under the
                                // ALC. RNG is not in this set, so it ends the group and becomes a
                                // separate message-level segment.
                                while (ALC_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> ALC = new EDINode<string>();
                                    ALC.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref ALC, ALC.Data);
                                    xml += "<item " + GetHeader(ALC.Data) + "=\"" + SecurityElement.Escape(GetData(ALC.Data)) + "\">";
                                    sUBMessage.Childs.Add(ALC);
                                    xml += "</item>";
                                }
                            }
                            // Counted after either branch; ALC segments inside a LIN group are
                            // handled in the LIN case and do not change this count.
                            switchcount++;
                            break;

                        // RFF, DTM and FTX after a message-level RCS become flat children of it.
                        case "RCS":
                            var RCS_Check = new HashSet<string>()
                            {
                                "RFF",
                                "DTM",
                                "FTX"
                            };

                            while (RCS_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> RCS = new EDINode<string>();
                                RCS.Data = cmd_queue.Dequeue();
                                AddAllElement(ref RCS, RCS.Data);
                                xml += "<item " + GetHeader(RCS.Data) + "=\"" + SecurityElement.Escape(GetData(RCS.Data)) + "\">";
                                sUBMessage.Childs.Add(RCS);
                                xml += "</item>";
                            }
                            break;

                        // FTX lines after an AJT become its children.
                        case "AJT":
                            var AJT_Check = new HashSet<string>()
                            {
                                "FTX"
                            };
                            while (AJT_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> AJT = new EDINode<string>();
                                AJT.Data = cmd_queue.Dequeue();
                                AddAllElement(ref AJT, AJT.Data);
                                xml += "<item " + GetHeader(AJT.Data) + "=\"" + SecurityElement.Escape(GetData(AJT.Data)) + "\">";
                                sUBMessage.Childs.Add(AJT);
                                xml += "</item>";
                            }
                            break;

                        // FTX lines after an INP become its children.
                        case "INP":
                            var INP_Check = new HashSet<string>()
                            {
                                "FTX",
                            };
                            while (INP_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> INP = new EDINode<string>();
                                INP.Data = cmd_queue.Dequeue();
                                AddAllElement(ref INP, INP.Data);
                                xml += "<item " + GetHeader(INP.Data) + "=\"" + SecurityElement.Escape(GetData(INP.Data)) + "\">";
                                sUBMessage.Childs.Add(INP);
                                xml += "</item>";
                            }
                            break;

                        // A LIN takes the long set below as children. Several of those children
                        // then open their own groups, so later lines can land two or three levels
                        // under the LIN.
                        case "LIN":
                            var LIN_Check = new HashSet<string>()
                            {
                                "PIA",
                                "IMD",
                                "MEA",
                                "QTY",
                                "PCD",
                                "ALI",
                                "DTM",
                                "GIN",
                                "GIR",
                                "QVR",
                                "EQD",
                                "FTX",
                                "MOA",
                                "PAT",
                                "PRI",
                                "RFF",
                                "PAC",
                                "LOC",
                                "TAX",
                                "NAD",
                                "ALC",
                                "TDT",
                                "TOD",
                                "RCS"
                            };

                            // LIN is not in the set, so the next LIN line ends the group. Example:
                            // LIN, PIA, QTY, PRI, APR, LIN gives PIA, QTY and PRI under the first
                            // LIN, APR under the PRI, and the second LIN starts a new
                            // message-level node.
                            while (LIN_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> LIN = new EDINode<string>();
                                LIN.Data = cmd_queue.Dequeue();
                                AddAllElement(ref LIN, LIN.Data);
                                xml += "<item " + GetHeader(LIN.Data) + "=\"" + SecurityElement.Escape(GetData(LIN.Data)) + "\">";
                                var LINHeader = GetHeader(LIN.Data);

                                // Because these inner loops run before the LIN loop checks the
                                // next line, a tag that is in both an inner set and LIN_Check goes
                                // to the inner node.
                                switch (LINHeader)
                                {
                                    // Under a LIN, CUX lines after an MOA go to that MOA.
                                    case "MOA":
                                        var MOA_Check = new HashSet<string>()
                                        {
                                            "CUX",
                                        };

                                        while (MOA_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> MOA = new EDINode<string>();
                                            MOA.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref MOA, MOA.Data);
                                            xml += "<item " + GetHeader(MOA.Data) + "=\"" + SecurityElement.Escape(GetData(MOA.Data)) + "\">";
                                            LIN.Childs.Add(MOA);
                                            xml += "</item>";
                                        }
                                        break;

                                    // MOA is in both this set and LIN_Check, so in LIN, PAT, DTM,
                                    // MOA the MOA ends up under the PAT, not directly under the
                                    // LIN.
                                    case "PAT":
                                        var LINPAT_Check = new HashSet<string>()
                                        {
                                            "DTM",
                                            "PCD",
                                            "MOA",
                                        };

                                        while (LINPAT_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> LINPAT = new EDINode<string>();
                                            LINPAT.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref LINPAT, LINPAT.Data);
                                            xml += "<item " + GetHeader(LINPAT.Data) + "=\"" + SecurityElement.Escape(GetData(LINPAT.Data)) + "\">";
                                            LIN.Childs.Add(LINPAT);
                                            xml += "</item>";
                                        }
                                        break;

                                    // APR, RNG and DTM after a PRI become its children. A DTM
                                    // right after a PRI is therefore not a direct LIN child.
                                    case "PRI":
                                        var PRI_Check = new HashSet<string>()
                                        {
                                            "APR",
                                            "RNG",
                                            "DTM"
                                        };

                                        while (PRI_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> PRI = new EDINode<string>();
                                            PRI.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref PRI, PRI.Data);
                                            xml += "<item " + GetHeader(PRI.Data) + "=\"" + SecurityElement.Escape(GetData(PRI.Data)) + "\">";
                                            LIN.Childs.Add(PRI);
                                            xml += "</item>";
                                        }
                                        break;

                                    // DTM lines after an RFF inside a LIN go under that RFF.
                                    case "RFF":
                                        var LINRFF_Check = new HashSet<string>()
                                        {
                                            "DTM",
                                        };

                                        while (LINRFF_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> LINRFF = new EDINode<string>();
                                            LINRFF.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref LINRFF, LINRFF.Data);
                                            xml += "<item " + GetHeader(LINRFF.Data) + "=\"" + SecurityElement.Escape(GetData(LINRFF.Data)) + "\">";
                                            LIN.Childs.Add(LINRFF);
                                            xml += "</item>";
                                        }
                                        break;

                                    // The same PAC and PCI nesting as at message level, but each
                                    // PAC segment is attached to the LIN.
                                    case "PAC":
                                        var LINPAC_Check = new HashSet<string>()
                                        {
                                            "MEA",
                                            "PCI",
                                        };
                                        while (LINPAC_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> PAC = new EDINode<string>();
                                            PAC.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref PAC, PAC.Data);
                                            xml += "<item " + GetHeader(PAC.Data) + "=\"" + SecurityElement.Escape(GetData(PAC.Data)) + "\">";
                                            if (GetHeader(PAC.Data) == "PCI")
                                            {
                                                var PAC_PCI_Check = new HashSet<string>()
                                                {
                                                    "RFF",
                                                    "DTM",
                                                    "GIN",
                                                };

                                                // RFF and DTM here are taken by the PCI first,
                                                // although both are also in LIN_Check.
                                                while (PAC_PCI_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> PAC_PCI = new EDINode<string>();
                                                    PAC_PCI.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref PAC_PCI, PAC_PCI.Data);
                                                    xml += "<item " + GetHeader(PAC_PCI.Data) + "=\"" + SecurityElement.Escape(GetData(PAC_PCI.Data)) + "\">";
                                                    PAC.Childs.Add(PAC_PCI);
                                                    xml += "</item>";
                                                }
                                            }
                                            LIN.Childs.Add(PAC);
                                            xml += "</item>";
                                        }
                                        break;

                                    // A LOC inside a LIN takes QTY and DTM. Example: LIN, LOC,
                                    // QTY, DTM puts both QTY and DTM under the LOC.
                                    case "LOC":
                                        var LOC_Check = new HashSet<string>()
                                        {
                                            "QTY",
                                            "DTM",
                                        };
                                        while (LOC_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> LOC = new EDINode<string>();
                                            LOC.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref LOC, LOC.Data);
                                            xml += "<item " + GetHeader(LOC.Data) + "=\"" + SecurityElement.Escape(GetData(LOC.Data)) + "\">";
                                            LIN.Childs.Add(LOC);
                                            xml += "</item>";
                                        }
                                        break;

                                    // Unlike the message-level TAX, this set does not depend on a
                                    // counter: every TAX inside a LIN takes both MOA and LOC.
                                    case "TAX":
                                        var LINTAX_Check = new HashSet<string>()
                                        {
                                            "MOA",
                                            "LOC"
                                        };

                                        while (LINTAX_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> LINTAX = new EDINode<string>();
                                            LINTAX.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref LINTAX, LINTAX.Data);
                                            xml += "<item " + GetHeader(LINTAX.Data) + "=\"" + SecurityElement.Escape(GetData(LINTAX.Data)) + "\">";
                                            LIN.Childs.Add(LINTAX);
                                            xml += "</item>";
                                        }
                                        break;

                                    // This set has no FII, unlike the message-level NAD. An FII
                                    // after a NAD inside a LIN therefore ends this level; because
                                    // FII is not in LIN_Check either, it ends the LIN group too.
                                    case "NAD":
                                        var LINNAD_Check = new HashSet<string>()
                                        {
                                            "LOC",
                                            "RFF",
                                            "DOC",
                                            "CTA"
                                        };

                                        while (LINNAD_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> LINNAD = new EDINode<string>();
                                            LINNAD.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref LINNAD, LINNAD.Data);
                                            xml += "<item " + GetHeader(LINNAD.Data) + "=\"" + SecurityElement.Escape(GetData(LINNAD.Data)) + "\">";

                                            var LINNADHeader = GetHeader(LINNAD.Data);

                                            // The third level under a LIN's NAD uses the same RFF,
                                            // DOC and CTA rules as the message-level NAD.
                                            switch (LINNADHeader)
                                            {
                                                case "RFF":
                                                    var LINRFFDTM_Check = new HashSet<string>()
                                                    {
                                                        "DTM",
                                                    };

                                                    while (LINRFFDTM_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> LINRFFDTM = new EDINode<string>();
                                                        LINRFFDTM.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref LINRFFDTM, LINRFFDTM.Data);
                                                        xml += "<item " + GetHeader(LINRFFDTM.Data) + "=\"" + SecurityElement.Escape(GetData(LINRFFDTM.Data)) + "\">";
                                                        LINNAD.Childs.Add(LINRFFDTM);
                                                        xml += "</item>";
                                                    }
                                                    break;

                                                case "DOC":
                                                    var LINDOCDTM_Check = new HashSet<string>()
                                                    {
                                                        "DTM",
                                                    };

                                                    while (LINDOCDTM_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> LINDOCDTM = new EDINode<string>();
                                                        LINDOCDTM.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref LINDOCDTM, LINDOCDTM.Data);
                                                        xml += "<item " + GetHeader(LINDOCDTM.Data) + "=\"" + SecurityElement.Escape(GetData(LINDOCDTM.Data)) + "\">";
                                                        LINNAD.Childs.Add(LINDOCDTM);
                                                        xml += "</item>";
                                                    }
                                                    break;

                                                case "CTA":
                                                    var LINCTA_Check = new HashSet<string>()
                                                    {
                                                        "COM",
                                                    };

                                                    // COM after a CTA goes under the CTA, which itself
                                                    // sits three levels below the LIN.
                                                    while (LINCTA_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> LINCTA = new EDINode<string>();
                                                        LINCTA.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref LINCTA, LINCTA.Data);
                                                        xml += "<item " + GetHeader(LINCTA.Data) + "=\"" + SecurityElement.Escape(GetData(LINCTA.Data)) + "\">";

                                                        LINNAD.Childs.Add(LINCTA);

                                                        xml += "</item>";
                                                    }
                                                    break;
                                                default:
                                                    break;

                                            }
                                            LIN.Childs.Add(LINNAD);
                                            xml += "</item>";
                                        }
                                        break;

                                    // This set has DTM where the first message-level ALC has RFF,
                                    // so a DTM after a LIN's ALC becomes a leaf under it. No
                                    // counter limits it: every ALC inside a LIN uses this full
                                    // set.
                                    case "ALC":
                                        var LINALC_Check = new HashSet<string>()
                                        {
                                            "ALI",
                                            "DTM",
                                            "QTY",
                                            "PCD",
                                            "MOA",
                                            "RTE",
                                            "TAX"
                                        };
                                        while (LINALC_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> LINALC = new EDINode<string>();
                                            LINALC.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref LINALC, LINALC.Data);
                                            xml += "<item " + GetHeader(LINALC.Data) + "=\"" + SecurityElement.Escape(GetData(LINALC.Data)) + "\">";
                                            var LINALCHeader = GetHeader(LINALC.Data);
                                            // QTY, PCD, MOA and RTE each take RNG lines, and TAX
                                            // takes MOA. Other members of the set stay leaves.
                                            switch (LINALCHeader)
                                            {
                                                case "QTY":
                                                    var LINALCQTY_Check = new HashSet<string>()
                                                    {
                                                        "RNG",
                                                    };

                                                    while (LINALCQTY_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> LINALCQTY = new EDINode<string>();
                                                        LINALCQTY.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref LINALCQTY, LINALCQTY.Data);
                                                        xml += "<item " + GetHeader(LINALCQTY.Data) + "=\"" + SecurityElement.Escape(GetData(LINALCQTY.Data)) + "\">";
                                                        LINALC.Childs.Add(LINALCQTY);
                                                        xml += "</item>";
                                                    }
                                                    break;

                                                case "PCD":
                                                    var LINALCPCD_Check = new HashSet<string>()
                                                    {
                                                        "RNG",
                                                    };

                                                    while (LINALCPCD_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> LINALCPCD = new EDINode<string>();
                                                        LINALCPCD.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref LINALCPCD, LINALCPCD.Data);
                                                        xml += "<item " + GetHeader(LINALCPCD.Data) + "=\"" + SecurityElement.Escape(GetData(LINALCPCD.Data)) + "\">";
                                                        LINALC.Childs.Add(LINALCPCD);
                                                        xml += "</item>";
                                                    }
                                                    break;

                                                case "MOA":
                                                    var LINALCMOA_Check = new HashSet<string>()
                                                    {
                                                        "RNG",
                                                    };

                                                    while (LINALCMOA_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> LINALCMOA = new EDINode<string>();
                                                        LINALCMOA.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref LINALCMOA, LINALCMOA.Data);
                                                        xml += "<item " + GetHeader(LINALCMOA.Data) + "=\"" + SecurityElement.Escape(GetData(LINALCMOA.Data)) + "\">";
                                                        LINALC.Childs.Add(LINALCMOA);
                                                        xml += "</item>";
                                                    }
                                                    break;

                                                case "RTE":
                                                    var LINALCRTE_Check = new HashSet<string>()
                                                    {
                                                        "RNG",
                                                    };

                                                    while (LINALCRTE_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> LINALCRTE = new EDINode<string>();
                                                        LINALCRTE.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref LINALCRTE, LINALCRTE.Data);
                                                        xml += "<item " + GetHeader(LINALCRTE.Data) + "=\"" + SecurityElement.Escape(GetData(LINALCRTE.Data)) + "\">";
                                                        LINALC.Childs.Add(LINALCRTE);
                                                        xml += "</item>";
                                                    }
                                                    break;

                                                case "TAX":
                                                    var LINALCTax_Check = new HashSet<string>()
                                                    {
                                                        "MOA",
                                                    };

                                                    // An MOA right after a TAX under a LIN's ALC goes to
                                                    // the TAX; a later MOA with no TAX before it is a
                                                    // direct ALC child.
                                                    while (LINALCTax_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> LINALCTax = new EDINode<string>();
                                                        LINALCTax.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref LINALCTax, LINALCTax.Data);
                                                        xml += "<item " + GetHeader(LINALCTax.Data) + "=\"" + SecurityElement.Escape(GetData(LINALCTax.Data)) + "\">";
                                                        LINALC.Childs.Add(LINALCTax);
                                                        xml += "</item>";
                                                    }
                                                    break;

                                                default:
                                                    break;
                                            }
                                            LIN.Childs.Add(LINALC);
                                            xml += "</item>";
                                        }
                                        break;

                                    // A TDT inside a LIN only takes LOC, not the RFF that the
                                    // message-level TDT accepts.
                                    case "TDT":
                                        var LINTDT_Check = new HashSet<string>()
                                        {
                                            "LOC",
                                        };
                                        while (LINTDT_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> LINTDT = new EDINode<string>();
                                            LINTDT.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref LINTDT, LINTDT.Data);
                                            xml += "<item " + GetHeader(LINTDT.Data) + "=\"" + SecurityElement.Escape(GetData(LINTDT.Data)) + "\">";
                                            // The check always passes, because LOC is the only tag
                                            // in LINTDT_Check; it opens the DTM level under each
                                            // LOC.
                                            if (GetHeader(LINTDT.Data) == "LOC")
                                            {
                                                var LINTDTLOC_Check = new HashSet<string>()
                                                {
                                                    "DTM",
                                                };
                                                while (LINTDTLOC_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> LINTDTLOC = new EDINode<string>();
                                                    LINTDTLOC.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref LINTDTLOC, LINTDTLOC.Data);
                                                    xml += "<item " + GetHeader(LINTDTLOC.Data) + "=\"" + SecurityElement.Escape(GetData(LINTDTLOC.Data)) + "\">";
                                                    LINTDT.Childs.Add(LINTDTLOC);
                                                    xml += "</item>";
                                                }
                                            }
                                            LIN.Childs.Add(LINTDT);
                                            xml += "</item>";
                                        }
                                        break;

                                    // LOC lines after a TOD inside a LIN become its children.
                                    case "TOD":
                                        var LINTOD_Check = new HashSet<string>()
                                        {
                                            "LOC",
                                        };
                                        while (LINTOD_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> LINTOD = new EDINode<string>();
                                            LINTOD.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref LINTOD, LINTOD.Data);
                                            xml += "<item " + GetHeader(LINTOD.Data) + "=\"" + SecurityElement.Escape(GetData(LINTOD.Data)) + "\">";
                                            LIN.Childs.Add(LINTOD);
                                            xml += "</item>";
                                        }
                                        break;

                                    // RFF, DTM and FTX after an RCS inside a LIN go under that
                                    // RCS.
                                    case "RCS":
                                        var LINRCS_Check = new HashSet<string>()
                                        {
                                            "RFF",
                                            "DTM",
                                            "FTX"
                                        };

                                        while (LINRCS_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> LINRCS = new EDINode<string>();
                                            LINRCS.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref LINRCS, LINRCS.Data);
                                            xml += "<item " + GetHeader(LINRCS.Data) + "=\"" + SecurityElement.Escape(GetData(LINRCS.Data)) + "\">";
                                            LIN.Childs.Add(LINRCS);
                                            xml += "</item>";
                                        }
                                        break;

                                    default:
                                        break;

                                }
                                // The LIN-level child is added after its nested lines are taken,
                                // so a child's subtree is complete before the child is added to
                                // the LIN.
                                sUBMessage.Childs.Add(LIN);
                                xml += "</item>";
                            }

                            break;

                        // A message-level MOA takes FTX, RFF and QTY, and RFF opens a DTM level
                        // under it.
                        case "MOA":
                            var MOA2_Check = new HashSet<string>()
                            {
                                "FTX",
                                "RFF",
                                "QTY",
                            };

                            // Example: MOA, RFF, DTM, FTX, LIN gives MOA → RFF → DTM and MOA →
                            // FTX; LIN ends the group.
                            while (MOA2_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<string> MOA = new EDINode<string>();
                                MOA.Data = cmd_queue.Dequeue();
                                AddAllElement(ref MOA, MOA.Data);
                                xml += "<item " + GetHeader(MOA.Data) + "=\"" + SecurityElement.Escape(GetData(MOA.Data)) + "\">";
                                var MoaHeader = GetHeader(MOA.Data);
                                switch (MoaHeader)
                                {
                                    case "RFF":
                                        var MOARFF_Check = new HashSet<string>()
                                        {
                                            "DTM",
                                        };

                                        while (MOARFF_Check.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<string> MOARFF = new EDINode<string>();
                                            MOARFF.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref MOARFF, MOARFF.Data);
                                            xml += "<item " + GetHeader(MOARFF.Data) + "=\"" + SecurityElement.Escape(GetData(MOARFF.Data)) + "\">";
                                            MOA.Childs.Add(MOARFF);
                                            xml += "</item>";
                                        }
                                        break;
                                    // FTX and QTY stay leaf children of the MOA.
                                    default:
                                        break;
                                }
                                sUBMessage.Childs.Add(MOA);
                                xml += "</item>";
                            }
                            break;

                        // A tag without a case becomes a leaf under the current parent and takes
                        // no following lines.
                        default:
                            break;
                    }

                    // Added after the lookahead, so this node's subtree is complete when it joins
                    // the parent. The next main-loop pass starts at the first line this segment
                    // did not claim.
                    root.Childs.Add(sUBMessage);
                    xml += "</item>";
                }
                else
                {
                    // Reached for UNT, UNE or UNZ. The line has already been dequeued, so
                    // returning ends this level, and the caller resumes with the line after the
                    // closing segment.
                    return;
                }
            }
        }
    }
}
