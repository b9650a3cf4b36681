/*
 * A WinForms dialog that edits one barcode layer on the design panel, with extra controls for
 * PDF417 rows, columns, ratio, module width, error level and truncation. The constructor keeps the
 * layer and its attribute object. BarSetting_Load copies their values into the controls and sets
 * updateFlag only at its end, so update() does not re-apply the layer while the controls are being
 * filled. After that, each change handler writes its value back into the layer or its BarCodeAttr
 * and calls update() to recompute and repaint. The OK and export buttons charge the account
 * through Account.consume before closing or writing EPS and SVG files. The delete button takes the
 * layer off Global.panel1 and pushes it onto Global.ControlStack.
 */
namespace BarCode
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	using Barcoder;
	using Barcoder.Codebar;
	using Barcoder.Aztec;
	using Barcoder.Code128;
	using Barcoder.Code39;
	using Barcoder.Code93;
	using Barcoder.DataMatrix;
	using Barcoder.Ean;
	using Barcoder.Kix;
	using Barcoder.Pdf417;
	using Barcoder.Qr;
	using Barcoder.RoyalMail;
	using Barcoder.TwoToFive;
	using Barcoder.Renderer.Svg;
	using BarCodePrint;
	using BraraTra.melteRia;
	using BraraTra.melteRia.RequsetEntity;
	using BraraTra.melteRia.ResponseEntity;
	using BraraTra.melteRia.ServiceApi;
	using ReaLTaiizor.Controls;
	using ReaLTaiizor.Forms;

	public class PDF417Setting:LostForm
	{

		/// <summary>
		/// Container for designer components; Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Releases the component container only on an explicit dispose (disposing true); the base
		/// call runs in both cases so the form frees its own handles.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the three property groups (basic, PDF extension, data) and the three buttons, and
		/// wires every event handler, so a handler renamed in this class must also be renamed here.
		/// Layout is suspended and the numerics sit between BeginInit and EndInit until all
		/// properties are set, so each range and value is applied together.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarCode.PDF417Setting));
			this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox1 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownTextBox2 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownComboBox2 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
			this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
			this.crownButton3 = new ReaLTaiizor.Controls.CrownButton();
			this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
			this.crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
			this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownComboBox5 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownComboBox10 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownLabel38 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownNumeric7 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownLabel39 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel37 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownNumeric6 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownLabel36 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel17 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownNumeric4 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownNumeric5 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownGroupBox3 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownGroupBox4 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownComboBox7 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownLabel16 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel12 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownNumeric3 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownComboBox6 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownNumeric11 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownLabel10 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel11 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel13 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel14 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel15 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownGroupBox1.SuspendLayout();
			this.crownGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).BeginInit();
			this.crownGroupBox3.SuspendLayout();
			this.crownGroupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric11)).BeginInit();
			this.SuspendLayout();
			// 
			// crownLabel1
			// 
			this.crownLabel1.AutoSize = true;
			this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel1.Location = new System.Drawing.Point(5, 50);
			this.crownLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel1.Name = "crownLabel1";
			this.crownLabel1.Size = new System.Drawing.Size(72, 15);
			this.crownLabel1.TabIndex = 0;
			this.crownLabel1.Text = "条码类型：";
			// 
			// crownLabel2
			// 
			this.crownLabel2.AutoSize = true;
			this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel2.Location = new System.Drawing.Point(5, 147);
			this.crownLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel2.Name = "crownLabel2";
			this.crownLabel2.Size = new System.Drawing.Size(72, 15);
			this.crownLabel2.TabIndex = 1;
			this.crownLabel2.Text = "颜色模式：";
			// 
			// crownLabel3
			// 
			this.crownLabel3.AutoSize = true;
			this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel3.Location = new System.Drawing.Point(5, 124);
			this.crownLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel3.Name = "crownLabel3";
			this.crownLabel3.Size = new System.Drawing.Size(72, 15);
			this.crownLabel3.TabIndex = 2;
			this.crownLabel3.Text = "条码高度：";
			// 
			// crownLabel4
			// 
			this.crownLabel4.AutoSize = true;
			this.crownLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel4.Location = new System.Drawing.Point(215, 183);
			this.crownLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel4.Name = "crownLabel4";
			this.crownLabel4.Size = new System.Drawing.Size(0, 15);
			this.crownLabel4.TabIndex = 3;
			// 
			// crownLabel5
			// 
			this.crownLabel5.AutoSize = true;
			this.crownLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel5.Location = new System.Drawing.Point(5, 75);
			this.crownLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel5.Name = "crownLabel5";
			this.crownLabel5.Size = new System.Drawing.Size(72, 15);
			this.crownLabel5.TabIndex = 4;
			this.crownLabel5.Text = "文字显控：";
			// 
			// crownTextBox1
			// 
			this.crownTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
			this.crownTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownTextBox1.Location = new System.Drawing.Point(176, 136);
			this.crownTextBox1.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox1.Name = "crownTextBox1";
			this.crownTextBox1.Size = new System.Drawing.Size(10, 23);
			this.crownTextBox1.TabIndex = 6;
			this.crownTextBox1.Visible = false;
			this.crownTextBox1.TextChanged += new System.EventHandler(this.crownTextBox1_TextChanged);
			this.crownTextBox1.Leave += new System.EventHandler(this.crownTextBox1_Leave);
			// 
			// crownTextBox2
			// 
			this.crownTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
			this.crownTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownTextBox2.Location = new System.Drawing.Point(177, 108);
			this.crownTextBox2.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox2.Name = "crownTextBox2";
			this.crownTextBox2.Size = new System.Drawing.Size(10, 23);
			this.crownTextBox2.TabIndex = 7;
			this.crownTextBox2.Visible = false;
			this.crownTextBox2.Leave += new System.EventHandler(this.crownTextBox2_Leave);
			// 
			// crownComboBox1
			// 
			this.crownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox1.Enabled = false;
			this.crownComboBox1.FormattingEnabled = true;
			this.crownComboBox1.Items.AddRange(new object[] {
            "EAN13",
            "EAN8",
            "UPCA",
            "UPCE",
            "ITF14",
            "ISBN",
            "ISSN",
            "GS128",
            "GS1DM",
            "CODE93",
            "TWOFIVE",
            "CODE39",
            "CODE128A",
            "CODE128B",
            "CODE128C",
            "KIX",
            "QR",
            "AZTEC",
            "Codabar",
            "RoyalMail",
            "DM",
            "PDF",
            "HX",
            "GSQR",
            "Code16K",
            "Code49",
            "CodeOne",
            "DotCode",
            "GridMatrix",
            "MaxiCode",
            "SSCC18",
            "Telepen",
            "TelepenNumeric",
            "EAN14",
            "UKPlessey",
            "VINCode",
            "Pharmacode",
            "Pharmacode2Track",
            "CodablockF",
            "Code11",
            "DataLogic2of5",
            "IATA2of5",
            "Interleaved2of5",
            "Matrix2of5",
            "Standard2of5",
            "LOGMARS",
            "ChannelCode",
            "AusPostRedirect",
            "AusPostReplyPaid",
            "AusPostRouting",
            "AusPostStandard",
            "AztecRunes",
            "Code32",
            "Code39Extended",
            "DaftCode",
            "DatabarExpanded",
            "DatabarExpandedStacked",
            "DatabarLimited",
            "DatabarOmni",
            "DatabarOmniStacked",
            "DatabarStacked",
            "DatabarTruncated",
            "DeutschePostIdentCode",
            "DeutshePostLeitCode",
            "FIM",
            "Flattermarken",
            "JapanPost",
            "KoreaPost",
            "MicroPDF417",
            "MicroQRCode",
            "MSIPlessey",
            "PDF417Truncated",
            "Planet",
            "PostNet",
            "RectangularMicroQRCode",
            "RoyalMailMailmark",
            "UPNQR",
            "USPS",
            "HIBCQR",
            "HIBCDM",
            "HIBCCODE128",
            "HIBCAZTEC",
            "GS1AZTEC",
            "FNC1AZTEC",
            "FNC1QR",
            "FNC1DM",
            "GS1-128",
            "GS1-QR",
            "GS1-DM",
            "GS1-AZTEC",
            "EAN13-DESGIN",
            "ITF14-DESGIN"});
			this.crownComboBox1.Location = new System.Drawing.Point(83, 45);
			this.crownComboBox1.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox1.Name = "crownComboBox1";
			this.crownComboBox1.Size = new System.Drawing.Size(92, 24);
			this.crownComboBox1.TabIndex = 8;
			this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(this.crownComboBox1_SelectedIndexChanged);
			// 
			// crownComboBox2
			// 
			this.crownComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox2.FormattingEnabled = true;
			this.crownComboBox2.Items.AddRange(new object[] {
            "显示文字",
            "隐藏文字"});
			this.crownComboBox2.Location = new System.Drawing.Point(83, 70);
			this.crownComboBox2.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox2.Name = "crownComboBox2";
			this.crownComboBox2.Size = new System.Drawing.Size(92, 24);
			this.crownComboBox2.TabIndex = 10;
			this.crownComboBox2.SelectedIndexChanged += new System.EventHandler(this.crownComboBox2_SelectedIndexChanged);
			// 
			// crownTextBox3
			// 
			this.crownTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
			this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownTextBox3.Location = new System.Drawing.Point(4, 42);
			this.crownTextBox3.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox3.Multiline = true;
			this.crownTextBox3.Name = "crownTextBox3";
			this.crownTextBox3.Size = new System.Drawing.Size(193, 86);
			this.crownTextBox3.TabIndex = 11;
			this.crownTextBox3.TextChanged += new System.EventHandler(this.crownTextBox3_TextChanged);
			this.crownTextBox3.Leave += new System.EventHandler(this.crownTextBox3_Leave);
			// 
			// crownButton1
			// 
			this.crownButton1.Location = new System.Drawing.Point(4, 262);
			this.crownButton1.Margin = new System.Windows.Forms.Padding(2);
			this.crownButton1.Name = "crownButton1";
			this.crownButton1.Padding = new System.Windows.Forms.Padding(4);
			this.crownButton1.Size = new System.Drawing.Size(40, 29);
			this.crownButton1.TabIndex = 12;
			this.crownButton1.Text = "确定";
			this.crownButton1.Click += new System.EventHandler(this.crownButton1_Click);
			this.crownButton1.MouseHover += new System.EventHandler(this.crownButton1_MouseHover);
			// 
			// crownButton2
			// 
			this.crownButton2.Location = new System.Drawing.Point(98, 262);
			this.crownButton2.Margin = new System.Windows.Forms.Padding(2);
			this.crownButton2.Name = "crownButton2";
			this.crownButton2.Padding = new System.Windows.Forms.Padding(4);
			this.crownButton2.Size = new System.Drawing.Size(92, 29);
			this.crownButton2.TabIndex = 13;
			this.crownButton2.Text = "导出矢量图";
			this.crownButton2.Click += new System.EventHandler(this.crownButton2_Click);
			this.crownButton2.MouseHover += new System.EventHandler(this.crownButton2_MouseHover);

			// 
			// crownButton3
			// 
			this.crownButton3.Location = new System.Drawing.Point(48, 262);
			this.crownButton3.Margin = new System.Windows.Forms.Padding(2);
			this.crownButton3.Name = "crownButton3";
			this.crownButton3.Padding = new System.Windows.Forms.Padding(4);
			this.crownButton3.Size = new System.Drawing.Size(46, 29);
			this.crownButton3.TabIndex = 16;
			this.crownButton3.Text = "删除";
			this.crownButton3.Click += new System.EventHandler(this.crownButton3_Click);
			// 
			// crownComboBox3
			// 
			this.crownComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox3.FormattingEnabled = true;
			this.crownComboBox3.Items.AddRange(new object[] {
            "旋转0度",
            "旋转90度",
            "旋转180度",
            "旋转270度"});
			this.crownComboBox3.Location = new System.Drawing.Point(83, 193);
			this.crownComboBox3.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox3.Name = "crownComboBox3";
			this.crownComboBox3.Size = new System.Drawing.Size(92, 24);
			this.crownComboBox3.TabIndex = 18;
			this.crownComboBox3.SelectedIndexChanged += new System.EventHandler(this.crownComboBox3_SelectedIndexChanged);
			// 
			// crownLabel6
			// 
			this.crownLabel6.AutoSize = true;
			this.crownLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel6.Location = new System.Drawing.Point(5, 196);
			this.crownLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel6.Name = "crownLabel6";
			this.crownLabel6.Size = new System.Drawing.Size(72, 15);
			this.crownLabel6.TabIndex = 17;
			this.crownLabel6.Text = "条码方向：";
			this.crownLabel6.Click += new System.EventHandler(this.crownLabel6_Click);
			// 
			// crownTextBox4
			// 
			this.crownTextBox4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(74)))));
			this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownTextBox4.Location = new System.Drawing.Point(83, 21);
			this.crownTextBox4.Margin = new System.Windows.Forms.Padding(2);
			this.crownTextBox4.Name = "crownTextBox4";
			this.crownTextBox4.Size = new System.Drawing.Size(91, 23);
			this.crownTextBox4.TabIndex = 20;
			this.crownTextBox4.TextChanged += new System.EventHandler(this.crownTextBox4_TextChanged);
			this.crownTextBox4.Leave += new System.EventHandler(this.crownTextBox4_Leave);
			// 
			// crownLabel7
			// 
			this.crownLabel7.AutoSize = true;
			this.crownLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel7.Location = new System.Drawing.Point(5, 25);
			this.crownLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel7.Name = "crownLabel7";
			this.crownLabel7.Size = new System.Drawing.Size(72, 15);
			this.crownLabel7.TabIndex = 19;
			this.crownLabel7.Text = "图层名称：";
			// 
			// crownRadioButton1
			// 
			this.crownRadioButton1.AutoSize = true;
			this.crownRadioButton1.Checked = true;
			this.crownRadioButton1.Location = new System.Drawing.Point(5, 20);
			this.crownRadioButton1.Margin = new System.Windows.Forms.Padding(2);
			this.crownRadioButton1.Name = "crownRadioButton1";
			this.crownRadioButton1.Size = new System.Drawing.Size(77, 19);
			this.crownRadioButton1.TabIndex = 21;
			this.crownRadioButton1.TabStop = true;
			this.crownRadioButton1.Text = "固定内容";
			this.crownRadioButton1.CheckedChanged += new System.EventHandler(this.crownRadioButton1_CheckedChanged);
			// 
			// crownRadioButton2
			// 
			this.crownRadioButton2.AutoSize = true;
			this.crownRadioButton2.Location = new System.Drawing.Point(4, 135);
			this.crownRadioButton2.Margin = new System.Windows.Forms.Padding(2);
			this.crownRadioButton2.Name = "crownRadioButton2";
			this.crownRadioButton2.Size = new System.Drawing.Size(77, 19);
			this.crownRadioButton2.TabIndex = 22;
			this.crownRadioButton2.Text = "可变数据";
			this.crownRadioButton2.CheckedChanged += new System.EventHandler(this.crownRadioButton2_CheckedChanged);
			// 
			// crownGroupBox1
			// 
			this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.crownGroupBox1.Controls.Add(this.crownLabel9);
			this.crownGroupBox1.Controls.Add(this.crownLabel8);
			this.crownGroupBox1.Controls.Add(this.crownComboBox5);
			this.crownGroupBox1.Controls.Add(this.crownComboBox4);
			this.crownGroupBox1.Location = new System.Drawing.Point(5, 159);
			this.crownGroupBox1.Margin = new System.Windows.Forms.Padding(2);
			this.crownGroupBox1.Name = "crownGroupBox1";
			this.crownGroupBox1.Padding = new System.Windows.Forms.Padding(2);
			this.crownGroupBox1.Size = new System.Drawing.Size(185, 94);
			this.crownGroupBox1.TabIndex = 23;
			this.crownGroupBox1.TabStop = false;
			this.crownGroupBox1.Text = "数据源绑定设置";
			this.crownGroupBox1.Enter += new System.EventHandler(this.crownGroupBox1_Enter);
			// 
			// crownLabel9
			// 
			this.crownLabel9.AutoSize = true;
			this.crownLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel9.Location = new System.Drawing.Point(26, 55);
			this.crownLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel9.Name = "crownLabel9";
			this.crownLabel9.Size = new System.Drawing.Size(46, 15);
			this.crownLabel9.TabIndex = 6;
			this.crownLabel9.Text = "字段：";
			// 
			// crownLabel8
			// 
			this.crownLabel8.AutoSize = true;
			this.crownLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel8.Location = new System.Drawing.Point(13, 29);
			this.crownLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel8.Name = "crownLabel8";
			this.crownLabel8.Size = new System.Drawing.Size(59, 15);
			this.crownLabel8.TabIndex = 5;
			this.crownLabel8.Text = "数据源：";
			// 
			// crownComboBox5
			// 
			this.crownComboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox5.FormattingEnabled = true;
			this.crownComboBox5.Location = new System.Drawing.Point(79, 53);
			this.crownComboBox5.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox5.Name = "crownComboBox5";
			this.crownComboBox5.Size = new System.Drawing.Size(95, 24);
			this.crownComboBox5.TabIndex = 1;
			this.crownComboBox5.SelectedIndexChanged += new System.EventHandler(this.crownComboBox5_SelectedIndexChanged);
			// 
			// crownComboBox4
			// 
			this.crownComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox4.FormattingEnabled = true;
			this.crownComboBox4.Location = new System.Drawing.Point(79, 26);
			this.crownComboBox4.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox4.Name = "crownComboBox4";
			this.crownComboBox4.Size = new System.Drawing.Size(95, 24);
			this.crownComboBox4.TabIndex = 0;
			this.crownComboBox4.SelectedIndexChanged += new System.EventHandler(this.crownComboBox4_SelectedIndexChanged);
			// 
			// crownGroupBox2
			// 
			this.crownGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.crownGroupBox2.Controls.Add(this.crownComboBox10);
			this.crownGroupBox2.Controls.Add(this.crownLabel38);
			this.crownGroupBox2.Controls.Add(this.crownNumeric7);
			this.crownGroupBox2.Controls.Add(this.crownLabel39);
			this.crownGroupBox2.Controls.Add(this.crownLabel37);
			this.crownGroupBox2.Controls.Add(this.crownNumeric6);
			this.crownGroupBox2.Controls.Add(this.crownLabel36);
			this.crownGroupBox2.Controls.Add(this.crownLabel17);
			this.crownGroupBox2.Controls.Add(this.crownNumeric4);
			this.crownGroupBox2.Controls.Add(this.crownNumeric5);
			this.crownGroupBox2.Controls.Add(this.crownLabel7);
			this.crownGroupBox2.Controls.Add(this.crownLabel1);
			this.crownGroupBox2.Controls.Add(this.crownLabel2);
			this.crownGroupBox2.Controls.Add(this.crownLabel3);
			this.crownGroupBox2.Controls.Add(this.crownLabel5);
			this.crownGroupBox2.Controls.Add(this.crownTextBox4);
			this.crownGroupBox2.Controls.Add(this.crownTextBox1);
			this.crownGroupBox2.Controls.Add(this.crownTextBox2);
			this.crownGroupBox2.Controls.Add(this.crownComboBox3);
			this.crownGroupBox2.Controls.Add(this.crownComboBox1);
			this.crownGroupBox2.Controls.Add(this.crownLabel6);
			this.crownGroupBox2.Controls.Add(this.crownComboBox2);
			this.crownGroupBox2.Location = new System.Drawing.Point(4, 34);
			this.crownGroupBox2.Margin = new System.Windows.Forms.Padding(2);
			this.crownGroupBox2.Name = "crownGroupBox2";
			this.crownGroupBox2.Padding = new System.Windows.Forms.Padding(2);
			this.crownGroupBox2.Size = new System.Drawing.Size(187, 224);
			this.crownGroupBox2.TabIndex = 24;
			this.crownGroupBox2.TabStop = false;
			this.crownGroupBox2.Text = "基本属性";
			// 
			// crownComboBox10
			// 
			this.crownComboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox10.FormattingEnabled = true;
			this.crownComboBox10.Items.AddRange(new object[] {
            "RGB",
            "CYMK"});
			this.crownComboBox10.Location = new System.Drawing.Point(83, 143);
			this.crownComboBox10.Name = "crownComboBox10";
			this.crownComboBox10.Size = new System.Drawing.Size(58, 24);
			this.crownComboBox10.TabIndex = 67;
			this.crownComboBox10.SelectedIndexChanged += new System.EventHandler(this.crownComboBox10_SelectedIndexChanged);
			// 
			// crownLabel38
			// 
			this.crownLabel38.AutoSize = true;
			this.crownLabel38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel38.Location = new System.Drawing.Point(143, 172);
			this.crownLabel38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel38.Name = "crownLabel38";
			this.crownLabel38.Size = new System.Drawing.Size(17, 15);
			this.crownLabel38.TabIndex = 66;
			this.crownLabel38.Text = "%";
			// 
			// crownNumeric7
			// 
			this.crownNumeric7.DecimalPlaces = 2;
			this.crownNumeric7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            
			this.crownNumeric7.Location = new System.Drawing.Point(83, 168);
			this.crownNumeric7.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.crownNumeric7.Name = "crownNumeric7";
            
			this.crownNumeric7.Size = new System.Drawing.Size(57, 23);
			this.crownNumeric7.TabIndex = 65;
			this.crownNumeric7.ValueChanged += new System.EventHandler(this.crownNumeric7_ValueChanged);
			// 
			// crownLabel39
			// 
			this.crownLabel39.AutoSize = true;
			this.crownLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel39.Location = new System.Drawing.Point(4, 172);
			this.crownLabel39.Name = "crownLabel39";
			this.crownLabel39.Size = new System.Drawing.Size(72, 15);
			this.crownLabel39.TabIndex = 64;
			this.crownLabel39.Text = "条宽减少：";
			// 
			// crownLabel37
			// 
			this.crownLabel37.AutoSize = true;
			this.crownLabel37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel37.Location = new System.Drawing.Point(144, 101);
			this.crownLabel37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel37.Name = "crownLabel37";
			this.crownLabel37.Size = new System.Drawing.Size(29, 15);
			this.crownLabel37.TabIndex = 45;
			this.crownLabel37.Text = "mm";
			// 
			// crownNumeric6
			// 
			this.crownNumeric6.DecimalPlaces = 2;
			this.crownNumeric6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            
			this.crownNumeric6.Location = new System.Drawing.Point(83, 95);
			this.crownNumeric6.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.crownNumeric6.Name = "crownNumeric6";
            
			this.crownNumeric6.Size = new System.Drawing.Size(57, 23);
			this.crownNumeric6.TabIndex = 44;
			this.crownNumeric6.ValueChanged += new System.EventHandler(this.crownNumeric6_ValueChanged);
			// 
			// crownLabel36
			// 
			this.crownLabel36.AutoSize = true;
			this.crownLabel36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel36.Location = new System.Drawing.Point(24, 101);
			this.crownLabel36.Name = "crownLabel36";
			this.crownLabel36.Size = new System.Drawing.Size(53, 15);
			this.crownLabel36.TabIndex = 43;
			this.crownLabel36.Text = "X尺寸：";
			// 
			// crownLabel17
			// 
			this.crownLabel17.AutoSize = true;
			this.crownLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel17.Location = new System.Drawing.Point(143, 124);
			this.crownLabel17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel17.Name = "crownLabel17";
			this.crownLabel17.Size = new System.Drawing.Size(29, 15);
			this.crownLabel17.TabIndex = 27;
			this.crownLabel17.Text = "mm";
			// 
			// crownNumeric4
			// 
			this.crownNumeric4.DecimalPlaces = 2;
			this.crownNumeric4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            
			this.crownNumeric4.Location = new System.Drawing.Point(164, 142);
			this.crownNumeric4.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.crownNumeric4.Name = "crownNumeric4";
            
			this.crownNumeric4.Size = new System.Drawing.Size(10, 23);
			this.crownNumeric4.TabIndex = 26;
			this.crownNumeric4.Visible = false;
			this.crownNumeric4.ValueChanged += new System.EventHandler(this.crownNumeric4_ValueChanged);
			// 
			// crownNumeric5
			// 
			this.crownNumeric5.DecimalPlaces = 2;
			this.crownNumeric5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            
			this.crownNumeric5.Location = new System.Drawing.Point(83, 119);
			this.crownNumeric5.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.crownNumeric5.Name = "crownNumeric5";
            
			this.crownNumeric5.Size = new System.Drawing.Size(57, 23);
			this.crownNumeric5.TabIndex = 25;
			this.crownNumeric5.ValueChanged += new System.EventHandler(this.crownNumeric5_ValueChanged);
			// 
			// crownGroupBox3
			// 
			this.crownGroupBox3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.crownGroupBox3.Controls.Add(this.crownRadioButton1);
			this.crownGroupBox3.Controls.Add(this.crownRadioButton2);
			this.crownGroupBox3.Controls.Add(this.crownGroupBox1);
			this.crownGroupBox3.Controls.Add(this.crownTextBox3);
			this.crownGroupBox3.Location = new System.Drawing.Point(384, 34);
			this.crownGroupBox3.Margin = new System.Windows.Forms.Padding(2);
			this.crownGroupBox3.Name = "crownGroupBox3";
			this.crownGroupBox3.Padding = new System.Windows.Forms.Padding(2);
			this.crownGroupBox3.Size = new System.Drawing.Size(201, 257);
			this.crownGroupBox3.TabIndex = 25;
			this.crownGroupBox3.TabStop = false;
			this.crownGroupBox3.Text = "条码数据设置";
			// 
			// crownGroupBox4
			// 
			this.crownGroupBox4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.crownGroupBox4.Controls.Add(this.crownComboBox7);
			this.crownGroupBox4.Controls.Add(this.crownLabel16);
			this.crownGroupBox4.Controls.Add(this.crownLabel12);
			this.crownGroupBox4.Controls.Add(this.crownNumeric3);
			this.crownGroupBox4.Controls.Add(this.crownNumeric2);
			this.crownGroupBox4.Controls.Add(this.crownComboBox6);
			this.crownGroupBox4.Controls.Add(this.crownNumeric1);
			this.crownGroupBox4.Controls.Add(this.crownNumeric11);
			this.crownGroupBox4.Controls.Add(this.crownLabel10);
			this.crownGroupBox4.Controls.Add(this.crownLabel11);
			this.crownGroupBox4.Controls.Add(this.crownLabel13);
			this.crownGroupBox4.Controls.Add(this.crownLabel14);
			this.crownGroupBox4.Controls.Add(this.crownLabel15);
			this.crownGroupBox4.Location = new System.Drawing.Point(193, 34);
			this.crownGroupBox4.Margin = new System.Windows.Forms.Padding(2);
			this.crownGroupBox4.Name = "crownGroupBox4";
			this.crownGroupBox4.Padding = new System.Windows.Forms.Padding(2);
			this.crownGroupBox4.Size = new System.Drawing.Size(187, 257);
			this.crownGroupBox4.TabIndex = 26;
			this.crownGroupBox4.TabStop = false;
			this.crownGroupBox4.Text = "PDF码扩展属性";
			// 
			// crownComboBox7
			// 
			this.crownComboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox7.FormattingEnabled = true;
			this.crownComboBox7.Items.AddRange(new object[] {
            "不截断",
            "截断"});
			this.crownComboBox7.Location = new System.Drawing.Point(82, 180);
			this.crownComboBox7.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox7.Name = "crownComboBox7";
			this.crownComboBox7.Size = new System.Drawing.Size(94, 24);
			this.crownComboBox7.TabIndex = 44;
			this.crownComboBox7.SelectedIndexChanged += new System.EventHandler(this.crownComboBox7_SelectedIndexChanged);
			// 
			// crownLabel16
			// 
			this.crownLabel16.AutoSize = true;
			this.crownLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel16.Location = new System.Drawing.Point(5, 185);
			this.crownLabel16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel16.Name = "crownLabel16";
			this.crownLabel16.Size = new System.Drawing.Size(72, 15);
			this.crownLabel16.TabIndex = 43;
			this.crownLabel16.Text = "截断结束：";
			// 
			// crownLabel12
			// 
			this.crownLabel12.AutoSize = true;
			this.crownLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel12.Location = new System.Drawing.Point(143, 121);
			this.crownLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel12.Name = "crownLabel12";
			this.crownLabel12.Size = new System.Drawing.Size(33, 15);
			this.crownLabel12.TabIndex = 42;
			this.crownLabel12.Text = "像素";
			// 

			// crownNumeric3
			// 
			this.crownNumeric3.Location = new System.Drawing.Point(82, 85);
			this.crownNumeric3.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.crownNumeric3.Name = "crownNumeric3";
			this.crownNumeric3.Size = new System.Drawing.Size(94, 23);
			this.crownNumeric3.TabIndex = 41;
			this.crownNumeric3.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.crownNumeric3.ValueChanged += new System.EventHandler(this.crownNumeric3_ValueChanged);
			// 
			// crownNumeric2
			// 
			this.crownNumeric2.Location = new System.Drawing.Point(82, 117);
			this.crownNumeric2.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.crownNumeric2.Name = "crownNumeric2";
			this.crownNumeric2.Size = new System.Drawing.Size(62, 23);
			this.crownNumeric2.TabIndex = 40;
			this.crownNumeric2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.crownNumeric2.ValueChanged += new System.EventHandler(this.crownNumeric2_ValueChanged);
			// 
			// crownComboBox6
			// 
			this.crownComboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox6.FormattingEnabled = true;
			this.crownComboBox6.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
			this.crownComboBox6.Location = new System.Drawing.Point(82, 149);
			this.crownComboBox6.Margin = new System.Windows.Forms.Padding(2);
			this.crownComboBox6.Name = "crownComboBox6";
			this.crownComboBox6.Size = new System.Drawing.Size(94, 24);
			this.crownComboBox6.TabIndex = 39;
			this.crownComboBox6.SelectedIndexChanged += new System.EventHandler(this.crownComboBox6_SelectedIndexChanged);
			// 
			// crownNumeric1
			// 
			this.crownNumeric1.Location = new System.Drawing.Point(82, 56);
			this.crownNumeric1.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.crownNumeric1.Name = "crownNumeric1";
			this.crownNumeric1.Size = new System.Drawing.Size(94, 23);
			this.crownNumeric1.TabIndex = 38;
			this.crownNumeric1.ValueChanged += new System.EventHandler(this.crownNumeric1_ValueChanged);
			// 
			// crownNumeric11
			// 
			this.crownNumeric11.Location = new System.Drawing.Point(82, 26);
			this.crownNumeric11.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.crownNumeric11.Name = "crownNumeric11";
			this.crownNumeric11.Size = new System.Drawing.Size(94, 23);
			this.crownNumeric11.TabIndex = 37;
			this.crownNumeric11.ValueChanged += new System.EventHandler(this.crownNumeric11_ValueChanged);
			// 
			// crownLabel10
			// 
			this.crownLabel10.AutoSize = true;
			this.crownLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel10.Location = new System.Drawing.Point(31, 26);
			this.crownLabel10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel10.Name = "crownLabel10";
			this.crownLabel10.Size = new System.Drawing.Size(46, 15);
			this.crownLabel10.TabIndex = 19;
			this.crownLabel10.Text = "列数：";
			// 
			// crownLabel11
			// 
			this.crownLabel11.AutoSize = true;
			this.crownLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel11.Location = new System.Drawing.Point(31, 59);
			this.crownLabel11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel11.Name = "crownLabel11";
			this.crownLabel11.Size = new System.Drawing.Size(46, 15);
			this.crownLabel11.TabIndex = 0;
			this.crownLabel11.Text = "行数：";
			// 
			// crownLabel13
			// 
			this.crownLabel13.AutoSize = true;
			this.crownLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel13.Location = new System.Drawing.Point(5, 119);
			this.crownLabel13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel13.Name = "crownLabel13";
			this.crownLabel13.Size = new System.Drawing.Size(72, 15);
			this.crownLabel13.TabIndex = 2;
			this.crownLabel13.Text = "模块宽度：";
			// 
			// crownLabel14
			// 
			this.crownLabel14.AutoSize = true;
			this.crownLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel14.Location = new System.Drawing.Point(18, 88);
			this.crownLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel14.Name = "crownLabel14";
			this.crownLabel14.Size = new System.Drawing.Size(59, 15);
			this.crownLabel14.TabIndex = 4;
			this.crownLabel14.Text = "条宽比：";
			// 
			// crownLabel15
			// 
			this.crownLabel15.AutoSize = true;
			this.crownLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
			this.crownLabel15.Location = new System.Drawing.Point(5, 154);
			this.crownLabel15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.crownLabel15.Name = "crownLabel15";
			this.crownLabel15.Size = new System.Drawing.Size(72, 15);
			this.crownLabel15.TabIndex = 17;
			this.crownLabel15.Text = "纠错等级：";
			// 
			// PDF417Setting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 297);
			this.Controls.Add(this.crownGroupBox4);
			this.Controls.Add(this.crownGroupBox3);
			this.Controls.Add(this.crownGroupBox2);
			this.Controls.Add(this.crownButton3);
			this.Controls.Add(this.crownButton2);
			this.Controls.Add(this.crownButton1);
			this.Controls.Add(this.crownLabel4);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(124, 114);
			this.Name = "PDF417Setting";
			this.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PDF417条码属性设置";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BarSetting_FormClosed);
			this.Load += new System.EventHandler(this.BarSetting_Load);
			this.crownGroupBox1.ResumeLayout(false);
			this.crownGroupBox1.PerformLayout();
			this.crownGroupBox2.ResumeLayout(false);
			this.crownGroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric5)).EndInit();
			this.crownGroupBox3.ResumeLayout(false);
			this.crownGroupBox3.PerformLayout();
			this.crownGroupBox4.ResumeLayout(false);
			this.crownGroupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crownNumeric11)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private CrownLabel crownLabel1;
		private CrownLabel crownLabel2;
		private CrownLabel crownLabel3;
		private CrownLabel crownLabel4;
		private CrownLabel crownLabel5;
		/// <summary>
		/// Hidden text box holding the layer width in pixels; its Leave handler resizes the layer.
		/// </summary>
		private CrownTextBox crownTextBox1;
		/// <summary>
		/// Hidden text box holding the layer height in pixels; its Leave handler resizes the layer.
		/// </summary>
		private CrownTextBox crownTextBox2;
		/// <summary>
		/// Type list, disabled, so only Load changes its selection; the selected position, not the
		/// text, is stored as CodeType, so reordering the items changes what stored indices mean.
		/// </summary>
		private CrownComboBox crownComboBox1;
		private CrownComboBox crownComboBox2;
		/// <summary>
		/// Barcode content; TextChanged copies it into the attribute value on every keystroke,
		/// Leave copies it into Content and VarContent, and the export and consume calls read it
		/// directly.
		/// </summary>
		private CrownTextBox crownTextBox3;
		private CrownButton crownButton1;
		private CrownButton crownButton2;
		private CrownButton crownButton3;
		private CrownComboBox crownComboBox3;
		private CrownLabel crownLabel6;
		private CrownTextBox crownTextBox4;
		private CrownLabel crownLabel7;
		private CrownRadioButton crownRadioButton1;
		private CrownRadioButton crownRadioButton2;
		private CrownGroupBox crownGroupBox1;
		private CrownLabel crownLabel8;
		private CrownComboBox crownComboBox5;
		private CrownComboBox crownComboBox4;
		private CrownLabel crownLabel9;
		private CrownGroupBox crownGroupBox2;
		private CrownGroupBox crownGroupBox3;
		private CrownGroupBox crownGroupBox4;
		private CrownLabel crownLabel10;
		private CrownLabel crownLabel11;
		private CrownLabel crownLabel13;
		private CrownLabel crownLabel14;
		private CrownLabel crownLabel15;
		/// <summary>
		/// Column count, stored in ExtAttr[0].
		/// </summary>
		private CrownNumeric crownNumeric11;
		/// <summary>
		/// Error level 0 to 9; the selected index is the level stored in ErrorLevel.
		/// </summary>
		private CrownComboBox crownComboBox6;
		/// <summary>
		/// Row count, stored in ExtAttr[1].
		/// </summary>
		private CrownNumeric crownNumeric1;
		/// <summary>
		/// Module width in screen pixels; its handler converts it to millimetres for XDimension.
		/// </summary>
		private CrownNumeric crownNumeric2;
		/// <summary>
		/// Bar width ratio, stored in ExtAttr[2], designer default 3.
		/// </summary>
		private CrownNumeric crownNumeric3;
		private CrownLabel crownLabel12;
		private CrownLabel crownLabel17;
		/// <summary>
		/// Hidden width in millimetres, converted to pixels by its handler.
		/// </summary>
		private CrownNumeric crownNumeric4;
		/// <summary>
		/// Barcode height in millimetres, scaled by CodeSize percent before it reaches attr.height.
		/// </summary>
		private CrownNumeric crownNumeric5;
		/// <summary>
		/// Truncation choice; index 0 is not truncated, 1 is truncated, stored in ExtAttr[3].
		/// </summary>
		private CrownComboBox crownComboBox7;
		private CrownLabel crownLabel16;
		private CrownLabel crownLabel37;
		/// <summary>
		/// X dimension in millimetres, written straight to attr.XDimension.
		/// </summary>
		private CrownNumeric crownNumeric6;
		private CrownLabel crownLabel36;
		private CrownLabel crownLabel38;
		/// <summary>
		/// Bar width reduction in percent, written to attr.BWR.
		/// </summary>
		private CrownNumeric crownNumeric7;
		private CrownLabel crownLabel39;
		/// <summary>
		/// Colour mode; index 0 is RGB, any other index turns IsCYMK on.
		/// </summary>
		private CrownComboBox crownComboBox10;


		/// <summary>
		/// The layer being edited; every handler writes into it or into its attr object.
		/// </summary>
		private BarCodeLayer gbcl;
		/// <summary>
		/// The attribute object taken at construction; create_svg reads its type while the handlers
		/// re-read gbcl.attr each time.
		/// </summary>
		private BarCodeAttr attr1;
		/// <summary>
		/// False until Load has filled every control, so handlers raised during Load change values
		/// but do not run the recompute in update().
		/// </summary>
		private bool updateFlag;
		/// <summary>
		/// The explicit cast throws InvalidCastException if the layer's attr is not a BarCodeAttr,
		/// so the dialog only opens for barcode layers.
		/// </summary>
		public PDF417Setting(BarCodeLayer bcl)
		{
			InitializeComponent();
			this.gbcl = bcl;
			this.attr1 = (BarCodeAttr)gbcl.attr;
		}
		/// <summary>
		/// Accepts only whole numbers strictly between 0 and 5000: "4999" gives true, "5000" and
		/// "0" give false, and text such as "12a" throws FormatException inside the try and gives
		/// false.
		/// </summary>
		private bool CheckValue(string value)
		{
			try
			{
				int temp = System.Convert.ToInt32(value);
				if (temp > 0 & temp < 5000)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception er)
			{
				return false;
			}
		}
		/// <summary>
		/// Runs PropertyChange, Update and Invalidate only after Load has set updateFlag; any
		/// exception from them is caught and reported in a message box, leaving the dialog open.
		/// </summary>
		private void update()
		{
			try
			{
				if (updateFlag)
				{
					gbcl.PropertyChange((BarCodeAttr)gbcl.attr);
					gbcl.Update();
					gbcl.Invalidate();
				}
			}
			catch
			{
				MessageBox.Show("参数设置错误");
			}
		}

		/// <summary>
		/// Copies layer and attribute values into the controls; each assignment that changes a
		/// control raises its handler, which writes the same value back into the layer before
		/// updateFlag allows a recompute.
		/// </summary>
		private void BarSetting_Load(object sender, EventArgs e)
		{
			BarCodeAttr a = gbcl.attr as BarCodeAttr;
			crownTextBox1.Text = a.width.ToString();
			crownTextBox2.Text = a.height.ToString();
			// The control shows height with the CodeSize percent removed: height 30 with CodeSize
			// 150 gives 30 / 1.5 = 20, and the handler multiplies 20 by 1.5 to get 30 back. A
			// CodeSize of 0 gives an infinite float, and the decimal cast then throws
			// OverflowException.
			crownNumeric5.Value = (decimal)(a.height/(a.CodeSize/100f));
			crownNumeric6.Value = (decimal)(a.XDimension);
			
			
			
			// BWR is the bar width reduction percentage shown beside the % label.
			crownNumeric7.Value = (decimal)(a.BWR);



			// IsCYMK true selects the second colour item; the selection raises the colour handler,
			// which writes the same flag back.
			if (a.IsCYMK) {
				crownComboBox10.SelectedIndex = 1;
			} else {

				crownComboBox10.SelectedIndex = 0;

			}
			crownTextBox3.Text = gbcl.Content.ToString();

			crownTextBox4.Text = gbcl.layerName;

			// Rotat must be 0 to 3, matching the four rotation items; any other value makes the
			// assignment throw.
			crownComboBox3.SelectedIndex = gbcl.Rotat;
			if (gbcl.IsShowText)
			{
				crownComboBox2.SelectedIndex = 0;
			}
			else
			{
				crownComboBox2.SelectedIndex = 1;
			}
			// Compares item text with attr.type exactly; with no match the selection stays empty
			// and CodeType is not set here, and with several matches the last one wins.
			for (int i = 0; i < crownComboBox1.Items.Count; i++)
			{
				if (crownComboBox1.Items[i].ToString() == a.type)
				{
					crownComboBox1.SelectedIndex = i;
				}
			}
			// Handlers raised by the later assignments in this method, such as the error level and
			// ExtAttr controls, set IsPaint back to true when their values change.
			gbcl.IsPaint = false;//阻止本图层数据的绘制

			//绑定数据变化设置
			crownTextBox3.ReadOnly = false;
			this.crownGroupBox1.Hide();
			this.crownTextBox3.Show();
			// Variable mode needs at least one imported data source; with none, only a message is
			// shown and the fixed-content view stays visible although IsVar is still true.
			if (gbcl.IsVar)
			{
				if (Global.datalist.Count == 0)
				{
					MessageBox.Show("请先导入数据源");
				}
				else
				{
				// The source and field are saved first because checking the second radio button
				// below runs its handler, which selects source 0 and field 0 and so overwrites
				// DataSource and Var.
				int temp1 = gbcl.DataSource;
				int temp2 = gbcl.Var;


				// This raises crownRadioButton2_CheckedChanged, which checks the account and may
				// close the form before the rest of Load runs.
				this.crownRadioButton2.Checked = true;
				this.crownTextBox3.ReadOnly = true;
				this.crownGroupBox1.Show();
				this.crownTextBox3.Hide();

				// The lists are rebuilt from the saved source rather than from source 0, which the
				// radio handler used.
				this.crownComboBox4.Items.Clear();
				this.crownComboBox5.Items.Clear();
				for (int i = 0; i < Global.datalist.Count; i++)
				{
					this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);

				}
				// Field names are "字段" followed by a zero-based number, one per column of the
				// saved source: three columns give 字段0, 字段1 and 字段2.
				for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
				{
					this.crownComboBox5.Items.Add("字段" + i.ToString());
				}
				// The source must be selected before the field, because selecting a source raises
				// its handler, which rebuilds the field list and selects field 0.
				this.crownComboBox4.SelectedIndex = temp1;
				this.crownComboBox5.SelectedIndex = temp2;
				}
			}
			// A stored level of -1 first clears the selection, which its handler stores as -1, and
			// is then replaced by level 0.
			this.crownComboBox6.SelectedIndex = gbcl.ErrorLevel;
			if (gbcl.ErrorLevel == -1)
			{
				this.crownComboBox6.SelectedIndex = 0;
			}
			// ExtAttr holds columns, rows, ratio and truncation in slots 0 to 3; each assignment
			// raises the matching handler, which writes the value back.
			this.crownNumeric11.Value =(decimal)(gbcl.ExtAttr[0]);
			this.crownNumeric1.Value = (decimal)(gbcl.ExtAttr[1]);
			this.crownNumeric3.Value = (decimal)(gbcl.ExtAttr[2]);
			// Slot 3 must be 0 or 1 to match the two truncation items.
			this.crownComboBox7.SelectedIndex= (int)(gbcl.ExtAttr[3]);
			// Uses the panel's horizontal DPI to turn the stored millimetres into pixels.
			Graphics g = Graphics.FromHwnd(Global.panel1.Handle);
			// 25.4 / DpiX is millimetres per pixel; at 96 DPI that is about 0.2646, so an
			// XDimension of 0.53 mm shows as 2 pixels.
			this.crownNumeric2.Value = (decimal)(gbcl.XDimension / (float)(25.4 / g.DpiX));


			// From here on, handler calls also run the recompute in update().
			updateFlag = true;
		}

		#region  控件设置
		/// <summary>
		/// Returns the chosen folder, or an empty string when the dialog is cancelled; callers
		/// treat the empty string as "do nothing".
		/// </summary>
		private string choosefolder()
		{
			FolderBrowserDialog Folder = new FolderBrowserDialog();
			Folder.Description = "请选择文件路径";
			Folder.SelectedPath = @"C:\\";
			if (Folder.ShowDialog() == DialogResult.OK)
			{
				return Folder.SelectedPath;
			}
			else
			{
				return "";
			}
		}
		#endregion
		/// <summary>
		/// 消费队列
		/// </summary>
		private void cumsumequeue()
		{
			// Sends at most one pending request per call, taken from the head of the queue.
			if (Account.consumequeue.Count > 0)
			{
				consumeRequsetEntity requsetEntity = Account.consumequeue.Dequeue();
				try
				{
					consumeResponseEntity responseEntity = Request_Api.consume(requsetEntity);
					// Only an "ok" reply copies the returned counts and validity into
					// Account.info; any other reply leaves the request removed from the queue.
					if (responseEntity.consumeResult== "ok")
					{
						Account.info.AccessTotalCount = responseEntity.AccessTotalCount;
						Account.info.AccessUsedCount = responseEntity.AccessUsedCount;
						Account.info.AccessInquiriesNumber = responseEntity.AccessInquiriesNumber;
						Account.info.ValidityPeriod = responseEntity.ValidityPeriod;
					}
				}
				catch
				{
					// On a failed call the request goes back to the tail of the queue so a later
					// call can retry it, and the title bar shows the connection message.
					Account.consumequeue.Enqueue(requsetEntity);
					this.Text = $"服务器连接异常.....";
				}
			}
		}


		/// <summary>
		/// Exports through create_svg and always closes the form in finally; the path stays empty
		/// when the folder choice is cancelled or the export throws, so the success message appears
		/// only after a real write.
		/// </summary>
		private void doSVGWork()
		{
			string strfilename = "";
			try
			{
				strfilename = create_svg();
			}
			catch
			{
				MessageBox.Show("矢量图导出失败");
			}
			finally
			{
				if (strfilename != "")
					MessageBox.Show("矢量图已成功导出" + strfilename);
				this.Close();
			}
		}

		/// <summary>
		/// Writes an EPS file and then an SVG file into the chosen folder through the layer's own
		/// writers, and returns the SVG path; cancelling the folder choice returns an empty string
		/// before either file is written.
		/// </summary>
		public string create_eps()
		{
			//eps
			string filepath = choosefolder();
			if (filepath == "") return "";
			gbcl.createEpsFile(filepath);
			return gbcl.createSvgFile(filepath);

		}

		/// <summary>
		/// The export runs only after Account.consume accepts the content; any exception, including
		/// one raised while writing files, shows the connection failure message.
		/// </summary>
		private void crownButton2_Click(object sender, EventArgs e)
		{


			// 消费token 并验证成功是否
			try
			{
				var result = Account.consume(crownTextBox3.Text, 1);
				if (result)
				{ 
					string svgFilepaht =  create_eps();
					// After a successful export the pending queue is sent. On cancel, one entry is
					// dequeued instead, so nothing is sent for this export.
					if (svgFilepaht != "") {
						MessageBox.Show("矢量图已成功导出");
						cumsumequeue();
					}
					else {
						//队列中移除消费操作1次
						Account.consumequeue.Dequeue();
					}

				}
				else
				{
					MessageBox.Show("您的Token不足，请充值后再使用！！");
				}
			}
			catch
			{
				MessageBox.Show("服务器连接失败...");
			}


		}


		/// <summary>
		/// Renders the text box content through the SVG renderer into a new file in the chosen
		/// folder and returns its full path. A type with no case, or a cancelled folder choice,
		/// returns an empty string.
		/// </summary>
		public string create_svg()
		{
			string str = "";
			string filepath = choosefolder();
			if (filepath == "") return "";
			//svg

			switch (attr1.type)
			{
				case "tdbarcode":
					// QR codes are encoded at error level L with Unicode encoding, the same as the
					// "QR" case.
					var barcode = QrEncoder.Encode(this.crownTextBox3.Text, ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
					var svgRenderer = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer.Render(barcode, stream);
						// The renderer leaves the stream at its end, so it is rewound before
						// reading; without this ReadToEnd returns an empty string.
						stream.Position = 0;
						var result = sr.ReadToEnd();
						// The name joins the SafeFileName result for the content, the type and the
						// current file time, for example "\<safe>-PDF-<ticks>.svg"; the tick count
						// keeps repeated exports of the same content apart.
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						// AppendText creates the file if it is missing and appends if it already
						// exists.
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
					}
					break;


				case "barcode":
					var barcode1 = Code128Encoder.Encode(this.crownTextBox3.Text, true, false);
					var svgRenderer1 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer1.Render(barcode1, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode1.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
					}
					break;

				case "EAN13":
					// EAN13, EAN8, UPCA and UPCE all call EanEncoder with false; ISBN and ISSN
					// call it with true.
					var barcode2 = EanEncoder.Encode(this.crownTextBox3.Text, false);
					var svgRenderer2 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer2.Render(barcode2, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode2.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "EAN8":
					var barcode3 = EanEncoder.Encode(this.crownTextBox3.Text, false);
					var svgRenderer3 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer3.Render(barcode3, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode3.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "UPCA":
					var barcode4 = EanEncoder.Encode(this.crownTextBox3.Text, false);
					var svgRenderer4 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer4.Render(barcode4, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode4.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "UPCE":
					var barcode5 = EanEncoder.Encode(this.crownTextBox3.Text, false);
					var svgRenderer5 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer5.Render(barcode5, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode5.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "ITF14":
					var barcode6 = TwoToFiveEncoder.Encode(this.crownTextBox3.Text, true, false);
					var svgRenderer6 = new SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer6.Render(barcode6, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode6.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "ISBN":
					var barcode7 = EanEncoder.Encode(this.crownTextBox3.Text, true);
					var svgRenderer7 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer7.Render(barcode7, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode7.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "ISSN":
					var barcode8 = EanEncoder.Encode(this.crownTextBox3.Text, true);
					var svgRenderer8 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer8.Render(barcode8, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode8.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "GS128":
					var barcode9 = Code128Encoder.Encode(this.crownTextBox3.Text, true, true);
					var svgRenderer9 = new SvgRenderer(false, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer9.Render(barcode9, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode9.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "GS1DM":
					var barcode10 = DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, true);
					var svgRenderer10 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer10.Render(barcode10, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode10.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "CODE93":
					var barcode11 = Code93Encoder.Encode(this.crownTextBox3.Text, false, true);
					var svgRenderer11 = new SvgRenderer(false, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer11.Render(barcode11, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode11.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "TWOFIVE":
					var barcode12 = TwoToFiveEncoder.Encode(this.crownTextBox3.Text, false, true);
					var svgRenderer12 = new SvgRenderer(false, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer12.Render(barcode12, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode12.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "CODE39":
					var barcode13 = Code39Encoder.Encode(this.crownTextBox3.Text, false, true);
					var svgRenderer13 = new SvgRenderer(false, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer13.Render(barcode13, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode13.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "CODE128A":
					var barcode14 = Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
					var svgRenderer14 = new SvgRenderer(false, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer14.Render(barcode14, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode14.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "CODE128B":
					// CODE128A, CODE128B and CODE128C all make the same Code128Encoder call.
					var barcode15 = Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
					var svgRenderer15 = new SvgRenderer(false, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer15.Render(barcode15, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode15.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "CODE128C":
					var barcode16 = Code128Encoder.Encode(this.crownTextBox3.Text, false, false);
					var svgRenderer16 = new SvgRenderer(false, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer16.Render(barcode16, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode16.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "KIX":
					var barcode17 = KixEncoder.Encode(this.crownTextBox3.Text);
					var svgRenderer17 = new SvgRenderer(false, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer17.Render(barcode17, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode17.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
						Console.WriteLine(result);
					}
					break;

				case "QR":
					var barcode18 = QrEncoder.Encode(this.crownTextBox3.Text, ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
					var svgRenderer18 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer18.Render(barcode18, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode18.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
					}
					break;

				case "AZTEC":
					var barcode19 = AztecEncoder.Encode(this.crownTextBox3.Text, 23, 0);
					var svgRenderer19 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer19.Render(barcode19, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode19.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
					}
					break;

				case "Codabar":
					var barcode20 = CodabarEncoder.Encode(this.crownTextBox3.Text);
					var svgRenderer20 = new SvgRenderer(false, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer20.Render(barcode20, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode20.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
					}
					break;

				case "RoyalMail":
					var barcode21 = RoyalMailFourStateCodeEncoder.Encode(this.crownTextBox3.Text);
					var svgRenderer21 = new SvgRenderer(false, gbcl.IsShowText);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer21.Render(barcode21, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode21.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
					}
					break;

				case "DM":
					var barcode22 = DataMatrixEncoder.Encode(this.crownTextBox3.Text, null, false);
					var svgRenderer22 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer22.Render(barcode22, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode22.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
					}
					break;

				case "PDF":
					// PDF content is encoded through Pdf417Encoder with the fixed argument 1; the
					// dialog's column, row and error settings are not passed here.
					var barcode23 = Pdf417Encoder.Encode(this.crownTextBox3.Text, 1);
					var svgRenderer23 = new SvgRenderer(gbcl.IsShowText, false);
					using (var stream = new MemoryStream())
					using (var sr = new StreamReader(stream))
					{
						svgRenderer23.Render(barcode23, stream);
						stream.Position = 0;
						var result = sr.ReadToEnd();
						string filename = @"\" + BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode23.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
						str = filepath + filename;
						StreamWriter sw = File.AppendText(filepath + filename);
						sw.Write(result);
						sw.Flush();
						sw.Close();
					}
					break;
			}

			// Holds the path of the written file, or an empty string when no case matched.
			return str;
		}



		/// <summary>
		/// Charges the account for the current content before the layer may be drawn again.
		/// </summary>
		private void crownButton1_Click(object sender, EventArgs e)
		{

			// 消费token 并验证成功是否
			try
			{
				var result = Account.consume(crownTextBox3.Text, 1);
				if (result)
				{
					// Sends one pending request from the queue before the dialog closes.
					cumsumequeue();


					// Re-enables painting that Load turned off, so the layer redraws with its new
					// settings.
					gbcl.IsPaint = true;//允许绘制
					gbcl.Invalidate();
					this.Close();

				

				}
				else
				{
					// On a refused charge, a message and a modal dialog are shown, then the editor
					// closes without re-enabling painting.
					MessageBox.Show("您好，该软件使用已结束，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
					WX w = new WX();
					w.ShowDialog();
					this.Close();
				}



			}
			catch
			{
				// A failed call leaves the dialog open and IsPaint unchanged.
				MessageBox.Show("服务器连接失败...");
			}

		}

		/// <summary>
		/// Only the item text "显示文字" turns text on; the other item turns it off.
		/// </summary>
		private void crownComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (crownComboBox2.Items[crownComboBox2.SelectedIndex].ToString() == "显示文字")
			{
				gbcl.IsShowText = true;
			}
			else
			{
				gbcl.IsShowText = false;
			}
			gbcl.IsPaint = true;//允许绘制
			this.update();
		}

		/// <summary>
		/// Bad input is ignored and the old width kept; the layer is resized and repainted even
		/// before updateFlag is set.
		/// </summary>
		private void crownTextBox1_Leave(object sender, EventArgs e)
		{
			if (!CheckValue(crownTextBox1.Text))
				return;
			int temp = 0;
			temp = System.Convert.ToInt32(crownTextBox1.Text);
			gbcl.Width = temp;
			gbcl.Update();
			gbcl.Invalidate();
		}

		/// <summary>
		/// Same rule as the width box: only values from 1 to 4999 resize the layer.
		/// </summary>
		private void crownTextBox2_Leave(object sender, EventArgs e)
		{
			if (!CheckValue(crownTextBox2.Text))
				return;
			int temp = 0;
			temp = System.Convert.ToInt32(crownTextBox2.Text);
			gbcl.Height = temp;
			gbcl.Update();
			gbcl.Invalidate();
		}

		/// <summary>
		/// Fixed and variable content both take the typed text, then the layer recomputes and
		/// repaints at once.
		/// </summary>
		private void crownTextBox3_Leave(object sender, EventArgs e)
		{
			gbcl.Content = crownTextBox3.Text;
			//条码可变数据
			gbcl.VarContent = crownTextBox3.Text;
			gbcl.Update();
			gbcl.Invalidate();
		}

		/// <summary>
		/// Stores the position in the type list as CodeType and redraws at once, without the
		/// updateFlag check.
		/// </summary>
		private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			int temp = 0;
			temp = crownComboBox1.SelectedIndex;
			gbcl.CodeType = temp;//选中编码类型索引

			gbcl.IsPaint = true;//允许绘制
			gbcl.Update();
			gbcl.Invalidate();
	
		}



		/// <summary>
		/// Takes the layer off the panel and pushes it, wrapped in a one-element list, onto the
		/// global control stack instead of disposing it.
		/// </summary>
		private void crownButton3_Click(object sender, EventArgs e)
		{
			Global.panel1.Controls.Remove(this.gbcl);
			List<Control> lts = new List<Control>();
			lts.Add(this.gbcl);
			Global.ControlStack.Push(lts);
			this.Close();
		}

		private void crownTextBox1_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The rotation index 0 to 3 stands for 0, 90, 180 and 270 degrees.
		/// </summary>
		private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			gbcl.Rotat = crownComboBox3.SelectedIndex;
			gbcl.IsPaint = true;//允许绘制
			this.update();
		}

		private void crownLabel6_Click(object sender, EventArgs e)
		{

		}

		private void crownTextBox4_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Renames the layer only if no other control on the panel has the same name; the
		/// comparison is case-sensitive, and a clash keeps the old name while the box keeps the
		/// rejected text.
		/// </summary>
		private void crownTextBox4_Leave(object sender, EventArgs e)
		{
			foreach (Control ctl in Global.panel1.Controls)
			{
				if (ctl == gbcl)
					continue;
				ImageLayerBase temp = ctl as ImageLayerBase;
				if (temp.layerName == crownTextBox4.Text)
				{
					MessageBox.Show("图层重命名重复，请重新命名");
					return;
				}
			}
			gbcl.layerName = crownTextBox4.Text;
		}

		/// <summary>
		/// Copies every keystroke into the attribute value, including the assignment made during
		/// Load.
		/// </summary>
		private void crownTextBox3_TextChanged(object sender, EventArgs e)
		{
			((BarCodeAttr)gbcl.attr).value = crownTextBox3.Text;
		}

		/// <summary>
		/// Runs both when this button is checked and when it is unchecked, and in both cases shows
		/// the fixed-content box and clears IsVar.
		/// </summary>
		private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
		{
			crownTextBox3.ReadOnly = false;
			this.crownGroupBox1.Hide();
			this.crownTextBox3.Show();
			gbcl.IsVar = false;
		}

		/// <summary>
		/// CheckedChanged fires both when this button becomes checked and when it becomes
		/// unchecked; unchecking returns at once. Failing the account check closes the whole dialog.
		/// </summary>
		private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.crownRadioButton2.Checked)
				return;
			// Variable data needs the account check with argument 100 to pass.
			if (!Account.CheckUserToken(100))
			{
				MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:10000000000 ！！");
				WX w = new WX();
				w.ShowDialog();
				this.Close();
				return;
			}

			this.crownTextBox3.ReadOnly = true;
			this.crownTextBox3.Hide();
			this.crownGroupBox1.Show();

			// With no data source yet, the import dialog opens modally and the count is checked
			// again after it closes.
			if (Global.datalist.Count == 0 && this.crownRadioButton2.Checked)
			{
				MessageBox.Show("请先导入数据源");
				DataSourceSetting dataSourceSetting = new DataSourceSetting(Global.g_fm);
				dataSourceSetting.ShowDialog();
			}

			this.crownComboBox4.Items.Clear();
			this.crownComboBox5.Items.Clear();
			// If the import was cancelled, both lists stay empty and IsVar is not set.
			if (Global.datalist.Count == 0)
				return;
			for (int i = 0; i < Global.datalist.Count; i++)
			{
				this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);

			}
			// Fields are listed for source 0, because source 0 is selected below.
			for (int i = 0; i < Global.datalist[0].dataCols; i++)
			{
				this.crownComboBox5.Items.Add("字段" + i.ToString());
			}
			// Both lists need at least one item before anything is selected.
			if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
				return;
			this.crownComboBox4.SelectedIndex = 0;
			this.crownComboBox5.SelectedIndex = 0;
			// Set only after source 0 and field 0 are selected, whose handlers store DataSource
			// and Var.
			gbcl.IsVar = true;


		}



		/// <summary>
		/// Changing the source rebuilds the field list from that source's column count and falls
		/// back to field 0.
		/// </summary>
		private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (Global.datalist.Count == 0)
			{
				MessageBox.Show("请先导入数据源");
				return;
			}

			// The combo position is used directly as the index into Global.datalist.
			gbcl.DataSource = this.crownComboBox4.SelectedIndex;
			this.crownComboBox5.Items.Clear();
			for (int i = 0; i < Global.datalist[gbcl.DataSource].dataCols; i++)
			{
				this.crownComboBox5.Items.Add("字段" + i.ToString());
			}
			this.crownComboBox5.SelectedIndex = 0;

		}

		/// <summary>
		/// Stores the zero-based column index of the bound field.
		/// </summary>
		private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
		{
			gbcl.Var = this.crownComboBox5.SelectedIndex;
		}

		private void crownGroupBox1_Enter(object sender, EventArgs e)
		{

		}

		private void BarSetting_FormClosed(object sender, FormClosedEventArgs e)
		{

		}


		/// <summary>
		/// Shows a note that confirming charges one token.
		/// </summary>
		private void crownButton1_MouseHover(object sender, EventArgs e)
		{
			ToolTip tip = new ToolTip();
			tip.SetToolTip(this.crownButton1, "点击确定后，将消费-1Token");



		}

		/// <summary>
		/// Shows a note that exporting charges one token.
		/// </summary>
		private void crownButton2_MouseHover(object sender, EventArgs e)
		{
			ToolTip tip = new ToolTip();
			tip.SetToolTip(this.crownButton2, "点击导出后，将消费-1Token");
		}

		private void crownNumeric11_ValueChanged(object sender, EventArgs e)
		{
			// The numeric allows up to 10000, but the byte cast keeps only the low 8 bits in the
			// default unchecked context, so 300 is stored as 44.
			gbcl.ExtAttr[0] = (byte)(int)this.crownNumeric11.Value;
			gbcl.IsPaint = true;//允许绘制
			this.update();
		}

		private void crownNumeric1_ValueChanged(object sender, EventArgs e)
		{
			gbcl.ExtAttr[1] = (byte)(int)this.crownNumeric1.Value;
			gbcl.IsPaint = true;//允许绘制
			this.update();
		}

		/// <summary>
		/// Stores the ratio without IsPaint or update, so it takes effect at the layer's next
		/// recompute.
		/// </summary>
		private void crownNumeric3_ValueChanged(object sender, EventArgs e)
		{
			gbcl.ExtAttr[2] = (byte)(int)this.crownNumeric3.Value;
		}

		/// <summary>
		/// Turns module width in pixels into millimetres and stores it on both the layer and its
		/// attribute object.
		/// </summary>
		private void crownNumeric2_ValueChanged(object sender, EventArgs e)
		{
			Graphics g = Graphics.FromHwnd(Global.panel1.Handle);
			// At 96 DPI, 2 pixels give 2 × 0.2646 ≈ 0.53 mm. The X dimension control writes the
			// same attr field, so whichever changed last wins.
			gbcl.XDimension = (float)(25.4 / g.DpiX) * (float)(this.crownNumeric2.Value);
			((BarCodeAttr)gbcl.attr).XDimension = gbcl.XDimension;

			gbcl.IsPaint = true;//允许绘制

			this.update();
		}

		/// <summary>
		/// The index 0 to 9 is both the stored level and the displayed digit.
		/// </summary>
		private void crownComboBox6_SelectedIndexChanged(object sender, EventArgs e)
		{
			gbcl.ErrorLevel = this.crownComboBox6.SelectedIndex;
			((BarCodeAttr)gbcl.attr).ErrorLevel = gbcl.ErrorLevel;
			gbcl.IsPaint = true;//允许绘制
			this.update();
		}

		/// <summary>
		/// Converts the displayed height back into attribute units by applying the CodeSize
		/// percent.
		/// </summary>
		private void crownNumeric5_ValueChanged(object sender, EventArgs e)
		{
			float temp = 0;
			
			// For example, 20 with CodeSize 150 stores 20 × 1.5 = 30.
			temp = (float)this.crownNumeric5.Value * (((BarCodeAttr)gbcl.attr).CodeSize/100f);
			((BarCodeAttr)gbcl.attr).height = temp;
			this.update();
		}

		/// <summary>
		/// Converts millimetres to pixels through PagerSetting.MillimeterToPixel against the panel
		/// handle and sets the width on both the attribute and the layer.
		/// </summary>
		private void crownNumeric4_ValueChanged(object sender, EventArgs e)
		{
			int width = 0;
			width = (int)PagerSetting.MillimeterToPixel(Global.panel1.Handle, (double)this.crownNumeric4.Value, 1);
			((BarCodeAttr)gbcl.attr).width = width;
			gbcl.Width = width;
			this.update();
		}

		/// <summary>
		/// Stores 0 for not truncated and 1 for truncated.
		/// </summary>
		private void crownComboBox7_SelectedIndexChanged(object sender, EventArgs e)
		{
			gbcl.ExtAttr[3] = (byte)this.crownComboBox7.SelectedIndex;
			gbcl.IsPaint = true;//允许绘制
			this.update();
		}

		/// <summary>
		/// Writes millimetres straight to attr.XDimension, bypassing the pixel conversion used by
		/// the module width control.
		/// </summary>
		private void crownNumeric6_ValueChanged(object sender, EventArgs e)
		{
			float temp = 0;
			temp = (float)this.crownNumeric6.Value;
			((BarCodeAttr)gbcl.attr).XDimension = temp;
			this.update();
		}

		/// <summary>
		/// The percentage goes to attr.BWR unchanged, within the control's range of 0 to 10000 in
		/// steps of 0.01.
		/// </summary>
		private void crownNumeric7_ValueChanged(object sender, EventArgs e)
		{
			float temp = 0;
			temp = (float)this.crownNumeric7.Value;
			((BarCodeAttr)gbcl.attr).BWR = temp;
			this.update();
		}

        /// <summary>
        /// Index 0 clears IsCYMK; every other index, including -1 for no selection, sets it.
        /// </summary>
        private void crownComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
			if (crownComboBox10.SelectedIndex == 0) {
				((BarCodeAttr)gbcl.attr).IsCYMK = false;
			} else {
				((BarCodeAttr)gbcl.attr).IsCYMK = true;

			}
			this.update();

		}
    }
}
