/*
 * Writes the current barcode layer to an EPS file by setting up one BarCode.rensarelbar generator
 * per call and handing it filepath. The value of CodeType picks a case, and the case fixes the
 * ZintNet symbology and sometimes the encoding mode. It then copies the layer's content, colours,
 * text settings, rotation and sizing onto the generator and reads per-symbology options from
 * ExtAttr, Version and ErrorLevel. Each case calls SetBarcodeProperties and only then SaveToEps,
 * and the SaveToEps result becomes the method's return value. Cases 90 and 91 also render into
 * barImgs, the default branch sets barImgs to null, and case 28 can rewrite the layer's own
 * Version and ErrorLevel.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;



using BarCode;
using System.Windows.Forms;

namespace BarCodePrint
{
    //条码图层
    public partial class BarCodeLayer : ImageLayerBase
    {
        /// <summary>
        /// Builds one rensarelbar generator for the layer's CodeType. It copies the layer's content,
        /// colours, text, size, rotation, module width and colour-mode settings onto the generator
        /// and writes the symbol as EPS to filepath. The return value is the string SaveToEps gives
        /// back. It stays empty when no EPS is written, which happens in the default branch.
        /// </summary>
        public String createEpsFile(string filepath)
        {
            // msg is the method's only result. Each case from 0 to 97 assigns it the string
            // returned by SaveToEps, so it is still empty only when CodeType falls through to the
            // default branch and no file is written.
            String msg = "";
            // CodeType is matched against the integers 0 to 97, and each of them has its own case.
            // Several values lead to the same symbology with different fixed settings. For
            // example, 0, 6 and 90 all pick EAN13, 4 and 91 pick ITF14, and 10 and 42 pick
            // Interleaved2of5. Any other value, such as -1 or 98, reaches default.
            switch (CodeType)
            {
                #region 一维条码
                // EAN-13 is the one case that assigns ElementXDimension both before the rotation
                // switch and after it. Both assignments compute the same product, so the module
                // width that reaches SetBarcodeProperties does not depend on which assignment
                // comes last.
                case 0://EAN-13
                    {
                        // Each case body sits in its own braces, which gives each one a separate
                        // scope. Without them, the repeated local name genebarCode would be
                        // declared twice in the one switch block and the method would not compile.
                        // A new generator is built on every call, so no setting from an earlier
                        // export carries into this one.
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.EAN13;
                        // Content goes to barcodeData exactly as stored on the layer. Only the
                        // DataBar cases, 55 to 61, rewrite the string first. Any check of length
                        // or allowed characters is left to the generator.
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        // Here isCYMK is copied before the text settings, while the other cases
                        // copy it after barHeight. In every case it is set before
                        // SetBarcodeProperties, which is the step the existing note says makes the
                        // parameters take effect.
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.TextVisible = IsShowText;
                        // The multiplier is CodeSize read as a percentage. The float cast makes
                        // the division fractional: CodeSize 150 gives 1.5, CodeSize 100 gives 1.0
                        // and CodeSize 0 gives 0.
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        // The module width is the layer's XDimension multiplied by
                        // PagerSetting.Scaling. For example, XDimension 0.25 with Scaling 4 gives
                        // 1.0, and a Scaling of 0 gives a width of 0.
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.supplementText = supplementText;//主码后追加 5 或 2 个数字，该参数选定
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // Rotat is mapped to degrees: 1 gives 90, 2 gives 180 and 3 gives 270. For
                        // 0, or any value outside 1 to 3, nothing assigns rotationAngle, so the
                        // fresh generator keeps whatever angle it starts with.
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        // This repeats the assignment made before the rotation switch with the
                        // same product, so the rotation step cannot leave a different module width
                        // in place.
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        // The bar height comes from the layer's attr object, cast to BarCodeAttr.
                        // If attr holds another type, the cast throws InvalidCastException; if
                        // attr is null, reading height throws NullReferenceException. Either way
                        // no EPS is written for this call.
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        // filepath is passed through unchanged. This method does not build it,
                        // check it or create any folder for it.
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // EAN-8 first gives barHeight the layer's Height. The value later taken from the
                // BarCodeAttr attr is the last one assigned before SetBarcodeProperties.
                case 1://EAN-8
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.EAN8;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        // This assignment of Height comes before the assignment of
                        // ((BarCodeAttr)attr).height further down. Because that one comes last,
                        // attr's height is what the EPS export uses.
                        genebarCode.barHeight = Height;
                        genebarCode.supplementText = supplementText;//主码后追加 5 或 2 个数字，该参数选定
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // The same 1/2/3 to 90/180/270 mapping is used in all the cases below.
                        // Each case keeps its own copy of this switch, so a change to the mapping
                        // has to be made in every one of them.
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        // EAN-8 sets the scaled module width only once, after rotation. Unlike
                        // EAN-13 it has no earlier assignment.
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // UPC-A follows the EAN-8 layout. supplementText is passed on, and Height is given
                // to barHeight first and then replaced by attr's height.
                case 2://UPC-A
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        // Only the symbology differs between this case and case 1, so any change
                        // to the shared settings has to be repeated in both.
                        genebarCode.symbolID = ZintNet.Symbology.UPCA;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.supplementText = supplementText;//主码后追加 5 或 2 个数字，该参数选定
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        // barHeight is taken from attr after the rotation switch, as in most
                        // cases. Only cases 90 and 91 keep the height set at the top of their
                        // blocks.
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // UPC-E uses the same settings as UPC-A and EAN-8, including supplementText and
                // the later barHeight taken from attr.
                case 3://UPC-E
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        // Setting up a different symbology is simply a matter of changing
                        // symbolID. The rest of the block is the same as the neighbouring retail
                        // cases.
                        genebarCode.symbolID = ZintNet.Symbology.UPCE;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.supplementText = supplementText;//主码后追加 5 或 2 个数字，该参数选定
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // ITF-14 is the one case in the linear group that copies iTF14BearerStyle onto the
                // generator. It passes no supplementText.
                case 4://ITF-14
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.ITF14;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        // This fixed height of 20 is followed by the assignment from attr below,
                        // so 20 is not the height used in the EPS output. Only case 91 keeps its
                        // 20.
                        genebarCode.barHeight = 20;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // The bearer style is copied exactly as stored in iTF14BearerStyle. Cases
                        // 4 and 91 are the only places in this method that read it.
                        genebarCode.itf14BearerStyle = iTF14BearerStyle;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // This case uses ZintNet.Symbology.ISBN. Content is passed unchanged, so any
                // conversion of the number is left to the generator.
                case 5://ISBN-10
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        // ISBN also accepts supplementText, like the EAN and UPC cases above it.
                        genebarCode.symbolID = ZintNet.Symbology.ISBN;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.supplementText = supplementText;//主码后追加 5 或 2 个数字，该参数选定
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // This case builds a plain EAN13 symbol from Content. The code adds no prefix, so
                // the layer's Content must already hold the full number.
                case 6://ISSN: EAN-13 with prefix 977
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        // The only thing that separates this case from case 0 is that case 0 sets
                        // ElementXDimension a second time. The symbology and all other settings
                        // match.
                        genebarCode.symbolID = ZintNet.Symbology.EAN13;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.supplementText = supplementText;//主码后追加 5 或 2 个数字，该参数选定
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // This case is Code128 with the encoding mode fixed to GS1. The layer's own
                // encodingMode field is ignored here, unlike in cases 12 to 14.
                case 7://GS1-128
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code128;
                        // The GS1 mode is set before barcodeData, matching the order used in the
                        // other GS1 cases.
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        Content = Content;
                        // Unlike the DataBar cases 55 to 61, Content is passed without turning
                        // round brackets into square ones, so it must already be in a form the GS1
                        // Code128 encoder accepts.
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        // There is no barHeight assignment before this point in the GS1-128 case,
                        // so the height taken from attr is the only one this generator receives.
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                #endregion
                #region 二维条码
                // This case is DataMatrix with GS1 fixed as the encoding mode. It sets no
                // dataMatrixSize, shape or dot/colour style, unlike cases 20, 85 and 95.
                case 8://Data Matrix
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DataMatrix;
                        // The GS1 mode is fixed here. Case 20 sends the layer's encodingMode
                        // instead, and case 85 sends Standard.
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        // This Height value is followed by attr's height at the end of the block,
                        // which is the last one assigned before the settings are applied.
                        genebarCode.barHeight = Height;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Code 93 turns the optional check digit on when ExtAttr[2] is above zero. It has
                // no check digit type to pick, unlike the 2-of-5 cases.
                case 9://Code93
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code93;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // The flag is read as ExtAttr[2] > 0. With 1 or 2 both check digit
                        // settings are true. With 0, or a negative number, both are false, so
                        // whether the digit is used and whether it is shown are never set apart.
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                        }
                        else
                        {
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }


                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // Interleaved 2 of 5 uses ExtAttr[2] to switch on the check digit and ExtAttr[1]
                // to pick its type. Case 42 sets up the same symbology in the same way, apart from
                // a multiplier that is assigned again.
                case 10://Interleaved 2 of 5 (ITF)
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Interleaved2of5;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // ExtAttr must have at least three elements for this read. An index past
                        // its end throws, and SaveToEps is not reached.
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                            // ExtAttr[1] is read only when the check digit is on. A value of 0
                            // picks USS, and any other value, such as 1, 2 or -1, picks OPCC.
                            if (ExtAttr[1] == 0)
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                            }
                            else
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                            }
                        }
                        else
                        {
                            // When the check digit is off, i2Of5CheckDigitType is left unassigned,
                            // so the ExtAttr[1] value has no effect on the output.
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // Code 39 uses the same ExtAttr[2] rule as Code 93: a value above zero turns on
                // both the optional digit and its display.
                case 11://Code 39
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        // Case 92 uses this same symbology with HIBC encoding, and case 53 uses
                        // the extended variant. This case leaves encodingMode at the generator's
                        // starting value.
                        genebarCode.symbolID = ZintNet.Symbology.Code39;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                        }
                        else
                        {
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Cases 12, 13 and 14 all build Code128 with the layer's own encodingMode. The
                // settings of 12 and 13 are the same line for line.
                case 12:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code128;
                        // The layer's encodingMode field is copied unchanged, so these cases
                        // follow whatever mode the layer holds. The GS1, HIBC and Standard cases
                        // fix the mode instead.
                        genebarCode.encodingMode = encodingMode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // This case matches case 12 in every setting. It uses Code128 with the layer's
                // encodingMode and the text settings.
                case 13://Code 128
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code128;
                        genebarCode.encodingMode = encodingMode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Case 14 is also Code128 with the layer's encodingMode. It assigns
                // multiplierValue twice.
                case 14://Code 128 + ASCII
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code128;
                        genebarCode.encodingMode = encodingMode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        // The last value given to multiplierValue before SetBarcodeProperties is
                        // CodeSize / 100. For example, CodeSize 300 gives 3.0, which matches the
                        // constant above only at that size.
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // KixCode has no barHeight assignment before the one from attr, and it uses the
                // text settings.
                case 15:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.KixCode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 5;//放大倍数
                        // After the constant 5, the multiplier is given CodeSize / 100 as well.
                        // CodeSize 500 is the value at which the two agree.
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // QR Code uses the layer's encodingMode, Version and ErrorLevel. It also takes the
                // dot/colour style from ExtAttr[4] and an image with a threshold from ExtAttr[5].
                // Cases 84 and 87 build the same set of options with the mode fixed to Standard or
                // GS1.
                case 16://QR Code
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.QRCode;
                        // The encoding mode comes from the layer here. Case 23 fixes GS1 and case
                        // 78 fixes HIBC for the same symbology.
                        genebarCode.encodingMode = encodingMode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        // CodeSize sets the final multiplier. For example, CodeSize 1500 would
                        // give 15.0, the same as the constant assigned just before it.
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // Version is copied without a range check. Grid Matrix, case 28, is the
                        // only case that changes -1 to 0 before use, and it is not shown doing so
                        // here.
                        genebarCode.qrVersion = Version;
                        // ErrorLevel is cast straight to ZintNet.QRCodeEccLevel. A C# enum cast
                        // accepts any integer, so an out-of-range value reaches the generator as
                        // an undefined enum member rather than failing at this line.
                        genebarCode.qrErrorLevel = (ZintNet.QRCodeEccLevel)ErrorLevel;
                        // This first module width is unscaled. The assignment after the rotation
                        // switch multiplies it by PagerSetting.Scaling, so with XDimension 0.5 and
                        // Scaling 2 the value goes from 0.5 here to 1.0 there.
                        genebarCode.ElementXDimension = XDimension;

                        // ExtAttr[4] selects the module style. 0 turns dots and colours off, 1
                        // gives dots, 2 gives dots and isRecents, 3 gives dots and colours, 4
                        // gives all three, and 5 gives colours without dots. Any other value
                        // leaves the three flags as the generator set them.
                        switch (ExtAttr[4])
                        {
                            // Style 0 clears isDots and isColors but does not assign isRecents, so
                            // that flag keeps the generator's starting value.
                            case 0:
                                genebarCode.isDots = false;
                                genebarCode.isColors = false;
                                break;
                            case 1:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = false;
                                break;
                            case 2:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = false;
                                break;
                            case 3:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = true;
                                break;
                            case 4:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = true;
                                break;
                            // Style 5 turns on colours alone and, like style 0, leaves isRecents
                            // unassigned.
                            case 5:
                                genebarCode.isDots = false;
                                genebarCode.isColors = true;
                                break;
                            default:
                                break;
                        }
                        

                        // The layer's image field is handed to the generator as it is. Only the QR
                        // cases 16, 84 and 87 pass an image.
                        genebarCode.image = image;
                        // The threshold is ExtAttr[5], so this case needs at least six elements in
                        // ExtAttr, which is the highest index read anywhere in this method.
                        genebarCode.threshold = ExtAttr[5];

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        // The scaled module width is the last one assigned before
                        // SetBarcodeProperties, so the unscaled value set earlier does not reach
                        // the EPS output.
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // Aztec Code takes its version from ExtAttr[3] instead of the layer's Version
                // field. Cases 51, 81, 82, 83 and 89 use Version.
                case 17://Aztec Code
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Aztec;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // ExtAttr[3] is copied straight to aztecVersion, so ExtAttr must have at
                        // least four elements for this case.
                        genebarCode.aztecVersion = ExtAttr[3];
                        // The error level is copied as a plain integer, with no cast to a ZintNet
                        // enum as in the QR cases.
                        genebarCode.aztecErrorLevel = ErrorLevel;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Codabar assigns no barHeight before the assignment from attr and carries no
                // check digit option.
                case 18://Codabar
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Codabar;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        // The constant 3 is followed by CodeSize / 100. For example, CodeSize 120
                        // leaves 1.2 as the multiplier.
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // ZintNet.Symbology.RoyalMail is set up with the common text and colour settings
                // only. It has no symbology-specific options here.
                case 19:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        // The constant multiplier 5 in this case is followed by CodeSize / 100, as
                        // in case 15.
                        genebarCode.symbolID = ZintNet.Symbology.RoyalMail;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 5;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // This Data Matrix case uses the layer's encodingMode. It takes its size from
                // ExtAttr[3], its shape from ExtAttr[0] and its module style from ExtAttr[4].
                case 20://Data Matrix
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DataMatrix;
                        // The mode comes from the layer. Cases 8 and 88 fix GS1, 79 fixes HIBC,
                        // and 85 and 95 fix Standard for the same symbology.
                        genebarCode.encodingMode = encodingMode;

                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // ExtAttr[3] is cast to ZintNet.DataMatrixSize without a range check. An
                        // undefined number is passed through as an undefined enum member.
                        genebarCode.dataMatrixSize = ((ZintNet.DataMatrixSize)ExtAttr[3]);
                        // A shape flag of 0 sets DataMatrixSquare. Any other value, such as 1 or
                        // -1, sets DataMatrixRectExtn instead. The flag not chosen is never
                        // assigned, so it keeps the generator's starting value.
                        if (ExtAttr[0]==0)
                        {
                            genebarCode.DataMatrixSquare = true;
                        }
                        else {
                            genebarCode.DataMatrixRectExtn = true;
                        }

                        // The same six-way style table as the QR case is used here. Data Matrix
                        // passes no image or threshold, so ExtAttr[5] is not read.
                        switch (ExtAttr[4])
                        {
                            case 0:
                                genebarCode.isDots = false;
                                genebarCode.isColors = false;
                                break;
                            case 1:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = false;
                                break;
                            case 2:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = false;
                                break;
                            case 3:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = true;
                                break;
                            case 4:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = true;
                                break;
                            case 5:
                                genebarCode.isDots = false;
                                genebarCode.isColors = true;
                                break;
                            default:
                                break;
                        }

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        // The scaled module width set here is the only ElementXDimension
                        // assignment in this case.
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // PDF417 reads its column count from ExtAttr[0] and its row height from
                // ExtAttr[1]. The cases for MicroPDF417 (68), PDF417Truncated (71) and the HIBC
                // MicroPDF417 (93) read the same two slots.
                case 21://PDF-417
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.PDF417;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // ExtAttr[0] is copied straight to PDF417Columns. Checking the range, and
                        // deciding what 0 means, is left to the generator.
                        genebarCode.PDF417Columns = ExtAttr[0];
                        // The row height is taken from ExtAttr[1], which other cases use as a
                        // check digit type or a module style.
                        genebarCode.PDF417RowHeight = ExtAttr[1];
                        // pdfErrorLevel takes the layer's ErrorLevel as a plain integer.
                        genebarCode.pdfErrorLevel = ErrorLevel;
                        // This unscaled width is followed by the scaled one below, so for
                        // XDimension 0.3 and Scaling 2 the last value given to ElementXDimension
                        // is 0.6.
                        genebarCode.ElementXDimension = XDimension;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Han Xin uses the layer's encodingMode, Version and ErrorLevel. It reads its
                // dot/colour style from ExtAttr[1], not ExtAttr[4].
                case 22://Han Xin Code
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.HanXin;
                        // The layer's encodingMode is passed on. It is the only per-layer mode
                        // setting among the cases from 22 to 29.
                        genebarCode.encodingMode = encodingMode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // Version and ErrorLevel are copied without the -1 to 0 change that case
                        // 28 makes.
                        genebarCode.hanXinVersion = Version;
                        genebarCode.hanXinErrorLevel = ErrorLevel;

                        // This is the same style table as the QR and Data Matrix cases, but keyed
                        // on ExtAttr[1]. A layer moved between Han Xin and QR therefore keeps its
                        // style only if both slots hold the same value.
                        switch (ExtAttr[1])
                        {
                            case 0:
                                genebarCode.isDots = false;
                                genebarCode.isColors = false;
                                break;
                            case 1:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = false;
                                break;
                            case 2:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = false;
                                break;
                            case 3:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = true;
                                break;
                            case 4:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = true;
                                break;
                            case 5:
                                genebarCode.isDots = false;
                                genebarCode.isColors = true;
                                break;
                            default:
                                break;
                        }

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);

                    }
                    break;
                // GS1 QR Code fixes the GS1 mode and copies Version and ErrorLevel. It sets no dot
                // style and no image, unlike cases 16, 84 and 87.
                case 23://GS1 QR Code
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.QRCode;
                        // The GS1 mode is fixed regardless of the layer's encodingMode field.
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.qrVersion = Version;
                        // The error level cast is the same as in the other QR cases, so any
                        // integer is accepted at this line.
                        genebarCode.qrErrorLevel = (ZintNet.QRCodeEccLevel)ErrorLevel;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Code 16K sets no text position, alignment or font. Its text settings are limited
                // to TextVisible and the colours.
                case 24://Code 16K
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code16K;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        // Height goes in first, and attr's height is assigned after the rotation
                        // switch.
                        genebarCode.barHeight = Height;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;

                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Code 49 copies the text position, alignment and font as well as the shared
                // colour settings.
                case 25://Code 49
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code49;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // ZintNet.Symbology.CodeOne gets the common settings and Height, which the height
                // from attr replaces as the last assignment.
                case 26://Code One
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.CodeOne;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // DotCode reads its column count from ExtAttr[0], so that slot must be present.
                case 27://DotCode
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DotCode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // ExtAttr[0] is copied to DotCodeColumns with no check. Any limit on it is
                        // applied by the generator.
                        genebarCode.DotCodeColumns = ExtAttr[0];
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Grid Matrix is the only case that changes layer fields. A Version or ErrorLevel
                // of -1 is rewritten to 0 on the layer itself before it is copied.
                case 28://Grid Matrix
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.GridMatrix;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // Version -1 becomes 0 in the layer's own field, so after this export the
                        // layer reports 0 rather than -1. Any value other than -1, including -2,
                        // is passed on unchanged.
                        if (Version == -1)
                        {
                            Version = 0;
                        }
                        genebarCode.gridMatrixVersion = Version;

                        // ErrorLevel -1 is set to 0 in the same way and stays 0 on the layer after
                        // the call. Other values go through as they are.
                        if (ErrorLevel == -1)
                        {
                            ErrorLevel = 0;
                        }
                        genebarCode.gridMatrixErrorLevel = ErrorLevel;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // MaxiCode reads its mode number from ExtAttr[0] into maxicodeMod. It sets no text
                // position or font.
                case 29://MaxiCode
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.MaxiCode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // ExtAttr[0] is copied to maxicodeMod as an integer without a range check
                        // here.
                        genebarCode.maxicodeMod = ExtAttr[0];
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                #endregion
                #region Postal symbols
                // This is Code128 with the GS1 mode fixed, which gives the same settings as cases
                // 7 and 86, apart from a constant multiplier that is assigned and then given
                // CodeSize / 100.
                case 30:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code128;
                        // GS1 is fixed, so the layer's encodingMode has no effect in this case.
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Telepen gets the common text and colour settings, with no options of its own.
                case 31://Telepen Alpha
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Telepen;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // TelepenNumeric differs from case 31 only in symbolID, so Content is passed on
                // without being filtered to digits.
                case 32://Telepen Numeric
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.TelepenNumeric;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // EAN14 is given a fixed GS1 encoding mode in addition to the symbology, unlike
                // the EAN13 and EAN8 cases.
                case 33://EAN-14
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.EAN14;
                        // This is the one case in the middle group that combines a retail
                        // symbology with a fixed GS1 mode.
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // UKPlessey has no check digit options set here. It gets only the shared settings.
                case 34:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.UKPlessey;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }

                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // VINCode passes Content unchanged. Checking length and allowed characters is left
                // to the generator.
                case 35://VIN
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.VINCode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Pharmacode assigns Height first and then the height from attr, so attr's height
                // is the one used.
                case 36://Pharmacode One-Track
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Pharmacode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Pharmacode2Track matches case 36 in every setting except the symbology.
                case 37://Pharmacode Two-Track
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Pharmacode2Track;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Codablock F reads its columns from ExtAttr[1] and its rows from ExtAttr[2].
                case 38://Codablock F
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.CodablockF;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // The columns come from ExtAttr[1] and the rows from ExtAttr[2]. These are
                        // the slots that 2-of-5 cases use for check digit type and check digit
                        // switch, so one ExtAttr array means different things depending on
                        // CodeType.
                        genebarCode.CodablockFColumns = ExtAttr[1];
                        genebarCode.CodablockFRows = ExtAttr[2];
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Code 11 is the only check-digit-capable linear case here that never reads
                // ExtAttr. No optional check digit settings are assigned.
                case 39://Code 11
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code11;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        // Only the CodeSize-based multiplier is assigned here, with no constant
                        // before it.
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // DataLogic2of5 uses the same ExtAttr[2] switch and ExtAttr[1] type choice as
                // Interleaved 2 of 5.
                case 40:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DataLogic2of5;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                            // With ExtAttr[2] above zero, ExtAttr[1] equal to 0 picks USS and
                            // every other value picks OPCC.
                            if (ExtAttr[1] == 0)
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                            }
                            else
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                            }
                        }
                        else
                        {
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // IATA2of5 shares the 2-of-5 check digit logic, with ExtAttr[2] as the switch and
                // ExtAttr[1] as the type.
                case 41:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.IATA2of5;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // If ExtAttr[2] is 0, both check digit flags are false and ExtAttr[1] is
                        // not read.
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                            if (ExtAttr[1] == 0)
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                            }
                            else
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                            }
                        }
                        else
                        {
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // This case and case 10 set up the same symbology with the same check digit
                // handling. The only difference is a constant 3 assigned to multiplierValue before
                // the CodeSize-based value.
                case 42://Interleaved 2 of 5
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Interleaved2of5;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // The check digit rule matches case 10: ExtAttr[2] above zero turns the
                        // digit on, and ExtAttr[1] picks USS for 0 and OPCC otherwise.
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                            if (ExtAttr[1] == 0)
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                            }
                            else
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                            }
                        }
                        else
                        {
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Matrix2of5 also goes through the 2-of-5 check digit block, so ExtAttr[1] and
                // ExtAttr[2] carry the same meaning here.
                case 43://Matrix 2 of 5
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Matrix2of5;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // For example, ExtAttr[2] = 1 with ExtAttr[1] = 0 gives USS, and
                        // ExtAttr[2] = 1 with ExtAttr[1] = 1 gives OPCC.
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                            if (ExtAttr[1] == 0)
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                            }
                            else
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                            }
                        }
                        else
                        {
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // Standard2of5 is the last of the 2-of-5 group and uses the same check digit
                // handling.
                case 44://Standard 2 of 5
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Standard2of5;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // A negative ExtAttr[2] counts as off, because only values strictly above
                        // zero turn the digit on.
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                            if (ExtAttr[1] == 0)
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                            }
                            else
                            {
                                genebarCode.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                            }
                        }
                        else
                        {
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // LOGMARS turns the check digit on from ExtAttr[2] but sets no check digit type,
                // like the Code 39 cases.
                case 45://LOGMARS
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.LOGMARS;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // Both flags follow ExtAttr[2] together. There is no setting here that
                        // uses a check digit without showing it.
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                        }
                        else
                        {
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // ChannelCode gives multiplierValue three values in a row.
                case 46:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.ChannelCode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 5;
                        genebarCode.multiplierValue = 3;//放大倍数
                        // The last value assigned is CodeSize / 100. For example, CodeSize 250
                        // gives 2.5, whatever the constants 5 and 3 before it.
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // ZintNet.Symbology.AusPostRedirect is one of four related cases (47 to 50) that
                // differ only in symbolID.
                case 47://AusPost 4 State Customer Code
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.AusPostRedirect;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // This case uses AusPostReplyPaid, and all its other settings match case 47.
                case 48://AusPost 4 State Customer Code
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.AusPostReplyPaid;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // This case uses AusPostRouting, with the same settings as cases 47 and 48.
                case 49://AusPost 4 State Customer Code
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.AusPostRouting;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // This case uses AusPostStandard, the last of the four, with the same settings.
                case 50://AusPost 4 State Customer Code
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.AusPostStandard;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Aztec Runes takes its version from the layer's Version field, unlike case 17,
                // which reads ExtAttr[3].
                case 51://Aztec Runes
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.AztecRunes;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // The error level is assigned before the version here, the reverse of the
                        // order in case 17. Both are set before SetBarcodeProperties.
                        genebarCode.aztecErrorLevel = ErrorLevel;
                        genebarCode.aztecVersion = Version;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Code32 sets no check digit options and reads nothing from ExtAttr.
                case 52://Code 32
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code32;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Code39Extended uses the same ExtAttr[2] check digit switch as Code 39 and
                // LOGMARS.
                case 53://Code 39 Extended
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code39Extended;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // ExtAttr[2] above zero turns on both the optional digit and its display.
                        // Zero or a negative value turns both off.
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                        }
                        else
                        {
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Daft Code assigns Height before attr's height and copies the text settings.
                case 54://Daft Code
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DaftCode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // The DataBar cases from 55 to 61 all fix GS1 mode, rewrite round brackets in
                // Content to square ones, and set the segment count from ExtAttr[0] + 1.
                case 55://GS1 DataBar Expanded
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DatabarExpanded;
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        // Only the copy sent to the generator is rewritten, and the layer's
                        // Content keeps its round brackets. For example, "(01)12345" is sent as
                        // "[01]12345".
                        genebarCode.barcodeData = Content.Replace('(','[').Replace(')',']');
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // The segment count is ExtAttr[0] + 1, so a stored 0 gives 1 segment and a
                        // stored 3 gives 4.
                        genebarCode.DatabarExpandedSegments = ExtAttr[0] + 1;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }

                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // DatabarExpandedStacked has the same bracket rewrite and segment rule as case 55.
                // Only the symbology differs.
                case 56:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DatabarExpandedStacked;
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        // Each round bracket becomes a square one, so "(10)ABC(21)9" is sent as
                        // "[10]ABC[21]9".
                        genebarCode.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // The same ExtAttr[0] + 1 rule applies, so a stored value of -1 would give
                        // 0 segments.
                        genebarCode.DatabarExpandedSegments = ExtAttr[0] + 1;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // DatabarLimited also gets a segment count, computed the same way as for the
                // expanded variants.
                case 57://GS1 DataBar Limited
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DatabarLimited;
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        // The bracket rewrite is the same in every DataBar case. A change to it
                        // has to be made in all seven cases.
                        genebarCode.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // This case also assigns the segment count, using the same ExtAttr[0] + 1
                        // formula.
                        genebarCode.DatabarExpandedSegments = ExtAttr[0] + 1;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // DatabarOmni uses the same GS1 mode and bracket rewrite as the other DataBar
                // cases.
                case 58://GS1 DataBar Omnidirectional
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DatabarOmni;
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // With ExtAttr[0] = 1, this line sends 2 as the segment count.
                        genebarCode.DatabarExpandedSegments = ExtAttr[0] + 1;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // DatabarOmniStacked also assigns Height first. In this group only it and case 60
                // do that, and attr's height comes last in both.
                case 59://GS1 DataBar Omnidirectional Stacked
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DatabarOmniStacked;
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        // Height goes in here, and attr's height is assigned after the rotation
                        // switch.
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        genebarCode.DatabarExpandedSegments = ExtAttr[0] + 1;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);

                    }
                    break;
                // DatabarStacked matches case 59 except for the symbology, including the early
                // Height assignment.
                case 60://GS1 DataBar Stacked
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DatabarStacked;
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // The segment count is again ExtAttr[0] + 1, so this case reads at least
                        // the first element of ExtAttr.
                        genebarCode.DatabarExpandedSegments = ExtAttr[0] + 1;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // DatabarTruncated is the last DataBar case, with GS1 mode, bracket rewrite and
                // segment count as in the others.
                case 61://GS1 DataBar Truncated
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DatabarTruncated;
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // ExtAttr[0] = 0 gives a single segment here as well.
                        genebarCode.DatabarExpandedSegments = ExtAttr[0] + 1;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // ZintNet.Symbology.DeutschePostIdentCode gets only the shared colour, text and
                // sizing settings.
                case 62://Deutsche Post Identcode
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DeutschePostIdentCode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // The symbology here is spelled DeutshePostLeitCode, exactly as the ZintNet enum
                // member is named in this code.
                case 63://Deutsche Post Leitcode
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DeutshePostLeitCode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // FIM assigns Height before attr's height and copies the text settings. No options
                // are read from ExtAttr.
                case 64://FIM
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.FIM;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Flattermarken uses the shared settings with an early Height that attr's height
                // follows.
                case 65://Flattermarken
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Flattermarken;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // JapanPost gets only the shared settings. Content is passed as it is.
                case 66://Japan Post
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.JapanPost;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // KoreaPost uses the constant 3 and then CodeSize / 100 for the multiplier, with
                // no options of its own.
                case 67://Korea Post
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.KoreaPost;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // MicroPDF417 reads columns, row height and error level in the same way as PDF417
                // in case 21.
                case 68://MicroPDF417
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.MicroPDF417;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // Columns come from ExtAttr[0] and row height from ExtAttr[1], as in case
                        // 21.
                        genebarCode.PDF417Columns = ExtAttr[0];
                        genebarCode.PDF417RowHeight = ExtAttr[1];
                        genebarCode.pdfErrorLevel = ErrorLevel;
                        // The unscaled width here is followed by the scaled width after rotation.
                        // For example, XDimension 0.4 with Scaling 1.5 ends at 0.6.
                        genebarCode.ElementXDimension = XDimension;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // MicroQRCode copies the layer's Version and ErrorLevel in the same way as the
                // full QR cases, but sets no style or image.
                case 69://MicroQRCode
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.MicroQRCode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // Version is copied to qrVersion without a check that it fits the smaller
                        // symbol; that is left to the generator.
                        genebarCode.qrVersion = Version;
                        // ErrorLevel goes through the same QRCodeEccLevel cast used for full QR,
                        // so the same integer maps to the same enum member.
                        genebarCode.qrErrorLevel = (ZintNet.QRCodeEccLevel)ErrorLevel;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // MSIPlessey has no check digit options set here, unlike the 2-of-5 and Code 39
                // groups.
                case 70://MSI Plessey
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.MSIPlessey;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // PDF417Truncated reads columns, row height and error level from the same sources
                // as case 21.
                case 71://Macro PDF417
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.PDF417Truncated;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // ExtAttr[0] is the column count and ExtAttr[1] the row height, matching
                        // the other PDF417 cases.
                        genebarCode.PDF417Columns = ExtAttr[0];
                        genebarCode.PDF417RowHeight = ExtAttr[1];
                        genebarCode.pdfErrorLevel = ErrorLevel;
                        genebarCode.ElementXDimension = XDimension;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);

                    }
                    break;
                // ZintNet.Symbology.Planet gets only the shared settings.
                case 72:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Planet;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // ZintNet.Symbology.PostNet gets only the shared settings, in the same layout as
                // case 72.
                case 73:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.PostNet;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // RectangularMicroQRCode copies Version and ErrorLevel like the other QR variants.
                // No style or image is passed.
                case 74:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.RectangularMicroQRCode;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // Version is passed unchanged, so whether a value fits this rectangular
                        // variant is left to the generator.
                        genebarCode.qrVersion = Version;
                        genebarCode.qrErrorLevel = (ZintNet.QRCodeEccLevel)ErrorLevel;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // ZintNet.Symbology.RoyalMailMailmark is set up with the shared settings only.
                case 75:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.RoyalMailMailmark;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // UPNQR copies Version and ErrorLevel and assigns Height first, like the QR cases,
                // without a style or image.
                case 76://UPNQR
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.UPNQR;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // The same Version field feeds QR, MicroQR, UPNQR and Han Xin, so its
                        // meaning depends on CodeType.
                        genebarCode.qrVersion = Version;
                        genebarCode.qrErrorLevel = (ZintNet.QRCodeEccLevel)ErrorLevel;
                       
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // ZintNet.Symbology.USPS gets the shared settings and a constant multiplier that
                // CodeSize / 100 follows.
                case 77://USPS Sack Label
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.USPS;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                #endregion
                #region GS1
                // QR Code with a fixed HIBC encoding mode. It copies Version and ErrorLevel but no
                // style or image.
                case 78:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.QRCode;
                        // HIBC is fixed here regardless of the layer's encodingMode. Cases 79, 80,
                        // 81, 92 and 93 do the same for their symbologies.
                        genebarCode.encodingMode = ZintNet.EncodingMode.HIBC;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.qrVersion = Version;
                        // The same QRCodeEccLevel cast as in the other QR cases, so any integer
                        // passes this line.
                        genebarCode.qrErrorLevel = (ZintNet.QRCodeEccLevel)ErrorLevel;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Data Matrix with HIBC. It sets no size, shape or style, so those keep the
                // generator's starting values.
                case 79:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DataMatrix;
                        // The HIBC mode is fixed, so the layer's encodingMode does not reach this
                        // case.
                        genebarCode.encodingMode = ZintNet.EncodingMode.HIBC;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Code128 with HIBC, using the text settings and a multiplier from CodeSize.
                case 80:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code128;
                        // HIBC mode here, where cases 12 to 14 use the layer's mode and cases 7,
                        // 30 and 86 use GS1.
                        genebarCode.encodingMode = ZintNet.EncodingMode.HIBC;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Aztec with HIBC. It takes the version from Version and the error level from
                // ErrorLevel.
                case 81:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Aztec;
                        genebarCode.encodingMode = ZintNet.EncodingMode.HIBC;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // Version is used here, not ExtAttr[3], so this case and case 17 read
                        // different places for the same setting.
                        genebarCode.aztecVersion = Version;
                        genebarCode.aztecErrorLevel = ErrorLevel;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Aztec with GS1 mode. Its settings match case 89.
                case 82:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Aztec;
                        // The GS1 mode is fixed regardless of the layer's encodingMode.
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.aztecVersion = Version;
                        genebarCode.aztecErrorLevel = ErrorLevel;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Aztec with the Standard encoding mode fixed, and the rest set as in cases 81 and
                // 82.
                case 83:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Aztec;
                        // Standard is set explicitly here. Case 17 leaves encodingMode unassigned.
                        genebarCode.encodingMode = ZintNet.EncodingMode.Standard;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.aztecVersion = Version;
                        genebarCode.aztecErrorLevel = ErrorLevel;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // QR Code with Standard mode. It has the same style table, image and threshold as
                // case 16, but the mode does not come from the layer.
                case 84:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.QRCode;
                        // Fixing Standard mode is the only setting where this case differs from
                        // case 16.
                        genebarCode.encodingMode = ZintNet.EncodingMode.Standard;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.qrVersion = Version;
                        genebarCode.qrErrorLevel = (ZintNet.QRCodeEccLevel)ErrorLevel;
                        // This unscaled module width is followed by the scaled value after
                        // rotation, as in case 16.
                        genebarCode.ElementXDimension = XDimension;

                        // ExtAttr[4] picks the style from the same six-value table. Values outside
                        // 0 to 5 leave isDots, isRecents and isColors unassigned.
                        switch (ExtAttr[4])
                        {
                            case 0:
                                genebarCode.isDots = false;
                                genebarCode.isColors = false;
                                break;
                            case 1:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = false;
                                break;
                            case 2:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = false;
                                break;
                            case 3:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = true;
                                break;
                            case 4:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = true;
                                break;
                            case 5:
                                genebarCode.isDots = false;
                                genebarCode.isColors = true;
                                break;
                            default:
                                break;
                        }

                        // The image and threshold are passed as in case 16, so ExtAttr must have
                        // at least six elements here too.
                        genebarCode.image = image;
                        genebarCode.threshold = ExtAttr[5];

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        // The scaled width is the final ElementXDimension value, replacing the
                        // unscaled value assigned above.
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Data Matrix with Standard mode, and size, shape and style handled as in case 20.
                case 85:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DataMatrix;
                        // Standard is fixed in place of the layer's encodingMode that case 20
                        // uses.
                        genebarCode.encodingMode = ZintNet.EncodingMode.Standard;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // The size cast from ExtAttr[3] is the same as in case 20 and accepts any
                        // integer.
                        genebarCode.dataMatrixSize = ((ZintNet.DataMatrixSize)ExtAttr[3]);
                        // 0 selects square and any other value selects the rectangular extension,
                        // with the other flag left unassigned.
                        if (ExtAttr[0] == 0)
                        {
                            genebarCode.DataMatrixSquare = true;
                        }
                        else
                        {
                            genebarCode.DataMatrixRectExtn = true;
                        }

                        // The same six-way style table, keyed on ExtAttr[4].
                        switch (ExtAttr[4])
                        {
                            case 0:
                                genebarCode.isDots = false;
                                genebarCode.isColors = false;
                                break;
                            case 1:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = false;
                                break;
                            case 2:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = false;
                                break;
                            case 3:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = true;
                                break;
                            case 4:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = true;
                                break;
                            case 5:
                                genebarCode.isDots = false;
                                genebarCode.isColors = true;
                                break;
                            default:
                                break;
                        }

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Code128 with GS1 fixed, which gives the same settings as cases 7 and 30.
                case 86:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code128;
                        // GS1 is fixed here, so the layer's encodingMode is not used.
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 3;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // QR Code with GS1 mode, plus the style table, image and threshold. This differs
                // from case 23, which has no style or image.
                case 87:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.QRCode;
                        // This case and case 23 use the same symbology and mode. Only this one
                        // reads ExtAttr[4] and ExtAttr[5].
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.qrVersion = Version;
                        genebarCode.qrErrorLevel = (ZintNet.QRCodeEccLevel)ErrorLevel;
                        // As in case 16, this unscaled width is followed by the scaled value after
                        // rotation.
                        genebarCode.ElementXDimension = XDimension;

                        // The style table is the same as in cases 16 and 84, so a given ExtAttr[4]
                        // gives the same flags in each.
                        switch (ExtAttr[4])
                        {
                            case 0:
                                genebarCode.isDots = false;
                                genebarCode.isColors = false;
                                break;
                            case 1:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = false;
                                break;
                            case 2:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = false;
                                break;
                            case 3:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = true;
                                break;
                            case 4:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = true;
                                break;
                            case 5:
                                genebarCode.isDots = false;
                                genebarCode.isColors = true;
                                break;
                            default:
                                break;
                        }

                        // The image and threshold come from the same fields as in cases 16 and 84.
                        genebarCode.image = image;
                        genebarCode.threshold = ExtAttr[5];

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Data Matrix with GS1 mode and no size, shape or style. Its settings match case
                // 8.
                case 88:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DataMatrix;
                        // GS1 is fixed here as in case 8, so the two cases give the same output
                        // for the same layer.
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // Aztec with GS1 mode, the same settings as case 82.
                case 89:
                    {
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Aztec;
                        // The mode is fixed to GS1, and the version and error level come from the
                        // layer's Version and ErrorLevel.
                        genebarCode.encodingMode = ZintNet.EncodingMode.GS1;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        genebarCode.aztecVersion = Version;
                        genebarCode.aztecErrorLevel = ErrorLevel;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // CodeType 90 writes an EAN-13 EPS and also renders the marked-up image into
                // barImgs.
                case 90:
                    {
                        // Here the multiplier is the constant 12, with no CodeSize-based
                        // assignment. CodeSize is used only in the MarkerUp call after the EPS is
                        // written.
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.EAN13;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        // 12 is the last value given to multiplierValue in this case, so the EPS
                        // size does not follow CodeSize here.
                        genebarCode.multiplierValue = 12;//放大倍数
                        // Height is the final bar height here because this case never assigns
                        // attr's height, and it does not cast attr at all.
                        genebarCode.barHeight = Height;
                        // supplementText is passed on as in the other EAN13 cases.
                        genebarCode.supplementText = supplementText;//主码后追加 5 或 2 个数字，该参数选定
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        // No ElementXDimension is assigned in this case, so neither XDimension nor
                        // PagerSetting.Scaling affects the result.
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        // SaveToEps runs before createBar, so the file is written even if the
                        // rendering that follows throws.
                        msg = genebarCode.SaveToEps(filepath);
                        // createBar is called on the same generator after SaveToEps, so the image
                        // is built from the same settings as the EPS.
                        barImgs = genebarCode.createBar();
                        // The rendered image is replaced by the result of MarkerUp, called with
                        // 100 and CodeSize. For example, CodeSize 150 passes 100 and 150.
                        barImgs = MarkerUp(barImgs, 100, CodeSize);
                    }
                    break;
                // CodeType 91 writes ITF-14 with a fixed multiplier of 2 and also renders it into
                // barImgs.
                case 91:
                    {
                        // ITF-14 with the constant multiplier 2 and a fixed bar height of 20.
                        // Neither CodeSize nor attr affects this case.
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.ITF14;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        // 2 is the only multiplier this case assigns, so CodeSize has no effect on
                        // size here.
                        genebarCode.multiplierValue = 2;//放大倍数
                        // The height 20 is never followed by attr's height in this case, so 20
                        // reaches SetBarcodeProperties.
                        genebarCode.barHeight = 20;
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // The bearer style is copied as in case 4.
                        genebarCode.itf14BearerStyle = iTF14BearerStyle;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        // No ElementXDimension is assigned, so XDimension and PagerSetting.Scaling
                        // are not used in this case.
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg = genebarCode.SaveToEps(filepath);
                        // barImgs gets the rendered image directly. Unlike case 90, no MarkerUp
                        // step follows.
                        barImgs = genebarCode.createBar();
                    }
                    break;
                case 92:
                    {
                        // Code 39 with HIBC. It uses the ExtAttr[2] check digit switch and only
                        // the CodeSize-based multiplier.
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code39;
                        // HIBC is fixed, unlike case 11, which leaves encodingMode unassigned.
                        genebarCode.encodingMode = ZintNet.EncodingMode.HIBC;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        // ExtAttr[2] above zero turns on both check digit flags, as in case 11.
                        if (ExtAttr[2] > 0)
                        {
                            genebarCode.OptionalCheckDigit = true;
                            genebarCode.ShowCheckDigit = true;
                        }
                        else
                        {
                            genebarCode.OptionalCheckDigit = false;
                            genebarCode.ShowCheckDigit = false;
                        }
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                case 93:
                    {
                        // MicroPDF417 with HIBC. Columns, row height and error level are read as
                        // in case 68.
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.MicroPDF417;
                        // HIBC is the only setting that differs from case 68.
                        genebarCode.encodingMode = ZintNet.EncodingMode.HIBC;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // ExtAttr[0] and ExtAttr[1] carry the column count and row height, as in
                        // the other PDF417 cases.
                        genebarCode.PDF417Columns = ExtAttr[0];
                        genebarCode.PDF417RowHeight = ExtAttr[1];
                        genebarCode.pdfErrorLevel = ErrorLevel;
                        // This unscaled value is followed by the scaled one after rotation.
                        genebarCode.ElementXDimension = XDimension;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                case 94:
                    {
                        // Code128 with Standard mode fixed, using only the CodeSize-based
                        // multiplier.
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Code128;
                        // Standard is fixed here, unlike cases 12 to 14, which use the layer's
                        // encodingMode for the same symbology.
                        genebarCode.encodingMode = ZintNet.EncodingMode.Standard;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.textPosition = tp;
                        genebarCode.textAlignment = ta;
                        genebarCode.barcodeTextFont = zt_font;
                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                // This is ICCBBA Data Matrix (standard mode) with size from ExtAttr[3], shape from ExtAttr[0] and
                // style from ExtAttr[4], as in CodeType 20.
                case 95:
                    {
                        // Size, shape and style come from ExtAttr[3], ExtAttr[0] and ExtAttr[4].
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.DataMatrix;
                        // Standard mode is fixed, as in case 85, and the setup matches that case.
                        genebarCode.encodingMode = ZintNet.EncodingMode.Standard;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;
                        // ExtAttr[3] is cast to ZintNet.DataMatrixSize unchecked, as in cases 20
                        // and 85.
                        genebarCode.dataMatrixSize = ((ZintNet.DataMatrixSize)ExtAttr[3]);

                        // 0 sets DataMatrixSquare and any other value sets DataMatrixRectExtn.
                        // Only one of the two flags is assigned per call.
                        if (ExtAttr[0] == 0)
                        {
                            genebarCode.DataMatrixSquare = true;
                        }
                        else
                        {
                            genebarCode.DataMatrixRectExtn = true;
                        }

                        // The style table is the same as in case 20, so ExtAttr[4] = 4 turns on
                        // dots, isRecents and colours.
                        switch (ExtAttr[4])
                        {
                            case 0:
                                genebarCode.isDots = false;
                                genebarCode.isColors = false;
                                break;
                            case 1:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = false;
                                break;
                            case 2:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = false;
                                break;
                            case 3:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = false;
                                genebarCode.isColors = true;
                                break;
                            case 4:
                                genebarCode.isDots = true;
                                genebarCode.isRecents = true;
                                genebarCode.isColors = true;
                                break;
                            case 5:
                                genebarCode.isDots = false;
                                genebarCode.isColors = true;
                                break;
                            default:
                                break;
                        }

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                case 96:
                    {
                        // PharmaZentralNummer with Standard mode, Height and no text position or
                        // font.
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.PharmaZentralNummer;
                        // Standard is fixed, so the layer's encodingMode is not used.
                        genebarCode.encodingMode = ZintNet.EncodingMode.Standard;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                case 97://Ultracode
                    {
                        // Ultracode with Standard mode and the common sizing, with no options from
                        // ExtAttr.
                        BarCode.rensarelbar genebarCode = new BarCode.rensarelbar();
                        genebarCode.symbolID = ZintNet.Symbology.Ultracode;
                        // Standard is fixed for Ultracode, and no other case in this method uses
                        // this symbology.
                        genebarCode.encodingMode = ZintNet.EncodingMode.Standard;
                        genebarCode.barcodeData = Content;
                        genebarCode.barcodeColor = tm_t;//设置条码颜色
                        genebarCode.textColor = tm_zt;// 设置字符的颜色
                        genebarCode.backgroundColor = tm_k;// 设置背景色
                        genebarCode.TextVisible = IsShowText;
                        genebarCode.multiplierValue = 15;//放大倍数
                        genebarCode.multiplierValue = (float)CodeSize / 100;//放大倍数
                        genebarCode.barHeight = Height;

                        switch (Rotat)
                        {
                            case 1:
                                genebarCode.rotationAngle = 90;
                                break;
                            case 2:
                                genebarCode.rotationAngle = 180;
                                break;
                            case 3:
                                genebarCode.rotationAngle = 270;
                                break;
                            default:
                                break;
                        }
                        genebarCode.ElementXDimension = XDimension * PagerSetting.Scaling;
                        genebarCode.barHeight = ((BarCodeAttr)attr).height;
                        genebarCode.isCYMK = isCYMK;
                        genebarCode.BWR = BWR;
                        genebarCode.SetBarcodeProperties();       // 调用此方法才会使参数生效	
                        msg =genebarCode.SaveToEps(filepath);
                    }
                    break;
                #endregion

                // For any CodeType outside 0 to 97, no generator is built and no file is written.
                default:
                    // barImgs is cleared here, so a rendering stored by an earlier call with case
                    // 90 or 91 does not remain. msg stays empty and is returned as it is.
                    barImgs = null;
                    break;
            }
            // The returned string is either the SaveToEps result for the chosen case or the empty
            // string set at the start for the default branch.
            return msg;
        }
    }




}
