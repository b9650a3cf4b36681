/*
 * Converts the EDIFACT text in EdiMsg into an EDINode<string> tree and an XML string.
 * RensaRelParser cuts the text into a queue of segments and hands it to Parser. Parser works
 * through the queue: UNA, UNB and UNG open nested levels by recursion, the UNT, UNE and UNZ
 * trailers end the current level, and other segments become leaf nodes. At each UNH it reads the
 * message type and lets an XML template drive TravelXml; if that throws, a hand-coded parser for
 * the type takes over, or the generic one. Every parser appends to the shared root and xml fields,
 * so the tree and the text grow together as segments leave the queue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BarCode.drivers.RensaRelEDIDrivers;
using BarCodePrint;

namespace BarCode.drivers.RensaRelEDIDrivers.EDIFACT
{
    public partial class RensaRelEdiDriver_EDIFACT : IRensaRelEDIDriver
    {

        #region===================================EDI amount to index and xml===================================
        /// <summary>
        /// Tree built by the parsers. Parser receives this field by ref, so the UNA branch, which
        /// assigns a new node to its parameter, replaces the field itself, and Edi2Xml reads it
        /// after the parse.
        /// </summary>
        EDINode<string> root = new EDINode<string>();
        /// <summary>
        /// XML text built by appending as segments are consumed. It starts with the declaration and
        /// is not cleared here, so a second parse on the same instance appends after the text of
        /// the first.
        /// </summary>
        string xml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine;
        #region    invrpt message type parser with loop
        /// <summary>
        /// Hand-coded INVRPT walker. Each pass dequeues one segment and uses its header to choose a
        /// branch: open an envelope level, attach a group segment together with its expected
        /// followers, or return. Trailers are dequeued and dropped, and the return hands control
        /// back to the call that opened the level. In a well-formed interchange, UNT therefore ends
        /// the UNH level, UNE the UNG level and UNZ the UNB level.
        /// </summary>
        private void ParserINVRPT(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            // All levels share one queue, so once it empties this loop ends and every outer level
            // unwinds in turn.
            while (cmd_queue.Count > 0)
            {
                string item = cmd_queue.Dequeue();
                // The service string advice header is compared with its colon, as "UNA:". The tag
                // name written below drops the colon, but the attribute value keeps it.
                if (GetHeader(item) == "UNA:")
                {
                    xml += "<ITEMS " + GetHeader(item).Replace(":","") + "=\"" + GetHeader(item) + "\">";
                    // Assigns through the ref parameter, so the caller's root is replaced and the
                    // whole interchange hangs under a node whose Data is "UNA" rather than the raw
                    // segment.
                    root = new EDINode<string>();
                    AddAllElement(ref root, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                    root.Data = "UNA";//递规跟节点
                    // The closing tag is appended only when this inner call returns, after a
                    // trailer or when the queue runs out, so everything consumed meanwhile sits
                    // inside ITEMS.
                    ParserINVRPT(cmd_queue, ref root);
                    xml += "</ITEMS>";
                }
                else if (GetHeader(item) == "UNB")
                {
                    // Open tag before the recursion and close tag after it, so every segment
                    // consumed by the inner call lands between them in the text and under
                    // childRoot in the tree.
                    xml += "<item " + GetHeader(item) + "=\"" + GetHeader(item) + "\">";
                    //文件头部分
                    EDINode<string> childRoot = new EDINode<string>();
                    AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                    childRoot.Data = item;//递规跟节点
                    // The envelope node is attached to its parent before its contents are parsed.
                    // Its position among siblings therefore matches where UNB appeared.
                    root.Childs.Add(childRoot);
                    ParserINVRPT(cmd_queue, ref childRoot);
                    xml += "</item>";
                }
                else if (GetHeader(item) == "UNG")
                {
                    xml += "<item " + GetHeader(item) + "=\"" + GetHeader(item) + "\">";
                    EDINode<string> childRoot = new EDINode<string>();
                    AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                    childRoot.Data = item;//递规跟节点
                    root.Childs.Add(childRoot);
                    ParserINVRPT(cmd_queue, ref childRoot);
                    xml += "</item>";
                }
                else if (GetHeader(item) == "UNH")
                {
                    // The message header opens the level in which the INVRPT body segments below
                    // are grouped; the UNT trailer closes it.
                    xml += "<item " + GetHeader(item) + "=\"" + GetHeader(item) + "\">";
                    EDINode<string> childRoot = new EDINode<string>();
                    AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                    childRoot.Data = item;//递规跟节点
                    root.Childs.Add(childRoot);
                    ParserINVRPT(cmd_queue, ref childRoot);
                    xml += "</item>";
                }
                else if (GetHeader(item) != "UNT" && GetHeader(item) != "UNE" && GetHeader(item) != "UNZ")
                {
                    // Top-level segments get their header as both attribute name and value. Nested
                    // followers below use GetData as the value instead.
                    xml += "<item " + GetHeader(item) + "=\"" + GetHeader(item) + "\">";
                    EDINode<string> childRoot = new EDINode<string>();
                    //表头部分
                    AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                    // Data holds the raw segment text; the element list comes from AddAllElement.
                    childRoot.Data = item;//递规跟节点
                    //普通段
                    switch (GetHeader(item))
                    {
                        // Consumes every DTM directly after the RFF as its child. For example,
                        // RFF, DTM, DTM, LIN gives an RFF with two DTM children and leaves LIN at
                        // the head for the next pass.
                        case "RFF":
                            {
                                // The loop peeks at the head with ElementAt(0) without dequeuing,
                                // so a segment must still be queued. In a complete message the UNT
                                // trailer is there and ends the loop.
                                while (new HashSet<string> { "DTM" }
                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> tempEndItem = new EDINode<string>();
                                    tempEndItem.Data = (cmd_queue.Dequeue());
                                    AddAllElement(ref tempEndItem, tempEndItem.Data);
                                    xml += "<item " + GetHeader(tempEndItem.Data) + "=\"" + GetData(tempEndItem.Data) + "\">";
                                    childRoot.Childs.Add(tempEndItem);
                                    xml += "</item>";
                                }


                                break;
                            }
                        // Party group: NAD collects LOC, RFF and CTA in any order and count. An
                        // RFF then collects its DTMs and a CTA its COMs, giving up to three
                        // levels.
                        case "NAD":
                            {
                                while (new HashSet<string> { "LOC", "RFF", "CTA" }
                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> childInsideRoot = new EDINode<string>();
                                    childInsideRoot.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref childInsideRoot, childInsideRoot.Data);
                                    // The follower's tag is opened before its own children are
                                    // handled, so their tags nest inside it.
                                    xml += "<item " + GetHeader(childInsideRoot.Data) + "=\"" + GetData(childInsideRoot.Data) + "\">";
                                    //普通表头下级
                                    switch (GetHeader(childInsideRoot.Data))
                                    {
                                        // Same DTM collection as for a top-level RFF, but the
                                        // dates hang under this RFF inside the NAD group.
                                        case "RFF":
                                            {
                                                while (new HashSet<string> { "DTM" }
                                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> tempEndItem = new EDINode<string>();
                                                    tempEndItem.Data = (cmd_queue.Dequeue());
                                                    AddAllElement(ref tempEndItem, tempEndItem.Data);
                                                    xml += "<item " + GetHeader(tempEndItem.Data) + "=\"" + GetData(tempEndItem.Data) + "\">";
                                                    childInsideRoot.Childs.Add(tempEndItem);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // Contact segments take the COM communication segments
                                        // that follow them.
                                        case "CTA":
                                            {
                                                while (new HashSet<string> { "COM" }
                                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> tempEndItem = new EDINode<string>();
                                                    tempEndItem.Data = (cmd_queue.Dequeue());
                                                    AddAllElement(ref tempEndItem, tempEndItem.Data);
                                                    xml += "<item " + GetHeader(tempEndItem.Data) + "=\"" + GetData(tempEndItem.Data) + "\">";
                                                    childInsideRoot.Childs.Add(tempEndItem);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // A LOC under NAD takes no followers and stays a leaf.
                                        default:
                                            break;
                                    }
                                    // The follower is added to the NAD only after its own
                                    // followers are attached, so tree and text both close in depth
                                    // order.
                                    childRoot.Childs.Add(childInsideRoot);
                                    xml += "</item>";
                                }


                                break;
                            }
                        // Currency segment: DTM segments directly after CUX become its children.
                        case "CUX":
                            {
                                while (new HashSet<string> { "DTM" }
                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> tempEndItem = new EDINode<string>();
                                    tempEndItem.Data = (cmd_queue.Dequeue());
                                    AddAllElement(ref tempEndItem, tempEndItem.Data);
                                    xml += "<item " + GetHeader(tempEndItem.Data) + "=\"" + GetData(tempEndItem.Data) + "\">";
                                    childRoot.Childs.Add(tempEndItem);
                                    xml += "</item>";
                                }


                                break;
                            }
                        // Packaging hierarchy: CPS collects PAC, each PAC collects PCI and QTY,
                        // and each QTY under a PAC collects GIN and DTM. That gives up to four
                        // levels under the top node.
                        case "CPS":
                            {
                                while (new HashSet<string> { "PAC" }
                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> childInsideRoot = new EDINode<string>();
                                    childInsideRoot.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref childInsideRoot, childInsideRoot.Data);
                                    xml += "<item " + GetHeader(childInsideRoot.Data) + "=\"" + GetData(childInsideRoot.Data) + "\">";
                                    //普通表头下级
                                    switch (GetHeader(childInsideRoot.Data))
                                    {
                                        case "PAC":
                                            {
                                                while (new HashSet<string> { "PCI", "QTY" }
                                              .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    // PCI and QTY may come in any order and count under
                                                    // the PAC; only QTY goes one level deeper.
                                                    EDINode<string> tempEndLevelRoot3 = new EDINode<string>();
                                                    tempEndLevelRoot3.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref tempEndLevelRoot3, tempEndLevelRoot3.Data);
                                                    xml += "<item " + GetHeader(tempEndLevelRoot3.Data) + "=\"" + GetData(tempEndLevelRoot3.Data) + "\">";
                                                    //普通表头编辑内部
                                                    if (GetHeader(tempEndLevelRoot3.Data) == "QTY")
                                                    {
                                                        // A fresh set is built for each QTY. Only GIN and
                                                        // DTM directly after it are taken, so a PCI after
                                                        // them returns to the PAC loop.
                                                        HashSet<string> foundItem = new HashSet<string>();
                                                        foundItem.Add("GIN");//包号
                                                        foundItem.Add("DTM");//生产日期
                                                        while (foundItem
                                                                      .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                        {
                                                            // Each GIN or DTM becomes a leaf under the QTY and
                                                            // gets a tag nested inside the QTY tag.
                                                            EDINode<string> tempEndLevelRoot4 = new EDINode<string>();
                                                            tempEndLevelRoot4.Data = cmd_queue.Dequeue();
                                                            AddAllElement(ref tempEndLevelRoot4, tempEndLevelRoot4.Data);
                                                            xml += "<item " + GetHeader(tempEndLevelRoot4.Data) + "=\"" + GetData(tempEndLevelRoot4.Data) + "\">";
                                                            tempEndLevelRoot3.Childs.Add(tempEndLevelRoot4);
                                                            xml += "</item>";
                                                        }
                                                    }
                                                    //普通表头编辑内部
                                                    childInsideRoot.Childs.Add(tempEndLevelRoot3);
                                                    // Closes the PCI or QTY tag after any GIN and DTM
                                                    // tags, matching the tree.
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        default:
                                            break;
                                    }
                                    // The PAC is attached to the CPS after its whole subtree is
                                    // built.
                                    childRoot.Childs.Add(childInsideRoot);
                                    xml += "</item>";
                                }


                                break;
                            }
                        // Line item group: LIN collects PIA, IMD, MEA, ALI, LOC, DTM, RFF and QTY
                        // in any order and count, up to the next header outside that set. Only RFF
                        // and QTY go deeper.
                        case "LIN":
                            {
                                while (new HashSet<string> { "PIA", "IMD", "MEA", "ALI", "LOC", "DTM", "RFF", "QTY" }
                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> childInsideRoot = new EDINode<string>();
                                    childInsideRoot.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref childInsideRoot, childInsideRoot.Data);
                                    xml += "<item " + GetHeader(childInsideRoot.Data) + "=\"" + GetData(childInsideRoot.Data) + "\">";
                                    //普通表头下级
                                    switch (GetHeader(childInsideRoot.Data))
                                    {
                                        // DTMs after an RFF inside a line item are attached to
                                        // that RFF, not to the LIN.
                                        case "RFF":
                                            {
                                                while (new HashSet<string> { "DTM" }
                                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> tempEndItem = new EDINode<string>();
                                                    tempEndItem.Data = (cmd_queue.Dequeue());
                                                    AddAllElement(ref tempEndItem, tempEndItem.Data);
                                                    xml += "<item " + GetHeader(tempEndItem.Data) + "=\"" + GetData(tempEndItem.Data) + "\">";
                                                    childInsideRoot.Childs.Add(tempEndItem);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // Quantity group: QTY collects INV, GIN, LOC, DTM, STS,
                                        // NAD, PRI, RFF and CPS, and the switch below lets NAD,
                                        // PRI, RFF and CPS take their own followers.
                                        case "QTY":
                                            {
                                                // CPS, NAD and RFF are in this set, so such segments
                                                // after a QTY inside a line item become children of
                                                // the QTY rather than new top-level groups. For
                                                // example, LIN, QTY, CPS, PAC puts CPS under QTY and
                                                // PAC under CPS.
                                                while (new HashSet<string> { "INV", "GIN", "LOC", "DTM", "STS", "NAD", "PRI", "RFF", "CPS" }
                                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> tempEndItem = new EDINode<string>();
                                                    tempEndItem.Data = (cmd_queue.Dequeue());
                                                    AddAllElement(ref tempEndItem, tempEndItem.Data);
                                                    xml += "<item " + GetHeader(tempEndItem.Data) + "=\"" + GetData(tempEndItem.Data) + "\">";
                                                    switch (GetHeader(tempEndItem.Data))
                                                    {
                                                        // A NAD under a QTY takes only the LOC segments that
                                                        // follow it.
                                                        case "NAD":
                                                            {
                                                                while (new HashSet<string> { "LOC" }
                                                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> tempEndLevelRoot3 = new EDINode<string>();
                                                                    tempEndLevelRoot3.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref tempEndLevelRoot3, tempEndLevelRoot3.Data);
                                                                    xml += "<item " + GetHeader(tempEndLevelRoot3.Data) + "=\"" + GetData(tempEndLevelRoot3.Data) + "\">";
                                                                    tempEndItem.Childs.Add(tempEndLevelRoot3);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        // Price segment: CUX and DTM directly after PRI
                                                        // become its children.
                                                        case "PRI":
                                                            {
                                                                while (new HashSet<string> { "CUX", "DTM" }
                                                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> tempEndLevelRoot3 = new EDINode<string>();
                                                                    tempEndLevelRoot3.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref tempEndLevelRoot3, tempEndLevelRoot3.Data);
                                                                    xml += "<item " + GetHeader(tempEndLevelRoot3.Data) + "=\"" + GetData(tempEndLevelRoot3.Data) + "\">";
                                                                    tempEndItem.Childs.Add(tempEndLevelRoot3);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        // An RFF under a QTY takes its DTMs, one level
                                                        // deeper than an RFF directly under the LIN.
                                                        case "RFF":
                                                            {
                                                                while (new HashSet<string> { "DTM" }
                                                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> tempEndLevelRoot3 = new EDINode<string>();
                                                                    tempEndLevelRoot3.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref tempEndLevelRoot3, tempEndLevelRoot3.Data);
                                                                    xml += "<item " + GetHeader(tempEndLevelRoot3.Data) + "=\"" + GetData(tempEndLevelRoot3.Data) + "\">";
                                                                    tempEndItem.Childs.Add(tempEndLevelRoot3);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        // Deepest branch: CPS takes PAC, PAC takes MEA, QTY
                                                        // and PCI, and PCI takes RFF, DTM and GIN. A GIN can
                                                        // thus sit at LIN > QTY > CPS > PAC > PCI > GIN.
                                                        case "CPS":
                                                            {
                                                                while (new HashSet<string> { "PAC" }
                                                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> tempEndLevelRoot3 = new EDINode<string>();
                                                                    tempEndLevelRoot3.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref tempEndLevelRoot3, tempEndLevelRoot3.Data);
                                                                    xml += "<item " + GetHeader(tempEndLevelRoot3.Data) + "=\"" + GetData(tempEndLevelRoot3.Data) + "\">";
                                                                    if (GetHeader(tempEndLevelRoot3.Data) == "PAC")
                                                                    {
                                                                        while (new HashSet<string> { "MEA", "QTY", "PCI" }
                                                                         .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                        {
                                                                            // MEA, QTY and PCI under a PAC become its children.
                                                                            // Only PCI collects further segments.
                                                                            EDINode<string> tempEndLevelRoot4 = new EDINode<string>();
                                                                            tempEndLevelRoot4.Data = cmd_queue.Dequeue();
                                                                            AddAllElement(ref tempEndLevelRoot4, tempEndLevelRoot4.Data);
                                                                            xml += "<item " + GetHeader(tempEndLevelRoot4.Data) + "=\"" + GetData(tempEndLevelRoot4.Data) + "\">";
                                                                            if (GetHeader(tempEndLevelRoot4.Data) == "PCI")
                                                                            {
                                                                                // RFF, DTM and GIN after a PCI become its children,
                                                                                // which ties identifiers and dates to that package.
                                                                                while (new HashSet<string> { "RFF", "DTM", "GIN" }
                                                                                 .Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                                {
                                                                                    EDINode<string> tempEndLevelRoot5 = new EDINode<string>();
                                                                                    tempEndLevelRoot5.Data = cmd_queue.Dequeue();
                                                                                    AddAllElement(ref tempEndLevelRoot5, tempEndLevelRoot5.Data);
                                                                                    xml += "<item " + GetHeader(tempEndLevelRoot5.Data) + "=\"" + GetData(tempEndLevelRoot5.Data) + "\">";
                                                                                    tempEndLevelRoot4.Childs.Add(tempEndLevelRoot5);
                                                                                    xml += "</item>";
                                                                                }
                                                                            }
                                                                            // Attaching after the inner loop keeps each PCI's
                                                                            // children complete before it joins the PAC.
                                                                            tempEndLevelRoot3.Childs.Add(tempEndLevelRoot4);
                                                                            xml += "</item>";
                                                                        }
                                                                    }
                                                                    // The PAC joins the CPS once all its MEA, QTY and
                                                                    // PCI children are in place.
                                                                    tempEndItem.Childs.Add(tempEndLevelRoot3);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        default:
                                                            break;
                                                    }
                                                    // The QTY follower and its nested subtree join the
                                                    // line item here.
                                                    childInsideRoot.Childs.Add(tempEndItem);
                                                    xml += "</item>";
                                                }


                                                break;
                                            }
                                        default:
                                            break;
                                    }
                                    // The follower is attached to the LIN after its nested
                                    // segments are consumed.
                                    childRoot.Childs.Add(childInsideRoot);
                                    xml += "</item>";
                                }

                                break;
                            }
                        default:
                            break;
                    }
                    //将表头加入根节点并更新文本子结构
                    root.Childs.Add(childRoot);
                    // Closes the top-level segment's tag after every follower tag appended above,
                    // so the text nests as deeply as the tree.
                    xml += "</item>";
                }
                else
                {
                    // Reached only for UNT, UNE or UNZ. The trailer has already been dequeued, is
                    // not added to the tree or text, and this level ends.
                    return;
                }
            }
        }
        #endregion       
        #region    unknow message type parser with loop
        /// <summary>
        /// Generic walker for message types without a dedicated parser. It handles envelopes and
        /// trailers the same way as ParserINVRPT, but every other segment becomes a flat leaf under
        /// the current level, with no grouping.
        /// </summary>
        private void ParserUnknowType(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            while (cmd_queue.Count > 0)
            {
                string item = cmd_queue.Dequeue();
                if (GetHeader(item) == "UNA:")
                {
                    // Tags here are named after the segment header, with no attributes written.
                    xml += "<" + GetHeader(item) + " ";
                    root = new EDINode<string>();
                    AddAllElement(ref root, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                    root.Data = "UNA";//递规跟节点
                    // Recurses with the replaced root so that the envelopes below attach under the
                    // UNA node.
                    ParserUnknowType(cmd_queue, ref root);
                    xml += "</" + GetHeader(item) + ">" + Environment.NewLine;
                }
                else if (GetHeader(item) == "UNB")
                {
                    xml += "<" + GetHeader(item) + " ";
                    //文件头部分
                    EDINode<string> childRoot = new EDINode<string>();
                    AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                    childRoot.Data = item;//递规跟节点
                    root.Childs.Add(childRoot);
                    // The inner call consumes segments until a trailer or the end of the queue;
                    // the closing tag follows it.
                    ParserUnknowType(cmd_queue, ref childRoot);
                    xml += "</" + GetHeader(item) + ">" + Environment.NewLine;
                }
                else if (GetHeader(item) == "UNG")
                {
                    xml += "<" + GetHeader(item) + " ";
                    EDINode<string> childRoot = new EDINode<string>();
                    AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                    childRoot.Data = item;//递规跟节点
                    root.Childs.Add(childRoot);
                    ParserUnknowType(cmd_queue, ref childRoot);
                    xml += "</" + GetHeader(item) + ">" + Environment.NewLine;
                }
                else if (GetHeader(item) == "UNH")
                {
                    xml += "<" + GetHeader(item) + " ";
                    EDINode<string> childRoot = new EDINode<string>();
                    AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                    childRoot.Data = item;//递规跟节点
                    root.Childs.Add(childRoot);
                    ParserUnknowType(cmd_queue, ref childRoot);
                    xml += "</" + GetHeader(item) + ">" + Environment.NewLine;
                }
                else if (GetHeader(item) != "UNT" && GetHeader(item) != "UNE" && GetHeader(item) != "UNZ")
                {
                    // A non-envelope segment opens and closes its tag at once, since no followers
                    // are collected in this walker.
                    xml += "<" + GetHeader(item) + " ";
                    EDINode<string> childRoot = new EDINode<string>();
                    //表头部分
                    AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                    childRoot.Data = item;//递规跟节点
                    // The leaf is added immediately, in queue order.
                    root.Childs.Add(childRoot);
                    xml += "</" + GetHeader(item) + ">" + Environment.NewLine;
                }
                else
                {
                    // A trailer ends the current level, as in the other walkers.
                    return;
                }
            }
        }
        #endregion     
        #region    Edi Parser
        /// <summary>
        /// Checks that a value can serve as a single path component. It returns true for null, and
        /// otherwise only when the value contains no character from Path.GetInvalidFileNameChars()
        /// and is not "..". The directory separators are among those characters, so a value such as
        /// "a/b" is refused.
        /// </summary>
        private static bool IsPathSegment(string name)
        {
            return name == null || (name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && name != "..");
        }
        /// <summary>
        /// Template-driven walk. xNode is named after the segment it matches, and its attributes
        /// name that segment's data elements, with the last attribute holding the repeat count. For
        /// each matching segment at the queue head, up to that count, it writes one element and one
        /// tree node. It then walks the template's child nodes in document order, so child segments
        /// are consumed beneath that node.
        /// </summary>
        void TravelXml(Queue<string> cmd_queue, ref EDINode<string> root, XmlNode xNode)
        {
            // A null template node ends this branch without consuming anything.
            if (xNode == null) return;
            // the loop ends at the template's repeat count or at the first segment of another kind
            int limitForWhileLoop = Convert.ToInt32(xNode.Attributes[xNode.Attributes.Count - 1].InnerText);
            // Post-decrement: a count of 2 lets two matching segments through, and 0 or less lets
            // none. The head is peeked with ElementAt(0), so a segment must remain queued.
            while (limitForWhileLoop-- > 0 && GetHeader(cmd_queue.ElementAt(0)) == xNode.Name)
            {

                if (GetHeader(cmd_queue.ElementAt(0)) == xNode.Name)
                {
                    string item = cmd_queue.Dequeue();
                    xml += "<" + GetHeader(item) + " ";
                    EDINode<string> tempRoot1 = new EDINode<string>();
                    // Splits only on '+'. Composite values joined by ':' stay together as one
                    // element value.
                    string[] element = item.Split('+');
                    // Element names come from attributes 0 to n-2, so a segment is described only
                    // when its piece count is at most the attribute count. For example,
                    // "NAD+BY+123" gives 3 pieces and needs 3 attributes: BY is named by attribute
                    // 0, 123 by attribute 1, and attribute 2 stays the count. A longer segment
                    // still gets a node and a tag, but no elements.
                    if (xNode.Attributes.Count > 0 && element.Length <= xNode.Attributes.Count)
                    {
                        for (int i = 1; i < element.Length; i++)
                        {
                            // Stored as index, the 、 mark, template name, colon, then the value,
                            // e.g. "1、" + name + ":BY".
                            tempRoot1.Elements.Add(i.ToString() + "、" + xNode.Attributes[i - 1].InnerText + ":" + element[i]);
                            // The XML attribute name is 属性, the index, a dash and the template
                            // name passed through XmlTextFormat. The value is the raw element
                            // text.
                            xml += "属性" + i.ToString() + "-" + XmlTextFormat(xNode.Attributes[i - 1].InnerText) + "=\"" + element[i] + "\" ";
                        }
                    }
                    // The start tag is closed only after all attributes are written.
                    xml += ">" + Environment.NewLine;
                    tempRoot1.Data = item;
                    // The node is attached before the child templates run, so nested segments land
                    // under it in template order.
                    root.Childs.Add(tempRoot1);
                    // Each child template node gets one chance at the queue head, in order. A
                    // segment that appears out of template order is not consumed here and is left
                    // for the caller.
                    foreach (XmlNode key in xNode.ChildNodes)
                    {
                        TravelXml(cmd_queue, ref tempRoot1, key);
                    }
                    // The closing tag follows all child segments consumed by the recursive calls.
                    xml += "</" + GetHeader(item) + ">"
                        + Environment.NewLine;


                }
            }//while count
        }
        /// <summary>
        /// Top-level dispatcher. It peeks before dequeuing so that, at UNH, the segment stays at
        /// the head. TravelXml or the fallback parser then consumes it and opens the message level
        /// itself.
        /// </summary>
        private void Parser(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            while (cmd_queue.Count > 0)
            {

                if (GetHeader(cmd_queue.ElementAt(0)) == "UNA:")
                {
                    string item = cmd_queue.Dequeue();
                    xml += "<" + GetHeader(item).Replace(":", "") + " ";
                    // Replaces the ref parameter as in the other walkers; called from
                    // RensaRelParser, this replaces the root field.
                    root = new EDINode<string>();
                    AddAllElement(ref root, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用

                    root.Data = "UNA";//递规跟节点

                    // Inner levels run under the UNA node until a trailer returns or the queue
                    // empties.
                    Parser(cmd_queue, ref root);
                    xml += "</" + GetHeader(item).Replace(":", "") + ">"
                       + Environment.NewLine;
                }
                else if (GetHeader(cmd_queue.ElementAt(0)) == "UNB")
                {
                    string item = cmd_queue.Dequeue();
                    xml += "<" + GetHeader(item) + " ";
                    //文件头部分
                    EDINode<string> childRoot = new EDINode<string>();
                    AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用

                    childRoot.Data = item;//递规跟节点
                    root.Childs.Add(childRoot);

                    // The UNB level ends when the inner call meets a trailer, normally UNZ.
                    Parser(cmd_queue, ref childRoot);
                    xml += "</" + GetHeader(item) + ">"
                       + Environment.NewLine;
                }
                else if (GetHeader(cmd_queue.ElementAt(0)) == "UNG")
                {
                    string item = cmd_queue.Dequeue();
                    xml += "<" + GetHeader(item) + " ";
                    EDINode<string> childRoot = new EDINode<string>();
                    AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用

                    childRoot.Data = item;//递规跟节点
                    root.Childs.Add(childRoot);

                    // Functional groups nest in the same way; UNE normally ends this level.
                    Parser(cmd_queue, ref childRoot);
                    xml += "</" + GetHeader(item) + ">"
                       + Environment.NewLine;
                }
                else if (GetHeader(cmd_queue.ElementAt(0)) == "UNH")
                {
                    // Message type is the part before the first ':' of the third '+'-piece. For
                    // example, "UNH+1+INVRPT:D:96A:UN" gives "INVRPT:D:96A:UN" and then "INVRPT".
                    // This runs outside the try, so a UNH with fewer than three pieces throws out
                    // of the parse.
                    string type_message = cmd_queue.ElementAt(0).Trim().Split('+')[2].Split(':')[0];
                    #region  检查并修正该文件类型的XSD文件
                    // Any exception in this block, such as a refused name, a missing or malformed
                    // template, or an unreadable count, sends control to the fallback. Segments
                    // and text that TravelXml consumed before the throw stay consumed, and the
                    // fallback resumes from the current head.
                    try
                    {
                        //获取用户定义的xsd模组检查符合要求不，
                        //并加载指定文件类型的xsd模组

                        if (!IsPathSegment(type_message) || !IsPathSegment(EdiVersionIdentifier))
                            throw new ArgumentException("Invalid message type or version identifier.");
                        XmlDocument xDoc = new XmlDocument();
                        // Template path is the configured base, then "/edifact/", the version
                        // identifier, and "/<type>.XML". Both variable parts passed IsPathSegment
                        // just above.
                        xDoc.Load(Global.EdiXmlTempeleURL + "/edifact/" + EdiVersionIdentifier + "/" + type_message + ".XML");
                        XmlElement root_element = xDoc.DocumentElement;
                        // The document element is matched against the head segment's header, so it
                        // must be named UNH for anything to be consumed. The message node is added
                        // under the current level's root.
                        TravelXml(cmd_queue, ref root, root_element);
                    }
                    catch
                    {
                        #region    硬编码各类型Edi文件至xml节点 不需要xsd模组支持
                        // Fallback dispatch by message type. Types not listed, and the
                        // unKnonwEdiTypeIdentifier marker, go to the generic walker. The UNH is
                        // normally still at the head for the chosen parser to open.
                        switch (type_message)
                        {
                            case "ORDERS":
                                ParserORDERS(cmd_queue, ref root);
                                break;
                            case "ORDRSP":
                                ParserORDRSP(cmd_queue, ref root);
                                break;
                            case "INVOIC":
                                ParserINVOIC(cmd_queue, ref root);
                                break;
                            case "DESADV":
                                ParserDESADV(cmd_queue, ref root);
                                break;
                            case "PRICAT":
                                ParserPRICAT(cmd_queue, ref root);
                                break;
                            case "INVRPT":
                                ParserINVRPT(cmd_queue, ref root);
                                break;
                            case "unKnonwEdiTypeIdentifier":
                                ParserUnknowType(cmd_queue, ref root);
                                break;
                            default:
                                ParserUnknowType(cmd_queue, ref root);
                                break;
                        }
                        #endregion
                    }
                    #endregion

                }
                else
                {
                    // Segments other than envelope headers are dequeued here, before their header
                    // is checked.
                    string item = cmd_queue.Dequeue();
                    if (GetHeader(item) != "UNT" && GetHeader(item) != "UNE" && GetHeader(item) != "UNZ")
                    {
                        xml += "<" + GetHeader(item) + " ";
                        EDINode<string> childRoot = new EDINode<string>();
                        //表头部分
                        AddAllElement(ref childRoot, item);//把当前数据序列所有元素添加到当前节点数据结构 用户递归调用
                        childRoot.Data = item;//递规跟节点
                        // Non-envelope segments outside a message are stored as leaves under the
                        // current level.
                        root.Childs.Add(childRoot);
                        xml += "</" + GetHeader(item) + ">"
                        + Environment.NewLine;
                    }
                    else
                    {
                        // A trailer ends this level and is dropped.
                        return;
                    }
                }
            }
        }
        #endregion    
        /// <summary>
        /// Builds the segment queue from EdiMsg and runs Parser over it. Text is split into lines
        /// first and then on the apostrophe segment terminator, so segments may sit one per line or
        /// several per line, but a segment must not span a line break.
        /// </summary>
        public string RensaRelParser()
        {
            string[] ss = EdiMsg.Split('\n');
            Queue<string> cmd_queue = new Queue<string>( );
            foreach (var str in ss)
            {
                // Splitting on '\n' leaves "\r" from CRLF endings; such lines and empty ones are
                // skipped.
                if (str == Environment.NewLine || str == "\r\n" || str == "\r" || str == "\n" || str == "") continue;
                // For example, the line "UNH+1+INVRPT:D:96A'BGM+35'" splits into
                // "UNH+1+INVRPT:D:96A", "BGM+35" and a trailing empty piece, which is skipped
                // below.
                string[] seg_list = str.Trim().Split('\'');
                foreach (var seg in seg_list)
                {
                    if (seg == Environment.NewLine || seg == "\r\n" || seg == "\r" || seg == "\n" || seg == "") continue;
                    // Pieces that are blank after trimming, or whose first character is ';' or
                    // '-', are not queued.
                    if (seg.Trim() == "" || seg.Trim().Substring(0, 1) == ";" || seg.Trim().Substring(0, 1) == "-" || seg.Trim().Substring(0, 1) == ";") continue;
                    cmd_queue.Enqueue(seg.Trim());
                }//每行一条数据序列
            }
            #region 确定文件类型编码
            // Must be set before Parser runs, because the UNH branch builds the template path from
            // it.
            EdiVersionIdentifier = GetEdiVersion();
            #endregion
            // Passing the field by ref lets a UNA segment replace root during the parse.
            Parser(cmd_queue,ref root);
            // Returns the whole accumulated xml field, including any text left from earlier parses
            // on this instance.
            return xml;
        }
        #endregion   
        #region Edi To xml
        /// <summary>
        /// Runs the parse and then publishes the tree.
        /// </summary>
        public string Edi2Xml()
        {
            string msg = RensaRelParser();
            // Read after the parse so that EdiTree gets the node that may have replaced root
            // during UNA handling.
            EdiTree = root;
            return msg;
        }
        /// <summary>
        /// Returns an empty string; no conversion is done here.
        /// </summary>
        public string Edi2Excel()
        {
            return "";
        }
        /// <summary>
        /// Returns an empty string; no JSON is produced here.
        /// </summary>
        public string Edi2Json()
        {
            return "";
        }
        #endregion
        #region Xml to Edi
        /// <summary>
        /// Returns an empty string; no EDI text is built from XML here.
        /// </summary>
        public string Xml2Edi()
        {
            return "";
        }
        #endregion
        #region Excel to Edi
        /// <summary>
        /// Returns an empty string; no EDI text is built from a spreadsheet here.
        /// </summary>
        public string Excel2Edi()
        {
            return "";
        }
        #endregion
        #region Json to Edi
        /// <summary>
        /// Returns an empty string; no EDI text is built from JSON here.
        /// </summary>
        public string Json2Edi()
        {
            return "";
        }
        #endregion
    }
}
