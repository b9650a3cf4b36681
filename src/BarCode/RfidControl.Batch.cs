/*
 * Builds a batch of serial-numbered item rows and queues the matching EPC strings for writing to
 * RFID tags, with buttons for the tag passwords, protection and EAS settings. setDatabase fills
 * three lists on Global.g_fm: EpcWriteList with one EPC per serial, contentList with comma-joined
 * rows whose first column is that EPC, and datalist with a data source named "单品数据源" built from
 * those rows. crownButton17_Click can rebuild the queue from one chosen column of contentList and
 * create a tag for each entry. crownButton15_Click opens the device and starts timer1, and each
 * tick writes the head of EpcWriteList and removes the layers that carry it. Device operations are
 * wrapped in Open() and fClose().
 */
using BarCodePrint;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ReaLTaiizor.Forms;




namespace BarCode
{
    public partial class RfidControl : LostForm
    {
        /// <summary>
        /// Generates sncount serials as sn plus a counter padded to snlength, stepping the counter
        /// by a (up when addOrDec is 0, down otherwise), in decimal for numberType 0 or upper-case
        /// hex for 1. Example: sn "A", start "0098", length 4, step 1, decimal gives A0098, A0099,
        /// A0100; hex start "00FE" gives A00FE, A00FF, A0100. PadLeft never truncates, so a counter
        /// that outgrows snlength makes longer serials.
        /// </summary>
        private void setDatabase(string gtin, string lot, string sn, string expirydate, string manufacturedate, string memo, string sn_start, int snlength,int sncount,int numberType,int addOrDec,int a)
        {
            // The queue is cleared before validation, so a rejected call still leaves EpcWriteList
            // empty.
            BarCodePrint.Global.g_fm.EpcWriteList.Clear();

            if (snlength <= 0 || sncount <= 0)
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }
            long hexStart;
            // In hex mode a start that is not valid hex is refused here, before any list is
            // touched.
            if (numberType == 1 && !long.TryParse(sn_start, System.Globalization.NumberStyles.HexNumber, null, out hexStart))
            {
                MessageBox.Show("序列号流水号长度或者序列号数量设置错误！！");
                return;
            }


            // contentList must start empty, because the loop below reads it back by row index.
            BarCodePrint.Global.g_fm.contentList.Clear();
            //如果集合里面有单品数据源则删除
            for (int i = 0; i < BarCodePrint.Global.g_fm.datalist.Count; i++)
            {
                // Only the first source with this name is removed, because of the break.
                if (BarCodePrint.Global.g_fm.datalist[i].dataSourceName == "单品数据源")
                {
                    BarCodePrint.Global.g_fm.datalist.RemoveAt(i);
                    break;
                }
            }

            //生成单品数据源


            BarCode.melteRia.DataSource d1 = new BarCode.melteRia.DataSource();
            d1.dataSourceName = "单品数据源";
            d1.dataRows = sncount;
            // The same separator later joins each row and is split on by crownButton17_Click.
            BarCodePrint.Global.g_fm.sp = ",";
            // Seven columns: EPC, (01), (10), (17), (11), (21), (91), at indexes 0 to 6.
            d1.dataCols = 7;
            d1.dataConent = new List<string>();

            long lSN = 0;

            switch (numberType)
            {
                case 0:
                    // In decimal mode a start that does not parse leaves the counter at 0.
                    long.TryParse(sn_start, out lSN);
                    break;
                case 1:
                    // A start that is not hex was refused above.
                    lSN = Int64.Parse(sn_start,System.Globalization.NumberStyles.HexNumber);
                    break;
            }
             
            for (int i = 0; i < d1.dataRows; i++)
            {
                string sPNsNow = sn;

                switch(numberType) { 
                         case 0:
                            sPNsNow += lSN.ToString().PadLeft(snlength, '0');
                            break;
                         case 1:
                            sPNsNow += Convert.ToString(lSN, 16).ToUpper().PadLeft(snlength, '0');
                            break;
                         }


                // The counter advances after the serial is formatted, so the first row uses the
                // start value itself.
                if (addOrDec == 0)
                {
                    lSN += a;
                }
                else
                {
                    lSN -= a;
                }
                    //子单品数据源内容
                    string content1 = "";
                if (gtin.Length == 14)
                {
                    content1 = "(01)" + gtin;
                }
                if (lot.Length>0)
                {
                    content1 = content1 + "(10)" + lot;
                }
                if (sPNsNow.Length>0)
                {
                    content1 = content1 + "(21)" + sPNsNow;
                }
                if (expirydate.Length==6)
                {
                    content1 = content1 + "(17)" + expirydate;
                }
                if (manufacturedate.Length==6)
                {
                    content1 = content1 + "(11)" + manufacturedate;
                }
                if (memo.Length>0)
                {
                    content1 = content1 + "(91)" + memo;
                }

                // The row's first column and queued value come from createEPC applied to the
                // serial alone.
                content1 = createEPC(sPNsNow);

                BarCodePrint.Global.g_fm.EpcWriteList.Add(content1);

               // Missing fields are written as "null" or "000000", so every row keeps all seven
               // columns in fixed order.
               content1 = content1 + Global.g_fm.sp + "(01)" + gtin;
               if (lot.Length>0)
               {
                    content1 = content1 + Global.g_fm.sp + "(10)" + lot;
               }else
               {
                    content1 = content1 + Global.g_fm.sp + "(10)null";
               }

               if (expirydate.Length==6)
               {
                    content1 = content1 + Global.g_fm.sp + "(17)" + expirydate;
               }
               else
               {
                    content1 = content1 + Global.g_fm.sp + "(17)000000" ;
               }
               if (manufacturedate.Length == 6)
               {
                    content1 = content1 + Global.g_fm.sp + "(11)" + manufacturedate;
               }
               else
               {
                    content1 = content1 + Global.g_fm.sp + "(11)000000";
               }
                if (sPNsNow.Length > 0)
                {
                    content1 = content1 + Global.g_fm.sp + "(21)" + sPNsNow;
                }
                else
                {
                    content1 = content1 + Global.g_fm.sp + "(21)null";
                }
                if (memo.Length > 0)
                {
                    content1 = content1 + Global.g_fm.sp + "(91)" + memo;
                }
                else
                {
                    content1 = content1 + Global.g_fm.sp + "(91)null";
                }

                Global.g_fm.contentList.Add(content1);
                d1.dataConent.Add(Global.g_fm.contentList[i]);
            }
            d1.sp = Global.g_fm.sp;
            Global.g_fm.datalist.Add(d1);
            Global.g_fm.loadDataTree();
            MessageBox.Show("单品数据源已生成完毕，请到可变数据设置对应字段");
        }



        private void crownButton13_Click(object sender, EventArgs e)
        {
            // The GTIN is the combo index followed by both text boxes, e.g. index 0 with "690123"
            // and "4567890" gives "06901234567890".
            string gtin = crownComboBox6.SelectedIndex.ToString() + this.crownTextBox4.Text+ this.crownTextBox5.Text;
            string lot = "";
            string sn = this.crownTextBox7.Text;
            string expirydate = "";
            string manufacturedate = "";
            string memo = "";
            string sn_start = this.crownTextBox15.Text;
            // The serial width is taken from the length of the start text, so "0001" keeps four
            // digits.
            int snlength = this.crownTextBox15.Text.Length;
            int sncount = (int)this.crownNumeric1.Value;
            int addOrDec = 0;
            // If both boxes are checked the second test wins and the counter counts down.
            if (crownCheckBox2.Checked==true)
            {
                addOrDec = 0;
            }
            if (crownCheckBox3.Checked == true)
            {
                addOrDec = 1;
            }

            int numberType = this.crownComboBox14.SelectedIndex;
            int a = (int)this.crownNumeric10.Value;

            setDatabase(gtin, lot, sn, expirydate, manufacturedate, memo, sn_start, snlength, sncount, numberType, addOrDec, a);
            // Going through false forces a CheckedChanged even when the button was already
            // checked.
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                // Setting index 0 raises SelectedIndexChanged only if the index actually changes.
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }

        private void crownComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BarCodePrint.Global.datalist.Count==0)
            {
                MessageBox.Show("请先导入数据源");
                return;
            }
       
            // The chosen index is stored on gbcl and used to pick the source whose columns are
            // listed.
            this.gbcl.DataSource = this.crownComboBox4.SelectedIndex;
            this.crownComboBox5.Items.Clear();
            // Lists one entry per column, so a seven-column source gives 字段0 to 字段6.
            for (int i = 0; i < BarCodePrint.Global.datalist[this.gbcl.DataSource].dataCols; i++)
            {
                this.crownComboBox5.Items.Add("字段" + i.ToString());
            }
            // Selecting the first field runs crownComboBox5_SelectedIndexChanged, which sets
            // gbcl.Var.
            this.crownComboBox5.SelectedIndex = 0;
        }

        private void crownComboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // gbcl.Var is the column index that crownButton17_Click takes from each row.
            this.gbcl.Var = this.crownComboBox5.SelectedIndex;
        }

        /// <summary>
        /// Together with crownCheckBox3_CheckedChanged this keeps exactly one of the two boxes
        /// checked; the nested event stops because the second assignment does not change the value.
        /// </summary>
        private void crownCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox2.Checked == true)
            {
                crownCheckBox3.Checked = false;
            }
            else
            {
                crownCheckBox3.Checked = true;
            }


        }

        private void crownCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (crownCheckBox3.Checked == true)
            {
                crownCheckBox2.Checked = false;
            }
            else
            {
                crownCheckBox2.Checked = true;
            }
        }

        /// <summary>
        /// Open() runs before the try and fClose() in the finally, so the device is closed after
        /// any outcome. Only format and argument errors are caught; others still propagate after
        /// fClose.
        /// </summary>
        private void crownButton10_Click(object sender, EventArgs e)
        {
            Open();
            try
            {
                // Index 0 writes with crownTextBox6 as the second text and index 1 with
                // crownTextBox1; the first argument carries the same 0 or 1.
                if (crownComboBox10.SelectedIndex == 0)
                {
                    if (!WriteNewPassword(0, crownTextBox9.Text, crownTextBox6.Text, crownTextBox11.Text))
                    {
                        MessageBox.Show("存储密码设置失败");
                    }
                }

                if (crownComboBox10.SelectedIndex == 1)
                {
                    if (!WriteNewPassword(1, crownTextBox9.Text, crownTextBox1.Text, crownTextBox11.Text))
                    {
                        MessageBox.Show("激活密码设置失败");
                    }
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("设置失败");
            }
            catch (ArgumentException)
            {
                MessageBox.Show("设置失败");
            }
            finally
            {
                fClose();
            }
        }



        /// <summary>
        /// Same pattern as crownButton14_Click, but passes 1 as the fourth argument and takes the
        /// last one from crownComboBox11.
        /// </summary>
        private void crownButton4_Click_2(object sender, EventArgs e)
        {
            Open();
            try
            {
                if (SetProtect(crownTextBox9.Text, crownTextBox6.Text, crownComboBox10.SelectedIndex, 1, crownComboBox11.SelectedIndex) == false)
                {
                    MessageBox.Show("设置失败");
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("设置失败");
            }
            catch (ArgumentException)
            {
                MessageBox.Show("设置失败");
            }
            finally
            {
                fClose();
            }
        }

        private void crownButton14_Click(object sender, EventArgs e)
        {
            Open();
            try
            {
                // Passes 0 as the fourth argument and takes the last one from crownComboBox9.
                if (SetProtect(crownTextBox9.Text, crownTextBox6.Text, crownComboBox10.SelectedIndex, 0, crownComboBox9.SelectedIndex) == false)
                {
                    MessageBox.Show("设置失败");
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("设置失败");
            }
            catch (ArgumentException)
            {
                MessageBox.Show("设置失败");
            }
            finally
            {
                fClose();
            }
        }

        /// <summary>
        /// Passes 1 or 0 from the check box; the result of SetEAS is not checked.
        /// </summary>
        private void crownButton9_Click(object sender, EventArgs e)
        {
            Open();
            try
            {
                if (crownCheckBox1.Checked)
                {
                    SetEAS(crownTextBox9.Text, 1, crownTextBox6.Text);
                }
                else
                {
                    SetEAS(crownTextBox9.Text, 0, crownTextBox6.Text);
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("EAS设置失败");
            }
            catch (ArgumentException)
            {
                MessageBox.Show("EAS设置失败");
            }
            finally
            {
                fClose();
            }


        }

        private void crownButton13_Click_1(object sender, EventArgs e)
        {
            // Same as crownButton13_Click, except the combined GTIN text first goes through
            // BarCodeHelper.Get_CRC.
            string gtin = BraraTra.melteRia.BarCodeHelper.Get_CRC(crownComboBox6.SelectedIndex.ToString() + this.crownTextBox4.Text +this.crownTextBox5.Text);
            string lot = "";
            string sn = this.crownTextBox7.Text;
            string expirydate = "";
            string manufacturedate = "";
            string memo = "";
            string sn_start = this.crownTextBox15.Text;
            int snlength = this.crownTextBox15.Text.Length;
            int sncount = (int)this.crownNumeric1.Value;
            int addOrDec = 0;
            if (crownCheckBox2.Checked == true)
            {
                addOrDec = 0;
            }
            if (crownCheckBox3.Checked == true)
            {
                addOrDec = 1;
            }

            int numberType = this.crownComboBox14.SelectedIndex;
            int a = (int)this.crownNumeric10.Value;

            setDatabase(gtin, lot, sn, expirydate, manufacturedate, memo, sn_start, snlength, sncount, numberType, addOrDec, a);
            crownRadioButton2.Checked = false;
            crownRadioButton2.Checked = true;
            if (crownComboBox4.Items.Count > 0 && crownComboBox5.Items.Count > 0)
            {
                crownComboBox4.SelectedIndex = 0;
                crownComboBox5.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Writes one EPC per tick, always the head of the queue. On success the matching layers
        /// are removed and the head is dequeued; on failure it stays and is retried on the next
        /// tick. When either list is empty the device is closed and the timer stops.
        /// </summary>
        void timer1_Tick(Object myObject,EventArgs myEventArgs)
        {
                int labelCount = BarCodePrint.Global.g_fm.rfidLayers.Count;
                int epcWriteCount = BarCodePrint.Global.g_fm.EpcWriteList.Count;


                if (labelCount > 0 && epcWriteCount > 0 )
                {
                    bool needcontinue = WriteEpc(BarCodePrint.Global.g_fm.EpcWriteList[0], this.crownTextBox6.Text);

                    if (needcontinue==true)
                    {
                        // Both loops run backwards so that removing an item does not skip the next
                        // one.
                        for (int i = Global.panel1.Controls.Count - 1; i >= 0; i--)
                        {
                            if (((ImageLayerBase)Global.panel1.Controls[i]).layerType == LayerType.Rfid)
                            {
                                if (((RfidLayer)Global.panel1.Controls[i]).RfidContent == Global.g_fm.EpcWriteList[0])
                                {
                                    Global.panel1.Controls.Remove(Global.panel1.Controls[i]);
                                }
                            }
                        }
                        for (int i = Global.g_fm.rfidLayers.Count - 1; i >= 0; i--)
                        {
                            if (Global.g_fm.rfidLayers[i].RfidContent == Global.g_fm.EpcWriteList[0])
                            {
                                Global.g_fm.rfidLayers.Remove(Global.g_fm.rfidLayers[i]);
                            }
                        }

                        // Dequeued last, because both loops above compare against EpcWriteList[0].
                        Global.g_fm.EpcWriteList.RemoveAt(0);
                    }
                }else
                {
                    fClose();
                    timer1.Enabled = false;
                timer1.Stop();
                 }

        }


        /// <summary>
        /// Refuses to start unless tags are placed and the queue is filled; fClose for the Open
        /// below happens in timer1_Tick once the work ends.
        /// </summary>
        private void crownButton15_Click(object sender, EventArgs e)
        {
            int labelCount = BarCodePrint.Global.g_fm.rfidLayers.Count;
            int epcWriteCount = BarCodePrint.Global.g_fm.EpcWriteList.Count;
            if (labelCount<=0)
            {
                MessageBox.Show("请在台面放置标签后在操作");
                return;
            }
            if (epcWriteCount<=0)
            {
                MessageBox.Show("请在批量生成标签后在操作");
                return;
            }
            Open();
            timer1.Enabled = true;
            timer1.Start();
        }

        private void crownTextBox2_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void crownButton16_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] a6 = HexString2Bytes(crownTextBox2.Text);
                // Joins the low nibble of byte 1 with the high nibble of byte 2 into one index.
                // Example: bytes 0x3A and 0x5F give 0xA0 | 0x05 = 0xA5, index 165. Short input or
                // an index out of range throws and is reported by the catch.
                byte n2 = (byte)((a6[1] & 0x0F) << 4);
                byte n3 = (byte)((a6[2] & 0xF0) >> 4);
                byte ntmp = (byte)(n2 | n3);
                crownComboBox12.SelectedIndex = ntmp;
                
            }
            catch
            {
                MessageBox.Show("无法识别");
            }
        }

        private void RfidControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            encode();
        }

        /// <summary>
        /// Rebuilds the write queue from contentList, keeping only column gbcl.Var of each row and
        /// creating a new EPC Class 1 Gen 2 tag for each value; with 字段0 selected the queue holds
        /// the EPC column.
        /// </summary>
        private void crownButton17_Click(object sender, EventArgs e)
        {
            Global.g_fm.EpcWriteList.Clear();

            foreach (string c in Global.g_fm.contentList)
            {
                if (Global.g_fm.sp != null)
                {
                    // The separator must be a single character, or Convert.ToChar throws.
                    string[] s = c.Split(Convert.ToChar(Global.g_fm.sp));
                    Global.g_fm.EpcWriteList.Add(s[gbcl.Var]);
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.NONE, s[gbcl.Var]);
                }
                else
                {
                    Global.g_fm.EpcWriteList.Add(c);
                    Global.g_fm.createNewRfidTag(RfidT.EPCClass1G2, EPCT.NONE, c);
                }
            }
        }
        /// <summary>
        /// Disposes the designer components, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
