/*
 * Shows a preview of the current print configuration, drawn to a bitmap and centred in panel1,
 * with page selection and zoom. On load, PrintPreviewSave runs first, then PageCountInit sets the
 * page spinner, and then create_image draws the chosen page. The Control that displays the bitmap
 * is created last. Each zoom or page handler calls create_image again, which redraws at native
 * size, then resizes the result. Sizes are computed from mWidth/mHeight, the last displayed size,
 * so zoom steps compound. create_image also writes shared Global state: totalPage, currentPage and
 * g_fm.m_printConfig.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;

namespace BarCode
{
	public class PrintPreview : LostForm
	{
		/// <summary>
		/// Last rendered page bitmap; it is null until create_image first draws something.
		/// </summary>
		private Image printImg;

		/// <summary>
		/// Width and height of the bitmap last put on screen, which zoom steps scale from; they
		/// stay 0 until an image is displayed.
		/// </summary>
		private int mWidth;

		private int mHeight;

		private IContainer components;

		private CrownGroupBox crownGroupBox1;

		private CrownLabel crownLabel2;

		private CrownNumeric crownNumeric1;

		private CrownLabel crownLabel1;

		private Panel panel1;

		private CrownButton crownButton6;

		private CrownButton crownButton7;

		private CrownButton crownButton8;

		private CrownLabel crownLabel3;

		private CrownButton crownButton1;

		private CrownComboBox crownComboBox1;

		private CrownButton crownButton2;

		public PrintPreview()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns a new bitmap of exactly newWidth by newHeight, with the original stretched to
		/// fill it, so aspect ratio is not kept. The input image is left unchanged. Both sizes must
		/// be positive, because the Bitmap constructor rejects 0.
		/// </summary>
		public Image ResizeImage(Image originalImage, int newWidth, int newHeight)
		{
			Bitmap bitmap = new Bitmap(newWidth, newHeight);
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				// SourceCopy makes the transparent fill below overwrite pixels instead of blending
				// over them.
				graphics.CompositingMode = CompositingMode.SourceCopy;
				graphics.CompositingQuality = CompositingQuality.HighQuality;
				graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
				graphics.SmoothingMode = SmoothingMode.HighQuality;
				graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
				using (GraphicsPath path = new GraphicsPath())
				{
					path.AddRectangle(new Rectangle(0, 0, newWidth, newHeight));
					graphics.FillPath(Brushes.Transparent, path);
				}
				graphics.DrawImage(originalImage, new Rectangle(0, 0, newWidth, newHeight));
			}
			return bitmap;
		}

		/// <summary>
		/// Sets the page range from m_printConfig_list, with PageRows*PageCols entries per page,
		/// then selects Global.currentPage+1, clamped to the new maximum.
		/// </summary>
		private void PageCountInit()
		{
			int pageCount = 1;
			if (crownNumeric1.Value < 1m)
			{
				crownNumeric1.Value = 1m;
			}
			int pageIndex = (int)crownNumeric1.Value - 1;
			_ = Global.PageRows;
			_ = Global.PageCols;
			// Integer division, then rounded up below. For example, 10 entries with 2x2 cells
			// gives 10/4=2, and 10>8 makes it 3 pages. 3 entries gives 0, which is raised to 1.
			pageCount = Global.g_fm.m_printConfig_list.Count / (Global.PageRows * Global.PageCols);
			if (pageCount == 0)
			{
				pageCount = 1;
			}
			if (Global.g_fm.m_printConfig_list.Count > pageCount * (Global.PageRows * Global.PageCols))
			{
				pageCount++;
			}
			crownLabel3.Text = "总计" + pageCount + "页";
			crownNumeric1.Maximum = pageCount;
			// Falls back to page 1 when the previously selected page is past the new count.
			if (pageIndex > pageCount - 1 && Global.g_fm.m_printConfig_list.Count <= pageCount * (Global.PageRows * Global.PageCols))
			{
				crownNumeric1.Value = 1m;
			}
			// This overrides the reset above, since the spinner always ends on currentPage+1 or
			// the last page.
			if (Global.currentPage + 1 > crownNumeric1.Maximum)
			{
				crownNumeric1.Value = crownNumeric1.Maximum;
			}
			else
			{
				crownNumeric1.Value = Global.currentPage + 1;
			}
		}

		/// <summary>
		/// Maps the Global.PrinterDPI index to a DPI value, defaulting to 96 for unlisted indexes.
		/// It then re-renders printImg at its own width and height through ResizeImage.
		/// </summary>
		private void scale_image()
		{
			int dpiX = 96;
			int dpiY = 96;
			switch (Global.PrinterDPI)
			{
			case 0:
				dpiX = 200;
				dpiY = 200;
				break;
			case 1:
				dpiX = 203;
				dpiY = 203;
				break;
			case 2:
				dpiX = 300;
				dpiY = 300;
				break;
			case 3:
				dpiX = 400;
				dpiY = 400;
				break;
			case 4:
				dpiX = 600;
				dpiY = 600;
				break;
			case 5:
				dpiX = 1200;
				dpiY = 1200;
				break;
			case 6:
				dpiX = 120;
				dpiY = 120;
				break;
			case 7:
				dpiX = 150;
				dpiY = 150;
				break;
			case 8:
				dpiX = 180;
				dpiY = 180;
				break;
			case 9:
				dpiX = 240;
				dpiY = 240;
				break;
			case 10:
				dpiX = 360;
				dpiY = 360;
				break;
			case 11:
				dpiX = 720;
				dpiY = 720;
				break;
			case 12:
				dpiX = 1440;
				dpiY = 1440;
				break;
			case 13:
				dpiX = 96;
				dpiY = 96;
				break;
			}
			_ = dpiX / Global.g_fm.m_printConfig.DpiX;
			_ = dpiY / Global.g_fm.m_printConfig.DpiY;
			printImg = ResizeImage(printImg, printImg.Width, printImg.Height);
		}

		/// <summary>
		/// icnt is the 1-based page number. A non-variable configuration is one page and draws
		/// m_printConfig directly. A variable one recomputes the page count as PageCountInit does
		/// and draws only the matching page. If icnt matches no page, printImg keeps its previous
		/// image.
		/// </summary>
		private void create_image(int icnt)
		{
			if (Global.g_fm.m_printConfig == null)
			{
				return;
			}
			if (!Global.g_fm.m_printConfig.IsVar)
			{
				Global.totalPage = 1;
				Global.currentPage = 0;
				// IsPaper selects the Draw overload that takes a page index; page 0 is used for a
				// single page.
				if (Global.g_fm.m_printConfig != null && !Global.IsPaper)
				{
					printImg = PrintConfigDraw.Draw(Global.g_fm.m_printConfig);
				}
				if (Global.g_fm.m_printConfig != null && Global.IsPaper)
				{
					printImg = PrintConfigDraw.Draw(Global.g_fm.m_printConfig, 0);
				}
				if (printImg == null)
				{
					return;
				}
			}
			if (Global.g_fm.m_printConfig.IsVar)
			{
				int pageCount = 1;
				_ = Global.PageRows;
				_ = Global.PageCols;
				pageCount = Global.g_fm.m_printConfig_list.Count / (Global.PageRows * Global.PageCols);
				if (pageCount == 0)
				{
					pageCount = 1;
				}
				if (Global.g_fm.m_printConfig_list.Count > pageCount * (Global.PageRows * Global.PageCols))
				{
					pageCount++;
				}
				Global.totalPage = pageCount;
				for (int pageIndex = 0; pageIndex < pageCount; pageIndex++)
				{
					if (icnt - 1 == pageIndex)
					{
						// With an empty list the current configuration is drawn as is, and the
						// list is never indexed.
						if (Global.g_fm.m_printConfig_list.Count == 0)
						{
							if (Global.g_fm.m_printConfig != null && !Global.IsPaper)
							{
								printImg = PrintConfigDraw.Draw(Global.g_fm.m_printConfig);
							}
							if (Global.g_fm.m_printConfig != null && Global.IsPaper)
							{
								printImg = PrintConfigDraw.Draw(Global.g_fm.m_printConfig, 0);
							}
							continue;
						}
						// Replaces the shared m_printConfig with the list entry for this page
						// index, and the replacement persists after the preview.
						Global.g_fm.m_printConfig = Global.g_fm.m_printConfig_list[pageIndex];
						if (Global.g_fm.m_printConfig != null && !Global.IsPaper)
						{
							printImg = PrintConfigDraw.Draw(Global.g_fm.m_printConfig);
						}
						if (Global.g_fm.m_printConfig != null && Global.IsPaper)
						{
							printImg = PrintConfigDraw.Draw(Global.g_fm.m_printConfig, pageIndex);
						}
						// A failed draw skips scale_image, which would otherwise dereference the
						// null image.
						if (printImg == null)
						{
							return;
						}
					}
				}
			}
			scale_image();
		}

		/// <summary>
		/// The combo is set to index 2 (100%) while printImg is still null on first load, so its
		/// handler's guard skips drawing. The image is then drawn here at native size.
		/// </summary>
		private void PrintPreview_Load(object sender, EventArgs e)
		{
			Global.g_fm.PrintPreviewSave();
			if (Global.g_fm.m_printConfig == null)
			{
				return;
			}
			PageCountInit();
			crownComboBox1.SelectedIndex = 2;
			create_image((int)crownNumeric1.Value);
			if (printImg != null)
			{
				Control control = new Control();
				control.Width = printImg.Width;
				control.Height = printImg.Height;
				mWidth = printImg.Width;
				mHeight = printImg.Height;
				control.BackgroundImage = printImg;
				control.BackColor = Color.White;
				// Centres the control in panel1, which is 883x595. A 600-pixel-wide image starts
				// at (883-600)/2 = 141. An image larger than the panel gets a negative offset.
				control.Left += (panel1.Width - control.Width) / 2;
				control.Top += (panel1.Height - control.Height) / 2;
				panel1.Controls.Clear();
				panel1.Controls.Add(control);
			}
		}

		/// <summary>
		/// Zooms out by 10% from the displayed size. The 3-pixel guard keeps each result at least 2
		/// pixels, so ResizeImage never gets a zero size.
		/// </summary>
		private void crownButton7_Click(object sender, EventArgs e)
		{
			if (Global.g_fm.m_printConfig != null && mWidth >= 3 && mHeight >= 3)
			{
				create_image((int)crownNumeric1.Value);
				printImg = ResizeImage(printImg, (int)(mWidth * 0.9), (int)(mHeight * 0.9));
				Control control = new Control();
				control.Width = printImg.Width;
				control.Height = printImg.Height;
				mWidth = printImg.Width;
				mHeight = printImg.Height;
				control.BackgroundImage = printImg;
				control.BackColor = Color.White;
				control.Left += (panel1.Width - control.Width) / 2;
				control.Top += (panel1.Height - control.Height) / 2;
				panel1.Controls.Clear();
				panel1.Controls.Add(control);
			}
		}

		/// <summary>
		/// Zooms in by 10% of the displayed size. The 2000 guard caps results at about 2200 pixels
		/// per side.
		/// </summary>
		private void crownButton6_Click(object sender, EventArgs e)
		{
			if (Global.g_fm.m_printConfig != null && mWidth <= 2000 && mHeight <= 2000)
			{
				create_image((int)crownNumeric1.Value);
				printImg = ResizeImage(printImg, (int)(mWidth * 1.1), (int)(mHeight * 1.1));
				Control control = new Control();
				control.Width = printImg.Width;
				control.Height = printImg.Height;
				mWidth = printImg.Width;
				mHeight = printImg.Height;
				control.BackgroundImage = printImg;
				control.Left += (panel1.Width - control.Width) / 2;
				control.Top += (panel1.Height - control.Height) / 2;
				control.BackColor = Color.White;
				panel1.Controls.Clear();
				panel1.Controls.Add(control);
			}
		}

		/// <summary>
		/// Restores native size by redrawing and storing the unscaled dimensions in mWidth/mHeight.
		/// </summary>
		private void crownButton8_Click(object sender, EventArgs e)
		{
			if (Global.g_fm.m_printConfig != null)
			{
				create_image((int)crownNumeric1.Value);
				Control control = new Control();
				control.Width = printImg.Width;
				control.Height = printImg.Height;
				mWidth = printImg.Width;
				mHeight = printImg.Height;
				control.BackgroundImage = printImg;
				control.BackColor = Color.White;
				control.Left += (panel1.Width - control.Width) / 2;
				control.Top += (panel1.Height - control.Height) / 2;
				panel1.Controls.Clear();
				panel1.Controls.Add(control);
			}
		}

		private void crownButton4_Click(object sender, EventArgs e)
		{
			mWidth = printImg.Width;
			mHeight = printImg.Height;
		}

		/// <summary>
		/// Redraws the newly chosen page but keeps the current zoom by resizing to mWidth/mHeight.
		/// Before the first display those are 0, so native size is used.
		/// </summary>
		private void crownNumeric1_ValueChanged(object sender, EventArgs e)
		{
			if (Global.g_fm.m_printConfig != null)
			{
				create_image((int)crownNumeric1.Value);
				if (mWidth == 0 || mHeight == 0)
				{
					printImg = ResizeImage(printImg, printImg.Width, printImg.Height);
				}
				else
				{
					printImg = ResizeImage(printImg, (int)(mWidth * 1.0), (int)(mHeight * 1.0));
				}
				Control control = new Control();
				control.Width = printImg.Width;
				control.Height = printImg.Height;
				mWidth = printImg.Width;
				mHeight = printImg.Height;
				control.BackgroundImage = printImg;
				control.BackColor = Color.White;
				control.Left += (panel1.Width - control.Width) / 2;
				control.Top += (panel1.Height - control.Height) / 2;
				panel1.Controls.Clear();
				panel1.Controls.Add(control);
			}
		}

		private void crownButton5_Click(object sender, EventArgs e)
		{
			Global.g_fm.print();
		}

		private void crownButton1_Click(object sender, EventArgs e)
		{
			Global.g_fm.print();
		}

		/// <summary>
		/// Repeats the load sequence: it saves, recounts pages, redraws and displays the image,
		/// without touching the zoom combo.
		/// </summary>
		private void initPinterView()
		{
			Global.g_fm.PrintPreviewSave();
			if (Global.g_fm.m_printConfig != null)
			{
				PageCountInit();
				create_image((int)crownNumeric1.Value);
				Control control = new Control();
				control.Width = printImg.Width;
				control.Height = printImg.Height;
				mWidth = printImg.Width;
				mHeight = printImg.Height;
				control.BackgroundImage = printImg;
				control.BackColor = Color.White;
				control.Left += (panel1.Width - control.Width) / 2;
				control.Top += (panel1.Height - control.Height) / 2;
				panel1.Controls.Clear();
				panel1.Controls.Add(control);
			}
		}

		/// <summary>
		/// Hides this form and opens PrinterSetting modally for the main form. This form closes
		/// once that dialog returns.
		/// </summary>
		private void crownButton2_Click(object sender, EventArgs e)
		{
			Hide();
			PrinterSetting printerSetting = new PrinterSetting(Global.g_fm);
			printerSetting.ShowDialog();
			Close();
		}

		/// <summary>
		/// Scales the freshly drawn native image by the chosen percentage; indexes 0 to 4 match the
		/// combo items 10% to 200%. Every choice then gets an extra 1.1 factor, so 50% of 400x300
		/// becomes 200x150 and then 220x165.
		/// </summary>
		private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Global.g_fm.m_printConfig != null && printImg != null)
			{
				create_image((int)crownNumeric1.Value);
				switch (crownComboBox1.SelectedIndex)
				{
				case 0:
					printImg = ResizeImage(printImg, (int)(printImg.Width * 0.1), (int)(printImg.Height * 0.1));
					break;
				case 1:
					printImg = ResizeImage(printImg, (int)(printImg.Width * 0.5), (int)(printImg.Height * 0.5));
					break;
				case 2:
					printImg = ResizeImage(printImg, printImg.Width, printImg.Height);
					break;
				case 3:
					printImg = ResizeImage(printImg, (int)(printImg.Width * 1.5), (int)(printImg.Height * 1.5));
					break;
				case 4:
					printImg = ResizeImage(printImg, printImg.Width * 2, printImg.Height * 2);
					break;
				default:
					printImg = ResizeImage(printImg, printImg.Width, printImg.Height);
					break;
				}
				printImg = ResizeImage(printImg, (int)(printImg.Width * 1.1), (int)(printImg.Height * 1.1));
				Control control = new Control();
				control.Width = printImg.Width;
				control.Height = printImg.Height;
				mWidth = printImg.Width;
				mHeight = printImg.Height;
				control.BackgroundImage = printImg;
				control.Left += (panel1.Width - control.Width) / 2;
				control.Top += (panel1.Height - control.Height) / 2;
				control.BackColor = Color.White;
				panel1.Controls.Clear();
				panel1.Controls.Add(control);
			}
		}

		/// <summary>
		/// Opens the OutImage dialog, but only in design mode and when Global.panel1 holds at least
		/// three controls. Otherwise it shows a message and returns.
		/// </summary>
		private void crownButton2_Click_1(object sender, EventArgs e)
		{
			if (Global.ViewMode)
			{
				MessageBox.Show("当前为预览模式，请进入设计模式后，再保存导出！");
				return;
			}
			if (Global.panel1.Controls.Count < 3)
			{
				MessageBox.Show("没有可保存的内容，请设计好模板后再保存配置！");
				return;
			}
			OutImage outImage = new OutImage();
			outImage.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the toolbar and preview panel. The page spinner's minimum is 1, and the combo
		/// items are in the order the zoom switch expects. Load, page change, zoom, print and
		/// export are wired to their handlers here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(BarCode.PrintPreview));
			this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownButton6 = new ReaLTaiizor.Controls.CrownButton();
			this.crownButton7 = new ReaLTaiizor.Controls.CrownButton();
			this.crownButton8 = new ReaLTaiizor.Controls.CrownButton();
			this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
			this.crownComboBox1 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
			this.crownGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.crownNumeric1).BeginInit();
			base.SuspendLayout();
			this.crownGroupBox1.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.crownGroupBox1.Controls.Add(this.panel1);
			this.crownGroupBox1.Location = new System.Drawing.Point(5, 65);
			this.crownGroupBox1.Name = "crownGroupBox1";
			this.crownGroupBox1.Size = new System.Drawing.Size(895, 602);
			this.crownGroupBox1.TabIndex = 21;
			this.crownGroupBox1.TabStop = false;
			this.panel1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.panel1.Location = new System.Drawing.Point(6, 1);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(883, 595);
			this.panel1.TabIndex = 1;
			this.crownLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.crownLabel2.AutoSize = true;
			this.crownLabel2.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.crownLabel2.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel2.Location = new System.Drawing.Point(874, 41);
			this.crownLabel2.Name = "crownLabel2";
			this.crownLabel2.Size = new System.Drawing.Size(20, 15);
			this.crownLabel2.TabIndex = 37;
			this.crownLabel2.Text = "页";
			this.crownNumeric1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.crownNumeric1.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.crownNumeric1.Location = new System.Drawing.Point(828, 36);
			this.crownNumeric1.Minimum = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			this.crownNumeric1.Name = "crownNumeric1";
			this.crownNumeric1.Size = new System.Drawing.Size(40, 23);
			this.crownNumeric1.TabIndex = 36;
			this.crownNumeric1.Value = new decimal(new int[4]
			{
				1,
				0,
				0,
				0
			});
			this.crownNumeric1.ValueChanged += new System.EventHandler(crownNumeric1_ValueChanged);
			this.crownLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.crownLabel1.AutoSize = true;
			this.crownLabel1.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.crownLabel1.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel1.Location = new System.Drawing.Point(765, 41);
			this.crownLabel1.Name = "crownLabel1";
			this.crownLabel1.Size = new System.Drawing.Size(59, 15);
			this.crownLabel1.TabIndex = 35;
			this.crownLabel1.Text = "预览第：";
			this.crownButton6.Location = new System.Drawing.Point(210, 37);
			this.crownButton6.Name = "crownButton6";
			this.crownButton6.Padding = new System.Windows.Forms.Padding(5);
			this.crownButton6.Size = new System.Drawing.Size(75, 23);
			this.crownButton6.TabIndex = 39;
			this.crownButton6.Text = "放大";
			this.crownButton6.Click += new System.EventHandler(crownButton6_Click);
			this.crownButton7.Location = new System.Drawing.Point(291, 37);
			this.crownButton7.Name = "crownButton7";
			this.crownButton7.Padding = new System.Windows.Forms.Padding(5);
			this.crownButton7.Size = new System.Drawing.Size(75, 23);
			this.crownButton7.TabIndex = 40;
			this.crownButton7.Text = "缩小";
			this.crownButton7.Click += new System.EventHandler(crownButton7_Click);
			this.crownButton8.Location = new System.Drawing.Point(372, 37);
			this.crownButton8.Name = "crownButton8";
			this.crownButton8.Padding = new System.Windows.Forms.Padding(5);
			this.crownButton8.Size = new System.Drawing.Size(75, 23);
			this.crownButton8.TabIndex = 41;
			this.crownButton8.Text = "恢复";
			this.crownButton8.Click += new System.EventHandler(crownButton8_Click);
			this.crownLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.crownLabel3.AutoSize = true;
			this.crownLabel3.Font = new System.Drawing.Font("Segoe UI", 9f);
			this.crownLabel3.ForeColor = System.Drawing.Color.FromArgb(220, 220, 220);
			this.crownLabel3.Location = new System.Drawing.Point(707, 41);
			this.crownLabel3.Name = "crownLabel3";
			this.crownLabel3.Size = new System.Drawing.Size(52, 15);
			this.crownLabel3.TabIndex = 42;
			this.crownLabel3.Text = "总计1页";
			this.crownButton1.Location = new System.Drawing.Point(11, 37);
			this.crownButton1.Name = "crownButton1";
			this.crownButton1.Padding = new System.Windows.Forms.Padding(5);
			this.crownButton1.Size = new System.Drawing.Size(75, 23);
			this.crownButton1.TabIndex = 43;
			this.crownButton1.Text = "打印";
			this.crownButton1.Click += new System.EventHandler(crownButton1_Click);
			this.crownComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.crownComboBox1.FormattingEnabled = true;
			this.crownComboBox1.Items.AddRange(new object[5]
			{
				"10%",
				"50%",
				"100%",
				"150%",
				"200%"
			});
			this.crownComboBox1.Location = new System.Drawing.Point(453, 37);
			this.crownComboBox1.Name = "crownComboBox1";
			this.crownComboBox1.Size = new System.Drawing.Size(121, 24);
			this.crownComboBox1.TabIndex = 44;
			this.crownComboBox1.SelectedIndexChanged += new System.EventHandler(crownComboBox1_SelectedIndexChanged);
			this.crownButton2.Location = new System.Drawing.Point(92, 37);
			this.crownButton2.Name = "crownButton2";
			this.crownButton2.Padding = new System.Windows.Forms.Padding(5);
			this.crownButton2.Size = new System.Drawing.Size(75, 23);
			this.crownButton2.TabIndex = 45;
			this.crownButton2.Text = "导出";
			this.crownButton2.Click += new System.EventHandler(crownButton2_Click_1);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			base.ClientSize = new System.Drawing.Size(904, 666);
			base.Controls.Add(this.crownButton2);
			base.Controls.Add(this.crownComboBox1);
			base.Controls.Add(this.crownButton1);
			base.Controls.Add(this.crownLabel3);
			base.Controls.Add(this.crownButton8);
			base.Controls.Add(this.crownButton7);
			base.Controls.Add(this.crownButton6);
			base.Controls.Add(this.crownLabel2);
			base.Controls.Add(this.crownNumeric1);
			base.Controls.Add(this.crownLabel1);
			base.Controls.Add(this.crownGroupBox1);
			this.Font = new System.Drawing.Font("Segoe UI", 9f);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Image = (System.Drawing.Image)componentResourceManager.GetObject("$this.Image");
			base.Margin = new System.Windows.Forms.Padding(2);
			base.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(124, 114);
			base.Name = "PrintPreview";
			base.Padding = new System.Windows.Forms.Padding(2, 26, 2, 1);
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "打印预览";
			base.Load += new System.EventHandler(PrintPreview_Load);
			this.crownGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.crownNumeric1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
