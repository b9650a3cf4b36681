/*
 * Parses a queue of EDIFACT segment strings into an EDINode tree and appends matching XML to the
 * xml field as it goes. ParserORDERS removes segments in order. UNA starts a new root, while UNB,
 * UNG and UNH each attach a node and recurse on the same queue. UNT, UNE or UNZ return from the
 * current level. Any other segment heads a group: it pulls the segments right after it while their
 * tags are in its allowed set, and some of those pull their own followers, up to three levels
 * below the head. Each node gets an item element at the same nesting, so the XML mirrors the tree.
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
        /// Consumes segments from cmd_queue until the queue is empty or a trailer ends this level,
        /// attaching the nodes it builds under root. root is passed by ref because a UNA segment
        /// replaces it with a new node, and the caller sees that replacement. Every recursive call
        /// shares one queue, so whatever a nested call consumes is gone for the outer loop. When
        /// the nested call returns, the outer loop resumes at the segment after the trailer that
        /// ended it.
        /// </summary>
        private void ParserORDERS(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            // Counts the ALC segments met as group heads in this call. It is local, so each
            // recursive call, and so each UNH message body, starts at zero. Only the first ALC
            // (count 0) gets the wide child set. With two ALC segments each followed by DTM, the
            // first DTM becomes a child of the first ALC. The second DTM is left for the main loop
            // and becomes a separate top-level node.
            int flag_CAV = 0;
            // The loop ends either when the queue is empty or through a trailer return inside it.
            // With an empty queue on entry, nothing is added to root and nothing is written to
            // xml.
            while (cmd_queue.Count > 0)
            {
                // Each pass takes exactly one segment here. The group code below can take more
                // through its own Dequeue calls, so one pass may consume a head and its whole
                // group.
                string cmd = cmd_queue.Dequeue();
                // In this branch GetHeader returned UNA with a trailing colon, while the other
                // service tags are compared without one. The branches are tested in order, so a
                // header matching none of UNA:, UNB, UNG, UNH, UNT, UNE or UNZ always ends in the
                // final else.
                if(GetHeader(cmd) == "UNA:")
                {
                    // Stripping the colon gives the attribute name, while the value keeps it. A
                    // header of UNA: yields an ITEMS element with attribute UNA set to UNA:. That
                    // element is closed only after the recursive call below returns.
                    xml += "<ITEMS " + GetHeader(cmd).Replace(":", "") + "=\"" + GetHeader(cmd) + "\">";
                    // A new node replaces the caller's root. Because root is passed by ref, the
                    // caller's variable now points to this node, and children attached to the
                    // previous root are not carried over.
                    root = new EDINode<string>();
                    AddAllElement(ref root, cmd);
                    // Data is set after AddAllElement and holds only the literal UNA. Every other
                    // node built in this method keeps its full segment text in Data.
                    root.Data = "UNA";
                    // The rest of the queue is parsed under the new root. This call goes on only
                    // once the nested call meets a trailer at its level or the queue runs out.
                    ParserORDERS(cmd_queue, ref root);
                    // Written after the nested call returns, so all items produced for later
                    // segments at that level sit inside this ITEMS element.
                    xml += "</ITEMS>";
                }
                else if(GetHeader(cmd) == "UNB")
                {
                    // A UNB node is attached to root before recursing, so it already holds its
                    // place among its siblings while the nested call fills its Childs. The item
                    // opened here stays open until that call returns.
                    xml += "<item " + GetHeader(cmd) + "=\"" + GetHeader(cmd) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    AddAllElement(ref node, cmd);
                    // Data keeps the complete header segment text, the same text AddAllElement was
                    // just given.
                    node.Data = cmd;
                    root.Childs.Add(node);
                    // Trace for UNB, UNH, LIN, UNT, UNZ: this call adds UNB and recurses, and the
                    // nested call adds UNH and recurses again. LIN lands under UNH. UNT returns to
                    // the UNB level, which closes the UNH item. UNZ then returns here, closing the
                    // UNB item and leaving UNB > UNH > LIN.
                    ParserORDERS(cmd_queue, ref node);
                    xml += "</item>";
                }
                else if (GetHeader(cmd) == "UNG")
                {
                    // UNG is handled exactly like UNB. Depth comes only from the order of headers
                    // and trailers in the queue. The code does not check that a UNG sits inside a
                    // UNB, or that the trailer closing a level matches the header that opened it.
                    xml += "<item " + GetHeader(cmd) + "=\"" + GetHeader(cmd) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    AddAllElement(ref node, cmd);
                    node.Data = cmd;
                    root.Childs.Add(node);
                    ParserORDERS(cmd_queue, ref node);
                    xml += "</item>";
                }
                else if (GetHeader(cmd) == "UNH")
                {
                    // Each UNH opens its own recursive call, so the message body under it gets a
                    // fresh flag_CAV counter. Its segments become children of this node until a
                    // trailer returns.
                    xml += "<item " + GetHeader(cmd) + "=\"" + GetHeader(cmd) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    AddAllElement(ref node, cmd);
                    node.Data = cmd;
                    root.Childs.Add(node);
                    ParserORDERS(cmd_queue, ref node);
                    xml += "</item>";
                }
                else if (GetHeader(cmd) == "UNT" || GetHeader(cmd) == "UNE" || GetHeader(cmd) == "UNZ")
                {
                    // Any of the three trailers ends the current level. The trailer has already
                    // been dequeued and is dropped here, so it appears neither in the tree nor in
                    // xml. At the outermost level a trailer ends parsing even if segments are
                    // still queued.
                    return;
                }
                else// That node
                {
                    // A group head's attribute value is its own tag, not its data, and it is
                    // written without escaping. Only the child items below put escaped segment
                    // data into the attribute.
                    xml += "<item " + GetHeader(cmd) + "=\"" + GetHeader(cmd) + "\">";
                    EDINode<string> node = new EDINode<string>();
                    AddAllElement(ref node, cmd);
                    // The head keeps its full raw segment in Data, and AddAllElement is given the
                    // same text. The switch below then decides which following segments become its
                    // children.
                    node.Data = cmd;
                    // Only the tags with a case below gather followers. Any other tag falls
                    // through with no children and is still attached and closed after the switch.
                    // This includes DTM, MOA or FTX when no preceding head picked them up.
                    switch (GetHeader(cmd))
                    {
                        // Every group loop here follows one pattern. It looks at the next segment
                        // without removing it, dequeues it only while its tag is in the set, and
                        // stops at the first tag outside it, leaving that segment for the
                        // enclosing loop. For RFF, DTM, DTM, NAD this gives an RFF node with two
                        // DTM children, and NAD is picked up on the next pass of the main loop.
                        case "RFF":
                            {
                                //RFF => [DTM]
                                HashSet<string> RFF_Level2 = new HashSet<string>();
                                // The set is built anew for every head and used only for
                                // membership tests, so the order of the Add calls has no effect.
                                RFF_Level2.Add("DTM");
                                // ElementAt(0) reaches the head of the queue by enumeration and
                                // leaves it in place. On an empty queue it throws
                                // ArgumentOutOfRangeException. So every group loop depends on at
                                // least one more segment, such as a trailer, still being queued
                                // after the group.
                                while (RFF_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_RFF_Level2 = new EDINode<string>();
                                    // Dequeue returns the same segment that was just examined, so
                                    // the membership test and the removal always concern one
                                    // segment.
                                    new_RFF_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_RFF_Level2, new_RFF_Level2.Data);
                                    // Child items carry the segment data as the attribute value.
                                    // SecurityElement.Escape turns ampersand, angle brackets and
                                    // both quote characters into entities, so a value containing a
                                    // double quote cannot end the attribute early.
                                    xml += "<item " + GetHeader(new_RFF_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_RFF_Level2.Data)) + "\">";
                                    node.Childs.Add(new_RFF_Level2);
                                    // Open and close are written back to back, so a leaf child
                                    // becomes an empty item element. Only children handled by a
                                    // nested switch get item elements between their tags.
                                    xml += "</item>";
                                }
                                break;
                            }
                        // NAD children are gathered in two tiers. The outer loop accepts any tag
                        // in its set. Before the outer loop looks again, the inner switch lets RFF
                        // and DOC take following DTM segments and lets CTA take following COM
                        // segments. For NAD, RFF, DTM, CTA, COM, COM, LOC, the RFF owns the DTM,
                        // the CTA owns both COM, and LOC is a third direct child.
                        case "NAD":
                            {
                                //NAD => {LOC,FII,RFF,DOC,CTA}
                                HashSet<string> NAD_Level2 = new HashSet<string>();
                                NAD_Level2.Add("LOC");
                                NAD_Level2.Add("FII");
                                NAD_Level2.Add("RFF");
                                NAD_Level2.Add("DOC");
                                NAD_Level2.Add("CTA");
                                // LOC and FII have no case in the inner switch, so they are always
                                // leaves under NAD however many of them follow.
                                while (NAD_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_NAD_Level2 = new EDINode<string>();
                                    new_NAD_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_NAD_Level2, new_NAD_Level2.Data);
                                    xml += "<item " + GetHeader(new_NAD_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_NAD_Level2.Data)) + "\">";
                                    // The child's opening tag is already written, so any
                                    // grandchild items appended by this switch land inside it. The
                                    // closing tag follows after the switch.
                                    switch(GetHeader(new_NAD_Level2.Data))
                                    {
                                        // This inner set holds only DTM, so a DTM directly after
                                        // the RFF is its child. A DTM after a LOC or FII is not in
                                        // the NAD set at all. It ends the NAD group and is left
                                        // for the main loop.
                                        case "RFF":
                                            {
                                                HashSet<string> RFF_Level2 = new HashSet<string>();
                                                RFF_Level2.Add("DTM");
                                                while (RFF_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_RFF_Level2 = new EDINode<string>();
                                                    new_RFF_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_RFF_Level2, new_RFF_Level2.Data);
                                                    xml += "<item " + GetHeader(new_RFF_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_RFF_Level2.Data)) + "\">";
                                                    new_NAD_Level2.Childs.Add(new_RFF_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // DOC takes following DTM segments the same way. A DOC
                                        // followed by two DTM gets both, and the next non-DTM tag
                                        // hands control back to the NAD loop.
                                        case "DOC":
                                            {
                                                HashSet<string> DOC_Level2 = new HashSet<string>();
                                                DOC_Level2.Add("DTM");
                                                while (DOC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_DOC_Level2 = new EDINode<string>();
                                                    new_DOC_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_DOC_Level2, new_DOC_Level2.Data);
                                                    xml += "<item " + GetHeader(new_DOC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_DOC_Level2.Data)) + "\">";
                                                    new_NAD_Level2.Childs.Add(new_DOC_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // CTA takes following COM segments. COM is not in the NAD
                                        // set, so a COM that does not directly follow a CTA or
                                        // another COM ends the NAD group.
                                        case "CTA":
                                            {
                                                HashSet<string> CTA_Level2 = new HashSet<string>();
                                                CTA_Level2.Add("COM");
                                                while (CTA_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_CTA_Level2 = new EDINode<string>();
                                                    new_CTA_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_CTA_Level2, new_CTA_Level2.Data);
                                                    xml += "<item " + GetHeader(new_CTA_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_CTA_Level2.Data)) + "\">";
                                                    new_NAD_Level2.Childs.Add(new_CTA_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                    }
                                    // The child is attached only after its nested loop finishes,
                                    // so its subtree is complete when it joins node.Childs.
                                    // Siblings stay in the order they were dequeued.
                                    node.Childs.Add(new_NAD_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // TAX takes MOA and LOC as flat children with no deeper level. A TAX met
                        // inside a first ALC is handled by a different set that holds MOA only, so
                        // a LOC after that TAX ends the ALC group.
                        case "TAX":
                            {
                                //TAX => {MOA,LOC}
                                HashSet<string> TAX_Level2 = new HashSet<string>();
                                TAX_Level2.Add("MOA");
                                TAX_Level2.Add("LOC");
                                while (TAX_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_TAX_Level2 = new EDINode<string>();
                                    new_TAX_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_TAX_Level2, new_TAX_Level2.Data);
                                    xml += "<item " + GetHeader(new_TAX_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_TAX_Level2.Data)) + "\">";
                                    node.Childs.Add(new_TAX_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // Membership is tested by set, so the order of the followers does not
                        // matter. CUX, DTM, PCD, DTM gives CUX three children in that order.
                        case "CUX":
                            {
                                //CUX => {PCD,DTM}
                                HashSet<string> CUX_Level2 = new HashSet<string>();
                                CUX_Level2.Add("PCD");
                                CUX_Level2.Add("DTM");
                                while (CUX_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_CUX_Level2 = new EDINode<string>();
                                    new_CUX_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_CUX_Level2, new_CUX_Level2.Data);
                                    xml += "<item " + GetHeader(new_CUX_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_CUX_Level2.Data)) + "\">";
                                    node.Childs.Add(new_CUX_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // An MOA right after PAT is absorbed here as a child, so it never reaches
                        // the main loop as a head of its own.
                        case "PAT":
                            {
                                //PAT => {DTM,PCD,MOA}
                                HashSet<string> PAT_Level2 = new HashSet<string>();
                                PAT_Level2.Add("DTM");
                                PAT_Level2.Add("PCD");
                                PAT_Level2.Add("MOA");
                                while (PAT_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_PAT_Level2 = new EDINode<string>();
                                    new_PAT_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_PAT_Level2, new_PAT_Level2.Data);
                                    xml += "<item " + GetHeader(new_PAT_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_PAT_Level2.Data)) + "\">";
                                    node.Childs.Add(new_PAT_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // TDT has two tiers: LOC children, each able to take following DTM
                        // segments. For TDT, LOC, DTM, LOC, the first LOC owns the DTM and the
                        // second LOC becomes another direct child of TDT.
                        case "TDT":
                            {
                                //TDT => {LOC}
                                HashSet<string> TDT_Level2 = new HashSet<string>();
                                TDT_Level2.Add("LOC");
                                while (TDT_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_TDT_Level2 = new EDINode<string>();
                                    new_TDT_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_TDT_Level2, new_TDT_Level2.Data);
                                    xml += "<item " + GetHeader(new_TDT_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_TDT_Level2.Data)) + "\">";
                                    switch (GetHeader(new_TDT_Level2.Data))
                                    {
                                        case "LOC":
                                            {
                                                HashSet<string> LOC_Level2 = new HashSet<string>();
                                                LOC_Level2.Add("DTM");
                                                // The LOC keeps taking DTM segments until another
                                                // tag appears. That tag is then tested against the
                                                // TDT set.
                                                while (LOC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_LOC_Level2 = new EDINode<string>();
                                                    new_LOC_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_LOC_Level2, new_LOC_Level2.Data);
                                                    xml += "<item " + GetHeader(new_LOC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_LOC_Level2.Data)) + "\">";
                                                    new_TDT_Level2.Childs.Add(new_LOC_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                    }
                                    node.Childs.Add(new_TDT_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // Unlike under TDT, a LOC under TOD gets no DTM children. A DTM after it
                        // is outside the TOD set, so it ends the TOD group and is left to the main
                        // loop.
                        case "TOD":
                            {
                                //TOD => {LOC}
                                HashSet<string> TOD_Level2 = new HashSet<string>();
                                TOD_Level2.Add("LOC");
                                while (TOD_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_TOD_Level2 = new EDINode<string>();
                                    new_TOD_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_TOD_Level2, new_TOD_Level2.Data);
                                    xml += "<item " + GetHeader(new_TOD_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_TOD_Level2.Data)) + "\">";
                                    node.Childs.Add(new_TOD_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // At this level PAC accepts only MEA and PCI, a narrower set than the PAC
                        // handled inside a line item. Any QTY, DTM or RFF after it ends the group.
                        case "PAC":
                            {
                                //PAC => {MEA,PCI}
                                HashSet<string> PAC_Level2 = new HashSet<string>();
                                PAC_Level2.Add("MEA");
                                PAC_Level2.Add("PCI");
                                while (PAC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_PAC_Level2 = new EDINode<string>();
                                    new_PAC_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_PAC_Level2, new_PAC_Level2.Data);
                                    xml += "<item " + GetHeader(new_PAC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_PAC_Level2.Data)) + "\">";
                                    switch(GetHeader(new_PAC_Level2.Data))
                                    {
                                        // PCI takes RFF, DTM and GIN as flat children. So in PAC,
                                        // PCI, RFF, DTM, the RFF and the DTM are siblings under
                                        // PCI rather than the DTM hanging under the RFF.
                                        case "PCI":
                                            {
                                                HashSet<string> PCI_Level2 = new HashSet<string>();
                                                PCI_Level2.Add("RFF");
                                                PCI_Level2.Add("DTM");
                                                PCI_Level2.Add("GIN");
                                                while (PCI_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_PCI_Level2 = new EDINode<string>();
                                                    new_PCI_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_PCI_Level2, new_PCI_Level2.Data);
                                                    xml += "<item " + GetHeader(new_PCI_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_PCI_Level2.Data)) + "\">";
                                                    new_PAC_Level2.Childs.Add(new_PCI_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                    }
                                    // The PCI or MEA child joins the PAC node only after its own
                                    // followers have been collected.
                                    node.Childs.Add(new_PAC_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // EQD takes HAN, MEA and FTX flat. A repeated tag, such as two MEA in a
                        // row, simply becomes two children, since the set test places no limit on
                        // counts.
                        case "EQD":
                            {
                                //EQD => {HAN,MEA,FTX}
                                HashSet<string> EQD_Level2 = new HashSet<string>();
                                EQD_Level2.Add("HAN");
                                EQD_Level2.Add("MEA");
                                EQD_Level2.Add("FTX");
                                while (EQD_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_EQD_Level2 = new EDINode<string>();
                                    new_EQD_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_EQD_Level2, new_EQD_Level2.Data);
                                    xml += "<item " + GetHeader(new_EQD_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_EQD_Level2.Data)) + "\">";
                                    node.Childs.Add(new_EQD_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // SCC has two tiers: QTY children can take following DTM segments. For
                        // SCC, QTY, DTM, FTX, the DTM goes under QTY. FTX is in the SCC set, so it
                        // becomes the next direct child of SCC.
                        case "SCC":
                            {
                                //SCC => {FTX,RFF,QTY}
                                HashSet<string> SCC_Level2 = new HashSet<string>();
                                SCC_Level2.Add("FTX");
                                SCC_Level2.Add("RFF");
                                SCC_Level2.Add("QTY");
                                while (SCC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_SCC_Level2 = new EDINode<string>();
                                    new_SCC_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_SCC_Level2, new_SCC_Level2.Data);
                                    xml += "<item " + GetHeader(new_SCC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_SCC_Level2.Data)) + "\">";
                                    switch (GetHeader(new_SCC_Level2.Data))
                                    {
                                        case "QTY":
                                            {
                                                HashSet<string> QTY_Level2 = new HashSet<string>();
                                                QTY_Level2.Add("DTM");
                                                while (QTY_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_QTY_Level2 = new EDINode<string>();
                                                    new_QTY_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_QTY_Level2, new_QTY_Level2.Data);
                                                    xml += "<item " + GetHeader(new_QTY_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_QTY_Level2.Data)) + "\">";
                                                    new_SCC_Level2.Childs.Add(new_QTY_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                    }
                                    node.Childs.Add(new_SCC_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // APR takes DTM and RNG as flat children. APR reaches this case only as a
                        // head in the main loop. Under a line item's PRI it is a leaf.
                        case "APR":
                            {
                                //APR => {DTM,RNG}
                                HashSet<string> APR_Level2 = new HashSet<string>();
                                APR_Level2.Add("DTM");
                                APR_Level2.Add("RNG");
                                while (APR_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_APR_Level2 = new EDINode<string>();
                                    new_APR_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_APR_Level2, new_APR_Level2.Data);
                                    xml += "<item " + GetHeader(new_APR_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_APR_Level2.Data)) + "\">";
                                    node.Childs.Add(new_APR_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // In the ALC case, earlier segments in the same call change how a group is
                        // parsed. flag_CAV selects between a wide and a narrow child set.
                        case "ALC":
                            {
                                // True only for the first ALC head met in this call, since the
                                // counter is raised after every ALC below.
                                if (flag_CAV == 0)
                                {
                                    //ALC => {ALI,DTM,QTY,PCD,MOA,RTE,TAX}
                                    HashSet<string> ALC_Level2 = new HashSet<string>();
                                    ALC_Level2.Add("ALI");
                                    ALC_Level2.Add("DTM");
                                    ALC_Level2.Add("QTY");
                                    ALC_Level2.Add("PCD");
                                    ALC_Level2.Add("MOA");
                                    ALC_Level2.Add("RTE");
                                    ALC_Level2.Add("TAX");
                                    // In this first ALC, QTY, PCD, MOA and RTE children may each
                                    // take following RNG segments, and a TAX child takes following
                                    // MOA segments. That gives up to two levels below the ALC.
                                    while (ALC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                    {
                                        EDINode<string> new_ALC_Level2 = new EDINode<string>();
                                        new_ALC_Level2.Data = cmd_queue.Dequeue();
                                        AddAllElement(ref new_ALC_Level2, new_ALC_Level2.Data);
                                        xml += "<item " + GetHeader(new_ALC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_ALC_Level2.Data)) + "\">";
                                        switch (GetHeader(new_ALC_Level2.Data))
                                        {
                                            // For ALC, QTY, RNG, MOA, RNG, the first RNG goes
                                            // under QTY and MOA is the next ALC child. The second
                                            // RNG goes under MOA.
                                            case "QTY":
                                                {
                                                    HashSet<string> QTY_Level2 = new HashSet<string>();
                                                    QTY_Level2.Add("RNG");
                                                    while (QTY_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> new_QTY_Level2 = new EDINode<string>();
                                                        new_QTY_Level2.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref new_QTY_Level2, new_QTY_Level2.Data);
                                                        xml += "<item " + GetHeader(new_QTY_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_QTY_Level2.Data)) + "\">";
                                                        new_ALC_Level2.Childs.Add(new_QTY_Level2);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                }
                                            case "PCD":
                                                {
                                                    HashSet<string> PCD_Level2 = new HashSet<string>();
                                                    PCD_Level2.Add("RNG");
                                                    while (PCD_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> new_PCD_Level2 = new EDINode<string>();
                                                        new_PCD_Level2.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref new_PCD_Level2, new_PCD_Level2.Data);
                                                        xml += "<item " + GetHeader(new_PCD_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_PCD_Level2.Data)) + "\">";
                                                        new_ALC_Level2.Childs.Add(new_PCD_Level2);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                }
                                            case "MOA":
                                                {
                                                    HashSet<string> MOA_Level2 = new HashSet<string>();
                                                    MOA_Level2.Add("RNG");
                                                    while (MOA_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> new_MOA_Level2 = new EDINode<string>();
                                                        new_MOA_Level2.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref new_MOA_Level2, new_MOA_Level2.Data);
                                                        xml += "<item " + GetHeader(new_MOA_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_MOA_Level2.Data)) + "\">";
                                                        new_ALC_Level2.Childs.Add(new_MOA_Level2);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                }
                                            case "RTE":
                                                {
                                                    HashSet<string> RTE_Level2 = new HashSet<string>();
                                                    RTE_Level2.Add("RNG");
                                                    while (RTE_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> new_RTE_Level2 = new EDINode<string>();
                                                        new_RTE_Level2.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref new_RTE_Level2, new_RTE_Level2.Data);
                                                        xml += "<item " + GetHeader(new_RTE_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_RTE_Level2.Data)) + "\">";
                                                        new_ALC_Level2.Childs.Add(new_RTE_Level2);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                }
                                            // Here TAX takes only MOA. So ALC, TAX, MOA, LOC
                                            // places the MOA under TAX and ends the ALC group at
                                            // LOC, which is outside the ALC set.
                                            case "TAX":
                                                {
                                                    HashSet<string> TAX_Level2 = new HashSet<string>();
                                                    TAX_Level2.Add("MOA");
                                                    while (TAX_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        EDINode<string> new_TAX_Level2 = new EDINode<string>();
                                                        new_TAX_Level2.Data = cmd_queue.Dequeue();
                                                        AddAllElement(ref new_TAX_Level2, new_TAX_Level2.Data);
                                                        xml += "<item " + GetHeader(new_TAX_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_TAX_Level2.Data)) + "\">";
                                                        new_ALC_Level2.Childs.Add(new_TAX_Level2);
                                                        xml += "</item>";
                                                    }
                                                    break;
                                                }
                                        }
                                        // Each ALC child is attached after its RNG or MOA
                                        // followers have been collected, keeping the tree and the
                                        // XML nesting aligned.
                                        node.Childs.Add(new_ALC_Level2);
                                        xml += "</item>";
                                    }
                                }
                                else
                                {
                                    //ALC => {ALI,MOA}
                                    HashSet<string> ALC_Level2 = new HashSet<string>();
                                    ALC_Level2.Add("ALI");
                                    ALC_Level2.Add("MOA");
                                    // From the second ALC on, only ALI and MOA are taken, both as
                                    // leaves. A following DTM, QTY, PCD, RTE or TAX ends the group
                                    // and is handled by the main loop on its own. A TAX there then
                                    // becomes a head with its own MOA and LOC set.
                                    while (ALC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                    {
                                        EDINode<string> new_ALC_Level2 = new EDINode<string>();
                                        new_ALC_Level2.Data = cmd_queue.Dequeue();
                                        AddAllElement(ref new_ALC_Level2, new_ALC_Level2.Data);
                                        xml += "<item " + GetHeader(new_ALC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_ALC_Level2.Data)) + "\">";
                                        node.Childs.Add(new_ALC_Level2);
                                        xml += "</item>";
                                    }
                                }
                                // Raised after either branch and never reset within the call, so
                                // the narrow branch is used for every ALC head after the first.
                                flag_CAV++;
                                break;
                            }
                        // RCS takes RFF, DTM and FTX flat. An RFF here does not take DTM, so a DTM
                        // after it is a sibling of the RFF under RCS.
                        case "RCS":
                            {
                                //RCS => {RFF,DTM,FTX}
                                HashSet<string> RCS_Level2 = new HashSet<string>();
                                RCS_Level2.Add("RFF");
                                RCS_Level2.Add("DTM");
                                RCS_Level2.Add("FTX");
                                while (RCS_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_RCS_Level2 = new EDINode<string>();
                                    new_RCS_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_RCS_Level2, new_RCS_Level2.Data);
                                    xml += "<item " + GetHeader(new_RCS_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_RCS_Level2.Data)) + "\">";
                                    node.Childs.Add(new_RCS_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                        // LIN has the widest set. A line item absorbs every following segment with
                        // a listed tag and ends only at the first tag outside the set, such as the
                        // next LIN. That LIN then starts a new group on the next pass of the main
                        // loop.
                        case "LIN":
                            {
                                //LIN => {PIA,IMD,MEA,QTY,PCD,ALI,DTM,MOA,GIN,GIR,QVR,DOC,PAI,FTX,CCI,PAT,PRI,RFF,PAC,LOC,TAX,NAD,ALC,TDT,TOD,EQD,SCC,RCS,STG}
                                HashSet<string> LIN_Level2 = new HashSet<string>();
                                LIN_Level2.Add("PIA");
                                LIN_Level2.Add("IMD");
                                LIN_Level2.Add("MEA");
                                LIN_Level2.Add("QTY");
                                LIN_Level2.Add("PCD");
                                LIN_Level2.Add("ALI");
                                LIN_Level2.Add("DTM");
                                LIN_Level2.Add("MOA");
                                LIN_Level2.Add("GIN");
                                LIN_Level2.Add("GIR");
                                LIN_Level2.Add("QVR");
                                LIN_Level2.Add("DOC");
                                LIN_Level2.Add("PAI");
                                LIN_Level2.Add("FTX");
                                LIN_Level2.Add("CCI");
                                LIN_Level2.Add("PAT");
                                LIN_Level2.Add("PRI");
                                LIN_Level2.Add("RFF");
                                LIN_Level2.Add("PAC");
                                LIN_Level2.Add("LOC");
                                LIN_Level2.Add("TAX");
                                LIN_Level2.Add("NAD");
                                LIN_Level2.Add("ALC");
                                LIN_Level2.Add("TDT");
                                LIN_Level2.Add("TOD");
                                LIN_Level2.Add("EQD");
                                LIN_Level2.Add("SCC");
                                LIN_Level2.Add("RCS");
                                LIN_Level2.Add("STG");
                                // Trace for LIN, PIA, QTY, PRI, CUX, LIN: PIA and QTY become leaf
                                // children, and PRI becomes a child whose loop takes CUX. The PRI
                                // loop stops at LIN, and this loop also stops at LIN. The second
                                // LIN is then dequeued by the main loop as a new head.
                                while (LIN_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    EDINode<string> new_LIN_Level2 = new EDINode<string>();
                                    new_LIN_Level2.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref new_LIN_Level2, new_LIN_Level2.Data);
                                    xml += "<item " + GetHeader(new_LIN_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_LIN_Level2.Data)) + "\">";
                                    // Only tags with a case below take grandchildren. PIA, IMD,
                                    // MEA, QTY, PCD, ALI, DTM, MOA, GIN, GIR, QVR, DOC, PAI and
                                    // FTX are leaves under LIN, even where the same tag has
                                    // children elsewhere, such as DOC under NAD. A DTM after a QTY
                                    // is therefore a sibling of that QTY.
                                    switch (GetHeader(new_LIN_Level2.Data))
                                    {
                                        // CCI takes CAV and MEA as flat children. The CAV gathered
                                        // here has no link to flag_CAV, which counts only
                                        // top-level ALC heads.
                                        case "CCI":
                                            {
                                                //CCI => {CAV,MEA}
                                                HashSet<string> CCI_Level2 = new HashSet<string>();
                                                CCI_Level2.Add("CAV");
                                                CCI_Level2.Add("MEA");
                                                while (CCI_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_CCI_Level2 = new EDINode<string>();
                                                    new_CCI_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_CCI_Level2, new_CCI_Level2.Data);
                                                    xml += "<item " + GetHeader(new_CCI_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_CCI_Level2.Data)) + "\">";
                                                    new_LIN_Level2.Childs.Add(new_CCI_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // PAT inside a line item takes the same three tags as a
                                        // top-level PAT, all as leaves.
                                        case "PAT":
                                            {
                                                //PAT => {DTM,PCD,MOA}
                                                HashSet<string> PAT_Level2 = new HashSet<string>();
                                                PAT_Level2.Add("DTM");
                                                PAT_Level2.Add("PCD");
                                                PAT_Level2.Add("MOA");
                                                while (PAT_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_PAT_Level2 = new EDINode<string>();
                                                    new_PAT_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_PAT_Level2, new_PAT_Level2.Data);
                                                    xml += "<item " + GetHeader(new_PAT_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_PAT_Level2.Data)) + "\">";
                                                    new_LIN_Level2.Childs.Add(new_PAT_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // Under PRI, CUX and APR are leaves, unlike their
                                        // top-level handling. A DTM after them is still caught
                                        // because DTM is in this set. A PCD after a CUX is not in
                                        // it: the PCD ends the PRI group, and the LIN loop takes
                                        // it as a direct LIN child.
                                        case "PRI":
                                            {
                                                //PRI => {CUX,APR,RNG,DTM}
                                                HashSet<string> PRI_Level2 = new HashSet<string>();
                                                PRI_Level2.Add("CUX");
                                                PRI_Level2.Add("APR");
                                                PRI_Level2.Add("RNG");
                                                PRI_Level2.Add("DTM");
                                                while (PRI_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_PRI_Level2 = new EDINode<string>();
                                                    new_PRI_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_PRI_Level2, new_PRI_Level2.Data);
                                                    xml += "<item " + GetHeader(new_PRI_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_PRI_Level2.Data)) + "\">";
                                                    new_LIN_Level2.Childs.Add(new_PRI_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // RFF under LIN takes DTM. A DTM directly after it belongs
                                        // to the RFF, not to the LIN, since this nested loop runs
                                        // before the LIN loop looks again.
                                        case "RFF":
                                            {
                                                //RFF => [DTM]
                                                HashSet<string> RFF_Level2 = new HashSet<string>();
                                                RFF_Level2.Add("DTM");
                                                while (RFF_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_RFF_Level2 = new EDINode<string>();
                                                    new_RFF_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_RFF_Level2, new_RFF_Level2.Data);
                                                    xml += "<item " + GetHeader(new_RFF_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_RFF_Level2.Data)) + "\">";
                                                    new_LIN_Level2.Childs.Add(new_RFF_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // This PAC set is wider than the top-level one. PAC, DTM,
                                        // RFF, DTM gives PAC a DTM child and an RFF child. The
                                        // second DTM goes under the RFF because the RFF loop runs
                                        // before the PAC loop looks again.
                                        case "PAC":
                                            {
                                                //PAC => {MEA,QTY,DTM,RFF,PCI}
                                                HashSet<string> PAC_Level2 = new HashSet<string>();
                                                PAC_Level2.Add("MEA");
                                                PAC_Level2.Add("QTY");
                                                PAC_Level2.Add("DTM");
                                                PAC_Level2.Add("RFF");
                                                PAC_Level2.Add("PCI");
                                                while (PAC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_PAC_Level2 = new EDINode<string>();
                                                    new_PAC_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_PAC_Level2, new_PAC_Level2.Data);
                                                    xml += "<item " + GetHeader(new_PAC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_PAC_Level2.Data)) + "\">";
                                                    // RFF and PCI are the only PAC children with
                                                    // followers, reaching three levels below the LIN
                                                    // head. QTY, MEA and DTM remain leaves.
                                                    switch (GetHeader(new_PAC_Level2.Data))
                                                    {
                                                        case "RFF":
                                                            {
                                                                HashSet<string> RFF_Level2 = new HashSet<string>();
                                                                RFF_Level2.Add("DTM");
                                                                while (RFF_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_RFF_Level2 = new EDINode<string>();
                                                                    new_RFF_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_RFF_Level2, new_RFF_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_RFF_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_RFF_Level2.Data)) + "\">";
                                                                    new_PAC_Level2.Childs.Add(new_RFF_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        // As at the top level, PCI takes RFF, DTM and GIN
                                                        // flat, so an RFF here has no DTM of its own.
                                                        case "PCI":
                                                            {
                                                                HashSet<string> PCI_Level2 = new HashSet<string>();
                                                                PCI_Level2.Add("RFF");
                                                                PCI_Level2.Add("DTM");
                                                                PCI_Level2.Add("GIN");
                                                                while (PCI_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_PCI_Level2 = new EDINode<string>();
                                                                    new_PCI_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_PCI_Level2, new_PCI_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_PCI_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_PCI_Level2.Data)) + "\">";
                                                                    new_PAC_Level2.Childs.Add(new_PCI_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                    }
                                                    new_LIN_Level2.Childs.Add(new_PAC_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // LOC under LIN takes QTY and DTM flat. The QTY here does
                                        // not take DTM, so in LOC, QTY, DTM both followers land
                                        // directly under LOC.
                                        case "LOC":
                                            {
                                                //LOC => {QTY,DTM}
                                                HashSet<string> LOC_Level2 = new HashSet<string>();
                                                LOC_Level2.Add("QTY");
                                                LOC_Level2.Add("DTM");
                                                while (LOC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_LOC_Level2 = new EDINode<string>();
                                                    new_LOC_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_LOC_Level2, new_LOC_Level2.Data);
                                                    xml += "<item " + GetHeader(new_LOC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_LOC_Level2.Data)) + "\">";
                                                    new_LIN_Level2.Childs.Add(new_LOC_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // TAX under LIN matches the top-level TAX set and adds no
                                        // deeper level.
                                        case "TAX":
                                            {
                                                //TAX => {MOA,LOC}
                                                HashSet<string> TAX_Level2 = new HashSet<string>();
                                                TAX_Level2.Add("MOA");
                                                TAX_Level2.Add("LOC");
                                                while (TAX_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_TAX_Level2 = new EDINode<string>();
                                                    new_TAX_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_TAX_Level2, new_TAX_Level2.Data);
                                                    xml += "<item " + GetHeader(new_TAX_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_TAX_Level2.Data)) + "\">";
                                                    new_LIN_Level2.Childs.Add(new_TAX_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // FII is missing from this NAD set, so an FII after a NAD
                                        // inside a line item ends the NAD group. FII is not in the
                                        // LIN set either, so it also ends the LIN group and is
                                        // handled by the main loop as a node without children.
                                        case "NAD":
                                            {
                                                //NAD => {LOC,RFF,DOC,CTA}
                                                HashSet<string> NAD_Level2 = new HashSet<string>();
                                                NAD_Level2.Add("LOC");
                                                NAD_Level2.Add("RFF");
                                                NAD_Level2.Add("DOC");
                                                NAD_Level2.Add("CTA");
                                                while (NAD_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_NAD_Level2 = new EDINode<string>();
                                                    new_NAD_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_NAD_Level2, new_NAD_Level2.Data);
                                                    xml += "<item " + GetHeader(new_NAD_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_NAD_Level2.Data)) + "\">";
                                                    switch (GetHeader(new_NAD_Level2.Data))
                                                    {
                                                        // RFF, DOC and CTA under this NAD follow the same
                                                        // sub-level rules as under a top-level NAD.
                                                        case "RFF":
                                                            {
                                                                HashSet<string> RFF_Level2 = new HashSet<string>();
                                                                RFF_Level2.Add("DTM");
                                                                while (RFF_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_RFF_Level2 = new EDINode<string>();
                                                                    new_RFF_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_RFF_Level2, new_RFF_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_RFF_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_RFF_Level2.Data)) + "\">";
                                                                    new_NAD_Level2.Childs.Add(new_RFF_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        case "DOC":
                                                            {
                                                                HashSet<string> DOC_Level2 = new HashSet<string>();
                                                                DOC_Level2.Add("DTM");
                                                                while (DOC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_DOC_Level2 = new EDINode<string>();
                                                                    new_DOC_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_DOC_Level2, new_DOC_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_DOC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_DOC_Level2.Data)) + "\">";
                                                                    new_NAD_Level2.Childs.Add(new_DOC_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        case "CTA":
                                                            {
                                                                HashSet<string> CTA_Level2 = new HashSet<string>();
                                                                CTA_Level2.Add("COM");
                                                                while (CTA_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_CTA_Level2 = new EDINode<string>();
                                                                    new_CTA_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_CTA_Level2, new_CTA_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_CTA_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_CTA_Level2.Data)) + "\">";
                                                                    new_NAD_Level2.Childs.Add(new_CTA_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                    }
                                                    new_LIN_Level2.Childs.Add(new_NAD_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // This ALC branch neither reads nor raises flag_CAV. Every
                                        // ALC inside a line item gets the wide set with its RNG
                                        // and MOA levels. Line-item ALCs do not change how later
                                        // top-level ALC heads are grouped.
                                        case "ALC":
                                            {
                                                //ALC => {ALI,DTM,QTY,PCD,MOA,RTE,TAX}
                                                HashSet<string> ALC_Level2 = new HashSet<string>();
                                                ALC_Level2.Add("ALI");
                                                ALC_Level2.Add("DTM");
                                                ALC_Level2.Add("QTY");
                                                ALC_Level2.Add("PCD");
                                                ALC_Level2.Add("MOA");
                                                ALC_Level2.Add("RTE");
                                                ALC_Level2.Add("TAX");
                                                while (ALC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_ALC_Level2 = new EDINode<string>();
                                                    new_ALC_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_ALC_Level2, new_ALC_Level2.Data);
                                                    xml += "<item " + GetHeader(new_ALC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_ALC_Level2.Data)) + "\">";
                                                    // Same sub-level rules as the first top-level ALC:
                                                    // QTY, PCD, MOA and RTE take RNG, TAX takes MOA, and
                                                    // everything else stays a leaf.
                                                    switch (GetHeader(new_ALC_Level2.Data))
                                                    {
                                                        case "QTY":
                                                            {
                                                                HashSet<string> QTY_Level2 = new HashSet<string>();
                                                                QTY_Level2.Add("RNG");
                                                                while (QTY_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_QTY_Level2 = new EDINode<string>();
                                                                    new_QTY_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_QTY_Level2, new_QTY_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_QTY_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_QTY_Level2.Data)) + "\">";
                                                                    new_ALC_Level2.Childs.Add(new_QTY_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        case "PCD":
                                                            {
                                                                HashSet<string> PCD_Level2 = new HashSet<string>();
                                                                PCD_Level2.Add("RNG");
                                                                while (PCD_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_PCD_Level2 = new EDINode<string>();
                                                                    new_PCD_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_PCD_Level2, new_PCD_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_PCD_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_PCD_Level2.Data)) + "\">";
                                                                    new_ALC_Level2.Childs.Add(new_PCD_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        case "MOA":
                                                            {
                                                                HashSet<string> MOA_Level2 = new HashSet<string>();
                                                                MOA_Level2.Add("RNG");
                                                                while (MOA_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_MOA_Level2 = new EDINode<string>();
                                                                    new_MOA_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_MOA_Level2, new_MOA_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_MOA_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_MOA_Level2.Data)) + "\">";
                                                                    new_ALC_Level2.Childs.Add(new_MOA_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        case "RTE":
                                                            {
                                                                HashSet<string> RTE_Level2 = new HashSet<string>();
                                                                RTE_Level2.Add("RNG");
                                                                while (RTE_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_RTE_Level2 = new EDINode<string>();
                                                                    new_RTE_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_RTE_Level2, new_RTE_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_RTE_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_RTE_Level2.Data)) + "\">";
                                                                    new_ALC_Level2.Childs.Add(new_RTE_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                        case "TAX":
                                                            {
                                                                HashSet<string> TAX_Level2 = new HashSet<string>();
                                                                TAX_Level2.Add("MOA");
                                                                while (TAX_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_TAX_Level2 = new EDINode<string>();
                                                                    new_TAX_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_TAX_Level2, new_TAX_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_TAX_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_TAX_Level2.Data)) + "\">";
                                                                    new_ALC_Level2.Childs.Add(new_TAX_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                    }
                                                    new_LIN_Level2.Childs.Add(new_ALC_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // TDT inside a line item has the same two tiers as at the
                                        // top level: LOC children that each take following DTM
                                        // segments.
                                        case "TDT":
                                            {
                                                //TDT => {LOC}
                                                HashSet<string> TDT_Level2 = new HashSet<string>();
                                                TDT_Level2.Add("LOC");
                                                while (TDT_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_TDT_Level2 = new EDINode<string>();
                                                    new_TDT_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_TDT_Level2, new_TDT_Level2.Data);
                                                    xml += "<item " + GetHeader(new_TDT_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_TDT_Level2.Data)) + "\">";
                                                    switch (GetHeader(new_TDT_Level2.Data))
                                                    {
                                                        case "LOC":
                                                            {
                                                                HashSet<string> LOC_Level2 = new HashSet<string>();
                                                                LOC_Level2.Add("DTM");
                                                                while (LOC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_LOC_Level2 = new EDINode<string>();
                                                                    new_LOC_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_LOC_Level2, new_LOC_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_LOC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_LOC_Level2.Data)) + "\">";
                                                                    new_TDT_Level2.Childs.Add(new_LOC_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                    }
                                                    new_LIN_Level2.Childs.Add(new_TDT_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // TOD under LIN takes LOC as a leaf. A DTM after it ends
                                        // the TOD group. Since DTM is in the LIN set, the LIN loop
                                        // then takes it as a direct LIN child.
                                        case "TOD":
                                            {
                                                //TOD => {LOC}
                                                HashSet<string> TOD_Level2 = new HashSet<string>();
                                                TOD_Level2.Add("LOC");
                                                while (TOD_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_TOD_Level2 = new EDINode<string>();
                                                    new_TOD_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_TOD_Level2, new_TOD_Level2.Data);
                                                    xml += "<item " + GetHeader(new_TOD_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_TOD_Level2.Data)) + "\">";
                                                    new_LIN_Level2.Childs.Add(new_TOD_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // EQD under LIN takes HAN, MEA and FTX as flat children,
                                        // as at the top level.
                                        case "EQD":
                                            {
                                                //EQD => {HAN,MEA,FTX}
                                                HashSet<string> EQD_Level2 = new HashSet<string>();
                                                EQD_Level2.Add("HAN");
                                                EQD_Level2.Add("MEA");
                                                EQD_Level2.Add("FTX");
                                                while (EQD_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_EQD_Level2 = new EDINode<string>();
                                                    new_EQD_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_EQD_Level2, new_EQD_Level2.Data);
                                                    xml += "<item " + GetHeader(new_EQD_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_EQD_Level2.Data)) + "\">";
                                                    new_LIN_Level2.Childs.Add(new_EQD_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // SCC under LIN repeats the top-level shape, with QTY
                                        // children that take following DTM segments.
                                        case "SCC":
                                            {
                                                //SCC => {FTX,RFF,QTY}
                                                HashSet<string> SCC_Level2 = new HashSet<string>();
                                                SCC_Level2.Add("FTX");
                                                SCC_Level2.Add("RFF");
                                                SCC_Level2.Add("QTY");
                                                while (SCC_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_SCC_Level2 = new EDINode<string>();
                                                    new_SCC_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_SCC_Level2, new_SCC_Level2.Data);
                                                    xml += "<item " + GetHeader(new_SCC_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_SCC_Level2.Data)) + "\">";
                                                    switch (GetHeader(new_SCC_Level2.Data))
                                                    {
                                                        case "QTY":
                                                            {
                                                                HashSet<string> QTY_Level2 = new HashSet<string>();
                                                                QTY_Level2.Add("DTM");
                                                                while (QTY_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_QTY_Level2 = new EDINode<string>();
                                                                    new_QTY_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_QTY_Level2, new_QTY_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_QTY_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_QTY_Level2.Data)) + "\">";
                                                                    new_SCC_Level2.Childs.Add(new_QTY_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                    }
                                                    new_LIN_Level2.Childs.Add(new_SCC_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // RCS under LIN takes RFF, DTM and FTX flat, so an RFF
                                        // here has no DTM children of its own.
                                        case "RCS":
                                            {
                                                //RCS => {RFF,DTM,FTX}
                                                HashSet<string> RCS_Level2 = new HashSet<string>();
                                                RCS_Level2.Add("RFF");
                                                RCS_Level2.Add("DTM");
                                                RCS_Level2.Add("FTX");
                                                while (RCS_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_RCS_Level2 = new EDINode<string>();
                                                    new_RCS_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_RCS_Level2, new_RCS_Level2.Data);
                                                    xml += "<item " + GetHeader(new_RCS_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_RCS_Level2.Data)) + "\">";
                                                    new_LIN_Level2.Childs.Add(new_RCS_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                        // STG takes QTY children, each of which takes following
                                        // MOA segments. For STG, QTY, MOA, QTY, the MOA belongs to
                                        // the first QTY and the second QTY is another STG child.
                                        case "STG":
                                            {
                                                //STG => {QTY}
                                                HashSet<string> STG_Level2 = new HashSet<string>();
                                                STG_Level2.Add("QTY");
                                                while (STG_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    EDINode<string> new_STG_Level2 = new EDINode<string>();
                                                    new_STG_Level2.Data = cmd_queue.Dequeue();
                                                    AddAllElement(ref new_STG_Level2, new_STG_Level2.Data);
                                                    xml += "<item " + GetHeader(new_STG_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_STG_Level2.Data)) + "\">";
                                                    // Only QTY has a sub-level under STG. The STG set
                                                    // holds no other tag, so any non-QTY segment ends
                                                    // the STG group.
                                                    switch (GetHeader(new_STG_Level2.Data))
                                                    {
                                                        case "QTY":
                                                            {
                                                                HashSet<string> QTY_Level2 = new HashSet<string>();
                                                                QTY_Level2.Add("MOA");
                                                                while (QTY_Level2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                                {
                                                                    EDINode<string> new_QTY_Level2 = new EDINode<string>();
                                                                    new_QTY_Level2.Data = cmd_queue.Dequeue();
                                                                    AddAllElement(ref new_QTY_Level2, new_QTY_Level2.Data);
                                                                    xml += "<item " + GetHeader(new_QTY_Level2.Data) + "=\"" + SecurityElement.Escape(GetData(new_QTY_Level2.Data)) + "\">";
                                                                    new_STG_Level2.Childs.Add(new_QTY_Level2);
                                                                    xml += "</item>";
                                                                }
                                                                break;
                                                            }
                                                    }
                                                    new_LIN_Level2.Childs.Add(new_STG_Level2);
                                                    xml += "</item>";
                                                }
                                                break;
                                            }
                                    }
                                    // The LIN child is attached after its nested loop ends, so its
                                    // subtree is complete before the next LIN child is dequeued.
                                    node.Childs.Add(new_LIN_Level2);
                                    xml += "</item>";
                                }
                                break;
                            }
                    }
                    // Group heads are attached only after all their followers are consumed,
                    // whereas UNB, UNG and UNH nodes are attached before recursing. In both cases
                    // siblings keep the order in which their heads were dequeued.
                    root.Childs.Add(node);
                    // Closing the head's item after all child items makes each head wrap its whole
                    // group in the XML, matching the tree built above.
                    xml += "</item>";
                }
            }//while (cmd_queue.Count > 0)
        }//void
    }//class
}//namespace
