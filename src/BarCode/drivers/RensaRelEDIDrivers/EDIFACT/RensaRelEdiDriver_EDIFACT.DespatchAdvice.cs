/*
 * Builds two outputs from a queue of EDIFACT segment strings at the same time: a tree of
 * EDINode<string> objects rooted at a UNA node, and XML text appended to the shared xml field.
 * ParserDESADV calls itself once for each envelope segment (UNA, UNB, UNG, UNH), so each envelope
 * level becomes a child of the level above. It returns when it meets UNT, UNE or UNZ. Every other
 * segment becomes a node under the current envelope. For selected tags, the method also pulls the
 * segments that directly follow into nested groups by peeking at the queue head. Tags come from
 * GetHeader and nested attribute values from GetData, and each node is passed to AddAllElement
 * with its segment text before it is attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace BarCode.drivers.RensaRelEDIDrivers.EDIFACT
{
    public partial class RensaRelEdiDriver_EDIFACT : IRensaRelEDIDriver
    {
        /// <summary>
        /// Takes segments from cmd_queue until the queue is empty or a closing envelope segment
        /// ends the current level. It attaches a node for each segment it takes and writes a
        /// matching XML element to xml. The queue is shared by every recursion level, so whatever a
        /// nested call dequeues is gone when control returns. Example: UNA, UNB, UNH, BGM, RFF,
        /// DTM, UNT, UNZ gives UNA → UNB → UNH, with BGM and RFF under UNH and DTM under RFF. UNT
        /// returns to the UNB level, UNZ returns to the UNA level, and there the empty queue ends
        /// the loop.
        /// </summary>
        private void ParserDESADV(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            // This loop condition is the only emptiness check. The look-ahead loops below read
            // cmd_queue.ElementAt(0) without checking Count, so input is expected to end with a
            // closing segment such as UNZ that no group accepts.
            while (cmd_queue.Count > 0)
            {
                // Each pass dequeues one segment; the look-ahead loops below may dequeue several
                // more before the next pass starts.
                string data = cmd_queue.Dequeue();
                // UNA is matched as "UNA:" including the colon, unlike the other tags, which are
                // compared without it.
                if (GetHeader(data) == $"UNA:")
                {
                    // The attribute name drops the colon, so a header of "UNA:" gives <ITEMS
                    // UNA="UNA:">. This tag is closed only after the nested call returns, so
                    // everything parsed below it lands inside ITEMS.
                    xml = xml + $"<ITEMS {GetHeader(data).Replace(":", "")}=\"{GetHeader(data)}\">";
                    // Assigning through the ref parameter replaces the caller's root, so after
                    // parsing the caller holds the UNA node as the tree root.
                    root = new EDINode<string>();
                    AddAllElement(ref root, data);
                    // Data is set to the fixed text "UNA" after AddAllElement has run; every other
                    // node keeps its full segment string instead.
                    root.Data = "UNA";
                    // Recursing with root makes the new UNA node the parent for UNB and everything
                    // else, until a closing segment returns from this level.
                    ParserDESADV(cmd_queue, ref root);
                    xml += "</ITEMS>";
                }
                else if (GetHeader(data) == $"UNB")
                {
                    // Envelope elements write the tag as both attribute name and value, without
                    // escaping, so a UNB segment gives <item UNB="UNB">.
                    xml = xml + $"<item {GetHeader(data)}=\"{GetHeader(data)}\">";
                    EDINode<String> ediNode = new EDINode<String>();
                    AddAllElement(ref ediNode, data);
                    ediNode.Data = data;
                    // The interchange node is attached to the current parent before recursion. The
                    // nested call then fills it with the groups and messages found before the next
                    // closing segment.
                    root.Childs.Add(ediNode);
                    ParserDESADV(cmd_queue, ref ediNode);
                    xml += "</item>";
                }
                else if (GetHeader(data) == $"UNG")
                {
                    // UNG works the same way as UNB: its node becomes the parent for the recursive
                    // call, which returns on the next UNE, UNT or UNZ it meets.
                    xml = xml + $"<item {GetHeader(data)}=\"{GetHeader(data)}\">";
                    EDINode<String> ediNode = new EDINode<String>();
                    AddAllElement(ref ediNode, data);
                    ediNode.Data = data;
                    root.Childs.Add(ediNode);
                    ParserDESADV(cmd_queue, ref ediNode);
                    xml += "</item>";
                }
                else if (GetHeader(data) == $"UNH")
                {
                    // UNH opens a message. All of its body segments attach to this node during the
                    // nested call, which ends when it takes a closing segment.
                    xml = xml + $"<item {GetHeader(data)}=\"{GetHeader(data)}\">";
                    EDINode<String> ediNode = new EDINode<String>();
                    AddAllElement(ref ediNode, data);
                    ediNode.Data = data;
                    root.Childs.Add(ediNode);
                    ParserDESADV(cmd_queue, ref ediNode);
                    xml += "</item>";
                }
                else if (GetHeader(data) == $"UNT")
                {
                    // Returning consumes the closing segment without creating a node or XML for
                    // it; the caller then writes the </item> that closes the envelope element. Any
                    // closing tag returns from whatever level is current, so the nesting depends
                    // only on segment order. For example, a UNT met at the UNA level ends that
                    // call and leaves the remaining segments in the queue.
                    return;
                }
                else if (GetHeader(data) == $"UNE")
                {
                    // UNE ends the current level in the same way, with no node of its own.
                    return;
                }
                else if (GetHeader(data) == $"UNZ")
                {
                    // UNZ ends the current level. Back at the UNA level, the loop then goes on
                    // with any remaining segments.
                    return;
                }
                else
                {
                    // Non-envelope segments write their escaped tag as the attribute value, not
                    // their data; nested segments below write GetData instead. A segment tagged
                    // BGM gives <item BGM="BGM">.
                    xml = xml + $"<item {GetHeader(data)}=\"{EscapeXmlValue(GetHeader(data))}\">";
                    EDINode<String> ediNode = new EDINode<String>();
                    AddAllElement(ref ediNode, data);
                    ediNode.Data = data;
                    // Only the tags listed here own child segments. Each case repeats one pattern:
                    // while the tag at the queue head is in the case's set, dequeue that segment
                    // as a child. The first tag outside the set ends the group and is left for the
                    // enclosing loop.
                    switch (GetHeader(data))
                    {
                        case "RFF":
                            HashSet<String> mainHeader9 = new HashSet<string>()
                            {
                                $"DTM"
                            };
                            // Example: RFF, DTM, DTM, NAD puts both DTM segments under RFF and
                            // stops at NAD, which the outer while loop then handles as the next
                            // top-level segment.
                            while (mainHeader9.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<String> ediNode9 = new EDINode<String>();
                                ediNode9.Data = cmd_queue.Dequeue();
                                // Nested nodes get Data before AddAllElement runs, and
                                // AddAllElement receives that same segment string.
                                AddAllElement(ref ediNode9, ediNode9.Data);
                                xml = xml + $"<item {GetHeader(ediNode9.Data)}=\"{EscapeXmlValue(GetData(ediNode9.Data))}\">";
                                ediNode.Childs.Add(ediNode9);
                                xml += "</item>";
                            }
                            break;
                        case "NAD":
                            HashSet<String> mainHeader2 = new HashSet<string>()
                            {
                                $"LOC",
                                $"RFF",
                                $"CTA"
                            };
                            // A NAD group takes LOC, RFF and CTA segments. Only RFF and CTA claim
                            // further children; LOC falls to default and stays a leaf.
                            while (mainHeader2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<String> ediNode2 = new EDINode<String>();
                                ediNode2.Data = cmd_queue.Dequeue();
                                AddAllElement(ref ediNode2, ediNode2.Data);
                                xml = xml + $"<item {GetHeader(ediNode2.Data)}=\"{EscapeXmlValue(GetData(ediNode2.Data))}\">";
                                switch (GetHeader(ediNode2.Data))
                                {
                                    case "RFF":
                                        HashSet<String> mainHeader3 = new HashSet<string>()
                                        {
                                            $"DTM"
                                        };
                                        // Inner sets are checked before the outer set, so the
                                        // innermost open group claims a segment first: in NAD,
                                        // RFF, DTM the DTM goes under RFF, never directly under
                                        // NAD.
                                        while (mainHeader3.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<String> ediNode3 = new EDINode<String>();
                                            ediNode3.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref ediNode3, ediNode3.Data);
                                            xml = xml + $"<item {GetHeader(ediNode3.Data)}=\"{EscapeXmlValue(GetData(ediNode3.Data))}\">";
                                            ediNode2.Childs.Add(ediNode3);
                                            xml += "</item>";
                                        }
                                        break;
                                    case "CTA":
                                        HashSet<String> mainHeader4 = new HashSet<string>()
                                        {
                                            $"COM"
                                        };
                                        // CTA takes consecutive COM segments. A following RFF or
                                        // LOC ends this inner loop, and the NAD loop then picks it
                                        // up as a sibling of CTA.
                                        while (mainHeader4.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<String> ediNode4 = new EDINode<String>();
                                            ediNode4.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref ediNode4, ediNode4.Data);
                                            xml = xml + $"<item {GetHeader(ediNode4.Data)}=\"{EscapeXmlValue(GetData(ediNode4.Data))}\">";
                                            ediNode2.Childs.Add(ediNode4);
                                            xml += "</item>";
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                // The child is appended only after its own sub-group is read, and
                                // the close tag follows. This way the element written above wraps
                                // the sub-elements written in between.
                                ediNode.Childs.Add(ediNode2);
                                xml += "</item>";
                            }
                            break;
                        case "TOD":
                            HashSet<String> mainHeader5 = new HashSet<string>()
                            {
                                $"LOC",
                                $"FTX"
                            };
                            // TOD takes LOC and FTX segments as plain children, with no deeper
                            // nesting.
                            while (mainHeader5.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<String> ediNode5 = new EDINode<String>();
                                ediNode5.Data = cmd_queue.Dequeue();
                                AddAllElement(ref ediNode5, ediNode5.Data);
                                xml = xml + $"<item {GetHeader(ediNode5.Data)}=\"{EscapeXmlValue(GetData(ediNode5.Data))}\">";
                                ediNode.Childs.Add(ediNode5);
                                xml += "</item>";
                            }
                            break;
                        case "TDT":
                            HashSet<String> mainHeader6 = new HashSet<string>()
                            {
                                $"PCD",
                                $"LOC"
                            };
                            // TDT takes PCD and LOC, and a LOC here also claims the DTM segments
                            // after it. So TDT, LOC, DTM, LOC gives two LOC children, with the DTM
                            // under the first.
                            while (mainHeader6.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<String> ediNode6 = new EDINode<String>();
                                ediNode6.Data = cmd_queue.Dequeue();
                                AddAllElement(ref ediNode6, ediNode6.Data);
                                xml = xml + $"<item {GetHeader(ediNode6.Data)}=\"{EscapeXmlValue(GetData(ediNode6.Data))}\">";
                                // An if is used here because only LOC, of the two tags in the set,
                                // has children.
                                if (GetHeader(ediNode6.Data) == $"LOC")
                                {
                                    HashSet<String> mainHeader6_2 = new HashSet<string>()
                                {
                                    $"DTM"
                                };
                                    while (mainHeader6_2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                    {
                                        EDINode<String> ediNode6_2 = new EDINode<String>();
                                        ediNode6_2.Data = cmd_queue.Dequeue();
                                        AddAllElement(ref ediNode6_2, ediNode6_2.Data);
                                        xml = xml + $"<item {GetHeader(ediNode6_2.Data)}=\"{EscapeXmlValue(GetData(ediNode6_2.Data))}\">";
                                        ediNode6.Childs.Add(ediNode6_2);
                                        xml += "</item>";
                                    }
                                }
                                ediNode.Childs.Add(ediNode6);
                                xml += "</item>";
                            }
                            break;
                        case "EQD":
                            HashSet<String> mainHeader7 = new HashSet<string>()
                            {
                                $"MEA",
                                $"SEL",
                                $"EQA",
                                $"HAN"
                            };
                            // EQD takes MEA, SEL, EQA and HAN; only HAN nests further, claiming
                            // the FTX segments after it.
                            while (mainHeader7.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<String> ediNode7 = new EDINode<String>();
                                ediNode7.Data = cmd_queue.Dequeue();
                                AddAllElement(ref ediNode7, ediNode7.Data);
                                xml = xml + $"<item {GetHeader(ediNode7.Data)}=\"{EscapeXmlValue(GetData(ediNode7.Data))}\">";
                                if (GetHeader(ediNode7.Data) == $"HAN")
                                {
                                    // This set is local to the block and separate from the
                                    // same-named set in the TDT case.
                                    HashSet<String> mainHeader6_2 = new HashSet<string>()
                                {
                                    $"FTX"
                                };
                                    while (mainHeader6_2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                    {
                                        EDINode<String> ediNode6_2 = new EDINode<String>();
                                        ediNode6_2.Data = cmd_queue.Dequeue();
                                        AddAllElement(ref ediNode6_2, ediNode6_2.Data);
                                        xml = xml + $"<item {GetHeader(ediNode6_2.Data)}=\"{EscapeXmlValue(GetData(ediNode6_2.Data))}\">";
                                        ediNode7.Childs.Add(ediNode6_2);
                                        xml += "</item>";
                                    }
                                }
                                ediNode.Childs.Add(ediNode7);
                                xml += "</item>";
                            }
                            break;
                        case "CPS":
                            HashSet<String> mainHeader8 = new HashSet<string>()
                            {
                                $"FTX",
                                $"PAC",
                                $"LIN"
                            };
                            // A CPS group ends at the first segment that is not FTX, PAC or LIN.
                            // That includes the next CPS, which the outer loop then starts as a
                            // new top-level node. Example: CPS, PAC, QTY, LIN, PIA, LIN, QTY, CPS
                            // gives the first CPS a PAC holding QTY and two LIN children, one
                            // holding PIA and one holding QTY.
                            while (mainHeader8.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                EDINode<String> ediNode8 = new EDINode<String>();
                                ediNode8.Data = cmd_queue.Dequeue();
                                AddAllElement(ref ediNode8, ediNode8.Data);
                                xml = xml + $"<item {GetHeader(ediNode8.Data)}=\"{EscapeXmlValue(GetData(ediNode8.Data))}\">";
                                // Only PAC and LIN open sub-groups here. An FTX matches no case,
                                // since this switch has no default, and stays a leaf.
                                switch (GetHeader(ediNode8.Data))
                                {
                                    case "PAC":
                                        HashSet<String> mainHeader8_2 = new HashSet<string>()
                                        {
                                            $"MEA",
                                            $"QTY",
                                            $"HAN",
                                            $"PCI"
                                        };
                                        // A PAC takes MEA, QTY, HAN and PCI, so a QTY after it is
                                        // claimed by PAC before the CPS loop can see it.
                                        while (mainHeader8_2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<String> ediNode8_2 = new EDINode<String>();
                                            ediNode8_2.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref ediNode8_2, ediNode8_2.Data);
                                            xml = xml + $"<item {GetHeader(ediNode8_2.Data)}=\"{EscapeXmlValue(GetData(ediNode8_2.Data))}\">";
                                            switch (GetHeader(ediNode8_2.Data))
                                            {
                                                case "HAN":
                                                    HashSet<String> mainHeader8_2_2 = new HashSet<string>()
                                                    {
                                                        $"FTX"
                                                    };
                                                    // Under PAC, HAN claims only FTX. An FTX right after
                                                    // a HAN goes under that HAN. An FTX after MEA or QTY
                                                    // ends the PAC group and returns to the CPS level,
                                                    // which accepts FTX.
                                                    while (mainHeader8_2_2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<String> ediNode8_2_2 = new EDINode<String>();
                                                        ediNode8_2_2.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref ediNode8_2_2, ediNode8_2_2.Data);
                                                        xml = xml + $"<item {GetHeader(ediNode8_2_2.Data)}=\"{EscapeXmlValue(GetData(ediNode8_2_2.Data))}\">";
                                                        ediNode8_2.Childs.Add(ediNode8_2_2);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                case "PCI":
                                                    HashSet<String> mainHeader8_2_3 = new HashSet<string>()
                                                    {
                                                        $"RFF",
                                                        $"DTM",
                                                        $"GIR",
                                                        $"GIN"
                                                    };
                                                    // PCI under PAC takes RFF, DTM, GIR and GIN. A DTM
                                                    // after RFF stays a sibling of RFF here, because RFF
                                                    // opens no group at this depth.
                                                    while (mainHeader8_2_3.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<String> ediNode8_2_3 = new EDINode<String>();
                                                        ediNode8_2_3.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref ediNode8_2_3, ediNode8_2_3.Data);
                                                        xml = xml + $"<item {GetHeader(ediNode8_2_3.Data)}=\"{EscapeXmlValue(GetData(ediNode8_2_3.Data))}\">";
                                                        if (GetHeader(ediNode8_2_3.Data) == $"GIN")
                                                        {
                                                            HashSet<String> mainHeader8_2_3_2 = new HashSet<string>()
                                                            {
                                                                $"DLM"
                                                            };
                                                            // GIN claims the DLM segments after it. A DLM after
                                                            // any other PCI child ends the PCI group. PAC and
                                                            // CPS do not accept DLM either, so it reaches the
                                                            // outer loop as a top-level node.
                                                            while (mainHeader8_2_3_2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                            {
                                                                EDINode<String> ediNode8_2_3_2 = new EDINode<String>();
                                                                ediNode8_2_3_2.Data = cmd_queue.Dequeue();
                                                                AddAllElement(ref ediNode8_2_3_2, ediNode8_2_3_2.Data);
                                                                xml = xml + $"<item {GetHeader(ediNode8_2_3_2.Data)}=\"{EscapeXmlValue(GetData(ediNode8_2_3_2.Data))}\">";
                                                                ediNode8_2_3.Childs.Add(ediNode8_2_3_2);
                                                                xml += "</item>";
                                                            }
                                                        }
                                                        ediNode8_2.Childs.Add(ediNode8_2_3);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                            }
                                            // Each PAC child is appended once its own group is
                                            // read, and the PAC itself is appended to the CPS
                                            // later. Children are always added in dequeue order,
                                            // so each Childs list follows segment order.
                                            ediNode8.Childs.Add(ediNode8_2);
                                            xml += "</item>";
                                        }
                                        break;
                                    case "LIN":
                                        // LIN accepts seventeen tags, including LOC, QTY, DTM,
                                        // RFF, FTX and PCI. Item-level segments after a LIN
                                        // therefore stay inside it until a tag outside this set
                                        // appears, such as the next LIN, PAC or CPS.
                                        HashSet<String> mainHeader8_3 = new HashSet<string>()
                                        {
                                            $"PIA",
                                            $"IMD",
                                            $"MEA",
                                            $"QTY",
                                            $"ALI",
                                            $"GIN",
                                            $"GIR",
                                            $"DLM",
                                            $"DTM",
                                            $"FTX",
                                            $"MOA",
                                            $"RFF",
                                            $"DGS",
                                            $"LOC",
                                            $"SGP",
                                            $"PCI",
                                            $"QVR"
                                        };
                                        while (mainHeader8_3.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            EDINode<String> ediNode8_3 = new EDINode<String>();
                                            ediNode8_3.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref ediNode8_3, ediNode8_3.Data);
                                            xml = xml + $"<item {GetHeader(ediNode8_3.Data)}=\"{EscapeXmlValue(GetData(ediNode8_3.Data))}\">";
                                            // The six tags below claim children before the LIN set
                                            // is checked again, so order decides placement. LIN,
                                            // LOC, QTY puts QTY under LOC, whereas LIN, QTY, LOC
                                            // puts QTY directly under LIN.
                                            switch (GetHeader(ediNode8_3.Data))
                                            {
                                                case "DGS":
                                                    HashSet<String> mainHeader8_3_2 = new HashSet<string>()
                                                    {
                                                        $"QTY",
                                                        $"FTX"
                                                    };
                                                    // DGS takes QTY and FTX, so a QTY directly after a
                                                    // DGS belongs to it rather than to the LIN.
                                                    while (mainHeader8_3_2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<String> ediNode8_3_2 = new EDINode<String>();
                                                        ediNode8_3_2.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref ediNode8_3_2, ediNode8_3_2.Data);
                                                        xml = xml + $"<item {GetHeader(ediNode8_3_2.Data)}=\"{EscapeXmlValue(GetData(ediNode8_3_2.Data))}\">";
                                                        ediNode8_3.Childs.Add(ediNode8_3_2);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                case "LOC":
                                                    HashSet<String> mainHeader8_3_3 = new HashSet<string>()
                                                    {
                                                        $"NAD",
                                                        $"DTM",
                                                        $"QTY"
                                                    };
                                                    // LOC takes NAD, DTM and QTY. NAD is only a leaf at
                                                    // this depth, so a LOC after that NAD ends this loop
                                                    // and starts a new LOC under the LIN.
                                                    while (mainHeader8_3_3.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<String> ediNode8_3_3 = new EDINode<String>();
                                                        ediNode8_3_3.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref ediNode8_3_3, ediNode8_3_3.Data);
                                                        xml = xml + $"<item {GetHeader(ediNode8_3_3.Data)}=\"{EscapeXmlValue(GetData(ediNode8_3_3.Data))}\">";
                                                        ediNode8_3.Childs.Add(ediNode8_3_3);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                case "SGP":
                                                    HashSet<String> mainHeader8_3_4 = new HashSet<string>()
                                                    {
                                                        $"QTY"
                                                    };
                                                    // SGP claims consecutive QTY segments, so LIN, SGP,
                                                    // QTY, QTY places both quantities under SGP.
                                                    while (mainHeader8_3_4.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<String> ediNode8_3_4 = new EDINode<String>();
                                                        ediNode8_3_4.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref ediNode8_3_4, ediNode8_3_4.Data);
                                                        xml = xml + $"<item {GetHeader(ediNode8_3_4.Data)}=\"{EscapeXmlValue(GetData(ediNode8_3_4.Data))}\">";
                                                        ediNode8_3.Childs.Add(ediNode8_3_4);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                case "PCI":
                                                    HashSet<String> mainHeader8_3_5 = new HashSet<string>()
                                                    {
                                                        $"DTM",
                                                        $"MEA",
                                                        $"QTY",
                                                        $"GIN",
                                                        $"HAN"
                                                    };
                                                    // PCI under LIN takes DTM, MEA, QTY, GIN and HAN.
                                                    // This is a different set from PCI under PAC, which
                                                    // takes RFF, DTM, GIR and GIN.
                                                    while (mainHeader8_3_5.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<String> ediNode8_3_5 = new EDINode<String>();
                                                        ediNode8_3_5.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref ediNode8_3_5, ediNode8_3_5.Data);
                                                        xml = xml + $"<item {GetHeader(ediNode8_3_5.Data)}=\"{EscapeXmlValue(GetData(ediNode8_3_5.Data))}\">";
                                                        // Here GIN claims DLM, and HAN claims FTX and GIN. A
                                                        // GIN reached through HAN is a leaf, so a DLM after
                                                        // it ends the HAN loop. PCI does not accept that DLM
                                                        // either, so it falls back to the LIN set, which
                                                        // lists DLM.
                                                        switch (GetHeader(ediNode8_3_5.Data))
                                                        {
                                                            case "GIN":
                                                                HashSet<String> mainHeader8_3_5_2 = new HashSet<string>()
                                                                {
                                                                    $"DLM"
                                                                };
                                                                while (mainHeader8_3_5_2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<String> ediNode8_3_5_2 = new EDINode<String>();
                                                                    ediNode8_3_5_2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref ediNode8_3_5_2, ediNode8_3_5_2.Data);
                                                                    xml = xml + $"<item {GetHeader(ediNode8_3_5_2.Data)}=\"{EscapeXmlValue(GetData(ediNode8_3_5_2.Data))}\">";
                                                                    ediNode8_3_5.Childs.Add(ediNode8_3_5_2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            case "HAN":
                                                                HashSet<String> mainHeader8_3_5_3 = new HashSet<string>()
                                                                {
                                                                    $"FTX",
                                                                    $"GIN"
                                                                };
                                                                while (mainHeader8_3_5_3.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<String> ediNode8_3_5_3 = new EDINode<String>();
                                                                    ediNode8_3_5_3.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref ediNode8_3_5_3, ediNode8_3_5_3.Data);
                                                                    xml = xml + $"<item {GetHeader(ediNode8_3_5_3.Data)}=\"{EscapeXmlValue(GetData(ediNode8_3_5_3.Data))}\">";
                                                                    ediNode8_3_5.Childs.Add(ediNode8_3_5_3);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                        }
                                                        ediNode8_3.Childs.Add(ediNode8_3_5);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                case "RFF":
                                                    HashSet<String> mainHeader8_3_2_2 = new HashSet<string>()
                                                        {
                                                            $"DTM"
                                                        };
                                                    // RFF claims the DTM segments after it, so LIN, RFF,
                                                    // DTM puts the date under the reference, while LIN,
                                                    // DTM puts it directly under LIN.
                                                    while (mainHeader8_3_2_2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<String> ediNode8_3_2_2 = new EDINode<String>();
                                                        ediNode8_3_2_2.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref ediNode8_3_2_2, ediNode8_3_2_2.Data);
                                                        xml = xml + $"<item {GetHeader(ediNode8_3_2_2.Data)}=\"{EscapeXmlValue(GetData(ediNode8_3_2_2.Data))}\">";
                                                        ediNode8_3.Childs.Add(ediNode8_3_2_2);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                case "QVR":
                                                    HashSet<String> mainHeader8_3_7 = new HashSet<string>()
                                                    {
                                                        $"DTM"
                                                    };
                                                    // QVR likewise claims the DTM segments that directly
                                                    // follow it.
                                                    while (mainHeader8_3_7.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<String> ediNode8_3_7 = new EDINode<String>();
                                                        ediNode8_3_7.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref ediNode8_3_7, ediNode8_3_7.Data);
                                                        xml = xml + $"<item {GetHeader(ediNode8_3_7.Data)}=\"{EscapeXmlValue(GetData(ediNode8_3_7.Data))}\">";
                                                        ediNode8_3.Childs.Add(ediNode8_3_7);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                            }
                                            // Each LIN child is attached to the LIN once its own
                                            // sub-group, if any, is complete.
                                            ediNode8.Childs.Add(ediNode8_3);
                                            xml += "</item>";
                                        }
                                        break;
                                }
                                // Each FTX, PAC or LIN child is attached to the CPS node after its
                                // nested segments are read, and its XML element is closed here.
                                ediNode.Childs.Add(ediNode8);
                                xml += "</item>";
                            }
                            break;
                        // Any tag without a case, for example a DTM met at this level, becomes a
                        // leaf node with no look-ahead.
                        default:
                            break;
                    }
                    // The node joins the current envelope node only after its group is read. root
                    // here is this recursion level's parent (UNH, UNG, UNB or UNA, whichever is
                    // active), not necessarily the tree root.
                    root.Childs.Add(ediNode);
                    xml += "</item>";
                }
            }
        }

        /// <summary>
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and ' with their XML entities, so a
        /// value such as A&amp;B is written as A&amp;amp;B inside the quoted attribute. A null
        /// input gives null. The envelope attributes above do not pass through this method.
        /// </summary>
        private static string EscapeXmlValue(string value)
        {
            return SecurityElement.Escape(value);
        }
    }
}
