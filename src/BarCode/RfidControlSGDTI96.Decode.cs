using ReaLTaiizor.Forms;
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using BarCode.drivers.RensaRelRFIDrivers;

namespace BarCode;

public partial class RfidControlSGDTI96 : LostForm
{
    private void DeCoding(string epc)
    {
        RensaRelBinaryDecoding rensaRelBinaryDecoding = new RensaRelBinaryDecoding();
        byte[] array = HexString2Bytes(epc);
        string text = rensaRelBinaryDecoding.DeCoding2TagFormat(array);
        RensaRelBinaryEncoding rensaRelBinaryEncoding = new RensaRelBinaryEncoding();
        string text2 = "";
        string memoryContents = "";
        string text3 = this.crownTextBox4.Text;
        string text4 = this.crownTextBox5.Text;
        string text5 = this.crownTextBox7.Text;
        int num = this.crownComboBox6.SelectedIndex;
        string text6 = num.ToString();
        BitArray binary;
        switch (array[0])
        {
            case 62:
                this.crownComboBox1.SelectedIndex = 20;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.GDTI174ToBinary(text3, text4, text5, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownComboBox1.SelectedIndex = 20;
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 58:
                this.crownComboBox1.SelectedIndex = 19;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.GDTI113ToBinary(text3, text4, text5, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownComboBox1.SelectedIndex = 19;
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 44:
                this.crownComboBox1.SelectedIndex = 18;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.GDTI96ToBinary(text3, text4, text5, (GDTIFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownComboBox1.SelectedIndex = 18;
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 45:
                this.crownComboBox1.SelectedIndex = 21;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                binary = rensaRelBinaryEncoding.GSRNPToBinary(text3, text4, text5, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 46:
                this.crownComboBox1.SelectedIndex = 22;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                binary = rensaRelBinaryEncoding.GSRNPToBinary(text3, text4, text5, (GSRNFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 48:
                this.crownComboBox1.SelectedIndex = 3;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text6 = text.Split(':')[4].Split('.')[2].Substring(0, 1);
                text4 = ((text.Split(':')[4].Split('.')[2].Length > 1) ? text.Split(':')[4].Split('.')[2].Substring(1, text.Split(':')[4].Split('.')[2].Length - 1) : "");
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.SGTIN96ToBinary(text3, text4, text6, text5, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(text6);
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 49:
                this.crownComboBox1.SelectedIndex = 5;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text6 = text.Split(':')[4].Split('.')[2].Substring(0, 1);
                text4 = ((text.Split(':')[4].Split('.')[2].Length > 1) ? text.Split(':')[4].Split('.')[2].Substring(1, text.Split(':')[4].Split('.')[2].Length - 1) : "");
                binary = rensaRelBinaryEncoding.SSCC96ToBinary(text3, text4, text6, text5, (SSCCFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(text6);
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 57:
                this.crownComboBox1.SelectedIndex = 15;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.SGLN195ToBinary(text3, text4, text5, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 50:
                this.crownComboBox1.SelectedIndex = 7;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.SGLN96ToBinary(text3, text4, text5, (SGLNFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 51:
                this.crownComboBox1.SelectedIndex = 9;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.GRAI96ToBinary(text3, text4, text5, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 55:
                this.crownComboBox1.SelectedIndex = 16;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.GRAI170ToBinary(text3, text4, text5, (GRAIFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 56:
                this.crownComboBox1.SelectedIndex = 17;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                binary = rensaRelBinaryEncoding.GIAI202ToBinary(text3, text4, text5, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 52:
                this.crownComboBox1.SelectedIndex = 11;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                binary = rensaRelBinaryEncoding.GIAI96ToBinary(text3, text4, text5, (GIAIFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 53:
                this.crownComboBox1.SelectedIndex = 1;
                text3 = text.Split(':')[4].Split('.')[0];
                text4 = text.Split(':')[4].Split('.')[1];
                binary = rensaRelBinaryEncoding.GID96ToBinary(text3, text4, text5);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox7.SelectedIndex = 0;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 54:
                this.crownComboBox1.SelectedIndex = 14;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text6 = text.Split(':')[4].Split('.')[2].Substring(0, 1);
                text4 = ((text.Split(':')[4].Split('.')[2].Length > 1) ? text.Split(':')[4].Split('.')[2].Substring(1, text.Split(':')[4].Split('.')[2].Length - 1) : "");
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.SGTIN96ToBinary(text3, text4, text6, text5, (SGTINFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(text6);
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 61:
                this.crownComboBox1.SelectedIndex = 34;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text6 = text.Split(':')[4].Split('.')[2].Substring(0, 1);
                text4 = ((text.Split(':')[4].Split('.')[2].Length > 1) ? text.Split(':')[4].Split('.')[2].Substring(1, text.Split(':')[4].Split('.')[2].Length - 1) : "");
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.CPI_varToBinary(text3, text4, text5, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(text6);
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 60:
                this.crownComboBox1.SelectedIndex = 23;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text6 = text.Split(':')[4].Split('.')[2].Substring(0, 1);
                text4 = ((text.Split(':')[4].Split('.')[2].Length > 1) ? text.Split(':')[4].Split('.')[2].Substring(1, text.Split(':')[4].Split('.')[2].Length - 1) : "");
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.CPI96ToBinary(text3, text4, text6, text5, (CPIFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = Convert.ToInt32(text6);
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 63:
                this.crownComboBox1.SelectedIndex = 24;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.SGCN96ToBinary(text3, text4, text5, (SGCNFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 59:
                this.crownComboBox1.SelectedIndex = 40;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                this.crownComboBox7.SelectedIndex = Convert.ToInt32(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[3];
                binary = rensaRelBinaryEncoding.ADI_varToBinary(text3, text4, text5, (ADIFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 64:
                this.crownComboBox1.SelectedIndex = 37;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[4];
                binary = rensaRelBinaryEncoding.ITIP110ToBinary(text3, text4, "0", "10", "25", text5, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 65:
                this.crownComboBox1.SelectedIndex = 38;
                this.crownComboBox7.SelectedIndex = Convert.ToInt16(text.Split(':')[4].Split('.')[0]);
                text3 = text.Split(':')[4].Split('.')[1];
                text4 = text.Split(':')[4].Split('.')[2];
                text5 = text.Split(':')[4].Split('.')[4];
                binary = rensaRelBinaryEncoding.ITIP212ToBinary(text3, text4, "0", "10", "25", text5, (ITIPFilterValue)this.crownComboBox7.SelectedIndex);
                text2 = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(binary);
                BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(binary);
                memoryContents = BarCode.drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(binary);
                this.crownTextBox4.Text = text3;
                this.crownTextBox5.Text = text4;
                this.crownTextBox7.Text = text5;
                this.crownComboBox6.SelectedIndex = 0;
                this.crownTextBox9.Text = memoryContents;
                this.crownTextBox10.Text = text2;
                break;
            case 47:
            case 240:
            case 241:
            case 242:
            case 243:
            case 244:
            case 245:
            case 246:
            case 247:
            case 248:
            case 249:
            case 250:
            case 251:
            case 252:
            case 253:
            case 254:
                break;
        }
        string text7 = "";
        string humanContents = "";
        num = this.crownComboBox1.SelectedIndex;
        switch (num)
        {
            case 1:
                text7 = "urn:epc:id:gid:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 2:
                text7 = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 3:
                text7 = "urn:epc:id:sgtin-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 14:
                text7 = "urn:epc:id:sgtin-198:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 4:
                text7 = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                break;
            case 5:
                text7 = "urn:epc:id:sscc-96:" + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                break;
            case 6:
                text7 = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 7:
                text7 = "urn:epc:id:sgln-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 15:
                text7 = "urn:epc:id:sgln-195:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 8:
                text7 = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 9:
                text7 = "urn:epc:id:grai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 16:
                text7 = "urn:epc:id:grai-170:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 10:
                text7 = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 11:
                text7 = "urn:epc:id:giai-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 17:
                text7 = "urn:epc:id:giai-202:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 12:
                text7 = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                break;
            case 13:
                text7 = "urn:epc:id:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                break;
            case 18:
                text7 = "urn:epc:id:gdti-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 19:
                text7 = "urn:epc:id:gdti-113:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 20:
                text7 = "urn:epc:id:gdti-174:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 21:
                text7 = "urn:epc:id:gsrn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 22:
                text7 = "urn:epc:id:gsrnp-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 23:
                text7 = "urn:epc:id:cpi-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 24:
                text7 = "urn:epc:id:sgcn-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 25:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                text7 = "https://id.gs1.org/01/0" + gtin2 + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 26:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                text7 = "https://id.gs1.org/01/0" + gtin2 + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 27:
                text7 = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 28:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                text7 = "https://id.gs1.org/414/" + gtin2 + "/254/" + this.crownTextBox7.Text;
                break;
            }
            case 29:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                text7 = "https://id.gs1.org/8003/0" + gtin2 + this.crownTextBox7.Text;
                break;
            }
            case 30:
                text7 = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 31:
                text7 = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 32:
                text7 = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 33:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                text7 = "https://id.gs1.org/253/" + gtin2 + this.crownTextBox7.Text;
                break;
            }
            case 34:
                text7 = "urn:epc:id:cpi-var:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 35:
                text7 = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                break;
            case 36:
            {
                string gtin2 = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                text7 = "https://id.gs1.org/8010/" + gtin2 + this.crownTextBox7.Text;
                break;
            }
            case 37:
                text7 = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                break;
            case 38:
                text7 = "urn:epc:id:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                break;
            case 39:
            {
                string gtin2 = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                text7 = "https://id.gs1.org/8006/" + gtin2 + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 40:
                text7 = "urn:epc:id:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
        }
        num = this.crownComboBox1.SelectedIndex;
        switch (num)
        {
            case 1:
                humanContents = "urn:epc:tag:gid-96:" + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 2:
                humanContents = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 3:
                humanContents = "urn:epc:tag:sgtin-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 14:
                humanContents = "urn:epc:tag:sgtin-198:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 4:
                humanContents = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                break;
            case 5:
                humanContents = "urn:epc:tag:sscc-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownComboBox6.SelectedIndex.ToString() + this.crownTextBox5.Text;
                break;
            case 6:
                humanContents = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 7:
                humanContents = "urn:epc:tag:sgln-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 15:
                humanContents = "urn:epc:tag:sgln-195:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 8:
                humanContents = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 9:
                humanContents = "urn:epc:tag:grai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 16:
                humanContents = "urn:epc:tag:grai-170:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 10:
                humanContents = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 11:
                humanContents = "urn:epc:tag:giai-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 17:
                humanContents = "urn:epc:tag:giai-202:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 12:
                humanContents = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                break;
            case 13:
                humanContents = "urn:epc:tag:usdod:" + this.crownTextBox4.Text + "." + this.crownTextBox7.Text;
                break;
            case 18:
                humanContents = "urn:epc:tag:gdti-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 19:
                humanContents = "urn:epc:tag:gdti-113:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 20:
                humanContents = "urn:epc:tag:gdti-174:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 21:
                humanContents = "urn:epc:tag:gsrn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 22:
                humanContents = "urn:epc:tag:gsrnp-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text;
                break;
            case 23:
                humanContents = "urn:epc:tag:cpi-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 24:
                humanContents = "urn:epc:tag:sgcn-96:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 25:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/01/0" + gtin + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 26:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/01/0" + gtin + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 27:
                humanContents = "https://id.gs1.org/00/0" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 28:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/414/" + gtin + "/254/" + this.crownTextBox7.Text;
                break;
            }
            case 29:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/8003/0" + gtin + this.crownTextBox7.Text;
                break;
            }
            case 30:
                humanContents = "https://id.gs1.org/8004/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 31:
                humanContents = "https://id.gs1.org/8018/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 32:
                humanContents = "https://id.gs1.org/8017/" + this.crownTextBox4.Text + this.crownTextBox5.Text;
                break;
            case 33:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/253/" + gtin + this.crownTextBox7.Text;
                break;
            }
            case 34:
                humanContents = "urn:epc:tag:cpi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
            case 35:
                humanContents = "https://id.gs1.org/8010/" + this.crownTextBox4.Text + this.crownTextBox5.Text + "/8011/" + this.crownTextBox7.Text;
                break;
            case 36:
            {
                string gtin = BraraTra.melteRia.BarCodeHelper.EAN13_CRC_TEST(this.crownTextBox4.Text + this.crownTextBox5.Text);
                humanContents = "https://id.gs1.org/8010/" + gtin + this.crownTextBox7.Text;
                break;
            }
            case 37:
                humanContents = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                break;
            case 38:
                humanContents = "urn:epc:tag:itip-110:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "1025" + this.crownTextBox7.Text;
                break;
            case 39:
            {
                string gtin = this.crownComboBox7.SelectedIndex.ToString() + this.crownTextBox4.Text + this.crownTextBox5.Text + "1025";
                humanContents = "https://id.gs1.org/8006/" + gtin + "/21/" + this.crownTextBox7.Text;
                break;
            }
            case 40:
                humanContents = "urn:epc:tag:adi-var:" + this.crownComboBox7.SelectedIndex.ToString() + "." + this.crownTextBox4.Text + "." + this.crownTextBox5.Text + "." + this.crownTextBox7.Text;
                break;
        }
        this.crownTextBox3.Text = text7 + Environment.NewLine + humanContents;
    }
}
