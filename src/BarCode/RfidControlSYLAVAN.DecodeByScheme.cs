using System;
using ReaLTaiizor.Controls;

using System.IO.Ports;
using System.Management;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Media;
using System.Drawing.Imaging;
using File = System.IO.File;
using ReaLTaiizor.Forms;
using ReaLTaiizor.Controls;
using BarCode;
using System.Timers;
using BarCodePrint;


namespace BarCode
{
    public partial class RfidControlSYLAVAN : LostForm
    {

        private void DeCoding(string epc,EPCT ePCT)
        {
            drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding rensaRelBinaryDecoding = new drivers.RensaRelRFIDrivers.RensaRelBinaryDecoding();
            byte[] binaryValue = HexString2Bytes(epc);
            string epc2 = rensaRelBinaryDecoding.DeCoding2TagFormat(binaryValue, ePCT);
 
            string gs1EpcReadable = rensaRelBinaryDecoding.DeCoding(binaryValue, ePCT);
            drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding rensarel = new drivers.RensaRelRFIDrivers.RensaRelBinaryEncoding();
            string binary = "";
            string str16 = "";
            string serial = crownTextBox7.Text;
            string subCompanyPrefix = crownTextBox4.Text;
            string str4 = crownTextBox5.Text;
            string indicatorDigit = crownComboBox6.SelectedIndex.ToString();
            switch (ePCT)
            {
                case EPCT.GDTI174:
                    crownComboBox1.SelectedIndex = 20;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zs = rensarel.GDTI174ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zs);
                    byte[] bigbytesa2 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zs);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zs);
                    crownComboBox1.SelectedIndex = 20;
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GDTI113:
                    crownComboBox1.SelectedIndex = 19;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zsa = rensarel.GDTI113ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsa);
                    byte[] bigbytesa = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsa);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsa);
                    crownComboBox1.SelectedIndex = 19;
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GDTI96:
                    crownComboBox1.SelectedIndex = 18;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zsd = rensarel.GDTI96ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.GDTIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsd);
                    byte[] bigbytesd = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsd);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsd);
                    crownComboBox1.SelectedIndex = 18;
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GSRN96:
                    crownComboBox1.SelectedIndex = 21;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    BitArray zsf = rensarel.GSRN96ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsf);
                    byte[] bigbytesf = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsf);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsf);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GSRNP96:
                    crownComboBox1.SelectedIndex = 22;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    BitArray zse = rensarel.GSRNPToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.GSRNFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zse);
                    byte[] bigbytesa1 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zse);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zse);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SGTIN96:
                    crownComboBox1.SelectedIndex = 3;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    indicatorDigit = str4.Substring(0, 1);
                    if (str4.Length > 1)
                    {
                        str4 = str4.Substring(1, str4.Length - 1);
                    }
                    else
                    {
                        str4 = "";
                    }
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zsm = rensarel.SGTIN96ToBinary(subCompanyPrefix, str4, indicatorDigit, serial, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsm);
                    byte[] bigbytesm = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsm);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsm);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SSCC96:
                    crownComboBox1.SelectedIndex = 5;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    indicatorDigit = str4.Substring(0, 1);
                    if (str4.Length > 1)
                    {
                        str4 = str4.Substring(1, str4.Length - 1);
                    }
                    else
                    {
                        str4 = "";
                    }

                    BitArray zsn = rensarel.SSCC96ToBinary(subCompanyPrefix, str4, indicatorDigit, serial, (drivers.RensaRelRFIDrivers.SSCCFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsn);
                    byte[] bigbytesn = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsn);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsn);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SGLN195:
                    crownComboBox1.SelectedIndex = 15;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zso = rensarel.SGLN195ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zso);
                    byte[] bigbytesp = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zso);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zso);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SGLN96:
                    crownComboBox1.SelectedIndex = 7;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zssk = rensarel.SGLN96ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.SGLNFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zssk);
                    byte[] bigbytesss = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zssk);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zssk);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GRAI96:
                    crownComboBox1.SelectedIndex = 9;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zsg = rensarel.GRAI96ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsg);
                    byte[] bigbytesg = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsg);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsg);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GRAI170:
                    crownComboBox1.SelectedIndex = 16;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zsh = rensarel.GRAI170ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.GRAIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsh);
                    byte[] bigbytesh = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsh);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsh);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GIAI202:
                    crownComboBox1.SelectedIndex = 17;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    BitArray zsf1 = rensarel.GIAI202ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsf1);
                    byte[] bigbytesaa = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsf1);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsf1);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GIAI96:
                    crownComboBox1.SelectedIndex = 11;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    BitArray zsj = rensarel.GIAI96ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.GIAIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsj);
                    byte[] bigbytesj = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsj);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsj);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.GID96:
                    crownComboBox1.SelectedIndex = 1;
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[0];
                    str4 = epc2.Split(':')[4].Split('.')[1];
                    serial = epc2.Split(':')[4].Split('.')[2];
                    BitArray zslk = rensarel.GID96ToBinary(subCompanyPrefix, str4, serial);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zslk);
                    byte[] bigbytess = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zslk);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zslk);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox7.SelectedIndex = 0;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SGTIN198:
                    crownComboBox1.SelectedIndex = 14;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    indicatorDigit = str4.Substring(0, 1);
                    if (str4.Length > 1)
                    {
                        str4 = str4.Substring(1, str4.Length - 1);
                    }
                    else
                    {
                        str4 = "";
                    }
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zsz = rensarel.SGTIN198ToBinary(subCompanyPrefix, str4, indicatorDigit, serial, (drivers.RensaRelRFIDrivers.SGTINFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsz);
                    byte[] bigbytesz = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsz);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsz);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.CPIVar:
                    crownComboBox1.SelectedIndex = 34;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    indicatorDigit = "0";
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zsx = rensarel.CPI_varToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsx);
                    byte[] bigbytesx = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsx);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsx);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.CPI96:
                    crownComboBox1.SelectedIndex = 23;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    indicatorDigit = "0";
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zsc = rensarel.CPI96ToBinary(subCompanyPrefix, str4, indicatorDigit, serial, (drivers.RensaRelRFIDrivers.CPIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsc);
                    byte[] bigbytesc = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsc);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsc);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = Convert.ToInt32(indicatorDigit);
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SGCN96:
                    crownComboBox1.SelectedIndex = 24;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zss = rensarel.SGCN96ToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.SGCNFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zss);
                    byte[] bigbytess1 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zss);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zss);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.SylaVan:
                    crownComboBox1.SelectedIndex = 40;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);

                    int ent = Convert.ToInt32(epc2.Split(':')[4].Split('.')[0]);
                    crownComboBox7.SelectedIndex = ent;
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[3];
                    BitArray zsh4 = rensarel.ADI_varToBinary(subCompanyPrefix, str4, serial, (drivers.RensaRelRFIDrivers.ADIFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsh4);
                    byte[] bigbytesh4 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsh4);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsh4);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.ITIP110:
                    crownComboBox1.SelectedIndex = 37;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[4];
                    BitArray zsh6 = rensarel.ITIP110ToBinary(subCompanyPrefix, str4, "0", "10", "25", serial, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsh6);
                    byte[] bigbytesh6 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsh6);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsh6);
                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.ITIP212:
                    crownComboBox1.SelectedIndex = 38;
                    crownComboBox7.SelectedIndex = Convert.ToInt16(epc2.Split(':')[4].Split('.')[0]);
                    subCompanyPrefix = epc2.Split(':')[4].Split('.')[1];
                    str4 = epc2.Split(':')[4].Split('.')[2];
                    serial = epc2.Split(':')[4].Split('.')[4];
                    BitArray zsh7 = rensarel.ITIP212ToBinary(subCompanyPrefix, str4, "0", "10", "25", serial, (drivers.RensaRelRFIDrivers.ITIPFilterValue)crownComboBox7.SelectedIndex);
                    binary = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2BinaryString(zsh7);
                    byte[] bigbytesh7 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2Bytes(zsh7);
                    str16 = drivers.RensaRelRFIDrivers.RensaRelCommon.BitArray2HexString(zsh7);

                    crownTextBox4.Text = subCompanyPrefix;
                    crownTextBox5.Text = str4;
                    crownTextBox7.Text = serial;
                    crownComboBox6.SelectedIndex = 0;
                    crownTextBox9.Text = str16;
                    crownTextBox10.Text = binary;
                    break;
                case EPCT.CPIPlus:
                    crownComboBox1.SelectedIndex = 35;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GRAIPlus:
                    crownComboBox1.SelectedIndex = 29;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGLNPlus:
                    crownComboBox1.SelectedIndex = 28;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.ITIPPlus:
                    crownComboBox1.SelectedIndex = 39;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GSRNPlus:
                    crownComboBox1.SelectedIndex = 31;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GSRNPPlus:
                    crownComboBox1.SelectedIndex = 32;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GDTIPlus:
                    crownComboBox1.SelectedIndex = 33;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGTINPlus:
                    crownComboBox1.SelectedIndex = 25;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SGCNPlus:
                    crownComboBox1.SelectedIndex = 36;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.SSCCPlus:
                    crownComboBox1.SelectedIndex = 27;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.GIAIPlus:
                    crownComboBox1.SelectedIndex = 30;
                    crownTextBox9.Text = epc;
                    break;
                case EPCT.DSGTINPlus:
                    crownComboBox1.SelectedIndex = 26;
                    crownTextBox9.Text = epc;
                    break;
            }
            string str14 = "";
            string str15 = "";
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    str14 = "urn:epc:id:gid:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    str14 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    str14 = "urn:epc:id:sgtin-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    str14 = "urn:epc:id:sgtin-198:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    str14 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    str14 = "urn:epc:id:sscc-96:" + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    str14 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    str14 = "urn:epc:id:sgln-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    str14 = "urn:epc:id:sgln-195:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    str14 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    str14 = "urn:epc:id:grai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    str14 = "urn:epc:id:grai-170:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    str14 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    str14 = "urn:epc:id:giai-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    str14 = "urn:epc:id:giai-202:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    str14 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    str14 = "urn:epc:id:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    str14 = "urn:epc:id:gdti-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    str14 = "urn:epc:id:gdti-113:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    str14 = "urn:epc:id:gdti-174:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    str14 = "urn:epc:id:gsrn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    str14 = "urn:epc:id:gsrnp-96:" + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    str14 = "urn:epc:id:cpi-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    str14 = "urn:epc:id:sgcn-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 26:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 27:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 28:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 29:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 30:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 31:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 32:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 33:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 34:
                    str14 = "urn:epc:id:cpi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 36:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 38:
                    str14 = "urn:epc:id:itip-212:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 37:
                    str14 = "urn:epc:id:itip-110:" + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 40:
                    str14 = "urn:epc:id:adi-var:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                default:
                    break;
            }
            switch (crownComboBox1.SelectedIndex)
            {
                case 1:
                    str15 = "urn:epc:tag:gid-96:" + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 2:
                    str15 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 3:
                    str15 = "urn:epc:tag:sgtin-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 14:
                    str15 = "urn:epc:tag:sgtin-198:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 4:
                    str15 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 5:
                    str15 = "urn:epc:tag:sscc-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownComboBox6.SelectedIndex.ToString() + crownTextBox5.Text;
                    break;
                case 6:
                    str15 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 7:
                    str15 = "urn:epc:tag:sgln-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 15:
                    str15 = "urn:epc:tag:sgln-195:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 8:
                    str15 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 9:
                    str15 = "urn:epc:tag:grai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 16:
                    str15 = "urn:epc:tag:grai-170:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 10:
                    str15 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 11:
                    str15 = "urn:epc:tag:giai-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 17:
                    str15 = "urn:epc:tag:giai-202:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 12:
                    str15 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 13:
                    str15 = "urn:epc:tag:usdod:" + crownTextBox4.Text + "." + crownTextBox7.Text;
                    break;
                case 18:
                    str15 = "urn:epc:tag:gdti-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 19:
                    str15 = "urn:epc:tag:gdti-113:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 20:
                    str15 = "urn:epc:tag:gdti-174:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 21:
                    str15 = "urn:epc:tag:gsrn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 22:
                    str15 = "urn:epc:tag:gsrnp-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text;
                    break;
                case 23:
                    str15 = "urn:epc:tag:cpi-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 24:
                    str15 = "urn:epc:tag:sgcn-96:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 25:
                    str14 = epc2; str15 = gs1EpcReadable;
                    break;
                case 26:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 27:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 28:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 29:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 30:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 31:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 32:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 34:
                    str15 = "urn:epc:tag:cpi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                case 35:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 36:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 37:
                    str15 = "urn:epc:tag:itip-110:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 38:
                    str15 = "urn:epc:tag:itip-212:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "1025" + crownTextBox7.Text;
                    break;
                case 39:
                    str14 = gs1EpcReadable; str15 = epc2;
                    break;
                case 40:
                    str15 = "urn:epc:tag:adi-var:" + crownComboBox7.SelectedIndex.ToString() + "." + crownTextBox4.Text + "." + crownTextBox5.Text + "." + crownTextBox7.Text;
                    break;
                default:
                    break;
            }
            crownTextBox3.Text = str14 + Environment.NewLine + str15;
        }



    }
}
