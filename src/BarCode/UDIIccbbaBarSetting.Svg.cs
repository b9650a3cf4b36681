/*
 * Part of the settings form for one barcode layer, gbcl, which sits in Global.panel1. It exports
 * the layer's current text as an SVG file and pushes edits from the form's controls into gbcl.
 * create_svg asks for a folder and picks a Barcoder encoder and SvgRenderer arguments from the
 * string attr1.type. It renders into memory, then writes the markup to a new file named from the
 * encoded content, that type and the current file time. Each event handler copies one control's
 * value (text, width, height, symbology index, rotation, show-text choice, layer name) onto gbcl,
 * and most force an immediate repaint. crownTextBox3.Text is the shared source: create_svg encodes
 * it directly rather than gbcl.Content, and the confirm button charges against it through
 * BraraTra.melteRia.Account.consume before committing the layer.
 */
using BarCodePrint;
using Barcoder;
using Barcoder.Renderer.Svg;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace BarCode
{
    public partial class UDIIccbbaBarSetting : LostForm
    {


        #region 生成SVG文件
        /// <summary>
        /// 生成SVG文件
        /// </summary>
        /// <returns></returns>
        public string create_svg()
        {
            // Stays empty unless a case below matches and writes a file. The caller therefore gets
            // "" both when no folder is chosen and when attr1.type matches no case.
            string svgPath = "";
            // choosefolder signals no choice with an empty string, and that ends the export before
            // anything is encoded or any file is created.
            string folder = choosefolder();
            if (folder == "")
            {
                return "";
            }
            // The match is exact and case-sensitive, so for example "Codabar" must arrive in that
            // mixed casing while most labels are upper case. An unlisted value falls through,
            // since there is no default, and leaves svgPath empty. Every case repeats the same
            // steps: encode crownTextBox3.Text, render into a MemoryStream, rewind, read the
            // markup back as a string, build a file name, then append the string to that file.
            // Nothing in this method catches exceptions, so a failure in an encoder, the renderer
            // or a file call reaches the caller. An encoder failure happens before any file is
            // opened.
            switch (attr1.type)
            {
                // Uses the same encoder call and renderer arguments as the "QR" case, with
                // error-correction level L, the lowest of the four QR levels. Only the type part
                // of the file name and the absence of a console echo set the two apart.
                case "tdbarcode":
                    //  二维码格式

                    //生成二维码图像
                    var barcode = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_tdbarcode = new SvgRenderer(gbcl.IsShowText, false);
                    // The reader wraps the same MemoryStream, so the markup that Render writes can
                    // be read back as text without a temporary file. Both objects are disposed
                    // when the block ends.
                    using (MemoryStream t_svg_stream_tdbarcode = new System.IO.MemoryStream())
                    using (StreamReader t_reader_tdbarcode = new System.IO.StreamReader(t_svg_stream_tdbarcode))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_tdbarcode.Render(barcode, t_svg_stream_tdbarcode);

                        // Render leaves the stream position at the end of what it wrote. Without
                        // this rewind, ReadToEnd would start at the end, return an empty string,
                        // and an empty file would be written. Every case repeats this step for the
                        // same reason.
                        t_svg_stream_tdbarcode.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_tdbarcode = t_reader_tdbarcode.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        // AppendText appends to an existing file of the same name. The file-time
                        // stamp in the name is meant to keep names distinct. The name also
                        // contains the encoded Content, with characters that are invalid in a
                        // file name replaced by '_'.
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_tdbarcode);

                        //释放内存并关闭资源
                        sw3.Flush();
                        // Close flushes again and releases the file handle. The writer is not
                        // inside a using block, so this call is what frees the file.
                        // File.AppendText writes the markup as UTF-8.
                        sw3.Close();
                    }
                    break;

                // Plain Code 128, passing true as the encoder's second argument and false as its
                // third. GS128 below differs by passing true as the third argument and by its
                // renderer arguments.
                case "barcode":
                    //条形码

                    //生成条形码图像
                    var code128 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, true, false);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_bar = new SvgRenderer(gbcl.IsShowText, false);
                    // The show-text flag goes in the first renderer argument here, as in the
                    // tdbarcode, EAN, UPC, ISBN, ISSN, GS1DM, QR, AZTEC, DM and PDF cases. GS128,
                    // CODE93, TWOFIVE, CODE39, the three CODE128 labels, KIX, Codabar and
                    // RoyalMail put false first and the flag second. ITF14 passes the flag in both
                    // positions.
                    using (MemoryStream t_svg_stream_bar = new System.IO.MemoryStream())
                    using (StreamReader t_reader_bar = new System.IO.StreamReader(t_svg_stream_bar))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_bar.Render(code128, t_svg_stream_bar);

                        t_svg_stream_bar.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_bar = t_reader_bar.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(code128.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_bar);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();

                    }
                    break;

                // EAN13, EAN8, UPCA and UPCE all make the identical call EanEncoder.Encode(text,
                // false). For a given text the encoded result is therefore the same whichever of
                // these labels is selected; the label only reaches the file name.
                case "EAN13":

                    //生成条形码图像
                    var ean13 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_EAN13 = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_EAN13 = new System.IO.MemoryStream())
                    using (StreamReader t_reader_EAN13 = new System.IO.StreamReader(t_svg_stream_EAN13))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_EAN13.Render(ean13, t_svg_stream_EAN13);

                        t_svg_stream_EAN13.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_EAN13 = t_reader_EAN13.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(ean13.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_EAN13);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        // Echoes the whole SVG markup to standard output after the file is closed.
                        // The EAN, UPC, ITF14, ISBN, ISSN, GS128, GS1DM, CODE93, TWOFIVE, CODE39,
                        // CODE128A/B/C and KIX cases do this. The tdbarcode, barcode, QR, AZTEC,
                        // Codabar, RoyalMail, DM and PDF cases do not.
                        Console.WriteLine(t_str_svg_EAN13);
                    }
                    break;
                // Same encoder call and renderer arguments as EAN13.
                case "EAN8":
                    //生成条形码图像
                    var ean8 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_EAN8_ = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_EAN8_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_EAN8_ = new System.IO.StreamReader(t_svg_stream_EAN8_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_EAN8_.Render(ean8, t_svg_stream_EAN8_);

                        t_svg_stream_EAN8_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_EAN8_ = t_reader_EAN8_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(ean8.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_EAN8_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_EAN8_);
                    }
                    break;

                // Same encoder call and renderer arguments as EAN13 and EAN8.
                case "UPCA":
                    //生成条形码图像
                    var uPCA = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_UPCA_ = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_UPCA_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_UPCA_ = new System.IO.StreamReader(t_svg_stream_UPCA_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_UPCA_.Render(uPCA, t_svg_stream_UPCA_);

                        t_svg_stream_UPCA_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_UPCA_ = t_reader_UPCA_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(uPCA.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_UPCA_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_UPCA_);
                    }
                    break;

                // Same encoder call and renderer arguments as the other EAN and UPC cases.
                case "UPCE":
                    //生成条形码图像
                    var uPCE = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_UPCE_ = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_UPCE_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_UPCE_ = new System.IO.StreamReader(t_svg_stream_UPCE_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_UPCE_.Render(uPCE, t_svg_stream_UPCE_);

                        t_svg_stream_UPCE_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_UPCE_ = t_reader_UPCE_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(uPCE.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_UPCE_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_UPCE_);
                    }
                    break;

                // ITF14 and TWOFIVE both use TwoToFiveEncoder with their two flags swapped: true,
                // false here and false, true there. This is the only case that passes
                // gbcl.IsShowText as both renderer arguments.
                case "ITF14":
                    //生成条形码图像
                    var itF14 = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text, true, false);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_ITF14_ = new SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_ITF14_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_ITF14_ = new System.IO.StreamReader(t_svg_stream_ITF14_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_ITF14_.Render(itF14, t_svg_stream_ITF14_);

                        t_svg_stream_ITF14_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_ITF14_ = t_reader_ITF14_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(itF14.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_ITF14_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_ITF14_);
                    }
                    break;

                // ISBN and ISSN make the same call, EanEncoder.Encode with true as the second
                // argument, whereas the EAN and UPC cases pass false. The resulting files differ
                // only in the type part of the name.
                case "ISBN":
                    // 生成条形码图像
                    var isBN = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, true);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_ISBN_ = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_ISBN_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_ISBN_ = new System.IO.StreamReader(t_svg_stream_ISBN_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_ISBN_.Render(isBN, t_svg_stream_ISBN_);

                        t_svg_stream_ISBN_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_ISBN_ = t_reader_ISBN_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(isBN.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_ISBN_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_ISBN_);
                    }
                    break;

                case "ISSN":
                    //生成条形码图像
                    var iSSN = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, true);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_ISSN_ = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_ISSN_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_ISSN_ = new System.IO.StreamReader(t_svg_stream_ISSN_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_ISSN_.Render(iSSN, t_svg_stream_ISSN_);

                        t_svg_stream_ISSN_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_ISSN_ = t_reader_ISSN_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(iSSN.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_ISSN_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_ISSN_);
                    }
                    break;

                // GS128 calls the Code 128 encoder with both flags true. Its renderer takes false
                // first and the show-text flag second.
                case "GS128":
                    //生成条形码图像
                    var gS128 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, true, true);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_GS128_ = new SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_GS128_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_GS128_ = new System.IO.StreamReader(t_svg_stream_GS128_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_GS128_.Render(gS128, t_svg_stream_GS128_);

                        t_svg_stream_GS128_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_GS128_ = t_reader_GS128_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(gS128.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_GS128_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_GS128_);
                    }
                    break;

                // GS1DM and DM both use DataMatrixEncoder with null as the second argument. GS1DM
                // passes true as the third argument and DM passes false.
                case "GS1DM":
                    //生成二维码图像
                    var barcode1 = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text, null, true);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_GS1DM_ = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_GS1DM_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_GS1DM_ = new System.IO.StreamReader(t_svg_stream_GS1DM_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_GS1DM_.Render(barcode1, t_svg_stream_GS1DM_);

                        t_svg_stream_GS1DM_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_GS1DM_ = t_reader_GS1DM_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode1.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_GS1DM_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_GS1DM_);
                    }
                    break;

                // CODE93, TWOFIVE and CODE39 each pass false, true to their encoders and false,
                // gbcl.IsShowText to the renderer.
                case "CODE93":
                    //生成条形码图像
                    var barcode2 = Barcoder.Code93.Code93Encoder.Encode(crownTextBox3.Text, false, true);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_Code93_ = new SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_Code93_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_Code93_ = new System.IO.StreamReader(t_svg_stream_Code93_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_Code93_.Render(barcode2, t_svg_stream_Code93_);

                        t_svg_stream_Code93_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_Code93_ = t_reader_Code93_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode2.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_Code93_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_Code93_);
                    }
                    break;

                case "TWOFIVE":
                    //生成条形码图像
                    var twoFive = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text, false, true);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_2_5_ = new SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_2_5_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_2_5_ = new System.IO.StreamReader(t_svg_stream_2_5_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_2_5_.Render(twoFive, t_svg_stream_2_5_);

                        t_svg_stream_2_5_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_2_5_ = t_reader_2_5_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(twoFive.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_2_5_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_2_5_);
                    }
                    break;

                case "CODE39":
                    //生成条形码图像
                    var code39 = Barcoder.Code39.Code39Encoder.Encode(crownTextBox3.Text, false, true);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_code39_ = new SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_code39_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_code39_ = new System.IO.StreamReader(t_svg_stream_code39_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_code39_.Render(code39, t_svg_stream_code39_);

                        t_svg_stream_code39_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_code39_ = t_reader_code39_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(code39.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_code39_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_code39_);
                    }
                    break;
                // CODE128A, CODE128B and CODE128C pass identical arguments (false, false) to the
                // Code 128 encoder. For the same text they produce the same markup and differ only
                // in the type part of the file name.
                case "CODE128A":
                    //生成条形码图像
                    var code128a = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_Code128A_ = new SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_Code128A_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_Code128A_ = new System.IO.StreamReader(t_svg_stream_Code128A_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_Code128A_.Render(code128a, t_svg_stream_Code128A_);

                        t_svg_stream_Code128A_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_Code128A_ = t_reader_Code128A_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(code128a.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_Code128A_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_Code128A_);
                    }
                    break;

                case "CODE128B":
                    //生成条形码图像
                    var code128b = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_Code128B_ = new SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_Code128B_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_Code128B_ = new System.IO.StreamReader(t_svg_stream_Code128B_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_Code128B_.Render(code128b, t_svg_stream_Code128B_);

                        t_svg_stream_Code128B_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_Code128B_ = t_reader_Code128B_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(code128b.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_Code128B_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_Code128B_);
                    }
                    break;
                case "CODE128C":
                    //生成条形码图像
                    var code128c = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_Code128C_ = new SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_Code128C_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_Code128C_ = new System.IO.StreamReader(t_svg_stream_Code128C_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_Code128C_.Render(code128c, t_svg_stream_Code128C_);

                        t_svg_stream_Code128C_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_Code128C_ = t_reader_Code128C_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(code128c.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_Code128C_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_Code128C_);
                    }
                    break;
                // KixEncoder, CodabarEncoder and RoyalMailFourStateCodeEncoder each take only the
                // text. The renderer's two arguments are the only other settings these cases pass.
                case "KIX":
                    //生成条形码图像
                    var kIX = Barcoder.Kix.KixEncoder.Encode(crownTextBox3.Text);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_KIX_ = new SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_KIX_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_KIX_ = new System.IO.StreamReader(t_svg_stream_KIX_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_KIX_.Render(kIX, t_svg_stream_KIX_);

                        t_svg_stream_KIX_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_KIX_ = t_reader_KIX_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(kIX.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_KIX_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                        Console.WriteLine(t_str_svg_KIX_);
                    }
                    break;

                // Encodes and renders exactly as the tdbarcode case does, with no console echo.
                case "QR":
                    //生成二维码图像
                    var QR = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_Qr_ = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_Qr_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_Qr_ = new System.IO.StreamReader(t_svg_stream_Qr_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_Qr_.Render(QR, t_svg_stream_Qr_);

                        t_svg_stream_Qr_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_Qr_ = t_reader_Qr_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(QR.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_Qr_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                    }
                    break;

                // Both numeric arguments to AztecEncoder are fixed literals, and no control on
                // this form changes them.
                case "AZTEC":
                    //生成条形码图像
                    var aztec = Barcoder.Aztec.AztecEncoder.Encode(crownTextBox3.Text, 23, 0);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_AZTEC = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_AZTEC = new System.IO.MemoryStream())
                    using (StreamReader t_reader_AZTEC = new System.IO.StreamReader(t_svg_stream_AZTEC))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_AZTEC.Render(aztec, t_svg_stream_AZTEC);

                        t_svg_stream_AZTEC.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_AZTEC = t_reader_AZTEC.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(aztec.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_AZTEC);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                    }
                    break;

                // The encoder lives in the Barcoder.Codebar namespace, while the case label reads
                // Codabar. The label is the string that is matched and written into the file name.
                case "Codabar":
                    //生成条形码图像
                    var codeBar = Barcoder.Codebar.CodabarEncoder.Encode(crownTextBox3.Text);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_codeBar = new SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_codeBar = new System.IO.MemoryStream())
                    using (StreamReader t_reader_codeBar = new System.IO.StreamReader(t_svg_stream_codeBar))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_codeBar.Render(codeBar, t_svg_stream_codeBar);

                        t_svg_stream_codeBar.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_codeBar = t_reader_codeBar.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(codeBar.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_codeBar);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                    }
                    break;

                // Rendered with false first and the show-text flag second, like the other linear
                // codes listed earlier.
                case "RoyalMail":
                    //生成条形码图像
                    var roy = Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(crownTextBox3.Text);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_roy = new SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream t_svg_stream_roy = new System.IO.MemoryStream())
                    using (StreamReader t_reader_roy = new System.IO.StreamReader(t_svg_stream_roy))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_roy.Render(roy, t_svg_stream_roy);

                        t_svg_stream_roy.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_roy = t_reader_roy.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(roy.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_roy);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                    }
                    break;

                // Same encoder as GS1DM, with false as its third argument instead of true.
                case "DM":
                    //生成条形码图像
                    var barcode3 = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text,  null, false);

                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_dm_ = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_dm_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_dm_ = new System.IO.StreamReader(t_svg_stream_dm_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_dm_.Render(barcode3, t_svg_stream_dm_);

                        t_svg_stream_dm_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_dm_ = t_reader_dm_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(barcode3.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_dm_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                    }
                    break;

                // The second argument to Pdf417Encoder.Encode is the fixed literal 1, so the
                // content is the only input that varies.
                case "PDF":
                    //生成条形码图像
                    var pdf = Barcoder.Pdf417.Pdf417Encoder.Encode(crownTextBox3.Text, 1);
                    //创建SVG BarcodeRenderer
                    SvgRenderer t_renderer_pdf_ = new SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream t_svg_stream_pdf_ = new System.IO.MemoryStream())
                    using (StreamReader t_reader_pdf_ = new System.IO.StreamReader(t_svg_stream_pdf_))
                    {
                        //将BarcodeRenderer绘制到内存流
                        t_renderer_pdf_.Render(pdf, t_svg_stream_pdf_);

                        t_svg_stream_pdf_.Position = 0;
                        //重内存流读取对象（SVG）的字符串
                        string t_str_svg_pdf_ = t_reader_pdf_.ReadToEnd();
                        //创建本地文件
                        string filename = BraraTra.melteRia.BarCodeHelper.SafeFileName(pdf.Content) + "-" + attr1.type + "-" + DateTime.Now.ToFileTime().ToString() + ".svg";
                        svgPath = Path.Combine(folder, filename);
                        StreamWriter sw3 = File.AppendText(Path.Combine(folder, filename));
                        //将SVG字符串写入本地文件
                        sw3.Write(t_str_svg_pdf_);

                        //释放内存并关闭资源
                        sw3.Flush();
                        sw3.Close();
                    }
                    break;
            }

            // Holds the full path of the written file, or "" when no folder was chosen or the type
            // matched no case.
            return svgPath;
        }
        #endregion



        /// <summary>
        /// Commits the layer only when BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1)
        /// returns true. In that case cumsumequeue runs, gbcl is marked for painting and repainted,
        /// and the form closes. A false result shows a message that the token balance is too low,
        /// then opens the pay form. This form stays open so the button can be pressed again.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)
        {

            // The catch has no filter, so any exception from consume, cumsumequeue or the repaint
            // is reported with the same server-connection message, whatever its cause.
            try
            {

                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    // Runs only after consume has returned true, and before the repaint and Close.
                    cumsumequeue();
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    // Closing here keeps gbcl in Global.panel1, unlike crownButton3, which removes
                    // it first.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("您的Token不足，请充值后再使用！！");
                    pay payform1 = new pay();
                    // ShowDialog blocks until the pay form closes. consume is not retried
                    // afterwards, so the user must press the button again.
                    payform1.ShowDialog();
                }
            }
            catch
            {
                MessageBox.Show("服务器连接失败...");
            }
        }

        /// <summary>
        /// Sets gbcl.IsShowText from the selected item's text: only the exact item "显示文字" turns it
        /// on, and any other item turns it off. SelectedIndex must not be -1, or the Items indexer
        /// throws ArgumentOutOfRangeException. create_svg reads the same flag when it builds each
        /// renderer, so this choice affects the exported file as well as the preview.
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
            // Update synchronously paints any region already marked invalid. Invalidate then
            // queues a full repaint, so the new value shows on the next paint pass. The same pair
            // follows most control changes in this form.
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Resizes gbcl to the typed width when focus leaves the box. If CheckValue rejects the
        /// text, the width stays unchanged and no message is shown.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox1.Text))
            {
                return;
            }
            int width = 0;
            // Convert.ToInt32 throws FormatException or OverflowException for text it cannot
            // parse. This line relies on CheckValue having accepted only text that fits an int.
            width = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = width;
            gbcl.Update();
            gbcl.Invalidate();
        }


        /// <summary>
        /// Same flow as the width box, applied to gbcl.Height.
        /// </summary>
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text))
            {
                return;
            }
            int height = 0;
            height = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = height;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// crownTextBox3_TextChanged has already copied the text into gbcl on each keystroke.
        /// Leaving the box adds the repaint, so the preview updates once editing ends rather than
        /// on every key.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {

            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// The combo box position is stored directly as gbcl.CodeType, so the item order in
        /// crownComboBox1 fixes which number each choice stores. With nothing selected, -1 is
        /// stored.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int codeIndex = 0;
            codeIndex = crownComboBox1.SelectedIndex;
            gbcl.CodeType = codeIndex ;

            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Removes gbcl from Global.panel1 before closing, so the layer no longer appears in the
        /// panel. This path never calls consume.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            this.Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the rotation combo's position as gbcl.Rotat, so item order fixes the stored
        /// number. -1 is stored when nothing is selected.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Rotat = crownComboBox3.SelectedIndex;
            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Renames gbcl only when no other control in Global.panel1 already has the typed
        /// layerName. The comparison is exact and case-sensitive, and an empty name is checked like
        /// any other. On a duplicate, a message is shown and the method returns: gbcl keeps its old
        /// name while the text box keeps the rejected text.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            // Every control in the panel is cast to ImageLayerBase, so a control of any other type
            // there makes the cast throw InvalidCastException. The loop neither adds nor removes
            // controls, so the enumeration stays valid.
            foreach (Control ctl in Global.panel1.Controls)
            {
                // gbcl itself is skipped, so leaving its current name unchanged is no duplicate.
                if (ctl != gbcl && ((ImageLayerBase)ctl).layerName == crownTextBox4.Text)
                {
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }
            }
            // Reached only after the whole loop has found no clash.
            gbcl.layerName = crownTextBox4.Text;
        }

        /// <summary>
        /// Runs on every keystroke. It copies the text into gbcl.attr, whose runtime type must be
        /// BarCodeAttr for the cast to succeed, and into Content and VarContent, without a repaint.
        /// The repaint is left to crownTextBox3_Leave.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            ((BarCodeAttr)gbcl.attr).value = crownTextBox3.Text;
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
        }

        /// <summary>
        /// Acts only when the button becomes checked; being unchecked does nothing here. It makes
        /// the content box editable and visible, unchecks crownRadioButton2 explicitly, hides
        /// crownGroupBox1 and crownGroupBox8, and sets gbcl.IsVar to false.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (crownRadioButton1.Checked)
            {
                crownTextBox3.ReadOnly = false;
                crownRadioButton2.Checked = false;
                crownGroupBox1.Hide();
                crownGroupBox8.Hide();
                crownTextBox3.Show();
                gbcl.IsVar = false;
            }
        }
    }
}
