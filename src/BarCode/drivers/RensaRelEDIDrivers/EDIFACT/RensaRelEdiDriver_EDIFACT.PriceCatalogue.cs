/*
 * Turns a queue of PRICAT segment strings into an EDINode tree and, in step with it, appends a
 * nested XML string to the class's shared xml field. ParserPRICAT dequeues one segment at a time.
 * At each UNA, UNB, UNG or UNH it calls itself, so every segment up to the next UNT, UNE or UNZ
 * lands below that node. Other segments become children of the current node. Those with known
 * sub-segments also pull in the run of segments right after them whose headers are in a fixed set,
 * nesting up to four levels below a PGI. Each XML open tag is written before its children are read
 * and closed after them, so the text nests the same way as the tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Security;
using System.Web.Security;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using Org.BouncyCastle.Utilities;
using Newtonsoft.Json;

namespace BarCode.drivers.RensaRelEDIDrivers.EDIFACT
{
    public partial class RensaRelEdiDriver_EDIFACT : IRensaRelEDIDriver
    {
        #region PRICAT
        /// <summary>
        /// Consumes cmd_queue from the front, so the caller sees the taken segments gone; root is a
        /// ref parameter because a UNA replaces it. The method returns when the queue is empty or
        /// when a UNT, UNE or UNZ is dequeued, and each such segment closes exactly one recursion
        /// level. Example: UNA, UNB, UNH, BGM, UNT, UNZ builds UNA → UNB → UNH → BGM. The UNT ends
        /// the UNH level, the UNZ ends the UNB level, and the UNA level then finds the queue empty
        /// and returns.
        /// </summary>
        private void ParserPRICAT(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            // This loop runs until the queue is empty. The group loops further down also dequeue,
            // so one pass here can consume many segments, for example a PGI together with its
            // whole LIN and ALC subtree.
            while (cmd_queue.Count > 0)
            {
                // A segment taken here is gone for good. Terminators are dequeued as well, so UNT,
                // UNE and UNZ never appear in the tree or in the XML.
                string cmd = cmd_queue.Dequeue();
                //Service string
                if (GetHeader(cmd) == "UNA:")
                {
                    // The header is matched with its trailing colon, so the attribute name drops
                    // the colon and the value keeps it. With GetHeader returning "UNA:", this
                    // writes <ITEMS UNA="UNA:">. This is the only branch that writes the ITEMS
                    // element; every other branch writes item elements.
                    xml += "<ITEMS " + GetHeader(cmd).Replace(":", "") + "=\"" + GetHeader(cmd) + "\">";
                    // A fresh node replaces root. Because root is passed by ref, the caller's
                    // variable now points at this node, and every later UNB, UNG, UNH or plain
                    // segment read at the next level is attached under it.
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmd);
                    // Data is set to the literal UNA after AddAllElement has run, whereas every
                    // other node's Data holds its raw segment text.
                    root.Data = "UNA";
                    // Everything up to the next terminator, or to the end of the queue, is read
                    // below the new root. The closing ITEMS tag is appended only after that call
                    // returns, which keeps the XML nesting matched to the tree.
                    ParserPRICAT(cmd_queue, ref root);
                    xml += "</ITEMS>";
                }
                else if (GetHeader(cmd) == "UNB")
                {
                    // For envelope and message headers the attribute name and its value are both
                    // the header, for example <item UNB="UNB">. Here, unlike the nested group
                    // segments, the segment's data does not go into the XML.
                    xml += "<item " + GetHeader(cmd) + "=\"" + GetHeader(cmd) + "\">";
                    // Each node gets a fresh EDINode and is handed by ref, together with the raw
                    // segment, to AddAllElement before it is linked.
                    EDINode<string> child = new EDINode<string>();
                    AddAllElement(ref child, cmd);
                    child.Data = cmd;
                    // The UNB node is linked into root before recursing. The recursive call then
                    // attaches segments to a node that already sits in the tree.
                    root.Childs.Add(child);
                    // Segments up to the next UNT, UNE or UNZ become descendants of this UNB. A
                    // UNG or UNH met on the way opens a deeper level, so each one consumes its own
                    // terminator before control comes back here.
                    ParserPRICAT(cmd_queue, ref child);
                    // This closing tag is written only after the recursive call returns, so it
                    // follows every tag written for the UNB's descendants.
                    xml += "</item>";
                }
                else if (GetHeader(cmd) == "UNG")
                {
                    // UNG follows the same pattern as UNB. It opens a level whose content is read
                    // by the recursive call until a terminator ends it.
                    xml += "<item " + GetHeader(cmd) + "=\"" + GetHeader(cmd) + "\">";
                    EDINode<string> child = new EDINode<string>();
                    AddAllElement(ref child, cmd);
                    child.Data = cmd;
                    // The UNG node is linked under whatever node the current level belongs to.
                    // Inside a UNB level that node is the UNB, and at the level opened by UNA it
                    // is the UNA root.
                    root.Childs.Add(child);
                    ParserPRICAT(cmd_queue, ref child);
                    xml += "</item>";
                }
                else if (GetHeader(cmd) == "UNH")
                {
                    // UNH opens a message level. The message's own segments are read by the
                    // recursive call and attached under this node, so PGI, LIN and the rest end up
                    // below the UNH.
                    xml += "<item " + GetHeader(cmd) + "=\"" + GetHeader(cmd) + "\">";
                    EDINode<string> child = new EDINode<string>();
                    AddAllElement(ref child, cmd);
                    child.Data = cmd;
                    root.Childs.Add(child);
                    // The matching UNT is expected to end this level. Any other terminator reached
                    // first ends it as well, because the terminator branch does not check which
                    // header opened the level.
                    ParserPRICAT(cmd_queue, ref child);
                    xml += "</item>";
                }
                else if (GetHeader(cmd) == "UNT" || GetHeader(cmd) == "UNE" || GetHeader(cmd) == "UNZ")
                {
                    // Each of the three terminators ends only the current level, whichever header
                    // opened it. The caller's loop then carries on with the next segment in the
                    // queue.
                    return;
                }
                else
                {
                    // Every other segment becomes a child of the current level's node. Its open
                    // tag is written before its sub-segments, so the XML places them inside it.
                    // The attribute is again header=header, not the segment data.
                    xml += "<item " + GetHeader(cmd) + "=\"" + GetHeader(cmd) + "\">";
                    EDINode<string> child = new EDINode<string>();
                    // AddAllElement runs before Data is assigned here, so the node always ends up
                    // with the raw segment text as its Data.
                    AddAllElement(ref child, cmd);
                    child.Data = cmd;
                    // Only the headers listed in this switch collect sub-segments. Any other
                    // header at this level, such as DTM, FTX or LOC, becomes a leaf child and
                    // drops straight through to the add below.
                    switch (GetHeader(cmd))
                    {
                        case "RFF":
                            {
                                // Group rule used by every case: after an RFF, each DTM that
                                // directly follows is pulled into the RFF's children. The first
                                // segment with any other header stays in the queue for the outer
                                // loop. For example, RFF, DTM, DTM, NAD gives an RFF with two DTM
                                // children, and the NAD is then read as its sibling.
                                HashSet<string> dtm = new HashSet<string>() { "DTM" };
                                // ElementAt(0) only peeks at the head without removing it. At
                                // least one segment has to remain, because ElementAt throws
                                // ArgumentOutOfRangeException on an empty sequence, and every
                                // group loop below peeks the same way.
                                while (dtm.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> child_RFF = new EDINode<string>();
                                    // Nested segments get Data first and then pass it to
                                    // AddAllElement, the reverse of the order used for the outer
                                    // segment.
                                    child_RFF.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref child_RFF, child_RFF.Data);
                                    // SecurityElement.Escape turns <, >, &, " and ' into XML
                                    // entities so the segment data can sit inside a double-quoted
                                    // attribute. For example, data A&B is written as A&amp;B.
                                    // Nested tags carry GetData's result as the attribute value,
                                    // unlike the outer tags.
                                    xml += "<item " + GetHeader(child_RFF.Data) + "=\"" + SecurityElement.Escape(GetData(child_RFF.Data)) + "\">";
                                    // Inner children are added to child at once, while child
                                    // itself joins root only after its whole group has been read.
                                    child.Childs.Add(child_RFF);
                                    xml += "</item>";
                                }
                            }
                            break;
                        case "NAD":
                            {
                                // A NAD group takes LOC, RFF and CTA in any order and any number.
                                // NAD is not in the set, so consecutive NADs end each other's
                                // groups and become siblings under the current level instead of
                                // nesting.
                                HashSet<string> LOC_RFF_CTA = new HashSet<string>() { "LOC", "RFF", "CTA" };
                                while (LOC_RFF_CTA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> child_NAD = new EDINode<string>();
                                    child_NAD.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref child_NAD, child_NAD.Data);
                                    xml += "<item " + GetHeader(child_NAD.Data) + "=\"" + SecurityElement.Escape(GetData(child_NAD.Data)) + "\">";
                                    // Inside the NAD group, an RFF or a CTA opens a third level.
                                    // LOC has no case and stays a leaf of the NAD.
                                    switch (GetHeader(child_NAD.Data))
                                    {
                                        case "RFF":
                                            {
                                                // A DTM after an RFF inside a NAD is claimed by that
                                                // RFF. The first non-DTM goes back to the NAD loop:
                                                // NAD, RFF, DTM, LOC puts the DTM under the RFF and
                                                // the LOC under the NAD.
                                                HashSet<string> child_RFF_DTM = new HashSet<string>() { "DTM" };
                                                while (child_RFF_DTM.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_RFF = new EDINode<string>();
                                                    child_RFF.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_RFF, child_RFF.Data);
                                                    xml += "<item " + GetHeader(child_RFF.Data) + "=\"" + SecurityElement.Escape(GetData(child_RFF.Data)) + "\">";
                                                    child_NAD.Childs.Add(child_RFF);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "CTA":
                                            {
                                                // COM segments after a CTA become its children. CTA,
                                                // COM, COM, RFF puts both COMs under the CTA and
                                                // leaves the RFF for the NAD loop, which adds it as
                                                // the next NAD child.
                                                HashSet<string> child_CTA_COM = new HashSet<string>() { "COM" };
                                                while (child_CTA_COM.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_CTA = new EDINode<string>();
                                                    child_CTA.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_CTA, child_CTA.Data);
                                                    xml += "<item " + GetHeader(child_CTA.Data) + "=\"" + SecurityElement.Escape(GetData(child_CTA.Data)) + "\">";
                                                    child_NAD.Childs.Add(child_CTA);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                    }
                                    // The NAD member is linked only after its own RFF or CTA
                                    // children are collected, and its closing tag follows theirs.
                                    child.Childs.Add(child_NAD);
                                    xml += "</item>";
                                }
                            }
                            break;
                        case "TAX":
                            {
                                // A top-level TAX takes the MOA segments that follow it. The same
                                // TAX → MOA rule is applied to TAX inside ALC, PGI and LIN, so an
                                // MOA directly after any TAX always nests under that TAX.
                                HashSet<string> child_TAX_MOA = new HashSet<string>() { "MOA" };
                                while (child_TAX_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> child_TAX = new EDINode<string>();
                                    child_TAX.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref child_TAX, child_TAX.Data);
                                    xml += "<item " + GetHeader(child_TAX.Data) + "=\"" + SecurityElement.Escape(GetData(child_TAX.Data)) + "\">";
                                    child.Childs.Add(child_TAX);
                                    xml += "</item>";
                                }
                            }
                            break;
                        case "CUX":
                            {
                                // CUX takes the DTMs that follow it. At this level, CUX, DTM, FTX
                                // gives a CUX with one DTM child, followed by a separate FTX leaf.
                                HashSet<string> child_CUX_DTM = new HashSet<string>() { "DTM" };
                                while (child_CUX_DTM.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> child_CUX = new EDINode<string>();
                                    child_CUX.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref child_CUX, child_CUX.Data);
                                    xml += "<item " + GetHeader(child_CUX.Data) + "=\"" + SecurityElement.Escape(GetData(child_CUX.Data)) + "\">";
                                    child.Childs.Add(child_CUX);
                                    xml += "</item>";
                                }
                            }
                            break;
                        case "PAT":
                            {
                                // PAT takes DTM, PCD and MOA in any order until another header
                                // appears. None of them has its own sub-group here, so the PAT
                                // tree stays two levels deep.
                                HashSet<string> child_PAT_DTM_PCD_MOA = new HashSet<string>() { "DTM", "PCD", "MOA" };
                                while (child_PAT_DTM_PCD_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> child_PAT = new EDINode<string>();
                                    child_PAT.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref child_PAT, child_PAT.Data);
                                    xml += "<item " + GetHeader(child_PAT.Data) + "=\"" + SecurityElement.Escape(GetData(child_PAT.Data)) + "\">";
                                    child.Childs.Add(child_PAT);
                                    xml += "</item>";
                                }
                            }
                            break;
                        case "TDT":
                            {
                                // TDT takes the LOCs that follow it. A LOC with no TDT or TOD
                                // right before it becomes a leaf of the current level instead.
                                HashSet<string> child_TDT_LOC = new HashSet<string>() { "LOC" };
                                while (child_TDT_LOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> child_TDT = new EDINode<string>();
                                    child_TDT.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref child_TDT, child_TDT.Data);
                                    xml += "<item " + GetHeader(child_TDT.Data) + "=\"" + SecurityElement.Escape(GetData(child_TDT.Data)) + "\">";
                                    child.Childs.Add(child_TDT);
                                    xml += "</item>";
                                }
                            }
                            break;
                        case "TOD":
                            {
                                // Same rule for TOD: consecutive LOCs go under the TOD, and the
                                // first other header returns to the outer loop.
                                HashSet<string> child_TOD_LOC = new HashSet<string>() { "LOC" };
                                while (child_TOD_LOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> child_TOD = new EDINode<string>();
                                    child_TOD.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref child_TOD, child_TOD.Data);
                                    xml += "<item " + GetHeader(child_TOD.Data) + "=\"" + SecurityElement.Escape(GetData(child_TOD.Data)) + "\">";
                                    child.Childs.Add(child_TOD);
                                    xml += "</item>";
                                }
                            }
                            break;
                        case "ALC":
                            {
                                // The top-level ALC group accepts ALI, DTM, QTY, PCD, MOA, RTE and
                                // TAX. RNG is not in this set, so ALC, RNG ends the group at the
                                // RNG, which then becomes a separate child of the current level.
                                HashSet<string> child_ALC_ALI_DTM_QTY_PCD_MOA_RTE_TAX = new HashSet<string>() { "ALI", "DTM", "QTY", "PCD", "MOA", "RTE", "TAX" };
                                while (child_ALC_ALI_DTM_QTY_PCD_MOA_RTE_TAX.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> child_ALC = new EDINode<string>();
                                    child_ALC.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref child_ALC, child_ALC.Data);
                                    xml += "<item " + GetHeader(child_ALC.Data) + "=\"" + SecurityElement.Escape(GetData(child_ALC.Data)) + "\">";
                                    // Inner claims win over the ALC loop. ALC, TAX, MOA, MOA puts
                                    // both MOAs under the TAX. In ALC, QTY, MOA the MOA stays a
                                    // direct ALC child, because QTY only claims RNG.
                                    switch (GetHeader(child_ALC.Data))
                                    {
                                        case "QTY":
                                            {
                                                // QTY, PCD, MOA and RTE each pull in the RNG
                                                // segments right after them. RNG is reachable only
                                                // this way inside an ALC: ALC, QTY, RNG, RNG gives
                                                // QTY two RNG children.
                                                HashSet<string> child_QTY_RNG = new HashSet<string>() { "RNG" };
                                                while (child_QTY_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_QTY = new EDINode<string>();
                                                    child_QTY.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_QTY, child_QTY.Data);
                                                    xml += "<item " + GetHeader(child_QTY.Data) + "=\"" + SecurityElement.Escape(GetData(child_QTY.Data)) + "\">";
                                                    // RNG nodes hang from the QTY node under
                                                    // construction; the QTY node itself is linked to the
                                                    // ALC only after this loop ends.
                                                    child_ALC.Childs.Add(child_QTY);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "PCD":
                                            {
                                                HashSet<string> child_PCD_RNG = new HashSet<string>() { "RNG" };
                                                while (child_PCD_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_PCD = new EDINode<string>();
                                                    child_PCD.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_PCD, child_PCD.Data);
                                                    xml += "<item " + GetHeader(child_PCD.Data) + "=\"" + SecurityElement.Escape(GetData(child_PCD.Data)) + "\">";
                                                    // Same RNG rule for PCD: ALC, PCD, RNG, MOA puts the
                                                    // RNG under the PCD and hands the MOA back to the
                                                    // ALC loop.
                                                    child_ALC.Childs.Add(child_PCD);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "MOA":
                                            {
                                                HashSet<string> child_MOA_RNG = new HashSet<string>() { "RNG" };
                                                while (child_MOA_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_MOA = new EDINode<string>();
                                                    child_MOA.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_MOA, child_MOA.Data);
                                                    xml += "<item " + GetHeader(child_MOA.Data) + "=\"" + SecurityElement.Escape(GetData(child_MOA.Data)) + "\">";
                                                    // An MOA directly inside an ALC can also carry RNG
                                                    // segments. An MOA nested under a TAX cannot, since
                                                    // the TAX loop has no switch.
                                                    child_ALC.Childs.Add(child_MOA);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "RTE":
                                            {
                                                HashSet<string> child_RTE_RNG = new HashSet<string>() { "RNG" };
                                                while (child_RTE_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_RTE = new EDINode<string>();
                                                    child_RTE.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_RTE, child_RTE.Data);
                                                    xml += "<item " + GetHeader(child_RTE.Data) + "=\"" + SecurityElement.Escape(GetData(child_RTE.Data)) + "\">";
                                                    child_ALC.Childs.Add(child_RTE);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "TAX":
                                            {
                                                // The TAX inside an ALC takes MOAs just like a
                                                // top-level TAX. Those MOAs are plain children and
                                                // do not pull in RNG.
                                                HashSet<string> child_TAX_MOA = new HashSet<string>() { "MOA" };
                                                while (child_TAX_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_TAX = new EDINode<string>();
                                                    child_TAX.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_TAX, child_TAX.Data);
                                                    xml += "<item " + GetHeader(child_TAX.Data) + "=\"" + SecurityElement.Escape(GetData(child_TAX.Data)) + "\">";
                                                    child_ALC.Childs.Add(child_TAX);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                    }
                                    // The ALC member joins the top-level ALC node after its RNG or
                                    // MOA children, so child-before-parent linking holds at every
                                    // depth.
                                    child.Childs.Add(child_ALC);
                                    xml += "</item>";
                                }
                            }
                            break;
                        case "PGI":
                            {
                                // PGI is the widest group: fourteen headers may follow it, and ten
                                // of them open their own sub-groups. PGI is not in the set, so the
                                // next PGI ends this group and comes back to the outer loop as a
                                // new sibling.
                                HashSet<string> child_PGI_DTM_QTY_ALI_FTX_CUX_PRI_TAX_ALC_NAD_PAT_TDT_TOD_PAC_LIN = new HashSet<string>() { "DTM", "QTY", "ALI", "FTX", "CUX", "PRI", "TAX", "ALC", "NAD", "PAT", "TDT", "TOD", "PAC", "LIN" };
                                while (child_PGI_DTM_QTY_ALI_FTX_CUX_PRI_TAX_ALC_NAD_PAT_TDT_TOD_PAC_LIN.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> child_PGI = new EDINode<string>();
                                    child_PGI.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref child_PGI, child_PGI.Data);
                                    xml += "<item " + GetHeader(child_PGI.Data) + "=\"" + SecurityElement.Escape(GetData(child_PGI.Data)) + "\">";
                                    // DTM, QTY, ALI and FTX have no case here and are leaves of
                                    // the PGI.
                                    switch (GetHeader(child_PGI.Data))
                                    {
                                        case "CUX":
                                            {
                                                // PGI, CUX, DTM puts the DTM under the CUX, not
                                                // directly under the PGI, because the CUX loop runs
                                                // first. A DTM becomes a PGI leaf only after a
                                                // segment that does not claim DTM, as in PGI, DTM or
                                                // PGI, TAX, DTM.
                                                HashSet<string> child_CUX_DTM = new HashSet<string>() { "DTM" };
                                                while (child_CUX_DTM.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_CUX = new EDINode<string>();
                                                    child_CUX.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_CUX, child_CUX.Data);
                                                    xml += "<item " + GetHeader(child_CUX.Data) + "=\"" + SecurityElement.Escape(GetData(child_CUX.Data)) + "\">";
                                                    child_PGI.Childs.Add(child_CUX);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "PRI":
                                            {
                                                // A PRI inside a PGI takes CUX, APR, RNG and DTM. A
                                                // CUX here is a plain PRI child and does not pull in
                                                // its own DTMs, so PRI, CUX, DTM puts both under the
                                                // PRI.
                                                HashSet<string> child_PRI_CUX_APR_RNG_DTM = new HashSet<string>() { "CUX", "APR", "RNG", "DTM" };
                                                while (child_PRI_CUX_APR_RNG_DTM.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_PRI = new EDINode<string>();
                                                    child_PRI.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_PRI, child_PRI.Data);
                                                    xml += "<item " + GetHeader(child_PRI.Data) + "=\"" + SecurityElement.Escape(GetData(child_PRI.Data)) + "\">";
                                                    child_PGI.Childs.Add(child_PRI);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "TAX":
                                            {
                                                // The TAX → MOA rule applies inside a PGI as well.
                                                // The collected MOAs are attached to the TAX, which
                                                // is then attached to the PGI.
                                                HashSet<string> child_TAX_MOA = new HashSet<string>() { "MOA" };
                                                while (child_TAX_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_TAX = new EDINode<string>();
                                                    child_TAX.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_TAX, child_TAX.Data);
                                                    xml += "<item " + GetHeader(child_TAX.Data) + "=\"" + SecurityElement.Escape(GetData(child_TAX.Data)) + "\">";
                                                    child_PGI.Childs.Add(child_TAX);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "ALC":
                                            {
                                                // Like the top-level ALC group but without DTM. PGI,
                                                // ALC, DTM ends the ALC group at the DTM, which
                                                // becomes a leaf of the PGI.
                                                HashSet<string> child_ALC_ALI_QTY_PCD_MOA_RTE_TAX = new HashSet<string>() { "ALI", "QTY", "PCD", "MOA", "RTE", "TAX" };
                                                while (child_ALC_ALI_QTY_PCD_MOA_RTE_TAX.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_ALC = new EDINode<string>();
                                                    child_ALC.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_ALC, child_ALC.Data);
                                                    xml += "<item " + GetHeader(child_ALC.Data) + "=\"" + SecurityElement.Escape(GetData(child_ALC.Data)) + "\">";
                                                    // Same nested rules as the top-level ALC switch:
                                                    // QTY, PCD, MOA and RTE take RNG, and TAX takes MOA.
                                                    switch (GetHeader(child_ALC.Data))
                                                    {
                                                        case "QTY":
                                                            {
                                                                HashSet<string> child_QTY_RNG = new HashSet<string>() { "RNG" };
                                                                while (child_QTY_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_QTY = new EDINode<string>();
                                                                    child_QTY.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_QTY, child_QTY.Data);
                                                                    xml += "<item " + GetHeader(child_QTY.Data) + "=\"" + SecurityElement.Escape(GetData(child_QTY.Data)) + "\">";
                                                                    // The RNG lands three levels below the PGI: PGI →
                                                                    // ALC → QTY → RNG.
                                                                    child_ALC.Childs.Add(child_QTY);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "PCD":
                                                            {
                                                                HashSet<string> child_PCD_RNG = new HashSet<string>() { "RNG" };
                                                                while (child_PCD_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_PCD = new EDINode<string>();
                                                                    child_PCD.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_PCD, child_PCD.Data);
                                                                    xml += "<item " + GetHeader(child_PCD.Data) + "=\"" + SecurityElement.Escape(GetData(child_PCD.Data)) + "\">";
                                                                    child_ALC.Childs.Add(child_PCD);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "MOA":
                                                            {
                                                                HashSet<string> child_MOA_RNG = new HashSet<string>() { "RNG" };
                                                                while (child_MOA_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_MOA = new EDINode<string>();
                                                                    child_MOA.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_MOA, child_MOA.Data);
                                                                    xml += "<item " + GetHeader(child_MOA.Data) + "=\"" + SecurityElement.Escape(GetData(child_MOA.Data)) + "\">";
                                                                    child_ALC.Childs.Add(child_MOA);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "RTE":
                                                            {
                                                                HashSet<string> child_RTE_RNG = new HashSet<string>() { "RNG" };
                                                                while (child_RTE_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_RTE = new EDINode<string>();
                                                                    child_RTE.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_RTE, child_RTE.Data);
                                                                    xml += "<item " + GetHeader(child_RTE.Data) + "=\"" + SecurityElement.Escape(GetData(child_RTE.Data)) + "\">";
                                                                    child_ALC.Childs.Add(child_RTE);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "TAX":
                                                            {
                                                                HashSet<string> child_TAX_MOA = new HashSet<string>() { "MOA" };
                                                                while (child_TAX_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_TAX = new EDINode<string>();
                                                                    child_TAX.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_TAX, child_TAX.Data);
                                                                    xml += "<item " + GetHeader(child_TAX.Data) + "=\"" + SecurityElement.Escape(GetData(child_TAX.Data)) + "\">";
                                                                    child_ALC.Childs.Add(child_TAX);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                    }
                                                    // The ALC is linked under the PGI, not under the
                                                    // outer node, so allowances read inside a price
                                                    // group stay with that group.
                                                    child_PGI.Childs.Add(child_ALC);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "NAD":
                                            {
                                                HashSet<string> child_NAD_LOC_RFF_CTA = new HashSet<string>() { "LOC", "RFF", "CTA" };
                                                // A NAD inside a PGI follows the same LOC, RFF, CTA
                                                // rule as a top-level NAD, one level deeper.
                                                while (child_NAD_LOC_RFF_CTA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_NAD = new EDINode<string>();
                                                    child_NAD.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_NAD, child_NAD.Data);
                                                    xml += "<item " + GetHeader(child_NAD.Data) + "=\"" + SecurityElement.Escape(GetData(child_NAD.Data)) + "\">";
                                                    switch (GetHeader(child_NAD.Data))
                                                    {
                                                        case "RFF":
                                                            {
                                                                HashSet<string> child_RFF_DTM = new HashSet<string>() { "DTM" };
                                                                // PGI, NAD, RFF, DTM puts the DTM under the RFF,
                                                                // which sits under the NAD, which sits under the
                                                                // PGI.
                                                                while (child_RFF_DTM.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_RFF = new EDINode<string>();
                                                                    child_RFF.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_RFF, child_RFF.Data);
                                                                    xml += "<item " + GetHeader(child_RFF.Data) + "=\"" + SecurityElement.Escape(GetData(child_RFF.Data)) + "\">";
                                                                    child_NAD.Childs.Add(child_RFF);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "CTA":
                                                            {
                                                                HashSet<string> child_CTA_COM = new HashSet<string>() { "COM" };
                                                                // COM after a CTA inside a PGI's NAD nests four
                                                                // levels below the PGI's parent: PGI → NAD → CTA →
                                                                // COM.
                                                                while (child_CTA_COM.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_CTA = new EDINode<string>();
                                                                    child_CTA.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_CTA, child_CTA.Data);
                                                                    xml += "<item " + GetHeader(child_CTA.Data) + "=\"" + SecurityElement.Escape(GetData(child_CTA.Data)) + "\">";
                                                                    child_NAD.Childs.Add(child_CTA);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                    }
                                                    // The NAD is added to the PGI after its RFF and CTA
                                                    // subtrees are complete.
                                                    child_PGI.Childs.Add(child_NAD);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "PAT":
                                            {
                                                HashSet<string> child_PAT_DTM_PCD_MOA = new HashSet<string>() { "DTM", "PCD", "MOA" };
                                                // A PAT inside a PGI takes DTM, PCD and MOA. A DTM
                                                // here is claimed by the PAT, so PGI, PAT, DTM does
                                                // not give the PGI a DTM leaf.
                                                while (child_PAT_DTM_PCD_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_PAT = new EDINode<string>();
                                                    child_PAT.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_PAT, child_PAT.Data);
                                                    xml += "<item " + GetHeader(child_PAT.Data) + "=\"" + SecurityElement.Escape(GetData(child_PAT.Data)) + "\">";
                                                    child_PGI.Childs.Add(child_PAT);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "TDT":
                                            {
                                                HashSet<string> child_TDT_LOC = new HashSet<string>() { "LOC" };
                                                // LOCs after a TDT go under the TDT. LOC is not in
                                                // the PGI set, so a LOC without a TDT or TOD before
                                                // it ends the PGI group.
                                                while (child_TDT_LOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_TDT = new EDINode<string>();
                                                    child_TDT.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_TDT, child_TDT.Data);
                                                    xml += "<item " + GetHeader(child_TDT.Data) + "=\"" + SecurityElement.Escape(GetData(child_TDT.Data)) + "\">";
                                                    child_PGI.Childs.Add(child_TDT);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "TOD":
                                            {
                                                HashSet<string> child_TOD_LOC = new HashSet<string>() { "LOC" };
                                                // Same LOC rule for TOD inside a PGI.
                                                while (child_TOD_LOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_TOD = new EDINode<string>();
                                                    child_TOD.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_TOD, child_TOD.Data);
                                                    xml += "<item " + GetHeader(child_TOD.Data) + "=\"" + SecurityElement.Escape(GetData(child_TOD.Data)) + "\">";
                                                    child_PGI.Childs.Add(child_TOD);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "PAC":
                                            {
                                                // PAC takes MEA and HAN. MEA is also in the LIN set,
                                                // but inside a PGI's PAC group it always goes to the
                                                // PAC.
                                                HashSet<string> child_PAC_MEA_HAN = new HashSet<string>() { "MEA", "HAN" };
                                                while (child_PAC_MEA_HAN.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_PAC = new EDINode<string>();
                                                    child_PAC.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_PAC, child_PAC.Data);
                                                    xml += "<item " + GetHeader(child_PAC.Data) + "=\"" + SecurityElement.Escape(GetData(child_PAC.Data)) + "\">";
                                                    child_PGI.Childs.Add(child_PAC);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                        case "LIN":
                                            {
                                                // The LIN group accepts twenty distinct headers. LIN
                                                // itself is absent, so LIN, IMD, LIN gives two LIN
                                                // siblings under the PGI: the second LIN ends the
                                                // first group, goes back to the PGI loop and opens
                                                // its own group. PGI is absent too, so the next PGI
                                                // leaves both loops.
                                                HashSet<string> child_LIN_PIA_IMD_MEA_QTY_HAN_ALI_DTM_NAD_RFF_LOC_DOC_FTX_CCI_TAX_CUX_PRI_ALC_PAC_TDT_TOD = new HashSet<string>() { "PIA", "PIA", "IMD", "MEA", "QTY", "HAN", "ALI", "DTM", "NAD", "RFF", "LOC", "DOC", "FTX", "CCI", "TAX", "CUX", "PRI", "ALC", "PAC", "TDT", "TOD" };
                                                while (child_LIN_PIA_IMD_MEA_QTY_HAN_ALI_DTM_NAD_RFF_LOC_DOC_FTX_CCI_TAX_CUX_PRI_ALC_PAC_TDT_TOD.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> child_LIN = new EDINode<string>();
                                                    child_LIN.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref child_LIN, child_LIN.Data);
                                                    xml += "<item " + GetHeader(child_LIN.Data) + "=\"" + SecurityElement.Escape(GetData(child_LIN.Data)) + "\">";
                                                    // CCI, TAX, CUX, PRI, ALC, PAC, TDT and TOD open a
                                                    // further level under the LIN. NAD and RFF have no
                                                    // case, so LIN, NAD, LOC puts the NAD and the LOC
                                                    // side by side under the LIN.
                                                    switch (GetHeader(child_LIN.Data))
                                                    {
                                                        case "CCI":
                                                            {
                                                                // A CCI takes CAV and MEA. LIN, CCI, MEA puts the
                                                                // MEA under the CCI, while LIN, MEA puts it directly
                                                                // under the LIN.
                                                                HashSet<string> child_CCI_CAV_MEA = new HashSet<string>() { "CAV", "MEA" };
                                                                while (child_CCI_CAV_MEA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_CCI = new EDINode<string>();
                                                                    child_CCI.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_CCI, child_CCI.Data);
                                                                    xml += "<item " + GetHeader(child_CCI.Data) + "=\"" + SecurityElement.Escape(GetData(child_CCI.Data)) + "\">";
                                                                    child_LIN.Childs.Add(child_CCI);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "TAX":
                                                            {
                                                                // The TAX → MOA rule also holds under a LIN. MOA is
                                                                // not in the LIN set, so an MOA without a TAX or ALC
                                                                // before it ends the LIN group.
                                                                HashSet<string> child_TAX_MOA = new HashSet<string>() { "MOA" };
                                                                while (child_TAX_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_TAX = new EDINode<string>();
                                                                    child_TAX.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_TAX, child_TAX.Data);
                                                                    xml += "<item " + GetHeader(child_TAX.Data) + "=\"" + SecurityElement.Escape(GetData(child_TAX.Data)) + "\">";
                                                                    child_LIN.Childs.Add(child_TAX);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "CUX":
                                                            {
                                                                // LIN, CUX, DTM puts the DTM under the CUX. A DTM
                                                                // right after the LIN is a leaf of the LIN.
                                                                HashSet<string> child_CUX_DTM = new HashSet<string>() { "DTM" };
                                                                while (child_CUX_DTM.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_CUX = new EDINode<string>();
                                                                    child_CUX.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_CUX, child_CUX.Data);
                                                                    xml += "<item " + GetHeader(child_CUX.Data) + "=\"" + SecurityElement.Escape(GetData(child_CUX.Data)) + "\">";
                                                                    child_LIN.Childs.Add(child_CUX);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "PRI":
                                                            {
                                                                // Under a LIN, a PRI also takes PCD, which the
                                                                // PGI-level PRI does not. LIN, PRI, PCD nests the
                                                                // PCD under the PRI, while PGI, PRI, PCD ends the
                                                                // PRI group at the PCD.
                                                                HashSet<string> child_PRI_CUX_APR_RNG_DTM_PCD = new HashSet<string>() { "CUX", "APR", "RNG", "DTM", "PCD" };
                                                                while (child_PRI_CUX_APR_RNG_DTM_PCD.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_PRI = new EDINode<string>();
                                                                    child_PRI.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_PRI, child_PRI.Data);
                                                                    xml += "<item " + GetHeader(child_PRI.Data) + "=\"" + SecurityElement.Escape(GetData(child_PRI.Data)) + "\">";
                                                                    child_LIN.Childs.Add(child_PRI);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "ALC":
                                                            {
                                                                // An ALC under a LIN accepts DTM again, as at top
                                                                // level. This is the deepest nesting in the file:
                                                                // PGI → LIN → ALC → QTY → RNG.
                                                                HashSet<string> child_ALC_ALI_DTM_QTY_PCD_MOA_RTE_TAX = new HashSet<string>() { "ALI", "DTM", "QTY", "PCD", "MOA", "RTE", "TAX" };
                                                                while (child_ALC_ALI_DTM_QTY_PCD_MOA_RTE_TAX.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_ALC = new EDINode<string>();
                                                                    child_ALC.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_ALC, child_ALC.Data);
                                                                    xml += "<item " + GetHeader(child_ALC.Data) + "=\"" + SecurityElement.Escape(GetData(child_ALC.Data)) + "\">";
                                                                    // The inner rules match the other ALC switches: the
                                                                    // four amount-like headers pull in RNG, and TAX
                                                                    // pulls in MOA.
                                                                    switch (GetHeader(child_ALC.Data))
                                                                    {
                                                                        case "QTY":
                                                                            {
                                                                                HashSet<string> child_QTY_RNG = new HashSet<string>() { "RNG" };
                                                                                while (child_QTY_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                                {
                                                                                    EDINode<string> child_QTY = new EDINode<string>();
                                                                                    child_QTY.Data = cmd_queue.Dequeue();
                                                                                    AddAllElement(ref child_QTY, child_QTY.Data);
                                                                                    xml += "<item " + GetHeader(child_QTY.Data) + "=\"" + SecurityElement.Escape(GetData(child_QTY.Data)) + "\">";
                                                                                    // This RNG sits four levels below the PGI, the
                                                                                    // deepest point the parser builds.
                                                                                    child_ALC.Childs.Add(child_QTY);
                                                                                    xml += "</item>";
                                                                                }
                                                                            }
                                                                            break;
                                                                        case "PCD":
                                                                            {
                                                                                HashSet<string> child_PCD_RNG = new HashSet<string>() { "RNG" };
                                                                                while (child_PCD_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                                {
                                                                                    EDINode<string> child_PCD = new EDINode<string>();
                                                                                    child_PCD.Data = cmd_queue.Dequeue();
                                                                                    AddAllElement(ref child_PCD, child_PCD.Data);
                                                                                    xml += "<item " + GetHeader(child_PCD.Data) + "=\"" + SecurityElement.Escape(GetData(child_PCD.Data)) + "\">";
                                                                                    child_ALC.Childs.Add(child_PCD);
                                                                                    xml += "</item>";
                                                                                }
                                                                            }
                                                                            break;
                                                                        case "MOA":
                                                                            {
                                                                                HashSet<string> child_MOA_RNG = new HashSet<string>() { "RNG" };
                                                                                while (child_MOA_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                                {
                                                                                    EDINode<string> child_MOA = new EDINode<string>();
                                                                                    child_MOA.Data = cmd_queue.Dequeue();
                                                                                    AddAllElement(ref child_MOA, child_MOA.Data);
                                                                                    xml += "<item " + GetHeader(child_MOA.Data) + "=\"" + SecurityElement.Escape(GetData(child_MOA.Data)) + "\">";
                                                                                    child_ALC.Childs.Add(child_MOA);
                                                                                    xml += "</item>";
                                                                                }
                                                                            }
                                                                            break;
                                                                        case "RTE":
                                                                            {
                                                                                HashSet<string> child_RTE_RNG = new HashSet<string>() { "RNG" };
                                                                                while (child_RTE_RNG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                                {
                                                                                    EDINode<string> child_RTE = new EDINode<string>();
                                                                                    child_RTE.Data = cmd_queue.Dequeue();
                                                                                    AddAllElement(ref child_RTE, child_RTE.Data);
                                                                                    xml += "<item " + GetHeader(child_RTE.Data) + "=\"" + SecurityElement.Escape(GetData(child_RTE.Data)) + "\">";
                                                                                    child_ALC.Childs.Add(child_RTE);
                                                                                    xml += "</item>";
                                                                                }
                                                                            }
                                                                            break;
                                                                        case "TAX":
                                                                            {
                                                                                HashSet<string> child_TAX_MOA = new HashSet<string>() { "MOA" };
                                                                                while (child_TAX_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                                {
                                                                                    EDINode<string> child_TAX = new EDINode<string>();
                                                                                    child_TAX.Data = cmd_queue.Dequeue();
                                                                                    AddAllElement(ref child_TAX, child_TAX.Data);
                                                                                    xml += "<item " + GetHeader(child_TAX.Data) + "=\"" + SecurityElement.Escape(GetData(child_TAX.Data)) + "\">";
                                                                                    // MOAs after a TAX inside a LIN's ALC go under the
                                                                                    // TAX. A following MOA that comes after another
                                                                                    // header goes back to the ALC loop instead.
                                                                                    child_ALC.Childs.Add(child_TAX);
                                                                                    xml += "</item>";
                                                                                }
                                                                            }
                                                                            break;
                                                                    }
                                                                    // The ALC is linked under the LIN once its subtree
                                                                    // is complete.
                                                                    child_LIN.Childs.Add(child_ALC);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "PAC":
                                                            {
                                                                // A PAC under a LIN takes MEA and HAN. LIN, PAC,
                                                                // MEA, IMD puts the MEA under the PAC, and the IMD
                                                                // goes back to the LIN loop.
                                                                HashSet<string> child_PAC_MEA_HAN = new HashSet<string>() { "MEA", "HAN" };
                                                                while (child_PAC_MEA_HAN.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_PAC = new EDINode<string>();
                                                                    child_PAC.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_PAC, child_PAC.Data);
                                                                    xml += "<item " + GetHeader(child_PAC.Data) + "=\"" + SecurityElement.Escape(GetData(child_PAC.Data)) + "\">";
                                                                    child_LIN.Childs.Add(child_PAC);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "PAT":
                                                            {
                                                                HashSet<string> child_PAT_DTM_PCD_MOA = new HashSet<string>() { "DTM", "PCD", "MOA" };
                                                                while (child_PAT_DTM_PCD_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_PAT = new EDINode<string>();
                                                                    child_PAT.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_PAT, child_PAT.Data);
                                                                    xml += "<item " + GetHeader(child_PAT.Data) + "=\"" + SecurityElement.Escape(GetData(child_PAT.Data)) + "\">";
                                                                    child_LIN.Childs.Add(child_PAT);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "TDT":
                                                            {
                                                                HashSet<string> child_TDT_LOC = new HashSet<string>() { "LOC" };
                                                                // LOCs after a TDT under a LIN nest under that TDT.
                                                                // A LOC directly after other LIN segments is a LIN
                                                                // leaf, because LOC is in the LIN set.
                                                                while (child_TDT_LOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_TDT = new EDINode<string>();
                                                                    child_TDT.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_TDT, child_TDT.Data);
                                                                    xml += "<item " + GetHeader(child_TDT.Data) + "=\"" + SecurityElement.Escape(GetData(child_TDT.Data)) + "\">";
                                                                    child_LIN.Childs.Add(child_TDT);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                        case "TOD":
                                                            {
                                                                HashSet<string> child_TOD_LOC = new HashSet<string>() { "LOC" };
                                                                // Same LOC rule for TOD under a LIN.
                                                                while (child_TOD_LOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> child_TOD = new EDINode<string>();
                                                                    child_TOD.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref child_TOD, child_TOD.Data);
                                                                    xml += "<item " + GetHeader(child_TOD.Data) + "=\"" + SecurityElement.Escape(GetData(child_TOD.Data)) + "\">";
                                                                    child_LIN.Childs.Add(child_TOD);
                                                                    xml += "</item>";
                                                                }
                                                            }
                                                            break;
                                                    }
                                                    // Each LIN is added to the PGI after its whole group
                                                    // is read. Because the next sibling is read only
                                                    // afterwards, children stay in input order.
                                                    child_PGI.Childs.Add(child_LIN);
                                                    xml += "</item>";
                                                }
                                            }
                                            break;
                                    }
                                    // The PGI member is linked to the outer node after its
                                    // subtree. A second PGI is never reached here; it comes back
                                    // through the outer loop.
                                    child.Childs.Add(child_PGI);
                                    xml += "</item>";
                                }
                            }
                            break;
                    }
                    // The segment's node is linked to the current level last, with its group
                    // already attached. Segments that had no case arrive here as leaves.
                    root.Childs.Add(child);
                    // Closes the tag opened for this segment. Every tag opened by its group
                    // members has already been closed, so the XML stays nested.
                    xml += "</item>";
                }
            }
        }
        #endregion
    }
}
