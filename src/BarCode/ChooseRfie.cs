/*
 * Lets the user pick an RFID or EPC encoding from a two-level tree and then adds a matching layer
 * to the main label design. A single click on a leaf builds a preview layer in this dialog's
 * panel1 through the local createNewRfidTag or createText. It also stores the leaf text in both
 * crownLabel1 and CodeName. OK replays CodeName against Global.g_fm, while a double click calls
 * Global.g_fm at once and closes. The mapping from each leaf text to a fixed RfidT, EPCT and
 * sample content is written out three times, in the click, OK and double-click switches, and each
 * switch matches against the node Text set in the designer, so all four places must change
 * together.
 */
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
    public partial class ChooseRfie : ReaLTaiizor.Forms.LostForm
    {

        BarCodePrint.BarCodeLayer barlayer;
        int codetype;
        /// <summary>
        /// Holds the same sample content as the default RfidContent of createNewRfidTag and the
        /// SGTIN-96 case of every switch.
        /// </summary>
        string content = "30120E85BC80004000003039";
        int width = 120;
        int height = 80;
        List<BarCode.melteRia.Entity.BarcodeEntity> barcodeEntities = new List<BarCode.melteRia.Entity.BarcodeEntity>();

        /// <summary>
        /// Per instance, the dialog starts with an empty preview panel, because nothing here
        /// selects a node or builds a layer until the first leaf click.
        /// </summary>
        public ChooseRfie()
        {
            // Builds the fixed tree, whose leaves sit at Level 1 under group nodes, and wires the
            // node click, node double-click, the three buttons and Load.
            InitializeComponent();

        }

        /// <summary>
        /// Wired to Load in the designer but performs no setup, so the starting state comes only
        /// from InitializeComponent and the field initialisers, with CodeName at SGTIN-96.
        /// </summary>
        private void ZH_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds a placeholder text layer for the TagId or TagData leaves and places it in this
        /// dialog's panel1 as a preview. Unlike createNewRfidTag, it does not clear panel1 first,
        /// so each call adds one more layer beside whatever preview is already there.
        /// </summary>
        private void createText(string text, string layerName)
        {
            TextLayer lb = new TextLayer(text);
            // The name suffix is the control count of the shared Global.panel1, not of this
            // dialog's panel1. For example, with 3 controls there, layerName "TagId" becomes
            // "TagId3".
            lb.layerName = layerName + BarCodePrint.Global.panel1.Controls.Count.ToString();
            // Shifts the layer by the shared label offsets in Global.labletop and
            // Global.lableleft, cast to int, so it is placed relative to the label's origin rather
            // than the panel's corner.
            lb.Top += (int)BarCodePrint.Global.labletop;
            lb.Left += (int)BarCodePrint.Global.lableleft;
            // Records the position after both offsets have been added, so OriLeft and OriTop hold
            // the shifted coordinates.
            lb.OriLeft = lb.Left;
            lb.OriTop = lb.Top;
            // Flags the layer as newly created, the same way createNewRfidTag flags its RfidLayer.
            lb.isCreate = true;
            panel1.Controls.Add(lb);
            // Moves the new layer to the top of panel1's z-order so it draws over any earlier
            // preview.
            lb.BringToFront();
            // Resets the shared static Form1.type to an empty string after every text preview.
            BarCodePrint.Form1.type = "";
        }
        /// <summary>
        /// Replaces the preview with one RfidLayer built from the given reader type, EPC type and
        /// content. Called with no arguments, it produces the SGTIN-96 preview, which is how the
        /// SGTIN-96 case uses it.
        /// </summary>
        private void createNewRfidTag( RfidT rfidT  = RfidT.EPCClass1G2,
                                        EPCT ePCT  = EPCT.SGTIN96,
                                        string RfidContent = "30120E85BC80004000003039")
        {
          
            // Clearing first keeps at most one RFID preview in the panel. It also removes any text
            // previews added earlier by createText.
            panel1.Controls.Clear();
            // Each preview gets a fresh id from PubId.SnowflakeId and is fixed to RfidP.Passive
            // and TagSegment.EPC. Only rfidT, ePCT and RfidContent vary between leaves.
            RfidLayer lb = new RfidLayer(260, 200,1,20,Color.Gray,BraraTra.melteRia.comm.PubId.SnowflakeId.ToString(), rfidT, RfidP.Passive, ePCT, RfidContent, TagSegment.EPC, 3, 0);
            // The name comes from the layer's own layerType, not from the leaf text, so every RFID
            // preview is named the same way.
            lb.layerName = lb.layerType.ToString();
            // Centres the layer by adding half the spare space to the Top and Left set by the
            // constructor. For example, if the layer were 200 high in the designer's 302-high
            // panel, Top would grow by (302 - 200) / 2 = 51 with integer division. A layer larger
            // than the panel would get a negative offset.
            lb.Top += (panel1.Height- lb.Height )/ 2;
            lb.Left += (panel1.Width - lb.Width) / 2;
            // Because panel1 was just cleared, this count is 0 for every RFID preview.
            lb.layerNumber = panel1.Controls.Count;
            // A transparent background lets panel1's dark grey show around the drawn tag.
            lb.BackColor = Color.Transparent;
            // Publishes the preview layer through the shared static Global.ilb, replacing whatever
            // layer it referred to before.
            Global.ilb = lb;
            lb.isCreate = true;
            // Adding comes after all positioning, so the layer appears already centred in the
            // panel.
            panel1.Controls.Add(lb);
            lb.BringToFront();
          
        }

        /// <summary>
        /// A single click only previews inside this dialog and records the choice. Nothing reaches
        /// the main design until OK or a double click.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only leaves are at Level 1. Group headers and the childless top-level DOD node are
            // at Level 0, so clicking them changes neither the preview nor CodeName.
            if (e.Node.Level == 1)
            {
                // Matches on the displayed node Text. If a leaf is renamed in the designer without
                // changing this case, the click builds no preview but still updates crownLabel1
                // and CodeName below.
                switch (e.Node.Text)
                {
                    case "SGTIN-96":
                        // Relies entirely on the method's default arguments for SGTIN-96, so
                        // changing those defaults changes this preview as well.
                        createNewRfidTag();
                        break;
                    case "SGTIN-198":
                        // Every case from here on passes the full triple explicitly. The same
                        // triple must appear in the matching case of crownButton2_Click and of
                        // treeView1_NodeMouseDoubleClick, or the preview and the added layer will
                        // differ.
                        createNewRfidTag( RfidT.EPCClass1G2, EPCT.SGTIN198, "36120E85BC800058B266D1AC1850C000000000000000000000") ;
                        break;
                    case "SGTIN+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTINPlus, "F78069012345000118862C99B46B061430");
                        break;
                    case "DSGTIN+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.DSGTINPlus, "FB842E2F069012345000118562C99B46A0");
                        break;
                    case "SSCC-96":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SSCC96, "31120E85BC875BCD15000000");
                        break;
                    case "SSCC+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SSCCPlus, "F980690123451234567890");
                        break;
                    case "SGLN-96":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLN96, "32120E85BC80020000003039");
                        break;
                    case "SGLN-195":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLN195, "39120E85BC8002C593368D4000000000000000000000000000");
                        break;
                    case "SGLN+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLNPlus, "F2069012345000118562C99B46A0");
                        break;
                    case "GRAI-96":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAI96, "33120E85BC80004000003039");
                        break;
                    case "GRAI-170":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAI170, "37120E85BC800058B266D1A800000000000000000000");
                        break;
                    case "GRAI+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAIPlus, "F18069012345000108562C99B46A");
                        break;
                    case "GIAI-96":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAI96, "34120E85BC80000000000001");
                        break;
                    case "GIAI-202":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAI202, "384E92272C060C18800000000000000000000000000000000000");
                        break;
                    case "GIAI+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAIPlus, "FA8690123456001F");
                        break;

                    case "GSRN+":
                        // GSRN+ comes before GSRN-96 here, in the same order as the tree, but
                        // switch order has no effect on matching.
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPlus, "F486901234500010000000");
                        break;
                    case "GSRN-96":
                        // GSRN-96 and GSRNP-96 samples differ only in the header (2D, 2E); likewise
                        // GSRN+ and GSRNP+ (F4, F5).
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRN96, "2D120E85BC80000001000000");
                        break;
                    case "GSRNP-96":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNP96, "2E120E85BC80000001000000");
                        break;

                    case "GSRNP+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPPlus, "F586901234500010000000");
                        break;

                    case "GDTI-96":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTI96, "2C120E85BC80020000003039");
                        break;
                    case "GDTI-113":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTI113, "3A120E85BC80020000000000181C80");
                        break;
                    case "GDTI-174":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTI174, "3E120E85BC8002C593368D4000000000000000000000");
                        break;
                    case "GDTI+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTIPlus, "F6869012345000108562C99B46A0");
                        break;
                    case "CPI-96":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPI96, "3C120E85BC80000080003039");
                        break;
                    case "CPI-var":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPIVar, "3D120E85BCE20000000181C8");
                        break;
                    case "CPI+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPIPlus, "F00690123450001F5181C8");
                        break;
                    case "SGCN-96":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGCN96, "3F120E85BC80020000003039");
                        break;
                    case "SGCN+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGCNPlus, "F8869012345000105181C8");
                        break;
                    case "ITIP-110":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIP110, "40120E85BC8000479A000000C0E4");
                        break;
                    case "ITIP-212":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIP212, "41120E85BC8000479A62C99B46A000000000000000000000000000");
                        break;
                    case "ITIP+":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIPPlus, "F380690123450001015268562C99B46A");
                        break;
                    case "GID-96":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GID96, "3541D0B79000001000003039");
                        break;

                    case "ADI-var":
                        // ADI-var is the one leaf whose EPCT member is not named after its leaf
                        // text. Keep EPCT.SylaVan paired with this text in all three switches.
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SylaVan, "3B020C93C79D31CB3D350420C0C72CF4D400");
                       break;

                    // The ++ variants are grouped at the end of the switch rather than under their
                    // families. Their placement changes nothing, because matching is by exact
                    // text.
                    case "SGTIN++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTINPlusPlus, "FD8369012345000118862C99B46B061431471FA5DB162D657820");
                        break;
                    case "DSGTIN++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.DSGTINPlusPlus, "FC843372069012345000118562C99B46A28E3F4BB62C5ACAF040");
                        break;
                    case "SSCC++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SSCCPlusPlus, "EF02690123451234567891471FA5DB162D657820");
                        break;
                    case "SGLN++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLNPlusPlus, "E9069012345000118562C99B46A28E3F4BB62C5ACAF040");
                        break;
                    case "GRAI++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAIPlusPlus, "EB0069012345000118562C99B46B2B4E45D9F9B15DBF9670");
                        break;
                    case "GIAI++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAIPlusPlus, "EE0690123450001F1471FA5DB162D65782");
                        break;
                    case "GSRN++":
                        createNewRfidTag(RfidT.EPCClass1G2,  EPCT.GSRNPlusPlus, "E706901234580000000101471FA5DB162D657820");
                        break;

                    case "GSRNP++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPPlusPlus, "E886901234568000000101471FA5DB162D657820");
                        break;

                    case "GDTI++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTIPlusPlus, "EA069012345000118562C99B46B2B4E45D9F9B15DBF967");
                        break;
                    case "CPI++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPIPlusPlus, "E6069012345E8760C1831830A1A8C0E451C7E976C58B595E08");
                        break;
                    case "SGCN++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGCNPlusPlus, "EC046901234600015181C8A38FD2ED8B16B2BC10");
                        break;
                    case "ITIP++":
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIPPlusPlus, "ED00690123450001101028562C99B46B2B4E45D9F9B15DBF9670");
                        break;
                    case "无格式标签":
                        // The 无格式标签 leaf under 其它 uses EPCT.NONE with EPCClass1G2.
                        createNewRfidTag(RfidT.EPCClass1G2, EPCT.NONE, "000000000000000000000000"); 
                        break;

                    case "NFC":
                        // NFC is the only leaf that uses RfidT.ISO14443AB_NFC, and its content is
                        // a text address rather than hex. Only the child NFC node reaches this
                        // case, because the NFC group node of the same name is at Level 0.
                        createNewRfidTag(RfidT.ISO14443AB_NFC, EPCT.NONE, "http://www.labelmaker.example"); 
                        break;
                    case "TagId":
                        // TagId and TagData produce text layers through createText instead of
                        // RfidLayer, using placeholder text in place of data read from a tag.
                        createText("待读取的标签ID...", "TagId");
                        break;
                    case "TagData":
                        createText("待读取的标签内容...", "TagData");
                        break;
                }


                // The chained assignment shows the selection in crownLabel1 and stores it for OK
                // in one step. It runs even when no case matched, as long as the node is a leaf.
                CodeName= crownLabel1.Text = e.Node.Text;

            }

        }

        /// <summary>
        /// Per instance, so each ChooseRfie starts with the same choice as its crownLabel1, which
        /// shows its designer text "SGTIN-96". The initial value matches that label, so an OK
        /// before any click adds SGTIN-96.
        /// </summary>
        string CodeName= "SGTIN-96";

        /// <summary>
        /// Adds the remembered choice to the main design through Global.g_fm, then closes the
        /// dialog. The preview layer in panel1 is not moved across; Global.g_fm builds its own
        /// layer from the same triple.
        /// </summary>
        private void crownButton2_Click(object sender, EventArgs e)
        {
         // CodeName holds the last clicked leaf text, or its initial SGTIN-96 if nothing was
         // clicked. Any text not listed here adds nothing.
         switch (CodeName)
            {
                case "SGTIN-96":
                   // Passes the SGTIN-96 triple explicitly, even though the local preview obtains
                   // it from default arguments.
                   Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTIN96, "30120E85BC80004000003039");
                    break;
                case "SGTIN-198":
                    // Each case mirrors the case of the same text in treeView1_NodeMouseClick, but
                    // calls Global.g_fm's createNewRfidTag instead of this dialog's.
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTIN198, "36120E85BC800058B266D1AC1850C000000000000000000000");
                    break;
                case "SGTIN+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTINPlus, "F78069012345000118862C99B46B061430");
                    break;
                case "DSGTIN+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.DSGTINPlus, "FB842E2F069012345000118562C99B46A0");
                    break;
                case "SSCC-96":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SSCC96, "31120E85BC875BCD15000000");
                    break;
                case "SSCC+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SSCCPlus, "F980690123451234567890");
                    break;
                case "SGLN-96":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLN96, "32120E85BC80020000003039");
                    break;
                case "SGLN-195":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLN195, "39120E85BC8002C593368D4000000000000000000000000000");
                    break;
                case "SGLN+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLNPlus, "F2069012345000118562C99B46A0");
                    break;
                case "GRAI-96":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAI96, "33120E85BC80004000003039");
                    break;
                case "GRAI-170":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAI170, "37120E85BC800058B266D1A800000000000000000000");
                    break;
                case "GRAI+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAIPlus, "F18069012345000108562C99B46A");
                    break;
                case "GIAI-96":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAI96, "34120E85BC80000000000001");
                    break;
                case "GIAI-202":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAI202, "384E92272C060C18800000000000000000000000000000000000");
                    break;
                case "GIAI+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAIPlus, "FA8690123456001F");
                    break;

                case "GSRN+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPlus, "F486901234500010000000");
                    break;
                case "GSRN-96":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRN96, "2D120E85BC80000001000000");
                    break;
                case "GSRNP-96":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNP96, "2E120E85BC80000001000000");
                    break;

                case "GSRNP+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPPlus, "F586901234500010000000");
                    break;

                case "GDTI-96":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTI96, "2C120E85BC80020000003039");
                    break;
                case "GDTI-113":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTI113, "3A120E85BC80020000000000181C80");
                    break;
                case "GDTI-174":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTI174, "3E120E85BC8002C593368D4000000000000000000000");
                    break;
                case "GDTI+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTIPlus, "F6869012345000108562C99B46A0");
                    break;
                case "CPI-96":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPI96, "3C120E85BC80000080003039");
                    break;
                case "CPI-var":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPIVar, "3D120E85BCE20000000181C8");
                    break;
                case "CPI+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPIPlus, "F00690123450001F5181C8");
                    break;
                case "SGCN-96":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGCN96, "3F120E85BC80020000003039");
                    break;
                case "SGCN+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGCNPlus, "F8869012345000105181C8");
                    break;
                case "ITIP-110":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIP110, "40120E85BC8000479A000000C0E4");
                    break;
                case "ITIP-212":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIP212, "41120E85BC8000479A62C99B46A000000000000000000000000000");
                    break;
                case "ITIP+":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIPPlus, "F380690123450001015268562C99B46A");
                    break;
                case "GID-96":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GID96, "3541D0B79000001000003039");
                    break;

                case "ADI-var":
                    // Uses the same EPCT.SylaVan pairing for ADI-var as the click and double-click
                    // switches.
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SylaVan, "3B020C93C79D31CB3D350420C0C72CF4D400");
                    break;

                case "SGTIN++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTINPlusPlus, "FD8369012345000118862C99B46B061431471FA5DB162D657820");
                    break;
                case "DSGTIN++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.DSGTINPlusPlus, "FC843372069012345000118562C99B46A28E3F4BB62C5ACAF040");
                    break;
                case "SSCC++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SSCCPlusPlus, "EF02690123451234567891471FA5DB162D657820");
                    break;
                case "SGLN++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLNPlusPlus, "E9069012345000118562C99B46A28E3F4BB62C5ACAF040");
                    break;
                case "GRAI++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAIPlusPlus, "EB0069012345000118562C99B46B2B4E45D9F9B15DBF9670");
                    break;
                case "GIAI++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAIPlusPlus, "EE0690123450001F1471FA5DB162D65782");
                    break;
                case "GSRN++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPlusPlus, "E706901234580000000101471FA5DB162D657820");
                    break;

                case "GSRNP++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPPlusPlus, "E886901234568000000101471FA5DB162D657820");
                    break;

                case "GDTI++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTIPlusPlus, "EA069012345000118562C99B46B2B4E45D9F9B15DBF967");
                    break;
                case "CPI++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPIPlusPlus, "E6069012345E8760C1831830A1A8C0E451C7E976C58B595E08");
                    break;
                case "SGCN++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGCNPlusPlus, "EC046901234600015181C8A38FD2ED8B16B2BC10");
                    break;
                case "ITIP++":
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIPPlusPlus, "ED00690123450001101028562C99B46B2B4E45D9F9B15DBF9670");
                    break;
                case "无格式标签":
                    // Adds an EPCT.NONE layer to the main design for the 无格式标签 leaf.
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.NONE, "000000000000000000000000");
                    break;

                case "NFC":
                    // Adds the NFC layer to the main design with the same reader type and content
                    // as the preview.
                    Global.g_fm.createNewRfidTag(RfidT.ISO14443AB_NFC, EPCT.NONE, "http://www.labelmaker.example");
                    break;
                case "TagId":
                    // Text leaves call Global.g_fm's createText, so the placeholder text layer is
                    // created in the main design rather than in this dialog.
                    Global.g_fm.createText("待读取的标签ID...", "TagId");
                    break;
                case "TagData":
                    Global.g_fm.createText("待读取的标签内容...", "TagData");
                    break;
            }
            // Closes in every case, including when CodeName matched nothing, so OK never leaves
            // the dialog open.
            this.Close();
        }

        private void crownButton3_Click(object sender, EventArgs e)
        {
       // Cancel only closes. The preview layers lived in this dialog's panel1, so the main design
       // is untouched.
       this.Close();
        }

        /// <summary>
        /// Opens the help document by passing a fixed address to Process.Start, which hands it to
        /// the shell. The dialog stays open and its state is unchanged.
        /// </summary>
        private void crownButton4_Click(object sender, EventArgs e)
        {
            // Whatever Process.Start throws if no handler can open the address is not caught here.
            System.Diagnostics.Process.Start("http://labelmaker.example/pdfile/RensaRelLabelView2022.pdf");
        }

        /// <summary>
        /// A double click adds the leaf's layer straight into the main design and closes the
        /// dialog, without needing OK. It repeats the same text-to-triple mapping as the other two
        /// switches.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // As with a single click, only leaves add anything, but the Close below runs for every
            // node.
            if (e.Node.Level == 1)
            {
                switch (e.Node.Text)
                {
                    case "SGTIN-96":
                        // Each case here calls Global.g_fm directly, with the same arguments as
                        // the matching case of crownButton2_Click.
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTIN96, "30120E85BC80004000003039");
                        break;
                    case "SGTIN-198":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTIN198, "36120E85BC800058B266D1AC1850C000000000000000000000");
                        break;
                    case "SGTIN+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTINPlus, "F78069012345000118862C99B46B061430");
                        break;
                    case "DSGTIN+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.DSGTINPlus, "FB842E2F069012345000118562C99B46A0");
                        break;
                    case "SSCC-96":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SSCC96, "31120E85BC875BCD15000000");
                        break;
                    case "SSCC+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SSCCPlus, "F980690123451234567890");
                        break;
                    case "SGLN-96":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLN96, "32120E85BC80020000003039");
                        break;
                    case "SGLN-195":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLN195, "39120E85BC8002C593368D4000000000000000000000000000");
                        break;
                    case "SGLN+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLNPlus, "F2069012345000118562C99B46A0");
                        break;
                    case "GRAI-96":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAI96, "33120E85BC80004000003039");
                        break;
                    case "GRAI-170":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAI170, "37120E85BC800058B266D1A800000000000000000000");
                        break;
                    case "GRAI+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAIPlus, "F18069012345000108562C99B46A");
                        break;
                    case "GIAI-96":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAI96, "34120E85BC80000000000001");
                        break;
                    case "GIAI-202":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAI202, "384E92272C060C18800000000000000000000000000000000000");
                        break;
                    case "GIAI+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAIPlus, "FA8690123456001F");
                        break;

                    case "GSRN+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPlus, "F486901234500010000000");
                        break;
                    case "GSRN-96":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRN96, "2D120E85BC80000001000000");
                        break;
                    case "GSRNP-96":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNP96, "2E120E85BC80000001000000");
                        break;

                    case "GSRNP+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPPlus, "F586901234500010000000");
                        break;

                    case "GDTI-96":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTI96, "2C120E85BC80020000003039");
                        break;
                    case "GDTI-113":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTI113, "3A120E85BC80020000000000181C80");
                        break;
                    case "GDTI-174":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTI174, "3E120E85BC8002C593368D4000000000000000000000");
                        break;
                    case "GDTI+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTIPlus, "F6869012345000108562C99B46A0");
                        break;
                    case "CPI-96":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPI96, "3C120E85BC80000080003039");
                        break;
                    case "CPI-var":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPIVar, "3D120E85BCE20000000181C8");
                        break;
                    case "CPI+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPIPlus, "F00690123450001F5181C8");
                        break;
                    case "SGCN-96":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGCN96, "3F120E85BC80020000003039");
                        break;
                    case "SGCN+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGCNPlus, "F8869012345000105181C8");
                        break;
                    case "ITIP-110":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIP110, "40120E85BC8000479A000000C0E4");
                        break;
                    case "ITIP-212":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIP212, "41120E85BC8000479A62C99B46A000000000000000000000000000");
                        break;
                    case "ITIP+":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIPPlus, "F380690123450001015268562C99B46A");
                        break;
                    case "GID-96":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GID96, "3541D0B79000001000003039");
                        break;

                    case "ADI-var":
                        // Uses the same EPCT.SylaVan pairing for ADI-var as the other two
                        // switches.
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SylaVan, "3B020C93C79D31CB3D350420C0C72CF4D400");
                        break;

                    case "SGTIN++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGTINPlusPlus, "FD8369012345000118862C99B46B061431471FA5DB162D657820");
                        break;
                    case "DSGTIN++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.DSGTINPlusPlus, "FC843372069012345000118562C99B46A28E3F4BB62C5ACAF040");
                        break;
                    case "SSCC++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SSCCPlusPlus, "EF02690123451234567891471FA5DB162D657820");
                        break;
                    case "SGLN++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGLNPlusPlus, "E9069012345000118562C99B46A28E3F4BB62C5ACAF040");
                        break;
                    case "GRAI++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GRAIPlusPlus, "EB0069012345000118562C99B46B2B4E45D9F9B15DBF9670");
                        break;
                    case "GIAI++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GIAIPlusPlus, "EE0690123450001F1471FA5DB162D65782");
                        break;
                    case "GSRN++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPlusPlus, "E706901234580000000101471FA5DB162D657820");
                        break;

                    case "GSRNP++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GSRNPPlusPlus, "E886901234568000000101471FA5DB162D657820");
                        break;

                    case "GDTI++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.GDTIPlusPlus, "EA069012345000118562C99B46B2B4E45D9F9B15DBF967");
                        break;
                    case "CPI++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.CPIPlusPlus, "E6069012345E8760C1831830A1A8C0E451C7E976C58B595E08");
                        break;
                    case "SGCN++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.SGCNPlusPlus, "EC046901234600015181C8A38FD2ED8B16B2BC10");
                        break;
                    case "ITIP++":
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.ITIPPlusPlus, "ED00690123450001101028562C99B46B2B4E45D9F9B15DBF9670");
                        break;
                    case "无格式标签":
                        // Adds an EPCT.NONE layer to the main design for the 无格式标签 leaf.
                        Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.NONE, "000000000000000000000000");
                        break;

                    case "NFC":
                        // Adds the NFC layer to the main design with the ISO14443AB_NFC reader
                        // type.
                        Global.g_fm.createNewRfidTag(RfidT.ISO14443AB_NFC, EPCT.NONE, "http://www.labelmaker.example");
                        break;
                    case "TagId":
                        // Creates the placeholder text layer on the main form, just as OK does for
                        // the same leaf.
                        Global.g_fm.createText("待读取的标签ID...", "TagId");
                        break;
                    case "TagData":
                        Global.g_fm.createText("待读取的标签内容...", "TagData");
                        break;
                }


                // Records the choice only in CodeName; crownLabel1 is not touched here. Because
                // the dialog closes next, this value is no longer read by any code in this class.
                CodeName = e.Node.Text;

            }
            // Sits outside the Level check, so double-clicking a group header or DOD closes the
            // dialog without adding any layer.
            this.Close();
        }
    }
}
