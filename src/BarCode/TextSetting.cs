/*
 * Edits one text layer of the label canvas through a settings form built around a TextLayer, whose
 * attr object it casts to TextLayerAttr and changes in place. Load copies the layer and attribute
 * values into the controls and sets updateFlag last. Most control handlers then write their value
 * back into attr1 or the layer and call PropertyChange, so the layer updates while the form is
 * still open. Variable content binds the layer to a source and column of Global.datalist instead
 * of fixed text, and deletion hands the layer to Global.ControlStack.
 */
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BarCode
{
	public class TextSetting : ReaLTaiizor.Forms.LostForm
	{
		private TextLayer gbcl;
		private Font txtFont;
		private TextLayerAttr attr1;
		private bool updateFlag;
		private IContainer components;
		private ReaLTaiizor.Controls.CrownLabel crownLabel2;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox3;
		private ReaLTaiizor.Controls.CrownLabel crownLabel3;
		private ReaLTaiizor.Controls.CrownButton crownButton1;
		private ReaLTaiizor.Controls.CrownButton crownButton2;
		private ReaLTaiizor.Controls.CrownLabel crownLabel4;
		private ReaLTaiizor.Controls.CrownTextBox crownTextBox4;
		private ReaLTaiizor.Controls.CrownLabel crownLabel5;
		private ReaLTaiizor.Controls.CrownLabel crownLabel6;
		private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton2;
		private ReaLTaiizor.Controls.CrownRadioButton crownRadioButton1;
		private ReaLTaiizor.Controls.CrownLabel crownLabel8;
		private ReaLTaiizor.Controls.CrownComboBox crownComboBox4;
		private ReaLTaiizor.Controls.CrownLabel crownLabel9;
		private ReaLTaiizor.Controls.CrownComboBox crownComboBox5;
		private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox1;
		private ReaLTaiizor.Controls.CrownGroupBox crownGroupBox2;
		private ReaLTaiizor.Controls.CrownComboBox crownComboBox3;
		private ReaLTaiizor.Controls.CrownLabel crownLabel1;
		private ReaLTaiizor.Controls.CrownNumeric crownNumeric1;
		private System.Windows.Forms.CheckBox checkBox5;
		private ReaLTaiizor.Controls.CrownNumeric crownNumeric2;
		private ReaLTaiizor.Controls.CrownLabel crownLabel7;

		/// <summary>
		/// attr1 is the layer's own attribute object, so edits to attr1 change the layer directly.
		/// LineChange and LineSpace are copied onto it first so that PropertyChange starts from the
		/// layer's current wrap and spacing.
		/// </summary>
		public TextSetting(TextLayer bcl)
		{
			this.InitializeComponent();
			this.gbcl = bcl;
			this.attr1 = (TextLayerAttr)this.gbcl.attr;
			this.attr1.LineChange = this.gbcl.LineChange;
			this.attr1.LineSpace = this.gbcl.LineSpace;
		}

		/// <summary>
		/// Does nothing until Load has set updateFlag. Any exception from the layer calls is shown
		/// in a message box and not rethrown.
		/// </summary>
		private void update()
		{
			try
			{
				if (this.updateFlag)
				{
					this.gbcl.PropertyChange((TextLayerAttr)this.gbcl.attr);
					this.gbcl.Update();
					this.gbcl.Invalidate();
				}
			}
			catch
			{
				MessageBox.Show("参数设置错误");
			}
		}

		/// <summary>
		/// Assigning control values here fires their handlers. Setting the text box text resizes
		/// the layer, and setting the angle index pushes the angle back to the layer.
		/// </summary>
		private void TextSetting_Load(object sender, EventArgs e)
		{
			this.crownTextBox3.Text = this.attr1.value;
			this.crownTextBox4.Text = this.gbcl.layerName;
			this.crownComboBox3.SelectedIndex = this.gbcl.Angle;
			this.crownLabel3.Text = this.attr1.font.FontFamily.Name.ToString() + "," + this.attr1.font.Size.ToString() + "(重选)";
			this.crownLabel6.ForeColor = this.attr1.foreColor;
			this.crownTextBox3.Show();
			this.crownComboBox4.Hide();
			this.crownComboBox5.Hide();
			this.crownLabel8.Hide();
			this.crownLabel9.Hide();
			// A LineChange above zero means wrapping is on. checkBox5 starts checked from the
			// designer, so unchecking it here runs checkBox5_CheckedChanged, which zeroes
			// attr1.LineChange and strips line breaks from the text.
			if (this.gbcl.LineChange > 0)
			{
				this.checkBox5.Checked = true;
				this.crownNumeric1.Visible = true;
				this.crownNumeric1.Value = this.gbcl.LineChange;
			}
			else
			{
				this.checkBox5.Checked = false;
				this.crownNumeric1.Visible = false;
			}
			this.crownNumeric2.Value = (decimal)this.gbcl.LineSpace;
			if (this.gbcl.IsVar)
			{
				// The import dialog is modal, and the list can still be empty after it closes.
				// That case is checked again before any index into it.
				if (Global.datalist.Count == 0)
				{
					MessageBox.Show("请先导入数据源");
					FileDataSetting fileDataSetting = new FileDataSetting(Global.g_fm);
					fileDataSetting.ShowDialog();
				}
				// DataSource and Var are saved before the combo boxes are refilled. Selecting a
				// source fires crownComboBox4's handler, which resets the field to 0 and so
				// overwrites gbcl.Var; the saved var is restored last.
				int dataSource = this.gbcl.DataSource;
				int var = this.gbcl.Var;
				this.crownRadioButton2.Checked = true;
				this.crownTextBox3.Hide();
				this.crownComboBox4.Show();
				this.crownComboBox5.Show();
				this.crownLabel8.Show();
				this.crownLabel9.Show();
				this.crownComboBox4.Items.Clear();
				this.crownComboBox5.Items.Clear();
				for (int i = 0; i < Global.datalist.Count; i++)
				{
					this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
				}
				if (Global.datalist.Count == 0)
				{
					return;
				}
				for (int j = 0; j < Global.datalist[this.gbcl.DataSource].dataCols; j++)
				{
					this.crownComboBox5.Items.Add("字段" + j.ToString());
				}
				this.crownComboBox4.SelectedIndex = dataSource;
				this.crownComboBox5.SelectedIndex = var;
			}
			// Set only at the end, so update() stays inert while the controls are being filled.
			this.updateFlag = true;
		}

		/// <summary>
		/// TLabel gets its font and text first so that its size reflects the new content. The layer
		/// then takes that width and the label height plus one pixel.
		/// </summary>
		private void crownButton1_Click(object sender, EventArgs e)
		{
			this.gbcl.TLabel.Font = this.attr1.font;
			this.gbcl.TLabel.Text = this.attr1.value;
			this.gbcl.Height = this.gbcl.TLabel.Height + 1;
			this.gbcl.Width = this.gbcl.TLabel.Width;
			this.gbcl.PropertyChange(this.attr1);
		}

		/// <summary>
		/// The dialog opens on the current font. Caption, attribute and layer size change only on
		/// OK, so cancelling leaves everything as it was.
		/// </summary>
		private void crownLabel3_Click(object sender, EventArgs e)
		{
			FontDialog fontDialog = new FontDialog();
			fontDialog.Font = this.attr1.font;
			if (fontDialog.ShowDialog() == DialogResult.OK)
			{
				this.crownLabel3.Text = fontDialog.Font.FontFamily.Name.ToString() + "," + fontDialog.Font.Size.ToString() + "(重选)";
				this.txtFont = fontDialog.Font;
				this.attr1.font = fontDialog.Font;
				this.gbcl.TLabel.Font = this.attr1.font;
				this.gbcl.TLabel.Text = this.attr1.value;
				this.gbcl.Height = this.gbcl.TLabel.Height + 1;
				this.gbcl.Width = this.gbcl.TLabel.Width;
				this.gbcl.PropertyChange(this.attr1);
			}
		}

		/// <summary>
		/// Runs on every edit: it stores the text and resizes the layer to the re-measured TLabel.
		/// </summary>
		private void crownTextBox3_TextChanged(object sender, EventArgs e)
		{
			this.attr1.value = this.crownTextBox3.Text;
			this.gbcl.TLabel.Font = this.attr1.font;
			this.gbcl.TLabel.Text = this.attr1.value;
			this.gbcl.Height = this.gbcl.TLabel.Height + 1;
			this.gbcl.Width = this.gbcl.TLabel.Width;
			this.gbcl.PropertyChange(this.attr1);
			this.gbcl.PropertyChange(this.attr1);
		}

		/// <summary>
		/// The layer is taken off the panel and pushed onto Global.ControlStack as a one-element
		/// list, not disposed.
		/// </summary>
		private void crownButton1_Click_1(object sender, EventArgs e)
		{
			Global.panel1.Controls.Remove(this.gbcl);
			List<Control> list = new List<Control>();
			list.Add(this.gbcl);
			Global.ControlStack.Push(list);
			base.Close();
		}

		/// <summary>
		/// Only closes the form, because every edit has already been applied as it was made.
		/// </summary>
		private void crownButton2_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Every control on panel1 other than this layer is cast to ImageLayerBase for the
		/// comparison. On a clash the message is shown, the layer keeps its old name and the box
		/// keeps the typed text.
		/// </summary>
		private void crownTextBox4_Leave(object sender, EventArgs e)
		{
			foreach (object obj in Global.panel1.Controls)
			{
				if (obj != this.gbcl && ((ImageLayerBase)obj).layerName == this.crownTextBox4.Text)
				{
					MessageBox.Show("图层重命名重复，请重新命名");
					return;
				}
			}
			this.gbcl.layerName = this.crownTextBox4.Text;
		}

		/// <summary>
		/// The chosen colour is stored in the attribute and shown as the label's background.
		/// </summary>
		private void crownLabel6_Click(object sender, EventArgs e)
		{
			ColorDialog colorDialog = new ColorDialog();
			colorDialog.Color = this.attr1.foreColor;
			if (colorDialog.ShowDialog() == DialogResult.OK)
			{
				Color color = colorDialog.Color;
				this.attr1.foreColor = color;
				this.crownLabel6.BackColor = color;
				this.gbcl.PropertyChange(this.attr1);
			}
		}

		/// <summary>
		/// Runs whether this button becomes checked or unchecked, and each time it restores the
		/// fixed-text editor and clears IsVar.
		/// </summary>
		private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
		{
			this.crownTextBox3.Show();
			this.crownComboBox4.Hide();
			this.crownComboBox5.Hide();
			this.crownLabel8.Hide();
			this.crownLabel9.Hide();
			this.gbcl.IsVar = false;
		}

		/// <summary>
		/// Acts only when this button becomes checked. If CheckUserToken(100) fails, the WX dialog
		/// is shown and the whole settings form closes.
		/// </summary>
		private void crownRadioButton2_CheckedChanged(object sender, EventArgs e)
		{
			if (!this.crownRadioButton2.Checked)
				return;
			if (!BraraTra.melteRia.Account.CheckUserToken(100))
			{
				MessageBox.Show("您好，该功能需要升级为企业用户，请联系官方售后，获得更多服务支持 TEL:400-000-0000 ！！");
				new WX().ShowDialog();
				base.Close();
				return;
			}
			this.crownTextBox3.Hide();
			this.crownComboBox4.Show();
			this.crownComboBox5.Show();
			this.crownLabel8.Show();
			this.crownLabel9.Show();
			if (Global.datalist.Count == 0 && this.crownRadioButton2.Checked)
			{
				MessageBox.Show("请先导入数据源");
				DataSourceSetting dataSourceSetting = new DataSourceSetting(Global.g_fm);
				dataSourceSetting.ShowDialog();
			}
			this.crownComboBox4.Items.Clear();
			this.crownComboBox5.Items.Clear();
			// If there is still no data source after the dialog, IsVar is left unchanged.
			if (Global.datalist.Count == 0)
			{
				return;
			}
			for (int i = 0; i < Global.datalist.Count; i++)
			{
				this.crownComboBox4.Items.Add(Global.datalist[i].dataSourceName);
			}
			for (int j = 0; j < Global.datalist[0].dataCols; j++)
			{
				this.crownComboBox5.Items.Add("字段" + j.ToString());
			}
			if (this.crownComboBox4.Items.Count == 0 || this.crownComboBox5.Items.Count == 0)
			{
				return;
			}
			// Selecting index 0 fires crownComboBox4's handler, which sets DataSource to 0 and
			// refills the fields; the field handler then sets Var to 0.
			this.crownComboBox4.SelectedIndex = 0;
			this.crownComboBox5.SelectedIndex = 0;
			this.gbcl.IsVar = true;
		}

		/// <summary>
		/// Choosing a source stores its index, rebuilds the field list from that source's dataCols
		/// and moves back to the first field.
		/// </summary>
		private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Global.datalist.Count == 0)
			{
				MessageBox.Show("请先导入数据源");
				return;
			}
			this.gbcl.DataSource = this.crownComboBox4.SelectedIndex;
			this.crownComboBox5.Items.Clear();
			for (int i = 0; i < Global.datalist[this.gbcl.DataSource].dataCols; i++)
			{
				this.crownComboBox5.Items.Add("字段" + i.ToString());
			}
			this.crownComboBox5.SelectedIndex = 0;
		}

		private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (Global.datalist.Count == 0)
			{
				MessageBox.Show("请先导入数据源");
				return;
			}
			this.gbcl.Var = this.crownComboBox5.SelectedIndex;
		}

		/// <summary>
		/// The index 0 to 3 matches the four rotation entries and goes to both the layer and the
		/// attribute before the repaint.
		/// </summary>
		private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.gbcl.Angle = this.crownComboBox3.SelectedIndex;
			this.attr1.angle = this.crownComboBox3.SelectedIndex;
			this.gbcl.PropertyChange(this.attr1);
			this.gbcl.Invalidate();
		}

		/// <summary>
		/// Concatenates the layer's text elements. Fixed elements add their DataValue; variable
		/// ones first overwrite DataValue from the first row of their source. For example, a row
		/// "A,B,C" with sp "," and DataCol 1 gives "B", and a null sp uses the whole row.
		/// Convert.ToChar needs sp to be exactly one character.
		/// </summary>
		private string CreateContent()
		{
			string content = "";
			foreach (TextElement textElement in this.gbcl.textList)
			{
				if (!textElement.IsVar)
				{
					content += textElement.DataValue;
				}
				else
				{
					string firstRow = Global.datalist[textElement.DataSource].dataConent[0];
					string sp = Global.datalist[textElement.DataSource].sp;
					if (sp == null)
					{
						textElement.DataValue = firstRow;
					}
					else
					{
						textElement.DataValue = firstRow.Split(new char[]
						{
							Convert.ToChar(sp)
						})[textElement.DataCol];
					}
					content += textElement.DataValue;
				}
			}
			return content;
		}

		private void TextSetting_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// Checking reloads the count from the attribute. Unchecking sets it to 0, which fires
		/// crownNumeric1_ValueChanged if the value changes, and removing CR and LF from the text
		/// fires TextChanged, which resizes the layer.
		/// </summary>
		private void checkBox5_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBox5.Checked)
			{
				this.crownNumeric1.Value = this.attr1.LineChange;
				this.crownNumeric1.Visible = true;
				return;
			}
			this.attr1.LineChange = 0;
			this.crownNumeric1.Value = this.attr1.LineChange;
			this.crownTextBox3.Text = this.crownTextBox3.Text.Replace("\r", "").Replace("\n", "");
			this.crownNumeric1.Visible = false;
		}

		/// <summary>
		/// The designer caps this at 10000, and the value is written to both the attribute and the
		/// layer.
		/// </summary>
		private void crownNumeric1_ValueChanged(object sender, EventArgs e)
		{
			this.attr1.LineChange = (int)this.crownNumeric1.Value;
			this.gbcl.LineChange = (int)this.crownNumeric1.Value;
			this.gbcl.PropertyChange(this.attr1);
		}

		/// <summary>
		/// The spinner has two decimal places, and its decimal value is converted to float for both
		/// the attribute and the layer.
		/// </summary>
		private void crownNumeric2_ValueChanged(object sender, EventArgs e)
		{
			this.attr1.LineSpace = (float)this.crownNumeric2.Value;
			this.gbcl.LineSpace = (float)this.crownNumeric2.Value;
			this.gbcl.PropertyChange(this.attr1);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Radio button 1 and checkBox5 start checked here. That initial state is why Load's later
		/// assignments fire their CheckedChanged handlers.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TextSetting));
			this.crownLabel2 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox3 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel3 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownButton1 = new ReaLTaiizor.Controls.CrownButton();
			this.crownButton2 = new ReaLTaiizor.Controls.CrownButton();
			this.crownLabel4 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownTextBox4 = new ReaLTaiizor.Controls.CrownTextBox();
			this.crownLabel5 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownLabel6 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownRadioButton2 = new ReaLTaiizor.Controls.CrownRadioButton();
			this.crownRadioButton1 = new ReaLTaiizor.Controls.CrownRadioButton();
			this.crownLabel8 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownComboBox4 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownLabel9 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownComboBox5 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownGroupBox1 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownNumeric1 = new ReaLTaiizor.Controls.CrownNumeric();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.crownComboBox3 = new ReaLTaiizor.Controls.CrownComboBox();
			this.crownLabel1 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownGroupBox2 = new ReaLTaiizor.Controls.CrownGroupBox();
			this.crownNumeric2 = new ReaLTaiizor.Controls.CrownNumeric();
			this.crownLabel7 = new ReaLTaiizor.Controls.CrownLabel();
			this.crownGroupBox1.SuspendLayout();
			((ISupportInitialize)this.crownNumeric1).BeginInit();
			this.crownGroupBox2.SuspendLayout();
			((ISupportInitialize)this.crownNumeric2).BeginInit();
			base.SuspendLayout();
			this.crownLabel2.AutoSize = true;
			this.crownLabel2.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownLabel2.Location = new Point(7, 56);
			this.crownLabel2.Margin = new Padding(2, 0, 2, 0);
			this.crownLabel2.Name = "crownLabel2";
			this.crownLabel2.Size = new Size(72, 15);
			this.crownLabel2.TabIndex = 9;
			this.crownLabel2.Text = "字体设置：";
			this.crownTextBox3.BackColor = Color.FromArgb(69, 73, 74);
			this.crownTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox3.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownTextBox3.Location = new Point(4, 42);
			this.crownTextBox3.Margin = new Padding(2);
			this.crownTextBox3.Multiline = true;
			this.crownTextBox3.Name = "crownTextBox3";
			this.crownTextBox3.Size = new Size(167, 63);
			this.crownTextBox3.TabIndex = 14;
			this.crownTextBox3.TextChanged += new EventHandler(this.crownTextBox3_TextChanged);
			this.crownLabel3.AutoSize = true;
			this.crownLabel3.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownLabel3.Location = new Point(83, 56);
			this.crownLabel3.Margin = new Padding(2, 0, 2, 0);
			this.crownLabel3.Name = "crownLabel3";
			this.crownLabel3.Size = new Size(59, 15);
			this.crownLabel3.TabIndex = 15;
			this.crownLabel3.Text = "选择字体";
			this.crownLabel3.Click += new EventHandler(this.crownLabel3_Click);
			this.crownButton1.Location = new Point(121, 398);
			this.crownButton1.Margin = new Padding(2);
			this.crownButton1.Name = "crownButton1";
			this.crownButton1.Padding = new Padding(4);
			this.crownButton1.Size = new Size(55, 29);
			this.crownButton1.TabIndex = 17;
			this.crownButton1.Text = "删除";
			this.crownButton1.Click += new EventHandler(this.crownButton1_Click_1);
			this.crownButton2.Location = new Point(8, 398);
			this.crownButton2.Margin = new Padding(2);
			this.crownButton2.Name = "crownButton2";
			this.crownButton2.Padding = new Padding(4);
			this.crownButton2.Size = new Size(55, 29);
			this.crownButton2.TabIndex = 18;
			this.crownButton2.Text = "确定";
			this.crownButton2.Click += new EventHandler(this.crownButton2_Click);
			this.crownLabel4.AutoSize = true;
			this.crownLabel4.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownLabel4.Location = new Point(7, 30);
			this.crownLabel4.Margin = new Padding(2, 0, 2, 0);
			this.crownLabel4.Name = "crownLabel4";
			this.crownLabel4.Size = new Size(72, 15);
			this.crownLabel4.TabIndex = 19;
			this.crownLabel4.Text = "图层名称：";
			this.crownTextBox4.BackColor = Color.FromArgb(69, 73, 74);
			this.crownTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crownTextBox4.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownTextBox4.Location = new Point(86, 26);
			this.crownTextBox4.Margin = new Padding(2);
			this.crownTextBox4.Name = "crownTextBox4";
			this.crownTextBox4.Size = new Size(81, 23);
			this.crownTextBox4.TabIndex = 20;
			this.crownTextBox4.Leave += new EventHandler(this.crownTextBox4_Leave);
			this.crownLabel5.AutoSize = true;
			this.crownLabel5.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownLabel5.Location = new Point(7, 78);
			this.crownLabel5.Margin = new Padding(2, 0, 2, 0);
			this.crownLabel5.Name = "crownLabel5";
			this.crownLabel5.Size = new Size(72, 15);
			this.crownLabel5.TabIndex = 21;
			this.crownLabel5.Text = "文字颜色：";
			this.crownLabel6.AutoSize = true;
			this.crownLabel6.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownLabel6.Location = new Point(83, 78);
			this.crownLabel6.Margin = new Padding(2, 0, 2, 0);
			this.crownLabel6.Name = "crownLabel6";
			this.crownLabel6.Size = new Size(59, 15);
			this.crownLabel6.TabIndex = 22;
			this.crownLabel6.Text = "选择颜色";
			this.crownLabel6.Click += new EventHandler(this.crownLabel6_Click);
			this.crownRadioButton2.AutoSize = true;
			this.crownRadioButton2.Location = new Point(4, 109);
			this.crownRadioButton2.Margin = new Padding(2);
			this.crownRadioButton2.Name = "crownRadioButton2";
			this.crownRadioButton2.Size = new Size(77, 19);
			this.crownRadioButton2.TabIndex = 24;
			this.crownRadioButton2.Text = "可变数据";
			this.crownRadioButton2.CheckedChanged += new EventHandler(this.crownRadioButton2_CheckedChanged);
			this.crownRadioButton1.AutoSize = true;
			this.crownRadioButton1.Checked = true;
			this.crownRadioButton1.Location = new Point(4, 19);
			this.crownRadioButton1.Margin = new Padding(2);
			this.crownRadioButton1.Name = "crownRadioButton1";
			this.crownRadioButton1.Size = new Size(77, 19);
			this.crownRadioButton1.TabIndex = 23;
			this.crownRadioButton1.TabStop = true;
			this.crownRadioButton1.Text = "固定内容";
			this.crownRadioButton1.CheckedChanged += new EventHandler(this.crownRadioButton1_CheckedChanged);
			this.crownLabel8.AutoSize = true;
			this.crownLabel8.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownLabel8.Location = new Point(4, 133);
			this.crownLabel8.Margin = new Padding(2, 0, 2, 0);
			this.crownLabel8.Name = "crownLabel8";
			this.crownLabel8.Size = new Size(59, 15);
			this.crownLabel8.TabIndex = 26;
			this.crownLabel8.Text = "数据源：";
			this.crownComboBox4.DrawMode = DrawMode.OwnerDrawVariable;
			this.crownComboBox4.FormattingEnabled = true;
			this.crownComboBox4.Location = new Point(69, 131);
			this.crownComboBox4.Margin = new Padding(2);
			this.crownComboBox4.Name = "crownComboBox4";
			this.crownComboBox4.Size = new Size(102, 24);
			this.crownComboBox4.TabIndex = 25;
			this.crownComboBox4.SelectedIndexChanged += new EventHandler(this.crownComboBox4_SelectedIndexChanged);
			this.crownLabel9.AutoSize = true;
			this.crownLabel9.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownLabel9.Location = new Point(16, 162);
			this.crownLabel9.Margin = new Padding(2, 0, 2, 0);
			this.crownLabel9.Name = "crownLabel9";
			this.crownLabel9.Size = new Size(46, 15);
			this.crownLabel9.TabIndex = 28;
			this.crownLabel9.Text = "字段：";
			this.crownComboBox5.DrawMode = DrawMode.OwnerDrawVariable;
			this.crownComboBox5.FormattingEnabled = true;
			this.crownComboBox5.Location = new Point(68, 160);
			this.crownComboBox5.Margin = new Padding(2);
			this.crownComboBox5.Name = "crownComboBox5";
			this.crownComboBox5.Size = new Size(103, 24);
			this.crownComboBox5.TabIndex = 27;
			this.crownComboBox5.SelectedIndexChanged += new EventHandler(this.crownComboBox5_SelectedIndexChanged);
			this.crownGroupBox1.BorderColor = Color.FromArgb(51, 51, 51);
			this.crownGroupBox1.Controls.Add(this.crownNumeric2);
			this.crownGroupBox1.Controls.Add(this.crownLabel7);
			this.crownGroupBox1.Controls.Add(this.crownNumeric1);
			this.crownGroupBox1.Controls.Add(this.checkBox5);
			this.crownGroupBox1.Controls.Add(this.crownComboBox3);
			this.crownGroupBox1.Controls.Add(this.crownLabel1);
			this.crownGroupBox1.Controls.Add(this.crownGroupBox2);
			this.crownGroupBox1.Controls.Add(this.crownLabel4);
			this.crownGroupBox1.Controls.Add(this.crownLabel2);
			this.crownGroupBox1.Controls.Add(this.crownButton1);
			this.crownGroupBox1.Controls.Add(this.crownButton2);
			this.crownGroupBox1.Controls.Add(this.crownLabel3);
			this.crownGroupBox1.Controls.Add(this.crownTextBox4);
			this.crownGroupBox1.Controls.Add(this.crownLabel5);
			this.crownGroupBox1.Controls.Add(this.crownLabel6);
			this.crownGroupBox1.Location = new Point(4, 28);
			this.crownGroupBox1.Margin = new Padding(2);
			this.crownGroupBox1.Name = "crownGroupBox1";
			this.crownGroupBox1.Padding = new Padding(2);
			this.crownGroupBox1.Size = new Size(176, 431);
			this.crownGroupBox1.TabIndex = 29;
			this.crownGroupBox1.TabStop = false;
			this.crownGroupBox1.Text = "文字属性";
			this.crownNumeric1.Location = new Point(86, 157);
			this.crownNumeric1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.crownNumeric1.Name = "crownNumeric1";
			this.crownNumeric1.Size = new Size(47, 23);
			this.crownNumeric1.TabIndex = 57;
			this.crownNumeric1.ValueChanged += new EventHandler(this.crownNumeric1_ValueChanged);
			this.checkBox5.AutoSize = true;
			this.checkBox5.Checked = true;
			this.checkBox5.CheckState = CheckState.Checked;
			this.checkBox5.ForeColor = SystemColors.Control;
			this.checkBox5.Location = new Point(4, 158);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new Size(78, 19);
			this.checkBox5.TabIndex = 56;
			this.checkBox5.Text = "开启换行";
			this.checkBox5.UseVisualStyleBackColor = true;
			this.checkBox5.CheckedChanged += new EventHandler(this.checkBox5_CheckedChanged);
			this.crownComboBox3.DrawMode = DrawMode.OwnerDrawVariable;
			this.crownComboBox3.FormattingEnabled = true;
			this.crownComboBox3.Items.AddRange(new object[] { "恢复原位", "旋转90度", "旋转180度", "旋转270度" });
			this.crownComboBox3.Location = new Point(85, 100);
			this.crownComboBox3.Margin = new Padding(2);
			this.crownComboBox3.Name = "crownComboBox3";
			this.crownComboBox3.Size = new Size(82, 24);
			this.crownComboBox3.TabIndex = 24;
			this.crownComboBox3.SelectedIndexChanged += new EventHandler(this.crownComboBox3_SelectedIndexChanged);
			this.crownLabel1.AutoSize = true;
			this.crownLabel1.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownLabel1.Location = new Point(9, 103);
			this.crownLabel1.Margin = new Padding(2, 0, 2, 0);
			this.crownLabel1.Name = "crownLabel1";
			this.crownLabel1.Size = new Size(72, 15);
			this.crownLabel1.TabIndex = 23;
			this.crownLabel1.Text = "文字方向：";
			this.crownGroupBox2.BorderColor = Color.FromArgb(51, 51, 51);
			this.crownGroupBox2.Controls.Add(this.crownRadioButton1);
			this.crownGroupBox2.Controls.Add(this.crownTextBox3);
			this.crownGroupBox2.Controls.Add(this.crownLabel9);
			this.crownGroupBox2.Controls.Add(this.crownRadioButton2);
			this.crownGroupBox2.Controls.Add(this.crownComboBox5);
			this.crownGroupBox2.Controls.Add(this.crownLabel8);
			this.crownGroupBox2.Controls.Add(this.crownComboBox4);
			this.crownGroupBox2.Location = new Point(0, 205);
			this.crownGroupBox2.Margin = new Padding(2);
			this.crownGroupBox2.Name = "crownGroupBox2";
			this.crownGroupBox2.Padding = new Padding(2);
			this.crownGroupBox2.Size = new Size(176, 189);
			this.crownGroupBox2.TabIndex = 30;
			this.crownGroupBox2.TabStop = false;
			this.crownGroupBox2.Text = "文字内容";
			this.crownNumeric2.DecimalPlaces = 2;
			this.crownNumeric2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.crownNumeric2.Location = new Point(86, 129);
			this.crownNumeric2.Minimum = new decimal(new int[] { 100, 0, 0, int.MinValue });
			this.crownNumeric2.Name = "crownNumeric2";
			this.crownNumeric2.Size = new Size(47, 23);
			this.crownNumeric2.TabIndex = 59;
			this.crownNumeric2.ValueChanged += new EventHandler(this.crownNumeric2_ValueChanged);
			this.crownLabel7.AutoSize = true;
			this.crownLabel7.ForeColor = Color.FromArgb(220, 220, 220);
			this.crownLabel7.Location = new Point(7, 132);
			this.crownLabel7.Margin = new Padding(2, 0, 2, 0);
			this.crownLabel7.Name = "crownLabel7";
			this.crownLabel7.Size = new Size(72, 15);
			this.crownLabel7.TabIndex = 58;
			this.crownLabel7.Text = "文字间距：";
			base.AutoScaleDimensions = new SizeF(7f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(182, 462);
			base.Controls.Add(this.crownGroupBox1);
			this.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Image = (Image)resources.GetObject("$this.Image");
			base.Margin = new Padding(2);
			base.MaximizeBox = false;
			this.MinimumSize = new Size(124, 114);
			base.Name = "TextSetting";
			base.Padding = new Padding(2, 26, 2, 1);
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "文字设置";
			this.FormClosed += new FormClosedEventHandler(this.TextSetting_FormClosed);
			this.Load += new EventHandler(this.TextSetting_Load);
			this.crownGroupBox1.ResumeLayout(false);
			this.crownGroupBox1.PerformLayout();
			((ISupportInitialize)this.crownNumeric1).EndInit();
			this.crownGroupBox2.ResumeLayout(false);
			this.crownGroupBox2.PerformLayout();
			((ISupportInitialize)this.crownNumeric2).EndInit();
			base.ResumeLayout(false);
		}
	}
}
