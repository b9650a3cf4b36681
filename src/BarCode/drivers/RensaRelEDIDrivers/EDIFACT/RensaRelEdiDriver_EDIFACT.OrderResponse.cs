/*
 * Builds an EDINode<string> tree from a queue of EDIFACT order response segment lines, and appends
 * matching nested XML text to the class-level xml string as it goes. ParserORDRSP reads the queue
 * from front to back. The envelope segments UNA, UNB, UNG and UNH each open a node and recurse, so
 * later segments nest under them, and a UNT, UNE or UNZ line ends the current call. Every other
 * segment becomes a child of the current node. A per-header table of follower headers decides
 * which segments directly after it are pulled in as its children and grandchildren. The tree and
 * the xml text are built in step, so each element's tags enclose those of its descendants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using BarCode.drivers.RensaRelEDIDrivers.EDIFACT;

namespace BarCode.drivers.RensaRelEDIDrivers.EDIFACT
{
    public partial class RensaRelEdiDriver_EDIFACT : IRensaRelEDIDriver
    {
        /// <summary>
        /// Takes lines from cmd_queue until the queue is empty or a UNT, UNE or UNZ line has been
        /// dequeued, attaching nodes under root. Recursion gives the nesting: each UNB, UNG or UNH
        /// branch passes its own node as the new root, so segments read by the nested call land
        /// beneath it. The trailer that stops a nested call is swallowed: it is put neither in the
        /// tree nor in xml. The queue and xml are shared by every level, so a caller resumes right
        /// where its nested call stopped.
        /// </summary>
        private void ParserORDRSP(Queue<string> cmd_queue, ref EDINode<string> root)
        {
            // Counts ALC segments met directly at this call's level. It is a local, so every
            // recursive call, for example each UNH message, starts again at zero. Only the
            // root-level ALC case reads it: the first ALC gets the wide follower set and later
            // ones get the narrow set. ALC segments pulled in as LIN children never touch it.
            var cnt = 0;//for ALC
            // If the queue runs out before a trailer, every open level leaves through this test in
            // turn, and each caller still writes its closing tag after its recursive call returns,
            // so the xml text stays balanced.
            while (cmd_queue.Count > 0)
            {
                // Each pass of this loop dequeues exactly one line at this level. Follower lines
                // are dequeued inside the switch below, so no line is handled twice, and a
                // follower never reappears here as a segment of its own.
                string line = cmd_queue.Dequeue();
                // The UNA header is compared with its trailing colon, while the other branches
                // compare bare three-letter headers. So GetHeader must return "UNA:" for that line
                // for this branch to run. Any other form falls through to the ordinary-segment
                // branch.
                if (GetHeader(line) == "UNA:")
                {
                    // The attribute name drops the colon but the value keeps it, giving <ITEMS
                    // UNA="UNA:">. This element wraps everything the nested call below writes, and
                    // it is closed only after that call returns.
                    xml += $"<ITEMS {GetHeader(line).Replace(":", "")}=\"{GetHeader(line)}\">";
                    // The new node replaces the caller's root through the ref parameter, so after
                    // this branch the caller holds this object, not the one it passed in. Children
                    // attached earlier under the old object stay with that object.
                    root = new EDINode<string>();
                    AddAllElement(ref root, line);
                    // Unlike the other branches, Data here is the fixed text "UNA" rather than the
                    // whole line. It is set after AddAllElement has been given the line, so the
                    // call sees the node before Data is filled.
                    root.Data = "UNA";
                    // The nested call reads the rest of the interchange under the new root, so UNB
                    // and everything after it become descendants of the UNA node.
                    this.ParserORDRSP(cmd_queue, ref root);
                    // There is no continue here, but this is the end of the if chain, so the loop
                    // just moves on. Any lines left after the nested call returned are added under
                    // the same UNA root.
                    xml += "</ITEMS>";
                }
                else
                    if (GetHeader(line) == "UNB")
                {
                    // The header is exactly "UNB" here, so writing it unescaped as both name and
                    // value is harmless. The element stays open until the nested call returns.
                    xml += $"<item {GetHeader(line)}=\"{GetHeader(line)}\">";
                    // The node gets the whole line as Data and is attached before its children
                    // exist. The nested call then fills its Childs through the root parameter.
                    var nxt_1 = new EDINode<string>();
                    // The elements of this line are added to nxt_1, the UNB node, which also gets
                    // Data and the children the recursive call adds.
                    AddAllElement(ref nxt_1, line);
                    nxt_1.Data = line;
                    // Attaching before the nested call keeps root's children in queue order, even
                    // though this node's own children arrive later.
                    root.Childs.Add(nxt_1);
                    // The nested call handles everything up to the next UNT, UNE or UNZ, or to the
                    // end of the queue. Which of the three trailers ends it is not checked: any
                    // one of them returns one level.
                    this.ParserORDRSP(cmd_queue, ref nxt_1);
                    // Written after the nested call, so the closing tag follows every element that
                    // call produced and wraps the whole interchange.
                    xml += "</item>";
                    continue;
                }
                else
                        if (GetHeader(line) == "UNG")
                {
                    // UNG follows the same pattern as UNB: its elements go on the new node, and
                    // a nested call collects the group's content.
                    xml += $"<item {GetHeader(line)}=\"{GetHeader(line)}\">";
                    // Under a UNB call, a UNG line opens one more level of recursion. Its nested
                    // call returns on the next trailer, normally the group's UNE, and control then
                    // comes back to the UNB level.
                    var nxt_1 = new EDINode<string>();
                    // As with UNB, the elements of this line are attached to nxt_1.
                    AddAllElement(ref nxt_1, line);
                    nxt_1.Data = line;
                    root.Childs.Add(nxt_1);
                    // Call levels in a full interchange: the UNA call recurses for the UNB line,
                    // the UNB call recurses for UNG, and UNG recurses for UNH. UNT returns from
                    // the UNH level, UNE from the UNG level and UNZ from the UNB level.
                    this.ParserORDRSP(cmd_queue, ref nxt_1);
                    xml += "</item>";
                    continue;
                }
                else
                            if (GetHeader(line) == "UNH")
                {
                    xml += $"<item {GetHeader(line)}=\"{GetHeader(line)}\">";
                    // UNH opens one message. Its nested call gets a fresh cnt of zero, so the
                    // first ALC at message level in each message is the one treated with the wide
                    // follower set.
                    var nxt_1 = new EDINode<string>();
                    // As for UNB and UNG, the elements of this line go on the UNH node.
                    AddAllElement(ref nxt_1, line);
                    nxt_1.Data = line;
                    root.Childs.Add(nxt_1);
                    // The message body runs in this nested call. Its segments become children of
                    // this UNH node until a trailer, normally UNT, is dequeued and ends the call.
                    this.ParserORDRSP(cmd_queue, ref nxt_1);
                    xml += "</item>";
                    continue;
                }
                else
                if (GetHeader(line) != "UNT" && GetHeader(line) != "UNE" && GetHeader(line) != "UNZ")
                {
                    // SecurityElement.Escape replaces <, >, &, quote and apostrophe with XML
                    // entities, but the header used as the attribute name is written as is. The
                    // root-level segment element carries its header as value, while the follower
                    // elements below carry GetData's result.
                    xml += $"<item {GetHeader(line)}=\"{SecurityElement.Escape(GetHeader(line))}\">";
                    var nxt_1 = new EDINode<string>();
                    // For ordinary segments the elements go on the segment's own node, as in the
                    // envelope branches above.
                    AddAllElement(ref nxt_1, line);
                    // Data keeps the whole line, and nothing in the switch changes it. Each
                    // follower gets its own Data from the line dequeued for it.
                    nxt_1.Data = line;
                    var tmp_str_1 = GetHeader(line);
                    // Every case uses one scheme: peek at the queue head, and while its header is
                    // in the case's set, dequeue it as a child of nxt_1. Some children then run
                    // their own inner loop for grandchildren. The first header not in the set ends
                    // the loop and is left for the outer while loop.
                    switch (tmp_str_1)
                    {
                        case "RFF":
                            var tmp_vec_RFF = new HashSet<string>() { "DTM" };
                            // ElementAt(0) reads the queue head without removing it. On an empty
                            // queue it throws ArgumentOutOfRangeException, so these loops rely on
                            // some line, such as a trailer, still following the segment. Example:
                            // RFF, DTM, DTM, UNT gives RFF two DTM children and leaves UNT for the
                            // outer loop.
                            while (tmp_vec_RFF.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                // The object initializer sets Data to the dequeued line before
                                // AddAllElement is given it, so the node and its line stay paired.
                                var nxt_RFF = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                AddAllElement(ref nxt_RFF, nxt_RFF.Data);
                                // This element opens and closes around nothing, because a DTM
                                // under RFF gets no followers of its own.
                                xml += $"<item {GetHeader(nxt_RFF.Data)}=\"{SecurityElement.Escape(GetData(nxt_RFF.Data))}\">";
                                nxt_1.Childs.Add(nxt_RFF);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "AJT":
                            // AJT takes any run of FTX lines directly after it. A second AJT is
                            // not in its set, so it ends the run and is handled by the outer loop
                            // as a sibling under root.
                            var tmp_vec_AJT = new HashSet<string>() { "FTX" };
                            while (tmp_vec_AJT.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_AJT = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                AddAllElement(ref nxt_AJT, nxt_AJT.Data);
                                xml += $"<item {GetHeader(nxt_AJT.Data)}=\"{SecurityElement.Escape(GetData(nxt_AJT.Data))}\">";
                                nxt_1.Childs.Add(nxt_AJT);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "NAD":
                            // Of the five headers in this set, RFF, DOC and CTA have inner loops
                            // below, and LOC and FII become leaves. Example: NAD, LOC, RFF, DTM,
                            // CTA, COM, COM gives NAD the children LOC, RFF and CTA, with the DTM
                            // under RFF and both COM lines under CTA.
                            var tmp_vec_NAD = new HashSet<string>() { "LOC", "FII", "RFF", "DOC", "CTA" };
                            while (tmp_vec_NAD.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_NAD = new EDINode<string>();
                                // The header is read from the queue head before the dequeue, then
                                // read again from the dequeued line before the switch. Both reads
                                // give the header of the same line.
                                var tmp_str_NAD = GetHeader(cmd_queue.ElementAt(0));
                                nxt_NAD.Data = cmd_queue.Dequeue();
                                AddAllElement(ref nxt_NAD, nxt_NAD.Data);
                                // The child's opening tag is written before its inner loop, so
                                // grandchild elements land inside it, and the closing tag after
                                // the switch ends it.
                                xml += $"<item {GetHeader(nxt_NAD.Data)}=\"{SecurityElement.Escape(GetData(nxt_NAD.Data))}\">";
                                tmp_str_NAD = GetHeader(nxt_NAD.Data);
                                switch (tmp_str_NAD)
                                {
                                    case "RFF":
                                        var tmp_vec_NAD_RFF = new HashSet<string>() { "DTM" };
                                        // The inner loop runs before the NAD loop looks at the
                                        // head again, so every DTM directly after an RFF goes to
                                        // that RFF. NAD's own set has no DTM, so a DTM after a LOC
                                        // instead ends the NAD run.
                                        while (tmp_vec_NAD_RFF.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_NAD_RFF = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_NAD_RFF, nxt_NAD_RFF.Data);
                                            xml += $"<item {GetHeader(nxt_NAD_RFF.Data)}=\"{SecurityElement.Escape(GetData(nxt_NAD_RFF.Data))}\">";
                                            nxt_NAD.Childs.Add(nxt_NAD_RFF);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "DOC":
                                        // DOC takes following DTM lines in the same way as RFF.
                                        // NAD, DOC, DTM, LOC gives DOC one DTM child, and LOC then
                                        // goes back to NAD as its next child.
                                        var tmp_vec_NAD_DOC = new HashSet<string>() { "DTM" };
                                        while (tmp_vec_NAD_DOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_NAD_DOC = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_NAD_DOC, nxt_NAD_DOC.Data);
                                            xml += $"<item {GetHeader(nxt_NAD_DOC.Data)}=\"{SecurityElement.Escape(GetData(nxt_NAD_DOC.Data))}\">";
                                            nxt_NAD.Childs.Add(nxt_NAD_DOC);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "CTA":
                                        // CTA takes following COM lines. COM is in no other set at
                                        // this level, so COM lines that do not follow a CTA would
                                        // end the NAD run and become root-level leaves.
                                        var tmp_vec_NAD_CTA = new HashSet<string>() { "COM" };
                                        while (tmp_vec_NAD_CTA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_NAD_CTA = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_NAD_CTA, nxt_NAD_CTA.Data);
                                            xml += $"<item {GetHeader(nxt_NAD_CTA.Data)}=\"{SecurityElement.Escape(GetData(nxt_NAD_CTA.Data))}\">";
                                            nxt_NAD.Childs.Add(nxt_NAD_CTA);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                }
                                // A child is attached to NAD only after its own children are
                                // collected. Childs order still matches queue order, because
                                // nothing else is attached to NAD in between.
                                nxt_1.Childs.Add(nxt_NAD);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "TAX":
                            // TAX takes following MOA and LOC lines in any order and number. For
                            // TAX, MOA, LOC, MOA, UNS the three lines become TAX's children, and
                            // UNS, which is not in the set, goes to the outer loop as a leaf under
                            // root.
                            var tmp_vec_TAX = new HashSet<string>() { "MOA", "LOC" };
                            while (tmp_vec_TAX.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_TAX = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                AddAllElement(ref nxt_TAX, nxt_TAX.Data);
                                xml += $"<item {GetHeader(nxt_TAX.Data)}=\"{SecurityElement.Escape(GetData(nxt_TAX.Data))}\">";
                                nxt_1.Childs.Add(nxt_TAX);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "CUX":
                            // CUX takes following PCD and DTM lines, all flat, with no
                            // grandchildren. This is the root-level CUX only; a CUX under a PRI
                            // inside a line item is a leaf.
                            var tmp_vec_CUX = new HashSet<string>() { "PCD", "DTM" };
                            while (tmp_vec_CUX.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_CUX = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                AddAllElement(ref nxt_CUX, nxt_CUX.Data);
                                xml += $"<item {GetHeader(nxt_CUX.Data)}=\"{SecurityElement.Escape(GetData(nxt_CUX.Data))}\">";
                                nxt_1.Childs.Add(nxt_CUX);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "PAT":
                            // PAT takes following DTM, PCD and MOA lines as flat children. PAT,
                            // DTM, PCD, MOA, PAT gives the first PAT three children, and the
                            // second PAT is handled by the outer loop as its own segment.
                            var tmp_vec_PAT = new HashSet<string>() { "DTM", "PCD", "MOA" };
                            while (tmp_vec_PAT.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_PAT = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                AddAllElement(ref nxt_PAT, nxt_PAT.Data);
                                xml += $"<item {GetHeader(nxt_PAT.Data)}=\"{SecurityElement.Escape(GetData(nxt_PAT.Data))}\">";
                                nxt_1.Childs.Add(nxt_PAT);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "TDT":
                            // TDT takes LOC lines, and each LOC takes the DTM lines after it. TDT,
                            // LOC, DTM, LOC gives TDT two LOC children, the first of them holding
                            // the DTM.
                            var tmp_vec_TDT = new HashSet<string>() { "LOC" };
                            while (tmp_vec_TDT.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_TDT = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                AddAllElement(ref nxt_TDT, nxt_TDT.Data);
                                xml += $"<item {GetHeader(nxt_TDT.Data)}=\"{SecurityElement.Escape(GetData(nxt_TDT.Data))}\">";
                                var tmp_str_TDT = GetHeader(nxt_TDT.Data);
                                switch (tmp_str_TDT)
                                {
                                    // A switch with a single case. Any follower that is not LOC
                                    // would get no grandchildren, but the TDT set admits only LOC,
                                    // so this case runs for every child.
                                    case "LOC":
                                        var tmp_vec_TDT_LOC = new HashSet<string>() { "DTM" };
                                        while (tmp_vec_TDT_LOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_TDT_LOC = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_TDT_LOC, nxt_TDT_LOC.Data);
                                            xml += $"<item {GetHeader(nxt_TDT_LOC.Data)}=\"{SecurityElement.Escape(GetData(nxt_TDT_LOC.Data))}\">";
                                            nxt_TDT.Childs.Add(nxt_TDT_LOC);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                }
                                nxt_1.Childs.Add(nxt_TDT);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "TOD":
                            // Unlike TDT, a LOC under TOD takes no DTM. TOD, LOC, DTM gives TOD
                            // one child and leaves DTM to the outer loop as a root-level leaf.
                            var tmp_vec_TOD = new HashSet<string>() { "LOC" };
                            while (tmp_vec_TOD.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_TOD = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                AddAllElement(ref nxt_TOD, nxt_TOD.Data);
                                xml += $"<item {GetHeader(nxt_TOD.Data)}=\"{SecurityElement.Escape(GetData(nxt_TOD.Data))}\">";
                                nxt_1.Childs.Add(nxt_TOD);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "PAC":
                            // The root-level PAC admits only MEA and PCI, fewer than the PAC under
                            // LIN. A QTY after a root-level PAC ends its run.
                            var tmp_vec_PAC = new HashSet<string>() { "MEA", "PCI" };
                            while (tmp_vec_PAC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_PAC = new EDINode<string>();
                                var tmp_str_PAC = GetHeader(cmd_queue.ElementAt(0));
                                nxt_PAC.Data = cmd_queue.Dequeue();
                                AddAllElement(ref nxt_PAC, nxt_PAC.Data);
                                xml += $"<item {GetHeader(nxt_PAC.Data)}=\"{SecurityElement.Escape(GetData(nxt_PAC.Data))}\">";
                                tmp_str_PAC = GetHeader(nxt_PAC.Data);
                                switch (tmp_str_PAC)
                                {
                                    case "PCI":
                                        // The three PCI followers are attached flat under PCI, and
                                        // an RFF here takes no DTM of its own. PAC, PCI, RFF, DTM
                                        // therefore gives PCI two children, RFF and DTM.
                                        var tmp_vec_PAC_PCI = new HashSet<string>() { "RFF", "DTM", "GIN" };
                                        while (tmp_vec_PAC_PCI.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_PAC_PCI = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_PAC_PCI, nxt_PAC_PCI.Data);
                                            xml += $"<item {GetHeader(nxt_PAC_PCI.Data)}=\"{SecurityElement.Escape(GetData(nxt_PAC_PCI.Data))}\">";
                                            nxt_PAC.Childs.Add(nxt_PAC_PCI);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                }
                                nxt_1.Childs.Add(nxt_PAC);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "EQD":
                            // EQD takes following HAN, MEA and FTX lines as flat leaves. Each is
                            // attached as soon as it is dequeued, because none of them has an
                            // inner loop.
                            var tmp_vec_EQD = new HashSet<string>() { "HAN", "MEA", "FTX" };
                            while (tmp_vec_EQD.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_EQD = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                AddAllElement(ref nxt_EQD, nxt_EQD.Data);
                                xml += $"<item {GetHeader(nxt_EQD.Data)}=\"{SecurityElement.Escape(GetData(nxt_EQD.Data))}\">";
                                nxt_1.Childs.Add(nxt_EQD);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "SCC":
                            // SCC takes FTX, RFF and QTY, and only QTY has an inner loop, which
                            // takes DTM. SCC, RFF, DTM gives SCC one child and leaves DTM to the
                            // outer loop, because DTM is not in the SCC set.
                            var tmp_vec_SCC = new HashSet<string>() { "FTX", "RFF", "QTY" };
                            while (tmp_vec_SCC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_SCC = new EDINode<string>();
                                var tmp_str_SCC = GetHeader(cmd_queue.ElementAt(0));
                                nxt_SCC.Data = cmd_queue.Dequeue();
                                AddAllElement(ref nxt_SCC, nxt_SCC.Data);
                                xml += $"<item {GetHeader(nxt_SCC.Data)}=\"{SecurityElement.Escape(GetData(nxt_SCC.Data))}\">";
                                tmp_str_SCC = GetHeader(nxt_SCC.Data);
                                switch (tmp_str_SCC)
                                {
                                    case "QTY":
                                        var tmp_vec_SCC_QTY = new HashSet<string>() { "DTM" };
                                        while (tmp_vec_SCC_QTY.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_SCC_QTY = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_SCC_QTY, nxt_SCC_QTY.Data);
                                            xml += $"<item {GetHeader(nxt_SCC_QTY.Data)}=\"{SecurityElement.Escape(GetData(nxt_SCC_QTY.Data))}\">";
                                            nxt_SCC.Childs.Add(nxt_SCC_QTY);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                }
                                nxt_1.Childs.Add(nxt_SCC);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "APR":
                            // APR takes following DTM and RNG lines as flat leaves under it, in
                            // any order.
                            var tmp_vec_APR = new HashSet<string>() { "DTM", "RNG" };
                            while (tmp_vec_APR.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_APR = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                AddAllElement(ref nxt_APR, nxt_APR.Data);
                                xml += $"<item {GetHeader(nxt_APR.Data)}=\"{SecurityElement.Escape(GetData(nxt_APR.Data))}\">";
                                nxt_1.Childs.Add(nxt_APR);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "ALC":
                            // The first ALC at this level takes the wide follower set; later ones
                            // take the narrow set in the else branch. cnt changes only in this
                            // case, at the end.
                            if (cnt == 0)
                            {
                                // ALI and DTM become leaves. QTY, PCD, MOA and RTE each take the
                                // RNG lines that follow them, and TAX takes the MOA lines that
                                // follow it.
                                var tmp_vec_ALC_1 = new HashSet<string>() { "ALI", "DTM", "QTY", "PCD", "MOA", "RTE", "TAX" };
                                while (tmp_vec_ALC_1.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    var nxt_ALC_1 = new EDINode<string>();
                                    var tmp_str_ALC_1 = GetHeader(cmd_queue.ElementAt(0));
                                    nxt_ALC_1.Data = cmd_queue.Dequeue();
                                    AddAllElement(ref nxt_ALC_1, nxt_ALC_1.Data);
                                    xml += $"<item {GetHeader(nxt_ALC_1.Data)}=\"{SecurityElement.Escape(GetData(nxt_ALC_1.Data))}\">";
                                    tmp_str_ALC_1 = GetHeader(nxt_ALC_1.Data);
                                    switch (tmp_str_ALC_1)
                                    {
                                        case "QTY":
                                            var tmp_vec_ALC_1_QTY = new HashSet<string>() { "RNG" };
                                            // ALC, QTY, RNG, PCD, RNG gives ALC the children QTY
                                            // and PCD, each holding one RNG. The RNG set is
                                            // checked before the ALC set sees the head again.
                                            while (tmp_vec_ALC_1_QTY.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                var nxt_ALC_1_QTY = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                AddAllElement(ref nxt_ALC_1_QTY, nxt_ALC_1_QTY.Data);
                                                xml += $"<item {GetHeader(nxt_ALC_1_QTY.Data)}=\"{SecurityElement.Escape(GetData(nxt_ALC_1_QTY.Data))}\">";
                                                nxt_ALC_1.Childs.Add(nxt_ALC_1_QTY);
                                                xml += "</item>";
                                                continue;
                                            }
                                            break;
                                        case "PCD":
                                            var tmp_vec_ALC_1_PCD = new HashSet<string>() { "RNG" };
                                            while (tmp_vec_ALC_1_PCD.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                var nxt_ALC_1_PCD = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                AddAllElement(ref nxt_ALC_1_PCD, nxt_ALC_1_PCD.Data);
                                                xml += $"<item {GetHeader(nxt_ALC_1_PCD.Data)}=\"{SecurityElement.Escape(GetData(nxt_ALC_1_PCD.Data))}\">";
                                                nxt_ALC_1.Childs.Add(nxt_ALC_1_PCD);
                                                xml += "</item>";
                                                continue;
                                            }
                                            break;
                                        case "MOA":
                                            var tmp_vec_ALC_1_MOA = new HashSet<string>() { "RNG" };
                                            while (tmp_vec_ALC_1_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                var nxt_ALC_1_MOA = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                AddAllElement(ref nxt_ALC_1_MOA, nxt_ALC_1_MOA.Data);
                                                xml += $"<item {GetHeader(nxt_ALC_1_MOA.Data)}=\"{SecurityElement.Escape(GetData(nxt_ALC_1_MOA.Data))}\">";
                                                nxt_ALC_1.Childs.Add(nxt_ALC_1_MOA);
                                                xml += "</item>";
                                                continue;
                                            }
                                            break;
                                        case "RTE":
                                            var tmp_vec_ALC_1_RTE = new HashSet<string>() { "RNG" };
                                            while (tmp_vec_ALC_1_RTE.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                var nxt_ALC_1_RTE = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                AddAllElement(ref nxt_ALC_1_RTE, nxt_ALC_1_RTE.Data);
                                                xml += $"<item {GetHeader(nxt_ALC_1_RTE.Data)}=\"{SecurityElement.Escape(GetData(nxt_ALC_1_RTE.Data))}\">";
                                                nxt_ALC_1.Childs.Add(nxt_ALC_1_RTE);
                                                xml += "</item>";
                                                continue;
                                            }
                                            break;
                                        case "TAX":
                                            // For ALC, TAX, MOA, MOA, both MOA lines go under TAX,
                                            // because the inner loop runs before the ALC loop
                                            // looks at the head again. A MOA could only be ALC's
                                            // own child if it came before any TAX.
                                            var tmp_vec_ALC_1_TAX = new HashSet<string>() { "MOA" };
                                            while (tmp_vec_ALC_1_TAX.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                            {
                                                var nxt_ALC_1_TAX = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                AddAllElement(ref nxt_ALC_1_TAX, nxt_ALC_1_TAX.Data);
                                                xml += $"<item {GetHeader(nxt_ALC_1_TAX.Data)}=\"{SecurityElement.Escape(GetData(nxt_ALC_1_TAX.Data))}\">";
                                                nxt_ALC_1.Childs.Add(nxt_ALC_1_TAX);
                                                xml += "</item>";
                                                continue;
                                            }
                                            break;
                                    }
                                    // The follower goes under the ALC node only after its
                                    // grandchildren are collected, and its closing tag follows
                                    // theirs in xml.
                                    nxt_1.Childs.Add(nxt_ALC_1);
                                    xml += "</item>";
                                    continue;
                                }
                            }
                            else
                            {
                                // Example in one message: ALC, MOA, ALC, QTY, UNT. The first ALC
                                // (cnt 0) takes MOA. The second (cnt 1) sees QTY, which is not in
                                // {ALI, MOA}, so QTY is handled by the outer loop as a root-level
                                // leaf.
                                var tmp_vec_ALC_2 = new HashSet<string>() { "ALI", "MOA" };
                                while (tmp_vec_ALC_2.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                {
                                    var nxt_ALC_2 = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                    AddAllElement(ref nxt_ALC_2, nxt_ALC_2.Data);
                                    xml += $"<item {GetHeader(nxt_ALC_2.Data)}=\"{SecurityElement.Escape(GetData(nxt_ALC_2.Data))}\">";
                                    nxt_1.Childs.Add(nxt_ALC_2);
                                    xml += "</item>";
                                    continue;
                                }
                            }
                            // cnt grows after every ALC at this level, whichever branch ran and
                            // whether or not any followers were found.
                            cnt++;
                            break;
                        case "RCS":
                            // RCS takes following RFF, DTM and FTX lines flat. An RFF here takes
                            // no DTM, so RCS, RFF, DTM gives RCS two children.
                            var tmp_vec_RCS = new HashSet<string>() { "RFF", "DTM", "FTX" };
                            while (tmp_vec_RCS.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_RCS = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                AddAllElement(ref nxt_RCS, nxt_RCS.Data);
                                xml += $"<item {GetHeader(nxt_RCS.Data)}=\"{SecurityElement.Escape(GetData(nxt_RCS.Data))}\">";
                                nxt_1.Childs.Add(nxt_RCS);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        case "LIN":
                            // LIN is not in its own set, so the next LIN stops the run and is
                            // handled by the outer loop as a sibling under root. A UNS or a
                            // trailer also ends it. Nearly everything between two LIN lines
                            // therefore nests under the first.
                            var tmp_vec_LIN = new HashSet<string>() { "PIA", "IMD", "MEA", "QTY", "PCD", "ALI", "DTM", "MOA", "GIN", "GIR", "QVR", "DOC", "PAI", "FTX", "CCI", "PAT", "AJT", "PRI", "RFF", "PAC", "LOC", "TAX", "NAD", "ALC", "TDT", "TOD", "EQD", "SCC", "RCS", "STG" };
                            while (tmp_vec_LIN.Contains(GetHeader(cmd_queue.ElementAt(0))))
                            {
                                var nxt_LIN = new EDINode<string>();
                                var tmp_str_LIN = GetHeader(cmd_queue.ElementAt(0));
                                nxt_LIN.Data = cmd_queue.Dequeue();
                                AddAllElement(ref nxt_LIN, nxt_LIN.Data);
                                xml += $"<item {GetHeader(nxt_LIN.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN.Data))}\">";
                                tmp_str_LIN = GetHeader(nxt_LIN.Data);
                                // Headers in the LIN set but without a case here, such as PIA,
                                // IMD, QTY or DTM, become leaf children of LIN.
                                switch (tmp_str_LIN)
                                {
                                    case "CCI":
                                        // CCI takes following CAV and MEA lines flat. CAV is in no
                                        // other set, so a CAV anywhere else in a line item ends
                                        // the LIN run.
                                        var tmp_vec_LIN_CCI = new HashSet<string>() { "CAV", "MEA" };
                                        while (tmp_vec_LIN_CCI.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_CCI = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_CCI, nxt_LIN_CCI.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_CCI.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_CCI.Data))}\">";
                                            nxt_LIN.Childs.Add(nxt_LIN_CCI);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "PAT":
                                        // Inside a line item, PAT takes DTM, PCD and MOA. These
                                        // are all also in the LIN set, so they go to PAT only when
                                        // they follow it directly.
                                        var tmp_vec_LIN_PAT = new HashSet<string>() { "DTM", "PCD", "MOA" };
                                        while (tmp_vec_LIN_PAT.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_PAT = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_PAT, nxt_LIN_PAT.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_PAT.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_PAT.Data))}\">";
                                            nxt_LIN.Childs.Add(nxt_LIN_PAT);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "AJT":
                                        var tmp_vec_LIN_AJT = new HashSet<string>() { "FTX" };
                                        while (tmp_vec_LIN_AJT.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_AJT = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_AJT, nxt_LIN_AJT.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_AJT.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_AJT.Data))}\">";
                                            nxt_LIN.Childs.Add(nxt_LIN_AJT);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "PRI":
                                        // CUX, APR, RNG and DTM after a PRI are attached flat
                                        // under it. CUX and APR take no followers here, unlike at
                                        // root level, where CUX collects PCD and DTM.
                                        var tmp_vec_LIN_PRI = new HashSet<string>() { "CUX", "APR", "RNG", "DTM" };
                                        while (tmp_vec_LIN_PRI.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_PRI = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_PRI, nxt_LIN_PRI.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_PRI.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_PRI.Data))}\">";
                                            nxt_LIN.Childs.Add(nxt_LIN_PRI);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "RFF":
                                        var tmp_vec_LIN_RFF = new HashSet<string>() { "DTM" };
                                        while (tmp_vec_LIN_RFF.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_RFF = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_RFF, nxt_LIN_RFF.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_RFF.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_RFF.Data))}\">";
                                            nxt_LIN.Childs.Add(nxt_LIN_RFF);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "PAC":
                                        // This PAC set is wider than the root-level one and adds
                                        // QTY, DTM and RFF. Only RFF and PCI get inner loops.
                                        var tmp_vec_LIN_PAC = new HashSet<string>() { "MEA", "QTY", "DTM", "RFF", "PCI" };
                                        while (tmp_vec_LIN_PAC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_PAC = new EDINode<string>();
                                            var tmp_str_LIN_PAC = GetHeader(cmd_queue.ElementAt(0));
                                            nxt_LIN_PAC.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref nxt_LIN_PAC, nxt_LIN_PAC.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_PAC.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_PAC.Data))}\">";
                                            tmp_str_LIN_PAC = GetHeader(nxt_LIN_PAC.Data);
                                            switch (tmp_str_LIN_PAC)
                                            {
                                                case "RFF":
                                                    // RFF directly under PAC takes the DTM lines after
                                                    // it. PAC, RFF, DTM, PCI gives PAC the children RFF
                                                    // (holding DTM) and PCI.
                                                    var tmp_vec_LIN_PAC_RFF = new HashSet<string>() { "DTM" };
                                                    while (tmp_vec_LIN_PAC_RFF.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_PAC_RFF = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_PAC_RFF, nxt_LIN_PAC_RFF.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_PAC_RFF.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_PAC_RFF.Data))}\">";
                                                        nxt_LIN_PAC.Childs.Add(nxt_LIN_PAC_RFF);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                                case "PCI":
                                                    // PCI takes RFF, DTM and GIN flat. LIN, PAC, PCI,
                                                    // GIN, GIN, QTY puts both GIN lines under PCI. QTY
                                                    // is not in the PCI set, so it ends the PCI run, and
                                                    // QTY is in the PAC set, so it returns to PAC as its
                                                    // next child.
                                                    var tmp_vec_LIN_PAC_PCI = new HashSet<string>() { "RFF", "DTM", "GIN" };
                                                    while (tmp_vec_LIN_PAC_PCI.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_PAC_PCI = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_PAC_PCI, nxt_LIN_PAC_PCI.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_PAC_PCI.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_PAC_PCI.Data))}\">";
                                                        nxt_LIN_PAC.Childs.Add(nxt_LIN_PAC_PCI);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                            }
                                            nxt_LIN.Childs.Add(nxt_LIN_PAC);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "LOC":
                                        // A LOC inside a line item takes following QTY and DTM
                                        // lines flat. LOC, QTY, DTM, LOC gives two LOC children of
                                        // LIN, the first holding both lines.
                                        var tmp_vec_LIN_LOC = new HashSet<string>() { "QTY", "DTM" };
                                        while (tmp_vec_LIN_LOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_LOC = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_LOC, nxt_LIN_LOC.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_LOC.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_LOC.Data))}\">";
                                            nxt_LIN.Childs.Add(nxt_LIN_LOC);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "TAX":
                                        // This set matches the root-level TAX set: MOA and LOC, in
                                        // any order and number.
                                        var tmp_vec_LIN_TAX = new HashSet<string>() { "MOA", "LOC" };
                                        while (tmp_vec_LIN_TAX.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_TAX = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_TAX, nxt_LIN_TAX.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_TAX.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_TAX.Data))}\">";
                                            nxt_LIN.Childs.Add(nxt_LIN_TAX);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "NAD":
                                        // Unlike the root-level NAD, this set has no FII. FII is
                                        // not in the LIN set either, so an FII after a NAD in a
                                        // line item ends the LIN run and becomes a root-level
                                        // leaf.
                                        var tmp_vec_LIN_NAD = new HashSet<string>() { "LOC", "RFF", "DOC", "CTA" };
                                        while (tmp_vec_LIN_NAD.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_NAD = new EDINode<string>();
                                            var tmp_str_LIN_NAD = GetHeader(cmd_queue.ElementAt(0));
                                            nxt_LIN_NAD.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref nxt_LIN_NAD, nxt_LIN_NAD.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_NAD.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_NAD.Data))}\">";
                                            tmp_str_LIN_NAD = GetHeader(nxt_LIN_NAD.Data);
                                            switch (tmp_str_LIN_NAD)
                                            {
                                                case "RFF":
                                                    var tmp_vec_LIN_NAD_RFF = new HashSet<string>() { "DTM" };
                                                    while (tmp_vec_LIN_NAD_RFF.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_NAD_RFF = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_NAD_RFF, nxt_LIN_NAD_RFF.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_NAD_RFF.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_NAD_RFF.Data))}\">";
                                                        nxt_LIN_NAD.Childs.Add(nxt_LIN_NAD_RFF);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                                case "DOC":
                                                    var tmp_vec_LIN_NAD_DOC = new HashSet<string>() { "DTM" };
                                                    while (tmp_vec_LIN_NAD_DOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_NAD_DOC = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_NAD_DOC, nxt_LIN_NAD_DOC.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_NAD_DOC.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_NAD_DOC.Data))}\">";
                                                        nxt_LIN_NAD.Childs.Add(nxt_LIN_NAD_DOC);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                                case "CTA":
                                                    var tmp_vec_LIN_NAD_CTA = new HashSet<string>() { "COM" };
                                                    while (tmp_vec_LIN_NAD_CTA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_NAD_CTA = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_NAD_CTA, nxt_LIN_NAD_CTA.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_NAD_CTA.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_NAD_CTA.Data))}\">";
                                                        nxt_LIN_NAD.Childs.Add(nxt_LIN_NAD_CTA);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                            }
                                            nxt_LIN.Childs.Add(nxt_LIN_NAD);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "ALC":
                                        // The ALC under LIN always uses the wide set and never
                                        // reads or changes cnt, so every ALC inside a line item
                                        // gets the same treatment.
                                        var tmp_vec_LIN_ALC_1 = new HashSet<string>() { "ALI", "DTM", "QTY", "PCD", "MOA", "RTE", "TAX" };
                                        while (tmp_vec_LIN_ALC_1.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_ALC_1 = new EDINode<string>();
                                            var tmp_str_LIN_ALC_1 = GetHeader(cmd_queue.ElementAt(0));
                                            nxt_LIN_ALC_1.Data = cmd_queue.Dequeue();
                                            AddAllElement(ref nxt_LIN_ALC_1, nxt_LIN_ALC_1.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_ALC_1.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_ALC_1.Data))}\">";
                                            tmp_str_LIN_ALC_1 = GetHeader(nxt_LIN_ALC_1.Data);
                                            switch (tmp_str_LIN_ALC_1)
                                            {
                                                case "QTY":
                                                    var tmp_vec_LIN_ALC_1_QTY = new HashSet<string>() { "RNG" };
                                                    while (tmp_vec_LIN_ALC_1_QTY.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_ALC_1_QTY = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_ALC_1_QTY, nxt_LIN_ALC_1_QTY.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_ALC_1_QTY.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_ALC_1_QTY.Data))}\">";
                                                        nxt_LIN_ALC_1.Childs.Add(nxt_LIN_ALC_1_QTY);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                                case "PCD":
                                                    var tmp_vec_LIN_ALC_1_PCD = new HashSet<string>() { "RNG" };
                                                    while (tmp_vec_LIN_ALC_1_PCD.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_ALC_1_PCD = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_ALC_1_PCD, nxt_LIN_ALC_1_PCD.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_ALC_1_PCD.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_ALC_1_PCD.Data))}\">";
                                                        nxt_LIN_ALC_1.Childs.Add(nxt_LIN_ALC_1_PCD);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                                case "MOA":
                                                    var tmp_vec_LIN_ALC_1_MOA = new HashSet<string>() { "RNG" };
                                                    while (tmp_vec_LIN_ALC_1_MOA.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_ALC_1_MOA = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_ALC_1_MOA, nxt_LIN_ALC_1_MOA.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_ALC_1_MOA.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_ALC_1_MOA.Data))}\">";
                                                        nxt_LIN_ALC_1.Childs.Add(nxt_LIN_ALC_1_MOA);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                                case "RTE":
                                                    var tmp_vec_LIN_ALC_1_RTE = new HashSet<string>() { "RNG" };
                                                    while (tmp_vec_LIN_ALC_1_RTE.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_ALC_1_RTE = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_ALC_1_RTE, nxt_LIN_ALC_1_RTE.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_ALC_1_RTE.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_ALC_1_RTE.Data))}\">";
                                                        nxt_LIN_ALC_1.Childs.Add(nxt_LIN_ALC_1_RTE);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                                case "TAX":
                                                    var tmp_vec_LIN_ALC_1_TAX = new HashSet<string>() { "MOA" };
                                                    while (tmp_vec_LIN_ALC_1_TAX.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_ALC_1_TAX = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_ALC_1_TAX, nxt_LIN_ALC_1_TAX.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_ALC_1_TAX.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_ALC_1_TAX.Data))}\">";
                                                        nxt_LIN_ALC_1.Childs.Add(nxt_LIN_ALC_1_TAX);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                            }
                                            nxt_LIN.Childs.Add(nxt_LIN_ALC_1);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "TDT":
                                        // TDT takes LOC lines, and each LOC takes DTM lines, as at
                                        // root level.
                                        var tmp_vec_LIN_TDT = new HashSet<string>() { "LOC" };
                                        while (tmp_vec_LIN_TDT.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_TDT = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_TDT, nxt_LIN_TDT.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_TDT.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_TDT.Data))}\">";
                                            var tmp_str_LIN_TDT = GetHeader(nxt_LIN_TDT.Data);
                                            switch (tmp_str_LIN_TDT)
                                            {
                                                case "LOC":
                                                    var tmp_vec_LIN_TDT_LOC = new HashSet<string>() { "DTM" };
                                                    while (tmp_vec_LIN_TDT_LOC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_TDT_LOC = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_TDT_LOC, nxt_LIN_TDT_LOC.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_TDT_LOC.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_TDT_LOC.Data))}\">";
                                                        nxt_LIN_TDT.Childs.Add(nxt_LIN_TDT_LOC);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                            }
                                            nxt_LIN.Childs.Add(nxt_LIN_TDT);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "TOD":
                                        // TOD takes LOC lines flat, so a DTM after such a LOC is
                                        // not TOD's. It ends the TOD run and, because DTM is in
                                        // the LIN set, becomes a direct child of LIN.
                                        var tmp_vec_LIN_TOD = new HashSet<string>() { "LOC" };
                                        while (tmp_vec_LIN_TOD.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_TOD = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_TOD, nxt_LIN_TOD.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_TOD.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_TOD.Data))}\">";
                                            nxt_LIN.Childs.Add(nxt_LIN_TOD);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "EQD":
                                        var tmp_vec_LIN_EQD = new HashSet<string>() { "HAN", "MEA", "FTX" };
                                        while (tmp_vec_LIN_EQD.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_EQD = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_EQD, nxt_LIN_EQD.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_EQD.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_EQD.Data))}\">";
                                            nxt_LIN.Childs.Add(nxt_LIN_EQD);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "SCC":
                                        // LIN, SCC, RFF, DTM: RFF goes under SCC, but DTM is not
                                        // in the SCC set. So the SCC loop stops, and DTM becomes a
                                        // direct child of LIN because DTM is in the LIN set.
                                        var tmp_vec_LIN_SCC = new HashSet<string>() { "FTX", "RFF", "QTY" };
                                        while (tmp_vec_LIN_SCC.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_SCC = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_SCC, nxt_LIN_SCC.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_SCC.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_SCC.Data))}\">";
                                            var tmp_str_LIN_SCC = GetHeader(nxt_LIN_SCC.Data);
                                            switch (tmp_str_LIN_SCC)
                                            {
                                                // Only QTY under SCC gets grandchildren: the DTM
                                                // lines right after it. SCC, QTY, DTM, QTY gives SCC
                                                // two QTY children, the first holding the DTM.
                                                case "QTY":
                                                    var tmp_vec_LIN_SCC_QTY = new HashSet<string>() { "DTM" };
                                                    while (tmp_vec_LIN_SCC_QTY.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                    {
                                                        var nxt_LIN_SCC_QTY = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                        AddAllElement(ref nxt_LIN_SCC_QTY, nxt_LIN_SCC_QTY.Data);
                                                        xml += $"<item {GetHeader(nxt_LIN_SCC_QTY.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_SCC_QTY.Data))}\">";
                                                        nxt_LIN_SCC.Childs.Add(nxt_LIN_SCC_QTY);
                                                        xml += "</item>";
                                                        continue;
                                                    }
                                                    break;
                                            }
                                            nxt_LIN.Childs.Add(nxt_LIN_SCC);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "RCS":
                                        var tmp_vec_LIN_RCS = new HashSet<string>() { "RFF", "DTM", "FTX" };
                                        while (tmp_vec_LIN_RCS.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_RCS = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_RCS, nxt_LIN_RCS.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_RCS.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_RCS.Data))}\">";
                                            nxt_LIN.Childs.Add(nxt_LIN_RCS);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                    case "STG":
                                        // STG takes QTY lines, and each QTY takes the MOA lines
                                        // after it. An if stands in for the one-case switch the
                                        // other groups use.
                                        var tmp_vec_LIN_STG = new HashSet<string>() { "QTY" };
                                        while (tmp_vec_LIN_STG.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                        {
                                            var nxt_LIN_STG = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                            AddAllElement(ref nxt_LIN_STG, nxt_LIN_STG.Data);
                                            xml += $"<item {GetHeader(nxt_LIN_STG.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_STG.Data))}\">";
                                            if (GetHeader(nxt_LIN_STG.Data) == "QTY")
                                            {
                                                var tmp_vec_LIN_STG_QTY = new HashSet<string>() { "MOA" };
                                                while (tmp_vec_LIN_STG_QTY.Contains(GetHeader(cmd_queue.ElementAt(0))))
                                                {
                                                    var nxt_LIN_STG_QTY = new EDINode<string>() { Data = cmd_queue.Dequeue() };
                                                    AddAllElement(ref nxt_LIN_STG_QTY, nxt_LIN_STG_QTY.Data);
                                                    xml += $"<item {GetHeader(nxt_LIN_STG_QTY.Data)}=\"{SecurityElement.Escape(GetData(nxt_LIN_STG_QTY.Data))}\">";
                                                    nxt_LIN_STG.Childs.Add(nxt_LIN_STG_QTY);
                                                    xml += "</item>";
                                                    continue;
                                                }
                                            }
                                            // The STG node is attached only after its QTY children
                                            // and their MOA lines are collected.
                                            nxt_LIN.Childs.Add(nxt_LIN_STG);
                                            xml += "</item>";
                                            continue;
                                        }
                                        break;
                                }
                                // Each follower joins the LIN node in queue order once its nested
                                // lines are consumed. Its closing tag is written last, after all
                                // of its descendants.
                                nxt_1.Childs.Add(nxt_LIN);
                                xml += "</item>";
                                continue;
                            }
                            break;
                        default:
                            break;
                    }
                    // nxt_1 is attached to root only after all its followers are consumed, and its
                    // closing tag follows theirs. The next line the outer loop reads is the first
                    // one no set claimed.
                    root.Childs.Add(nxt_1);
                    xml += "</item>";
                }
                else
                    return;
            }
            // Reached only when the queue is empty. The caller then writes its own closing tag
            // and, finding the queue still empty, returns as well.
            return;
        }
    }
}
