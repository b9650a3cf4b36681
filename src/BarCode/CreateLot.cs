/*
 * Loads, edits, saves and deletes one product batch through the cloud lot API, then hands a saved
 * batch to the main print form. The constructor records the batch id, and CreateLot_Load either
 * pulls that batch with getLot to fill the three tabs or, for id 0, fills defaults for a new
 * batch. The picture labels copy a local image, upload it as Base64 and store its path on the
 * shared lot object. crownButton2_Click copies every field back into lot, posts it with createLot,
 * and only when a numeric id comes back does it load the batch into the parent form and build a
 * print layout. The third tab draws a sample barcode preview for the chosen symbology.
 */
using Newtonsoft.Json;
using BraraTra.melteRia;
using BraraTra.melteRia.Model;
using BraraTra.melteRia.comm;
using BraraTra.melteRia.RequsetEntity;
using BraraTra.melteRia.ResponseEntity;
using BraraTra.melteRia.ServiceApi;
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ZintNet;

namespace BarCode
{
	public partial class CreateLot : ReaLTaiizor.Forms.LostForm
	{
		/// <summary>
		/// Used for the local image copy in upload_picture and, after a save, to load the new
		/// batch's items.
		/// </summary>
		private BarCodePrint.Form1 p_fm; //指向父窗口
		OpenFileDialog openFileDialog = new OpenFileDialog();
		/// <summary>
		/// Code status taken from crownComboBox4's index just before saving; it is sent only as the
		/// Status query value in createLot.
		/// </summary>
		private byte status;
		/// <summary>
		/// Single batch record shared by load, the image uploads, save and delete; a LotId of 0
		/// marks a batch not yet created on the server.
		/// </summary>
		private Gs1_lot lot = new Gs1_lot();
		/// <summary>
		/// lotid must parse as a 64-bit integer or Convert.ToInt64 throws; pass "0" to open the
		/// form for a new batch.
		/// </summary>
		public CreateLot(BarCodePrint.Form1 fm, string lotid)
		{
			InitializeComponent();
			p_fm = fm;

			lot.LotId = Convert.ToInt64(lotid);
		}

		private void CreateLot_Load(object sender, EventArgs e)
		{
			// A nonzero id replaces lot with the server copy before the controls are filled, so
			// picture paths set later apply to that copy.
			if (lot.LotId != 0)
			{
				lot = getLot(lot.LotId.ToString());
				crownTextBox1.Text = lot.LotFirmName;
				crownTextBox2.Text = lot.LotProductCode;
				crownTextBox4.Text = lot.LotProductName;
				crownTextBox5.Text = lot.LotSpecifications;
				crownTextBox6.Text = lot.LotProductBrand;
				crownTextBox7.Text = lot.LotPackagngForm;
				// Convert.ToDateTime is used on the stored manufacture date; a missing date would
				// not fall back to another value here.
				dateTimePicker1.Value = Convert.ToDateTime(lot.LotManufactureDate);
				crownTextBox11.Text = lot.LotOEM;
				crownTextBox12.Text = lot.LotSalesCompany;
				crownTextBox9.Text = lot.LotQSNumber;
				// Any stored QC text other than the first combo item, including null, selects the
				// second item.
				if (lot.LotQC == "合格") crownComboBox3.SelectedIndex = 0;
				else crownComboBox3.SelectedIndex = 1;
				crownTextBox8.Text = lot.LotNumber;
				crownTextBox10.Text = lot.LotValidityDay.ToString();
				crownTextBox3.Text = lot.LotCount.ToString();
				// ConcentFormat is used directly as an index into crownComboBox2's two items, so
				// it must be 0 or 1.
				crownComboBox2.SelectedIndex = lot.ConcentFormat;
				// crownComboBox1 holds four symbologies, so a stored format of 4 or more falls
				// back to index 0, the same code the save switch uses as its default.
				if (lot.LotCodeFormat < 4)
					crownComboBox1.SelectedIndex = lot.LotCodeFormat;
				else
					crownComboBox1.SelectedIndex = 0;
				// The status combo always restarts at its first item, whatever status the batch
				// was saved with.
				crownComboBox4.SelectedIndex = 0;
				// Pictures are fetched by appending the stored path to the PicUrl setting; a
				// failed load only shows a message and leaves the box empty.
				if (lot.ProductPic != "" && lot.ProductPic != null)
				{
					try
					{
						pictureBox1.Load(ConfigurationManager.AppSettings["PicUrl"] + lot.ProductPic);
					}
					catch
					{
						MessageBox.Show("图片获取失败");
					}
				}

				if (lot.LotTestReport != "" && lot.LotTestReport != null)
				{
					try
					{
						// Report paths containing "upload" are fetched from the upload server; all
						// others come from the picture server (App.config).
						if (!lot.LotTestReport.Contains("upload"))
							pictureBox2.Load(ConfigurationManager.AppSettings["PicUrl"] + lot.LotTestReport);
						else
							pictureBox2.Load(ConfigurationManager.AppSettings["PicUploadUrl"] + lot.LotTestReport);
					}
					catch
					{
						MessageBox.Show("图片获取失败");
					}
				}
			}
			else
			{
				crownComboBox1.SelectedIndex = 0;
				crownComboBox2.SelectedIndex = 0;
				crownComboBox3.SelectedIndex = 0;
				crownComboBox4.SelectedIndex = 0;
				// Default batch number is "P" followed by a four-digit year, two-digit month and
				// two-digit day of the current date.
				crownTextBox8.Text = "P" + DateTime.Now.Year.ToString("0000") + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00");
				// Draws the preview once with format 0 so the third tab is not blank for a new
				// batch.
				CreateBarcode("RensaRelLabelView2022", 0);
            }
		}

		private void crownButton1_Click(object sender, EventArgs e)
		{

		}

		private void crownTextBox1_TextChanged(object sender, EventArgs e)
		{

		}

		private void crownTextBox2_TextChanged(object sender, EventArgs e)
		{

		}

		private void crownTextBox3_TextChanged(object sender, EventArgs e)
		{

		}

		private void crownLabel8_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Returns "" when the dialog is cancelled; otherwise copies the file under the user's
		/// images folder, uploads it and returns the server-side source path.
		/// </summary>
		private string upload_picture()
		{
			openFileDialog.Title = "选择图片";
			openFileDialog.Filter = "jpg图片|*.JPG|gif图片|*.GIF|png图片|*.PNG|jpeg图片|*.JPEG";
			String FileName1;
			if (this.openFileDialog.ShowDialog() == DialogResult.OK)
			{
				FileName1 = openFileDialog.FileName;
			}
			else
			{
				return "";
			}

			// The folder name includes the user id, so each user's copies are kept apart.
			string TargetFilePath = Application.StartupPath + "\\images\\" + Account.syn.UserId + "\\";
			string filename = p_fm.CopyToFile(FileName1, TargetFilePath);
			string relativefile = "\\images\\" + Account.syn.UserId + "\\" + filename;

			string base64;
			// Path.GetExtension keeps the leading dot, so PicName below becomes PicId plus an
			// extension such as ".png".
			string target = Path.GetExtension(FileName1);
			base64 = Request_Api.ImageToBase64(FileName1); //读取文件编码成Base64字符串

			picRequsetEntity req = new picRequsetEntity();
			req.UserId = Account.syn.UserId;
			req.IsStd = 1;
			req.PicId = Path.GetFileNameWithoutExtension(relativefile);
			req.AccessKeyId = Account.syn.AccessKeyId;
			req.PicData = base64;
			req.PicKeyWords = ""; //关键字暂时为空
			req.PicType = target;//图片格式
			req.PicName = req.PicId + req.PicType;
			// For user id 7 and picture "abc.png" the source path is "//7//abc.png"; this string
			// is what the method returns.
			req.PicSrc = "//" + req.UserId + "//" + req.PicName;

			Request_Api.pic_upload(req);

			return req.PicSrc;
		}

		/// <summary>
		/// Looks up a product by the 13-digit code in crownTextBox2 and fills the basic and batch
		/// fields only after the account has been charged.
		/// </summary>
		private void getProduct()
		{
			// An unreachable server marks the account offline and stops before any lookup or
			// charge.
			if (!ApiService.IsPingIP(Account.server_host))
			{
				Account.net_state = 0;
				MessageBox.Show("对不起，系统检测到您的电脑处于离线状态，请检查网络连接后再使用！！！");
				return;
			}
			// Only the first 13 characters are used; shorter text makes Substring throw, which
			// crownLabel16_Click catches and reports as an invalid barcode.
			string barcode = crownTextBox2.Text.Trim().Substring(0, 13);
			barcode = BarCodeHelper.EAN13_CRC_TEST(barcode);
			if ((barcode.Length != 13) || (cfunc.IsNumeric(barcode)))
			{
				MessageBox.Show("输入的条码号长度不满足12~13位，或者不是纯数字，请检查后再查询");
				return;
			}
			string barTest = BarCodeHelper.EAN13_CRC_TEST(barcode);
			if (barTest != barcode)
			{
				MessageBox.Show("校验位错误，修正后的条码号为：" + barTest);
				return;
			}

			try
			{
				queryResponseEntity response = Request_Api.query(barcode, Account.info.AccessKeyId, Account.info.AccessSecret, Account.info.UserId);
				// A product code of "-1" in the response is handled as a rate-limit reply, and
				// nothing is charged.
				if (response.ProductCode == "-1")
				{
					MessageBox.Show("查询频率过快，您可以休息1分钟后再来查询");
					return;
				}
				// Fields are filled only when consume succeeds; otherwise the user is told to top
				// up and the pay dialog opens modally.
				if (Account.consume(barcode, 1))  //进行扣费判断，成功扣费了才显示结果
				{
					crownTextBox4.Text = response.ProductName;
					crownTextBox2.Text = response.ProductCode;
					crownTextBox1.Text = response.ProductFirmName;
					crownTextBox5.Text = response.ProductSpecifications;
					crownTextBox6.Text = response.ProductBrand;
					// Both processing and sales company are filled with the manufacturer name,
					// since the lookup returns only that firm.
					crownTextBox11.Text = response.ProductFirmName;
					crownTextBox12.Text = response.ProductFirmName;
					crownTextBox7.Text = "无包装信息";
					speech_dorreria speech = new speech_dorreria();
					string content = response.ProductFirmName + response.ProductName + response.ProductSpecifications
						+ "品牌" + response.ProductBrand;
					speech.SpeechVideo_Read(1, 40, content);
				}
				else
				{
					MessageBox.Show("您的Token不足，请充值后再使用！！");
					pay f = new pay();
					f.ShowDialog();
				}
			}
			catch
			{
				MessageBox.Show("服务器连接失败，请稍后再试");
			}

		}

		/// <summary>
		/// Sends every batch field plus credentials and status as query parameters and returns the
		/// new lot id on success or the raw response otherwise.
		/// </summary>
		private string createLot(Gs1_lot lot)
		{
			string resultinfo = "";
			resultinfo = Request_Api.HttpGetApiData(Account.cloud_url + "/lot/AcceptLot?AccessKeyId=" + QueryValue(Account.syn.AccessKeyId)
					+ "&AccessSecret=" + QueryValue(Account.syn.AccessSecret)
					+ "&LotId=" + lot.LotId.ToString()
					+ "&LotCodeFormat=" + lot.LotCodeFormat.ToString()
					+ "&ConcentFormat=" + lot.ConcentFormat.ToString()
					+ "&LotCount=" + lot.LotCount.ToString()
					+ "&LotFirmName=" + QueryValue(lot.LotFirmName)
					+ "&LotManufactureDate=" + QueryValue(lot.LotManufactureDate?.ToString("yyyy-MM-dd HH:mm:ss"))
					+ "&LotNumber=" + QueryValue(lot.LotNumber)
					+ "&LotOEM=" + QueryValue(lot.LotOEM)
					+ "&LotProductName=" + QueryValue(lot.LotProductName)
					+ "&LotPackagngForm=" + QueryValue(lot.LotPackagngForm)
					+ "&LotProductBrand=" + QueryValue(lot.LotProductBrand)
					+ "&LotProductCode=" + QueryValue(lot.LotProductCode)
					+ "&LotQC=" + QueryValue(lot.LotQC)
					+ "&LotQSNumber=" + QueryValue(lot.LotQSNumber)
					+ "&LotSalesCompany=" + QueryValue(lot.LotSalesCompany)
					+ "&LotSpecifications=" + QueryValue(lot.LotSpecifications)
					+ "&LotTestReport=" + QueryValue(lot.LotTestReport)
					+ "&LotValidityDay=" + lot.LotValidityDay.ToString()
					+ "&ProductPic=" + QueryValue(lot.ProductPic)
					+ "&Status=" + status.ToString()
					+ "&UserId=" + QueryValue(Convert.ToString(Account.syn.UserId)));

			// For a reply like {"ok":true,"id":"42"} the split on ':' gives three parts; the
			// third, "42"}, loses its brace and quotes to leave 42.
			if (resultinfo.Contains("true"))
			{
				resultinfo = resultinfo.Split(new char[] { ':' })[2].Replace("}", "").Replace("\"", "");
			}

			return resultinfo;
		}

		/// <summary>
		/// Null becomes an empty parameter instead of the text "null", and other values are
		/// percent-encoded so '&amp;' or '=' cannot break the query.
		/// </summary>
		private static string QueryValue(string value)
		{
			return value == null ? "" : Uri.EscapeDataString(value);
		}

		/// <summary>
		/// Fetches one batch by id and deserializes the JSON reply straight into a Gs1_lot.
		/// </summary>
		private Gs1_lot getLot(string lotid)
		{
			string jsonstring = Request_Api.HttpGetApiData(Account.cloud_url + "/lot/GetLot?AccessKeyId=" + QueryValue(Account.syn.AccessKeyId)
					+ "&AccessSecret=" + QueryValue(Account.syn.AccessSecret) + "&LotId=" + QueryValue(lotid));
			return JsonConvert.DeserializeObject<Gs1_lot>(jsonstring);
		}
		/// <summary>
		/// Field values are copied into lot before createLot, since createLot reads only the lot
		/// object and the status field.
		/// </summary>
		private void crownButton2_Click(object sender, EventArgs e)
		{
			lot.LotFirmName = crownTextBox1.Text.Trim();
			lot.LotProductName = crownTextBox4.Text.Trim();
			lot.LotSpecifications = crownTextBox5.Text.Trim();
			lot.LotProductBrand = crownTextBox6.Text.Trim();
			// An empty packaging field is saved as the same placeholder text getProduct writes.
			if (crownTextBox7.Text.Trim() != "")
				lot.LotPackagngForm = crownTextBox7.Text.Trim();
			else
				lot.LotPackagngForm = "无包装信息";
			lot.LotManufactureDate = dateTimePicker1.Value;
			lot.LotOEM = crownTextBox11.Text.Trim();
			lot.LotSalesCompany = crownTextBox12.Text.Trim();
			lot.LotQSNumber = crownTextBox9.Text.Trim();
			lot.LotQC = crownComboBox3.Text;
			lot.LotNumber = crownTextBox8.Text.Trim();
			lot.LotValidityDay = Convert.ToInt32(crownTextBox10.Text.Trim());
			lot.LotCount = Convert.ToInt32(crownTextBox3.Text.Trim());
			lot.ConcentFormat = Convert.ToByte(crownComboBox2.SelectedIndex);
			lot.LotCodeFormat = Convert.ToByte(crownComboBox1.SelectedIndex);
			lot.LotProductCode = crownTextBox2.Text.Trim();
			// status must be set here because createLot reads the field, not the combo box.
			status = Convert.ToByte(crownComboBox4.SelectedIndex);
			string lotid = createLot(lot);
			// A response that is not a number, such as an error reply, fails conversion and ends
			// the save with a message, leaving the form open.
			try
			{
				lot.LotId = Convert.ToInt64(lotid);
			}
			catch
			{
				MessageBox.Show("创建失败，请检查输入的信息是否有误或者不全");
				return;
			}
			// The batch is loaded into the main form first, so the print layout is built for the
			// last entry in its data list; width and height are 150x150 for QR, Data Matrix and
			// the default, 150x80 for Code 128 and 150x110 for PDF417.
			p_fm.load_item_resource(lotid, lot.ConcentFormat);
			switch (lot.LotCodeFormat)
			{
				case 0://QRCODE
					BarCodePrint.Global.g_fm.createFW(BarCodePrint.Global.g_fm.datalist.Count - 1, 0, 150, 150, 16);   //创建打印格式
					break;
				case 1://datamatrix
					BarCodePrint.Global.g_fm.createFW(BarCodePrint.Global.g_fm.datalist.Count - 1, 0, 150, 150, 20);
					break;
				case 2://code128
					BarCodePrint.Global.g_fm.createFW(BarCodePrint.Global.g_fm.datalist.Count - 1, 0, 150, 80, 13);
					break;
				case 3://pdf417
					BarCodePrint.Global.g_fm.createFW(BarCodePrint.Global.g_fm.datalist.Count - 1, 0, 150, 110, 21);
					break;
				default:
					BarCodePrint.Global.g_fm.createFW(BarCodePrint.Global.g_fm.datalist.Count - 1, 0, 150, 150, 16);
					break;
			}
			Close();
		}

		private Boolean savetag(EventArgs e)
		{
			return true;
		}

		private void crownButton1_Click_1(object sender, EventArgs e)
		{

		}

		private void crownButton3_Click(object sender, EventArgs e)
		{

		}

		private void crownGroupBox1_Enter(object sender, EventArgs e)
		{

		}

		private void crownLabel16_Click(object sender, EventArgs e)
		{
			try
			{
				getProduct();
			}
			catch
			{
				MessageBox.Show("请输入正确的13位产品条码号!!!");
			}
		}

		private void crownLabel17_Click(object sender, EventArgs e)
		{
			// SpaceTotal is scaled by 1024 before comparing with UsedSpace; a full quota blocks
			// the upload before any file dialog appears.
			if (Account.syn.SpaceTotal * 1024 <= Account.syn.UsedSpace)
			{
				MessageBox.Show("云存储空间不足!!!");
				return;
			}
			string filename = upload_picture();
			if (filename == "") return;
			pictureBox2.Load(Application.StartupPath + "\\images\\" + filename);
			// The path stored on lot is what createLot later sends as LotTestReport.
			lot.LotTestReport = "\\images\\" + filename;
			MessageBox.Show("产品检测报告上传成功");
		}

		private void crownLabel18_Click(object sender, EventArgs e)
		{
			if (Account.syn.SpaceTotal * 1024 <= Account.syn.UsedSpace)
			{
				MessageBox.Show("云存储空间不足!!!");
				return;
			}
			string filename = upload_picture();
			if (filename == "") return;
			pictureBox1.Load(Application.StartupPath + "\\images\\" + filename);
			// Stored path is sent as ProductPic on the next save and prefixed with PicUrl when the
			// batch is reloaded.
			lot.ProductPic = "\\images\\" + filename;
			MessageBox.Show("产品图片上传成功");
		}

		/// <summary>
		/// Deletes the batch on the server and returns the value after the second ':' when the
		/// reply contains "true", or the raw reply otherwise.
		/// </summary>
		private string deleteLot(string LotId)
		{
			string resultinfo = "";
			resultinfo = Request_Api.HttpGetApiData(Account.cloud_url + "/lot/DeleteLot?AccessKeyId=" + QueryValue(Account.syn.AccessKeyId)
					+ "&AccessSecret=" + QueryValue(Account.syn.AccessSecret) + "&LotId=" + QueryValue(LotId) + "&UserId=" + QueryValue(Convert.ToString(Account.syn.UserId)));
			if (resultinfo.Contains("true"))
			{
				resultinfo = resultinfo.Split(new char[] { ':' })[2].Replace("}", "").Replace("\"", "");
			}
			return resultinfo;
		}

		private void crownButton1_Click_2(object sender, EventArgs e)
		{
			MessageBoxButtons btn = MessageBoxButtons.OKCancel;
			if (MessageBox.Show("确定删除该批次", "提示", btn) == DialogResult.OK)
            {
				// A batch that was never saved has id 0, so nothing is sent to the server, but the
				// form still closes.
				if(lot.LotId != 0)
					MessageBox.Show(deleteLot(lot.LotId.ToString()));
				Close();
			}
		}

		/// <summary>
		/// Renders the fixed sample text into pictureBox3 as a preview; unknown format numbers fall
		/// back to QR Code.
		/// </summary>
		private void CreateBarcode(string contect, int codeformat)
		{
			rensarelbar barcode = new rensarelbar();
			barcode.barHeight = pictureBox3.Height;
			switch (codeformat)
			{
				case 0:
					barcode.symbolID = Symbology.QRCode;
					break;
				case 1:
					barcode.symbolID = Symbology.DataMatrix;
					break;
				case 2:
					barcode.symbolID = Symbology.Code128;
					// Code 128 is linear, so its bars are drawn at half the box height.
					barcode.barHeight = pictureBox3.Height / 2;
					break;
				case 3:
					barcode.symbolID = Symbology.PDF417;
					break;
				default:
					barcode.symbolID = Symbology.QRCode;
					break;
			}
			barcode.barcodeData = contect;
			barcode.barcodeColor = Color.Black;
			barcode.textColor = Color.Black;
			barcode.backgroundColor = Color.White;
			barcode.TextVisible = true;
			barcode.multiplierValue = 15.00f;
			barcode.SetBarcodeProperties();
			pictureBox3.Image = barcode.createBar();
		}

		private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Setting SelectedIndex in CreateLot_Load also raises this handler when the index
			// changes, so a loaded batch's preview matches its saved format.
			CreateBarcode("RensaRelLabelView2022", crownComboBox1.SelectedIndex);
		}
	}
}
