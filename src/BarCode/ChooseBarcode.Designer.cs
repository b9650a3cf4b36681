namespace BarCode
{
    partial class ChooseBarcode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("CODE128");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("CODE93");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("CODE39");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Codabar");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("DataLogic2of5");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Standard2of5");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("IATA2of5");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Interleaved2of5");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("USPS");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("JapanPost");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("KorePost");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("RoyalMail");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("RoyalMailMailmark");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("DeutschePostIdentCode");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("DeutshePostLeitCode");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("LOGMARS");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Telepen");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("TelepenNumeric");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("DatabarExpanded");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("DatabarExpandedStacked");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("DatabarLimited");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("DatabarOmni");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("DatabarOmniStacked");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("DatabarStacked");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("DatabarTruncated");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("UKPlessey");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Kix");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("VINCode");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Pharmacode");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Pharmacode2Track");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Planet");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("MSIPlessey");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("SSCC18");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("FIM");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Flattermarken");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("PostNet");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Code11");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("ChannelCode");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("AutoPostRedirect");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("AutoPostReplyPaid");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("AutoPostRouting");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("AutoPostStandard");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("DaftCode");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("一维", new System.Windows.Forms.TreeNode[] {
            treeNode1, treeNode2, treeNode3, treeNode4, treeNode5, treeNode6, treeNode7, treeNode8, treeNode9, treeNode10,
            treeNode11, treeNode12, treeNode13, treeNode14, treeNode15, treeNode16, treeNode17, treeNode18, treeNode19, treeNode20,
            treeNode21, treeNode22, treeNode23, treeNode24, treeNode25, treeNode26, treeNode27, treeNode28, treeNode29, treeNode30,
            treeNode31, treeNode32, treeNode33, treeNode34, treeNode35, treeNode36, treeNode37, treeNode38, treeNode39, treeNode40,
            treeNode41, treeNode42, treeNode43});
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("QR(ISO18004)");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("MicroQRCode");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("UPNQR");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("RectangularMicroQRCode");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("PDF417Truncated");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("MicroPDF417");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("PDF417(ISO15438)");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("HanXin");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("DataMatrix");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("AZTEC(ISO24778)");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("AztecRunes");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("Code16K");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("CodablockF");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("Code49");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("CodeOne");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("DotCode");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("GridMatrix");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("MaxiCode");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("Ultracode");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("二维", new System.Windows.Forms.TreeNode[] {
            treeNode45, treeNode46, treeNode47, treeNode48, treeNode49, treeNode50, treeNode51, treeNode52, treeNode53, treeNode54,
            treeNode55, treeNode56, treeNode57, treeNode58, treeNode59, treeNode60, treeNode61, treeNode62, treeNode63});
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("EAN13");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("EAN8");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("UPCA");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("UPCE");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("ITF14");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("GS128");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("GS1DataMatrix");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("GS1QR");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("GS1AZTEC");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("SSCC18");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("DatabarExpanded");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("DatabarExpandedStacked");
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("DatabarLimited");
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("DatabarOmni");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("DatabarOmniStacked");
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("DatabarStacked");
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("DatabarTruncated");
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("GS1", new System.Windows.Forms.TreeNode[] {
            treeNode65, treeNode66, treeNode67, treeNode68, treeNode69, treeNode70, treeNode71, treeNode72, treeNode73, treeNode74,
            treeNode75, treeNode76, treeNode77, treeNode78, treeNode79, treeNode80, treeNode81});
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("EAN13");
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("EAN8");
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("UPCA");
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("UPCE");
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("ITF14");
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("SSCC18");
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("EAN14");
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("EAN/UCC-128");
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("商品二维码QR码");
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("商品二维码DataMatrix");
            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("店内码");
            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("ISBN");
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("ISSN");
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("商品", new System.Windows.Forms.TreeNode[] {
            treeNode83, treeNode84, treeNode85, treeNode86, treeNode87, treeNode88, treeNode89, treeNode90, treeNode91, treeNode92,
            treeNode93, treeNode94, treeNode95});
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("PostNet");
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("Kix");
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("USPS");
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("RoyalMail");
            System.Windows.Forms.TreeNode treeNode101 = new System.Windows.Forms.TreeNode("RoyalMailMailmark");
            System.Windows.Forms.TreeNode treeNode102 = new System.Windows.Forms.TreeNode("KoreaPost");
            System.Windows.Forms.TreeNode treeNode103 = new System.Windows.Forms.TreeNode("JapanPost");
            System.Windows.Forms.TreeNode treeNode104 = new System.Windows.Forms.TreeNode("DeutschePostIdentCode");
            System.Windows.Forms.TreeNode treeNode105 = new System.Windows.Forms.TreeNode("DeutshePostLeitCode");
            System.Windows.Forms.TreeNode treeNode106 = new System.Windows.Forms.TreeNode("AusPostRedirect");
            System.Windows.Forms.TreeNode treeNode107 = new System.Windows.Forms.TreeNode("AusPostReplyPaid");
            System.Windows.Forms.TreeNode treeNode108 = new System.Windows.Forms.TreeNode("AusPostRouting");
            System.Windows.Forms.TreeNode treeNode109 = new System.Windows.Forms.TreeNode("AusPostStandard");
            System.Windows.Forms.TreeNode treeNode110 = new System.Windows.Forms.TreeNode("邮政", new System.Windows.Forms.TreeNode[] {
            treeNode97, treeNode98, treeNode99, treeNode100, treeNode101, treeNode102, treeNode103, treeNode104, treeNode105, treeNode106,
            treeNode107, treeNode108, treeNode109});
            System.Windows.Forms.TreeNode treeNode111 = new System.Windows.Forms.TreeNode("GS128");
            System.Windows.Forms.TreeNode treeNode112 = new System.Windows.Forms.TreeNode("GS1 DataMatrix");
            System.Windows.Forms.TreeNode treeNode113 = new System.Windows.Forms.TreeNode("GS1 QR");
            System.Windows.Forms.TreeNode treeNode114 = new System.Windows.Forms.TreeNode("GS1 AZTEC");
            System.Windows.Forms.TreeNode treeNode115 = new System.Windows.Forms.TreeNode("HBICC DataMatrix");
            System.Windows.Forms.TreeNode treeNode116 = new System.Windows.Forms.TreeNode("HBICC QR");
            System.Windows.Forms.TreeNode treeNode117 = new System.Windows.Forms.TreeNode("HBICC AZTEC");
            System.Windows.Forms.TreeNode treeNode118 = new System.Windows.Forms.TreeNode("HBICC CODE128");
            System.Windows.Forms.TreeNode treeNode119 = new System.Windows.Forms.TreeNode("HBICC CODE39");
            System.Windows.Forms.TreeNode treeNode120 = new System.Windows.Forms.TreeNode("HBICC MicroPDF417");
            System.Windows.Forms.TreeNode treeNode121 = new System.Windows.Forms.TreeNode("ICCBBA CODE128");
            System.Windows.Forms.TreeNode treeNode122 = new System.Windows.Forms.TreeNode("ICCBBA DataMatrix");
            System.Windows.Forms.TreeNode treeNode123 = new System.Windows.Forms.TreeNode("医疗", new System.Windows.Forms.TreeNode[] {
            treeNode111, treeNode112, treeNode113, treeNode114, treeNode115, treeNode116, treeNode117, treeNode118, treeNode119, treeNode120,
            treeNode121, treeNode122});
            System.Windows.Forms.TreeNode treeNode124 = new System.Windows.Forms.TreeNode("Pharmacode");
            System.Windows.Forms.TreeNode treeNode125 = new System.Windows.Forms.TreeNode("Pharmacode2Track");
            System.Windows.Forms.TreeNode treeNode126 = new System.Windows.Forms.TreeNode("Code32");
            System.Windows.Forms.TreeNode treeNode127 = new System.Windows.Forms.TreeNode("PZN");
            System.Windows.Forms.TreeNode treeNode128 = new System.Windows.Forms.TreeNode("制药", new System.Windows.Forms.TreeNode[] {
            treeNode124, treeNode125, treeNode126, treeNode127});
            System.Windows.Forms.TreeNode treeNode129 = new System.Windows.Forms.TreeNode("二维码电子标签");
            System.Windows.Forms.TreeNode treeNode130 = new System.Windows.Forms.TreeNode("EAN13商品码");
            System.Windows.Forms.TreeNode treeNode131 = new System.Windows.Forms.TreeNode("化妆品", new System.Windows.Forms.TreeNode[] {
            treeNode129, treeNode130});
            System.Windows.Forms.TreeNode treeNode132 = new System.Windows.Forms.TreeNode("QR");
            System.Windows.Forms.TreeNode treeNode133 = new System.Windows.Forms.TreeNode("DM");
            System.Windows.Forms.TreeNode treeNode134 = new System.Windows.Forms.TreeNode("电池", new System.Windows.Forms.TreeNode[] {
            treeNode132, treeNode133});
            System.Windows.Forms.TreeNode treeNode135 = new System.Windows.Forms.TreeNode("QR");
            System.Windows.Forms.TreeNode treeNode136 = new System.Windows.Forms.TreeNode("DM");
            System.Windows.Forms.TreeNode treeNode137 = new System.Windows.Forms.TreeNode("纺织品", new System.Windows.Forms.TreeNode[] {
            treeNode135, treeNode136});
            System.Windows.Forms.TreeNode treeNode138 = new System.Windows.Forms.TreeNode("产品数字护照DPP", new System.Windows.Forms.TreeNode[] {
            treeNode134, treeNode137});
            System.Windows.Forms.TreeNode treeNode139 = new System.Windows.Forms.TreeNode("QR");
            System.Windows.Forms.TreeNode treeNode140 = new System.Windows.Forms.TreeNode("DM");
            System.Windows.Forms.TreeNode treeNode141 = new System.Windows.Forms.TreeNode("GS1 Digital Link", new System.Windows.Forms.TreeNode[] {
            treeNode139, treeNode140});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseBarcode));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
            this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
            this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
            this.crownButton4 = new ReaLTaiizor.Controls.CrownButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.crownGroupBox1.SuspendLayout();
            this.crownGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.ForeColor = System.Drawing.Color.White;
            this.treeView1.FullRowSelect = true;
            this.treeView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.treeView1.Location = new System.Drawing.Point(0, 5);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "节点8";
            treeNode1.Tag = "12";
            treeNode1.Text = "CODE128";
            treeNode2.Name = "节点9";
            treeNode2.Tag = "9";
            treeNode2.Text = "CODE93";
            treeNode3.Name = "节点10";
            treeNode3.Tag = "11";
            treeNode3.Text = "CODE39";
            treeNode4.Name = "节点15";
            treeNode4.Tag = "18";
            treeNode4.Text = "Codabar";
            treeNode5.Name = "节点28";
            treeNode5.Tag = "40";
            treeNode5.Text = "DataLogic2of5";
            treeNode6.Name = "节点29";
            treeNode6.Tag = "44";
            treeNode6.Text = "Standard2of5";
            treeNode7.Name = "节点11";
            treeNode7.Tag = "41";
            treeNode7.Text = "IATA2of5";
            treeNode8.Name = "节点30";
            treeNode8.Tag = "10";
            treeNode8.Text = "Interleaved2of5";
            treeNode9.Name = "节点12";
            treeNode9.Tag = "77";
            treeNode9.Text = "USPS";
            treeNode10.Name = "节点13";
            treeNode10.Tag = "66";
            treeNode10.Text = "JapanPost";
            treeNode11.Name = "节点14";
            treeNode11.Tag = "67";
            treeNode11.Text = "KorePost";
            treeNode12.Name = "节点16";
            treeNode12.Tag = "19";
            treeNode12.Text = "RoyalMail";
            treeNode13.Name = "节点17";
            treeNode13.Tag = "75";
            treeNode13.Text = "RoyalMailMailmark";
            treeNode14.Name = "节点18";
            treeNode14.Tag = "62";
            treeNode14.Text = "DeutschePostIdentCode";
            treeNode15.Name = "节点19";
            treeNode15.Tag = "63";
            treeNode15.Text = "DeutshePostLeitCode";
            treeNode16.Name = "节点20";
            treeNode16.Tag = "45";
            treeNode16.Text = "LOGMARS";
            treeNode17.Name = "节点21";
            treeNode17.Tag = "31";
            treeNode17.Text = "Telepen";
            treeNode18.Name = "节点22";
            treeNode18.Tag = "32";
            treeNode18.Text = "TelepenNumeric";
            treeNode19.Name = "节点23";
            treeNode19.Tag = "55";
            treeNode19.Text = "DatabarExpanded";
            treeNode20.Name = "节点24";
            treeNode20.Tag = "56";
            treeNode20.Text = "DatabarExpandedStacked";
            treeNode21.Name = "节点25";
            treeNode21.Tag = "57";
            treeNode21.Text = "DatabarLimited";
            treeNode22.Name = "节点26";
            treeNode22.Tag = "58";
            treeNode22.Text = "DatabarOmni";
            treeNode23.Name = "节点27";
            treeNode23.Tag = "59";
            treeNode23.Text = "DatabarOmniStacked";
            treeNode24.Name = "节点32";
            treeNode24.Tag = "60";
            treeNode24.Text = "DatabarStacked";
            treeNode25.Name = "节点33";
            treeNode25.Tag = "61";
            treeNode25.Text = "DatabarTruncated";
            treeNode26.Name = "节点34";
            treeNode26.Tag = "34";
            treeNode26.Text = "UKPlessey";
            treeNode27.Name = "节点35";
            treeNode27.Tag = "15";
            treeNode27.Text = "Kix";
            treeNode28.Name = "节点36";
            treeNode28.Tag = "35";
            treeNode28.Text = "VINCode";
            treeNode29.Name = "节点37";
            treeNode29.Tag = "36";
            treeNode29.Text = "Pharmacode";
            treeNode30.Name = "节点38";
            treeNode30.Tag = "37";
            treeNode30.Text = "Pharmacode2Track";
            treeNode31.Name = "节点39";
            treeNode31.Tag = "72";
            treeNode31.Text = "Planet";
            treeNode32.Name = "节点40";
            treeNode32.Tag = "70";
            treeNode32.Text = "MSIPlessey";
            treeNode33.Name = "节点41";
            treeNode33.Tag = "30";
            treeNode33.Text = "SSCC18";
            treeNode34.Name = "节点42";
            treeNode34.Tag = "64";
            treeNode34.Text = "FIM";
            treeNode35.Name = "节点43";
            treeNode35.Tag = "65";
            treeNode35.Text = "Flattermarken";
            treeNode36.Name = "节点44";
            treeNode36.Tag = "73";
            treeNode36.Text = "PostNet";
            treeNode37.Name = "节点45";
            treeNode37.Tag = "39";
            treeNode37.Text = "Code11";
            treeNode38.Name = "节点46";
            treeNode38.Tag = "46";
            treeNode38.Text = "ChannelCode";
            treeNode39.Name = "节点47";
            treeNode39.Tag = "47";
            treeNode39.Text = "AutoPostRedirect";
            treeNode40.Name = "节点48";
            treeNode40.Tag = "48";
            treeNode40.Text = "AutoPostReplyPaid";
            treeNode41.Name = "节点49";
            treeNode41.Tag = "49";
            treeNode41.Text = "AutoPostRouting";
            treeNode42.Name = "节点50";
            treeNode42.Tag = "50";
            treeNode42.Text = "AutoPostStandard";
            treeNode43.Name = "节点0";
            treeNode43.Tag = "54";
            treeNode43.Text = "DaftCode";
            treeNode44.Name = "节点1";
            treeNode44.Text = "一维";
            treeNode45.Name = "节点55";
            treeNode45.Tag = "16";
            treeNode45.Text = "QR(ISO18004)";
            treeNode46.Name = "节点56";
            treeNode46.Tag = "69";
            treeNode46.Text = "MicroQRCode";
            treeNode47.Name = "节点57";
            treeNode47.Tag = "76";
            treeNode47.Text = "UPNQR";
            treeNode48.Name = "节点58";
            treeNode48.Tag = "74";
            treeNode48.Text = "RectangularMicroQRCode";
            treeNode49.Name = "节点59";
            treeNode49.Tag = "71";
            treeNode49.Text = "PDF417Truncated";
            treeNode50.Name = "节点60";
            treeNode50.Tag = "68";
            treeNode50.Text = "MicroPDF417";
            treeNode51.Name = "节点61";
            treeNode51.Tag = "21";
            treeNode51.Text = "PDF417(ISO15438)";
            treeNode52.Name = "节点62";
            treeNode52.Tag = "22";
            treeNode52.Text = "HanXin";
            treeNode53.Name = "节点63";
            treeNode53.Tag = "20";
            treeNode53.Text = "DataMatrix";
            treeNode54.Name = "节点64";
            treeNode54.Tag = "17";
            treeNode54.Text = "AZTEC(ISO24778)";
            treeNode55.Name = "节点65";
            treeNode55.Tag = "51";
            treeNode55.Text = "AztecRunes";
            treeNode56.Name = "节点66";
            treeNode56.Tag = "24";
            treeNode56.Text = "Code16K";
            treeNode57.Name = "节点67";
            treeNode57.Tag = "38";
            treeNode57.Text = "CodablockF";
            treeNode58.Name = "节点68";
            treeNode58.Tag = "25";
            treeNode58.Text = "Code49";
            treeNode59.Name = "节点69";
            treeNode59.Tag = "26";
            treeNode59.Text = "CodeOne";
            treeNode60.Name = "节点70";
            treeNode60.Tag = "27";
            treeNode60.Text = "DotCode";
            treeNode61.Name = "节点71";
            treeNode61.Tag = "28";
            treeNode61.Text = "GridMatrix";
            treeNode62.Name = "节点72";
            treeNode62.Tag = "29";
            treeNode62.Text = "MaxiCode";
            treeNode63.Name = "节点2";
            treeNode63.Tag = "97";
            treeNode63.Text = "Ultracode";
            treeNode64.Name = "节点2";
            treeNode64.Text = "二维";
            treeNode65.Name = "节点77";
            treeNode65.Tag = "0";
            treeNode65.Text = "EAN13";
            treeNode66.Name = "节点80";
            treeNode66.Tag = "1";
            treeNode66.Text = "EAN8";
            treeNode67.Name = "节点81";
            treeNode67.Tag = "2";
            treeNode67.Text = "UPCA";
            treeNode68.Name = "节点84";
            treeNode68.Tag = "3";
            treeNode68.Text = "UPCE";
            treeNode69.Name = "节点87";
            treeNode69.Tag = "4";
            treeNode69.Text = "ITF14";
            treeNode70.Name = "节点88";
            treeNode70.Tag = "86";
            treeNode70.Text = "GS128";
            treeNode71.Name = "节点90";
            treeNode71.Tag = "88";
            treeNode71.Text = "GS1DataMatrix";
            treeNode72.Name = "节点89";
            treeNode72.Tag = "87";
            treeNode72.Text = "GS1QR";
            treeNode73.Name = "节点91";
            treeNode73.Tag = "89";
            treeNode73.Text = "GS1AZTEC";
            treeNode74.Name = "节点0";
            treeNode74.Tag = "30";
            treeNode74.Text = "SSCC18";
            treeNode75.Name = "Node0";
            treeNode75.Tag = "55";
            treeNode75.Text = "DatabarExpanded";
            treeNode76.Name = "Node1";
            treeNode76.Tag = "56";
            treeNode76.Text = "DatabarExpandedStacked";
            treeNode77.Name = "Node2";
            treeNode77.Tag = "57";
            treeNode77.Text = "DatabarLimited";
            treeNode78.Name = "Node3";
            treeNode78.Tag = "58";
            treeNode78.Text = "DatabarOmni";
            treeNode79.Name = "Node4";
            treeNode79.Tag = "59";
            treeNode79.Text = "DatabarOmniStacked";
            treeNode80.Name = "Node5";
            treeNode80.Tag = "60";
            treeNode80.Text = "DatabarStacked";
            treeNode81.Name = "Node6";
            treeNode81.Tag = "61";
            treeNode81.Text = "DatabarTruncated";
            treeNode82.Name = "节点3";
            treeNode82.Text = "GS1";
            treeNode83.Name = "节点95";
            treeNode83.Tag = "0";
            treeNode83.Text = "EAN13";
            treeNode84.Name = "节点96";
            treeNode84.Tag = "1";
            treeNode84.Text = "EAN8";
            treeNode85.Name = "节点97";
            treeNode85.Tag = "2";
            treeNode85.Text = "UPCA";
            treeNode86.Name = "节点98";
            treeNode86.Tag = "3";
            treeNode86.Text = "UPCE";
            treeNode87.Name = "节点99";
            treeNode87.Tag = "4";
            treeNode87.Text = "ITF14";
            treeNode88.Name = "节点100";
            treeNode88.Tag = "30";
            treeNode88.Text = "SSCC18";
            treeNode89.Name = "节点101";
            treeNode89.Tag = "33";
            treeNode89.Text = "EAN14";
            treeNode90.Name = "节点102";
            treeNode90.Tag = "86";
            treeNode90.Text = "EAN/UCC-128";
            treeNode91.Name = "节点103";
            treeNode91.Tag = "84";
            treeNode91.Text = "商品二维码QR码";
            treeNode92.Name = "节点104";
            treeNode92.Tag = "85";
            treeNode92.Text = "商品二维码DataMatrix";
            treeNode93.Name = "节点105";
            treeNode93.Tag = "0";
            treeNode93.Text = "店内码";
            treeNode94.Name = "节点106";
            treeNode94.Tag = "5";
            treeNode94.Text = "ISBN";
            treeNode95.Name = "节点107";
            treeNode95.Tag = "6";
            treeNode95.Text = "ISSN";
            treeNode96.Name = "节点4";
            treeNode96.Text = "商品";
            treeNode97.Name = "节点108";
            treeNode97.Tag = "73";
            treeNode97.Text = "PostNet";
            treeNode98.Name = "节点109";
            treeNode98.Tag = "15";
            treeNode98.Text = "Kix";
            treeNode99.Name = "节点110";
            treeNode99.Tag = "77";
            treeNode99.Text = "USPS";
            treeNode100.Name = "节点111";
            treeNode100.Tag = "19";
            treeNode100.Text = "RoyalMail";
            treeNode101.Name = "节点112";
            treeNode101.Tag = "75";
            treeNode101.Text = "RoyalMailMailmark";
            treeNode102.Name = "节点113";
            treeNode102.Tag = "67";
            treeNode102.Text = "KoreaPost";
            treeNode103.Name = "节点115";
            treeNode103.Tag = "66";
            treeNode103.Text = "JapanPost";
            treeNode104.Name = "节点114";
            treeNode104.Tag = "62";
            treeNode104.Text = "DeutschePostIdentCode";
            treeNode105.Name = "节点0";
            treeNode105.Tag = "63";
            treeNode105.Text = "DeutshePostLeitCode";
            treeNode106.Name = "节点116";
            treeNode106.Tag = "47";
            treeNode106.Text = "AusPostRedirect";
            treeNode107.Name = "节点117";
            treeNode107.Tag = "48";
            treeNode107.Text = "AusPostReplyPaid";
            treeNode108.Name = "节点118";
            treeNode108.Tag = "49";
            treeNode108.Text = "AusPostRouting";
            treeNode109.Name = "节点119";
            treeNode109.Tag = "50";
            treeNode109.Text = "AusPostStandard";
            treeNode110.Name = "节点5";
            treeNode110.Text = "邮政";
            treeNode111.Name = "节点121";
            treeNode111.Tag = "7";
            treeNode111.Text = "GS128";
            treeNode112.Name = "节点122";
            treeNode112.Tag = "8";
            treeNode112.Text = "GS1 DataMatrix";
            treeNode113.Name = "节点123";
            treeNode113.Tag = "23";
            treeNode113.Text = "GS1 QR";
            treeNode114.Name = "节点124";
            treeNode114.Tag = "82";
            treeNode114.Text = "GS1 AZTEC";
            treeNode115.Name = "节点125";
            treeNode115.Tag = "79";
            treeNode115.Text = "HBICC DataMatrix";
            treeNode116.Name = "节点126";
            treeNode116.Tag = "78";
            treeNode116.Text = "HBICC QR";
            treeNode117.Name = "节点127";
            treeNode117.Tag = "81";
            treeNode117.Text = "HBICC AZTEC";
            treeNode118.Name = "节点128";
            treeNode118.Tag = "80";
            treeNode118.Text = "HBICC CODE128";
            treeNode119.Name = "节点129";
            treeNode119.Tag = "92";
            treeNode119.Text = "HBICC CODE39";
            treeNode120.Name = "节点130";
            treeNode120.Tag = "93";
            treeNode120.Text = "HBICC MicroPDF417";
            treeNode121.Name = "节点131";
            treeNode121.Tag = "94";
            treeNode121.Text = "ICCBBA CODE128";
            treeNode122.Name = "节点132";
            treeNode122.Tag = "95";
            treeNode122.Text = "ICCBBA DataMatrix";
            treeNode123.Name = "节点6";
            treeNode123.Text = "医疗";
            treeNode124.Name = "节点135";
            treeNode124.Tag = "36";
            treeNode124.Text = "Pharmacode";
            treeNode125.Name = "节点136";
            treeNode125.Tag = "37";
            treeNode125.Text = "Pharmacode2Track";
            treeNode126.Name = "节点137";
            treeNode126.Tag = "52";
            treeNode126.Text = "Code32";
            treeNode127.Name = "节点1";
            treeNode127.Tag = "96";
            treeNode127.Text = "PZN";
            treeNode128.Name = "节点7";
            treeNode128.Text = "制药";
            treeNode129.Name = "节点1";
            treeNode129.Tag = "84";
            treeNode129.Text = "二维码电子标签";
            treeNode130.Name = "节点0";
            treeNode130.Tag = "0";
            treeNode130.Text = "EAN13商品码";
            treeNode131.Name = "节点0";
            treeNode131.Text = "化妆品";
            treeNode132.Name = "Node0";
            treeNode132.Tag = "84";
            treeNode132.Text = "QR";
            treeNode133.Name = "Node1";
            treeNode133.Tag = "85";
            treeNode133.Text = "DM";
            treeNode134.Name = "Node1";
            treeNode134.Text = "电池";
            treeNode135.Name = "Node3";
            treeNode135.Tag = "84";
            treeNode135.Text = "QR";
            treeNode136.Name = "Node5";
            treeNode136.Tag = "85";
            treeNode136.Text = "DM";
            treeNode137.Name = "Node2";
            treeNode137.Text = "纺织品";
            treeNode138.Name = "Node0";
            treeNode138.Text = "产品数字护照DPP";
            treeNode139.Name = "Node2";
            treeNode139.Tag = "84";
            treeNode139.Text = "QR";
            treeNode140.Name = "Node3";
            treeNode140.Tag = "85";
            treeNode140.Text = "DM";
            treeNode141.Name = "Node0";
            treeNode141.Text = "GS1 Digital Link";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode44,
            treeNode64,
            treeNode82,
            treeNode96,
            treeNode110,
            treeNode123,
            treeNode128,
            treeNode131,
            treeNode138,
            treeNode141});
            this.treeView1.Size = new System.Drawing.Size(192, 370);
            this.treeView1.TabIndex = 2;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            // 
            // crownGroupBox1
            // 
            this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox1.Controls.Add(this.treeView1);
            this.crownGroupBox1.Location = new System.Drawing.Point(5, 29);
            this.crownGroupBox1.Name = "crownGroupBox1";
            this.crownGroupBox1.Size = new System.Drawing.Size(204, 381);
            this.crownGroupBox1.TabIndex = 3;
            this.crownGroupBox1.TabStop = false;
            // 
            // crownGroupBox3
            // 
            this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.crownGroupBox3.Controls.Add(this.crownLabel1);
            this.crownGroupBox3.Controls.Add(this.crownLabel11);
            this.crownGroupBox3.Controls.Add(this.panel1);
            this.crownGroupBox3.Location = new System.Drawing.Point(215, 35);
            this.crownGroupBox3.Name = "crownGroupBox3";
            this.crownGroupBox3.Size = new System.Drawing.Size(454, 341);
            this.crownGroupBox3.TabIndex = 5;
            this.crownGroupBox3.TabStop = false;
            // 
            // crownLabel1
            // 
            this.crownLabel1.AutoSize = true;
            this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel1.Location = new System.Drawing.Point(97, 10);
            this.crownLabel1.Name = "crownLabel1";
            this.crownLabel1.Size = new System.Drawing.Size(42, 15);
            this.crownLabel1.TabIndex = 11;
            this.crownLabel1.Text = "EAN13";
            // 
            // crownLabel11
            // 
            this.crownLabel11.AutoSize = true;
            this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.crownLabel11.Location = new System.Drawing.Point(19, 10);
            this.crownLabel11.Name = "crownLabel11";
            this.crownLabel11.Size = new System.Drawing.Size(72, 15);
            this.crownLabel11.TabIndex = 10;
            this.crownLabel11.Text = "条码名称：";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.panel1.Location = new System.Drawing.Point(6, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 302);
            this.panel1.TabIndex = 0;
            // 
            // crownButton2
            // 
            this.crownButton2.Location = new System.Drawing.Point(384, 382);
            this.crownButton2.Name = "crownButton2";
            this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton2.Size = new System.Drawing.Size(91, 23);
            this.crownButton2.TabIndex = 8;
            this.crownButton2.Text = "确定";
            this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
            // 
            // crownButton3
            // 
            this.crownButton3.Location = new System.Drawing.Point(481, 382);
            this.crownButton3.Name = "crownButton3";
            this.crownButton3.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton3.Size = new System.Drawing.Size(91, 23);
            this.crownButton3.TabIndex = 9;
            this.crownButton3.Text = "取消";
            this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
            // 
            // crownButton4
            // 
            this.crownButton4.Location = new System.Drawing.Point(578, 382);
            this.crownButton4.Name = "crownButton4";
            this.crownButton4.Padding = new System.Windows.Forms.Padding(5);
            this.crownButton4.Size = new System.Drawing.Size(91, 23);
            this.crownButton4.TabIndex = 10;
            this.crownButton4.Text = "帮助";
            this.crownButton4.Click += new System.EventHandler(this.crownButton4_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ChooseBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 414);
            this.Controls.Add(this.crownButton4);
            this.Controls.Add(this.crownButton3);
            this.Controls.Add(this.crownButton2);
            this.Controls.Add(this.crownGroupBox3);
            this.Controls.Add(this.crownGroupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(124, 114);
            this.Name = "ChooseBarcode";
            this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条码选择";
            this.Load += new System.EventHandler(this.ZH_Load);
            this.crownGroupBox1.ResumeLayout(false);
            this.crownGroupBox3.ResumeLayout(false);
            this.crownGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView treeView1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
        private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox3;
        private ReaLTaiizor.Controls.CrownButton crownButton2;
        private ReaLTaiizor.Controls.CrownButton crownButton3;
        private ReaLTaiizor.Controls.CrownButton crownButton4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private ReaLTaiizor.Controls.CrownLabel crownLabel11;
        private ReaLTaiizor.Controls.CrownLabel crownLabel1;
    }
}
