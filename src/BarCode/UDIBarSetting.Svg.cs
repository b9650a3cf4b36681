/*
 * Exports the layer's current content as an SVG file to a folder the user picks. create_svg gets
 * the folder from choosefolder and picks a Barcoder encoder by attr1.type. It renders into an
 * in-memory stream, reads that back as text and writes it under a generated name, returning the
 * full path or an empty string. The other handlers here copy edits from the dialog's controls into
 * the layer gbcl and repaint it; redraws through update() happen only after BarSetting_Load has
 * set updateFlag. The confirm button charges one use through Account.consume before closing the
 * form.
 */
using BarCodePrint;
using ReaLTaiizor.Controls;
using ReaLTaiizor.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;

namespace BarCode
{
    public partial class UDIBarSetting : LostForm
    {
        /// <summary>
        /// 生成svg文件并保存
        /// </summary>
        /// <returns></returns>
        public string create_svg()
        {
            // result stays empty unless a case below writes a file, so an unknown attr1.type
            // returns an empty string just like a cancelled folder dialog, and crownButton2_Click
            // treats both as nothing exported.
            string result = "";
            string foldername = choosefolder();
            // choosefolder returns an empty string when the dialog is not confirmed, so nothing is
            // encoded or written.
            if (foldername == "")
                return "";
            // Every case encodes crownTextBox3.Text rather than attr1.value, so the export
            // reflects whatever the text box holds at this moment. Exceptions thrown by an encoder
            // for content it cannot encode are not handled here and reach the catch block in
            // crownButton2_Click.
            switch (attr1.type)
            {
                // 'tdbarcode' and 'QR' build the same QR symbol with the same renderer flags; only
                // the type text in the file name differs, and only 'QR' has its own case label
                // further down.
                case "tdbarcode":
                    // ErrorCorrectionLevel.L is the lowest of the four QR error-correction levels,
                    // so the symbol is the smallest one that fits the text.
                    var code = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                    
                    // The 2D cases, the EAN family and 'barcode' pass gbcl.IsShowText as the first
                    // renderer flag and false as the second. GS128, CODE93, TWOFIVE, CODE39,
                    // CODE128A/B/C, KIX, Codabar and RoyalMail swap the two slots, and ITF14
                    // passes IsShowText to both.
                    var renders = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    // Rendering into memory first means the SVG exists as one string before any
                    // file is created; if Render throws, no file is left behind.
                    using (MemoryStream memor=new MemoryStream())
                    {
                        // Disposing the reader at the end of this block also disposes memor, so
                        // the outer using only repeats a dispose, which MemoryStream allows.
                        using(StreamReader sr=new StreamReader(memor))
                        {
                            renders.Render(code, memor);
                            // Render leaves the stream position at the end of what it wrote;
                            // without this rewind ReadToEnd would return an empty string and an
                            // empty .svg file would be saved.
                            memor.Position = 0;
                            // The whole SVG document is read in one string with the reader's
                            // default UTF-8 decoding.
                            string svgText=sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            // The name built above is SafeFileName applied to the encoded content,
                            // a dash, the type and the Windows file time in 100-nanosecond ticks
                            // since 1601. For example, content 12345 with type 'barcode' gives
                            // SafeFileName("12345") + "-barcode-" + ticks + ".svg". The same path
                            // is both returned and written.
                            result = Path.Combine(foldername, dispname);
                            // File.AppendText creates the file, or appends to it if a file with
                            // this name already exists; the tick suffix makes such a clash
                            // unlikely.
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            // Flush and then Close push the buffered text to disk before the path
                            // is returned, so the file is complete when the success message names
                            // it.
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                // 'barcode' is Code 128 with the encoder flags true, false; GS128 below makes the
                // same call with true, true, so the third flag is the only difference between
                // them.
                case "barcode":
                    var code1 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, true,false);
                    var renders1 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            // Same render, rewind and read sequence as the QR case; the rewind is
                            // needed here for the same reason.
                            renders1.Render(code1, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code1.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                // EAN13, EAN8, UPCA and UPCE all call EanEncoder.Encode with false, while ISBN and
                // ISSN pass true. Within each group the symbol therefore depends only on the text
                // and that flag, and the case name changes only the file name.
                case "EAN13":
                    var code2= Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                    var renders2 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders2.Render(code2, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code2.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            // The EAN cases and most later ones also echo the SVG text to the
                            // console. tdbarcode, barcode, QR, AZTEC, Codabar, RoyalMail, DM and
                            // PDF do not echo it.
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // Same encoder call as EAN13, so the text alone decides what is drawn.
                case "EAN8":
                    var code3 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                    var renders3 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders3.Render(code3, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code3.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // UPCA goes through the EAN encoder with the same arguments as EAN13.
                case "UPCA":
                    var code4 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                    var renders4 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders4.Render(code4, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code4.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // UPCE likewise uses the EAN encoder call of EAN13 unchanged.
                case "UPCE":
                    var code5 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, false);
                    var renders5 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders5.Render(code5, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code5.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // ITF14 uses the 2-of-5 encoder with flags true, false, the reverse of the TWOFIVE
                // case further down.
                case "ITF14":
                    var code6 = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text, true, false);
                    // This is the only case that passes IsShowText to both renderer flags.
                    var renders6 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders6.Render(code6, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code6.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // ISBN passes true to the EAN encoder where the EAN13 group passes false.
                case "ISBN":
                    var code7 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, true);
                    var renders7 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders7.Render(code7, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code7.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // ISSN makes the identical call to ISBN; only the type text in the file name
                // differs.
                case "ISSN":
                    var code8 = Barcoder.Ean.EanEncoder.Encode(crownTextBox3.Text, true);
                    var renders8 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders8.Render(code8, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code8.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;

                // GS128 keeps the Code 128 encoder of 'barcode' but sets the third flag to true,
                // and it puts IsShowText in the second renderer slot.
                case "GS128":
                    var code9 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, true, true);
                    var renders9 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders9.Render(code9, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code9.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;

                // GS1DM and DM both use the Data Matrix encoder with null as the second argument;
                // GS1DM passes true as the third, DM passes false.
                case "GS1DM":
                    var code10 = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text, null, true);
                    var renders10 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders10.Render(code10, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code10.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // Code 93 with flags false, true; CODE39 below uses the same flag pair with its
                // own encoder.
                case "CODE93":
                    var code11 = Barcoder.Code93.Code93Encoder.Encode(crownTextBox3.Text, false, true);
                    var renders11 = new Barcoder.Renderer.Svg.SvgRenderer( false, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders11.Render(code11, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code11.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // Plain 2-of-5 with flags false, true, the opposite of ITF14.
                case "TWOFIVE":
                    var code12 = Barcoder.TwoToFive.TwoToFiveEncoder.Encode(crownTextBox3.Text, false, true);
                    var renders12 = new Barcoder.Renderer.Svg.SvgRenderer( false, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders12.Render(code12, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code12.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;

                // Code 39 with the same flag pair and renderer setup as CODE93.
                case "CODE39":
                    var code13 = Barcoder.Code39.Code39Encoder.Encode(crownTextBox3.Text, false, true);
                    var renders13 = new Barcoder.Renderer.Svg.SvgRenderer( false, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders13.Render(code13, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code13.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // CODE128A, CODE128B and CODE128C make the same encoder call with both flags
                // false. For the same text the three produce the same symbol and differ only in
                // the file name.
                case "CODE128A":
                    var code14 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);
                    var renders14 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders14.Render(code14, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code14.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                case "CODE128B":
                    var code15 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);
                    var renders15 = new Barcoder.Renderer.Svg.SvgRenderer( false, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders15.Render(code15, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code15.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                case "CODE128C":
                    var code16 = Barcoder.Code128.Code128Encoder.Encode(crownTextBox3.Text, false, false);
                    var renders16 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders16.Render(code16, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code16.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // KIX is given only the text; no flag from the form reaches the encoder.
                case "KIX":
                    var code17 = Barcoder.Kix.KixEncoder.Encode(crownTextBox3.Text);
                    var renders17 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders17.Render(code17, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code17.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                            Console.WriteLine(svgText);
                        }
                    }
                    break;
                // Same encoder and renderer setup as 'tdbarcode', with no console echo.
                case "QR":
                    var code18 = Barcoder.Qr.QrEncoder.Encode(crownTextBox3.Text, Barcoder.Qr.ErrorCorrectionLevel.L, Barcoder.Qr.Encoding.Unicode);
                    var renders18 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders18.Render(code18, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code18.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();

                        }
                    }
                    break;
                // The values 23 and 0 are fixed here, so no control on this form changes how the
                // Aztec symbol is encoded.
                case "AZTEC":
                    var code19 = Barcoder.Aztec.AztecEncoder.Encode(crownTextBox3.Text, 23, 0);
                    var renders19 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders19.Render(code19, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code19.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                // Codabar, like KIX, receives only the text.
                case "Codabar":
                    var code20= Barcoder.Codebar.CodabarEncoder.Encode(crownTextBox3.Text);
                    var renders20 = new Barcoder.Renderer.Svg.SvgRenderer(false, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders20.Render(code20, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code20.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                // Royal Mail four-state code from the text alone, with IsShowText in the second
                // renderer slot.
                case "RoyalMail":
                    var code21 = Barcoder.RoyalMail.RoyalMailFourStateCodeEncoder.Encode(crownTextBox3.Text);
                    var renders21 = new Barcoder.Renderer.Svg.SvgRenderer( false, gbcl.IsShowText);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders21.Render(code21, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code21.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                // DM is GS1DM with false as the last encoder argument.
                case "DM":
                    var code22 = Barcoder.DataMatrix.DataMatrixEncoder.Encode(crownTextBox3.Text, null, false);
                    var renders22 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders22.Render(code22, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code22.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
                // PDF417 with the fixed second argument 1; no control on the form changes it.
                case "PDF":
                    var code23 = Barcoder.Pdf417.Pdf417Encoder.Encode(crownTextBox3.Text, 1);
                    var renders23 = new Barcoder.Renderer.Svg.SvgRenderer(gbcl.IsShowText, false);
                    using (MemoryStream memor = new MemoryStream())
                    {
                        using (StreamReader sr = new StreamReader(memor))
                        {
                            renders23.Render(code23, memor);
                            memor.Position = 0;
                            string svgText = sr.ReadToEnd();
                            // Write the text file
                            string dispname = BraraTra.melteRia.BarCodeHelper.SafeFileName(code23.Content) + "-" + attr1.type + $"-{DateTime.Now.ToFileTime().ToString()}.svg";
                            result = Path.Combine(foldername, dispname);
                            StreamWriter sw = File.AppendText(Path.Combine(foldername, dispname));
                            sw.Write(svgText);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    break;
            }
            // The path written by whichever case ran, or an empty string when no case ran.
            return result;
        }
        /// <summary>
        /// Confirm button. The text box is copied into the layer first, so even a refused charge
        /// leaves the edited content on gbcl.
        /// </summary>
        private void crownButton1_Click(object sender, EventArgs e)

        {
            changeBarcodeValue();
            try
            {
                // consume is charged with the content and a count of 1. On success one queued
                // usage report is sent, painting is turned on, the layer is repainted and the form
                // closes. On a refusal the form stays open.
                if (BraraTra.melteRia.Account.consume(crownTextBox3.Text, 1))
                {
                    cumsumequeue();
                    // IsPaint is set before Invalidate so the queued repaint draws the barcode.
                    gbcl.IsPaint = true;
                    gbcl.Invalidate();
                    Close();
                }
                else
                {
                    // Shows the end-of-trial notice, then opens the WX dialog modally.
                    MessageBox.Show("您好，UDI赋码软件试用已结束，如果软件对您的业务有帮助，请联系官方技术支持，获得更多服务支持 TEL:555-0100 ！！");
                    WX wxshow = new WX();
                    wxshow.ShowDialog();
                }
            }
            catch
            {
                // Any exception from consume or from the queue flush ends here as a server
                // connection message, and the form stays open.
                MessageBox.Show("服务器连接失败...");

            }
        }

        /// <summary>
        /// The selected item's text, not its index, is compared with the show-text label, so
        /// renaming that item would make every choice hide the text.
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
            // update() redraws only once BarSetting_Load has finished, so the index set during
            // loading does not reach PropertyChange.
            gbcl.IsPaint = true;
            update();
        }

        /// <summary>
        /// The width is accepted only when CheckValue sees an integer from 1 to 4999. For example,
        /// '300' sets gbcl.Width to 300, while '0', '5000' or 'abc' leave the width unchanged
        /// without any message.
        /// </summary>
        private void crownTextBox1_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox1.Text))
            {
                return;
            }
            int a = 0;
            // Conversion cannot fail here because CheckValue already parsed the same text.
            a = Convert.ToInt32(crownTextBox1.Text);
            gbcl.Width = a;
            // Update paints any pending invalid area now; Invalidate then queues a full repaint at
            // the new size.
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// Same rule as the width box, applied to gbcl.Height.
        /// </summary>
        private void crownTextBox2_Leave(object sender, EventArgs e)
        {
            if (!CheckValue(crownTextBox2.Text))
            {
                return;
            }

            int a = 0;
            a = Convert.ToInt32(crownTextBox2.Text);
            gbcl.Height = a;
            gbcl.Update();
            gbcl.Invalidate();
        }

        /// <summary>
        /// On leaving the content box, Content and VarContent take its text and the layer is
        /// repainted.
        /// </summary>
        private void crownTextBox3_Leave(object sender, EventArgs e)
        {
            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
            gbcl.Update();

            gbcl.Invalidate();
        }

        /// <summary>
        /// The selected index is stored directly as CodeType, so the item order in crownComboBox1
        /// must match the code types the layer expects. BarSetting_Load selects the item whose text
        /// equals attr1.type.
        /// </summary>
        private void crownComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int a = 0;
            a = crownComboBox1.SelectedIndex;
            gbcl.CodeType = a;

            gbcl.IsPaint = true;
            gbcl.Update();
            gbcl.Invalidate();
        }


        /// <summary>
        /// Cancel takes the layer off Global.panel1 before closing the form.
        /// </summary>
        private void crownButton3_Click(object sender, EventArgs e)
        {
            Global.panel1.Controls.Remove(gbcl);
            Close();
        }

        private void crownTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rotation is the raw combo index; the redraw goes through update(), so it is skipped
        /// while the form is loading.
        /// </summary>
        private void crownComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbcl.Rotat = crownComboBox3.SelectedIndex;
            gbcl.IsPaint = true;
            update();
        }

        private void crownLabel6_Click(object sender, EventArgs e)
        {

        }

        private void crownTextBox4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The rename is refused if any other control on Global.panel1 already has this layerName.
        /// Every control on that panel must be an ImageLayerBase, because each one is cast before
        /// the comparison.
        /// </summary>
        private void crownTextBox4_Leave(object sender, EventArgs e)
        {
            foreach (Control crm in Global.panel1.Controls)
            {
                if (crm != gbcl && ((ImageLayerBase)crm).layerName == crownTextBox4.Text)
                {
                    // On a clash the layer keeps its old name, while the text box still shows the
                    // rejected one.
                    MessageBox.Show("图层重命名重复，请重新命名");
                    return;
                }

            }
            this.gbcl.layerName = this.crownTextBox4.Text;

        }

        /// <summary>
        /// Every keystroke, and every Text assignment made by the GTIN and AI handlers, pushes the
        /// text into the attribute's value and into Content and VarContent without repainting.
        /// </summary>
        private void crownTextBox3_TextChanged(object sender, EventArgs e)
        {
            (gbcl.attr as  BarCodeAttr).value= crownTextBox3.Text;

            gbcl.Content = crownTextBox3.Text;
            gbcl.VarContent = crownTextBox3.Text;
        }

        /// <summary>
        /// Fixed-content mode. It acts only when this button becomes checked: it unchecks the
        /// data-source button, hides both of its group boxes, makes the content box editable again
        /// and clears IsVar.
        /// </summary>
        private void crownRadioButton1_CheckedChanged(object sender, EventArgs e)
        {

            if (crownRadioButton1.Checked == true)
            {
                this.crownTextBox3.ReadOnly = false; ;
                this.crownRadioButton2.Checked = false;
                this.crownGroupBox1.Hide();
                this.crownGroupBox8.Hide();
                this.crownTextBox3.Show();
                gbcl.IsVar = false;
            }
        }

    }
}
