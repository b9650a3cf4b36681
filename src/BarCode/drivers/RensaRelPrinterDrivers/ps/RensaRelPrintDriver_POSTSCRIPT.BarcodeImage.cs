/*
 * Turns one barcode layer of a print job into a Bitmap through ZintNet and the rensarelbar
 * wrapper, as part of the partial RensaRelPrintDriver_POSTSCRIPT class. RensaRelBarcodeImage
 * switches on the layer's numeric CodeType and gives every value from 0 to 97 its own case. Each
 * case copies content, colours, height, text layout and XDimension onto a new rensarelbar,
 * together with that symbology's extra options taken from Version, ErrorLevel, ExtAttr and Rotat.
 * It then calls SetBarcodeProperties and createBar in that order and copies the symbol sizes into
 * fields the driver shares. The same ExtAttr array is read at different indexes with different
 * meanings depending on the case, so its layout is tied to CodeType.
 */
using System;
using System.Drawing;
using ZintNet;

namespace BarCode.drivers.RensaRelPrinterDrivers.ps
{
   internal partial class RensaRelPrintDriver_POSTSCRIPT : IRensaRelPrintDriver
    {

        /// <summary>
        /// Builds one barcode bitmap from a layer's settings. blc.CodeType picks a ZintNet
        /// symbology and the set of rensarelbar options for that code. The size of the rendered
        /// symbol is then stored in symbolSizeF and symbolSize rather than returned. Every call
        /// makes a fresh rensarelbar, so no option carries over from one layer to the next. Only
        /// those two size fields outlive the call. An unknown CodeType returns null and leaves the
        /// size fields untouched. Callers must therefore check for null before drawing, and must
        /// not read the sizes after a null result.
        /// </summary>
        public Bitmap RensaRelBarcodeImage(BarCodePrint.BarCodeLayerConfig blc)
        {
            // img starts unassigned, so C# definite assignment makes every branch, default
            // included, assign it before the single return at the end. A new case that skips the
            // assignment does not compile.
            Bitmap img;
            // Each case assigns this variable anew and reads it only inside that case. The default
            // branch never assigns it, and nothing after the switch reads it.
            rensarelbar barcodeRensarel;

            // Every integer from 0 to 97 has a case, so only values below 0 or above 97 reach
            // default. Several numbers share a symbology and differ only in options. Code128
            // appears under 7, 12, 13, 14, 30, 80, 86 and 94. QRCode appears under 16, 23, 78, 84
            // and 87, DataMatrix under 8, 20, 79, 85, 88 and 95, and Aztec under 17, 81, 82, 83
            // and 89.
            switch (blc.CodeType)
            {
                // No encodingMode is set for codes 0 to 6, 9, 10, 11, 90 and 91. These use
                // whatever mode a new rensarelbar starts with.
                case 0:
                    // Code 0 has the fullest linear setup. Besides the shared colours, height,
                    // text flag and XDimension, it passes supplementText, font, alignment and
                    // position. Codes 1, 2, 3, 5 and 6 repeat that same list with a different
                    // symbology.
                    barcodeRensarel = new rensarelbar();
                    // This method puts Content into barcodeData without trimming or checking it,
                    // in this case and in every other case. Any test of its characters or length
                    // is left to rensarelbar.
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.EAN13;
                    // Every case maps tm_t, tm_zt and tm_k to the bar, text and background colours
                    // in the same way, so a colour set on the layer reaches all 98 symbologies.
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    // The multiplier is written twice in this case. It gets 10 here and CodeSize /
                    // 100 further down, and only the later value is in place when
                    // SetBarcodeProperties runs. A CodeSize of 200 leaves a multiplier of 2.
                    barcodeRensarel.multiplierValue = 10;
                    // Every case except 91 ends with barHeight equal to blc.Height. Code 4 writes
                    // 20 first and overwrites it with Height later, while code 91 keeps 20.
                    barcodeRensarel.barHeight = blc.Height;
                    // IsShowText is copied in every case, including the cases that pass no font,
                    // alignment or position.
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    // supplementText is passed only by codes 0, 1, 2, 3, 5 and 6. Every other
                    // case, including the EAN13 of code 90, leaves it as a new rensarelbar holds
                    // it.
                    barcodeRensarel.supplementText = blc.supplementText;


                    // Most cases copy ContentFont, Align and Position. Codes 22, 23, 24, 26, 29,
                    // 81 to 85, 87 to 89, 93 and 95 to 97 skip all three, so their text uses
                    // rensarelbar's initial font and layout.
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    // XDimension is copied in every case, so the layer's element width reaches
                    // every symbology, unlike the font or rotation settings.
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    // Every case calls SetBarcodeProperties after its last setter and calls
                    // createBar right after it. New options belong above these two calls to keep
                    // that order.
                    barcodeRensarel.SetBarcodeProperties();
                    // The bitmap createBar returns becomes this method's result for the case.
                    // Nothing in this method disposes it, so it passes to the caller.
                    img = barcodeRensarel.createBar();
                    // Both sizes are read from barcodeRensarel after createBar, the order every
                    // case keeps. They sit on the driver, so the next successful call overwrites
                    // them.
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 1:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // EAN8 copies exactly the layer fields that code 0 copies. Apart from the
                    // symbology, only the discarded first multiplier differs: 15 here instead of
                    // 10.
                    barcodeRensarel.symbolID = Symbology.EAN8;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.supplementText = blc.supplementText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 2:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // UPCA repeats code 0's list of copied fields. With a CodeSize of 100, its
                    // multiplier ends at 1 once the constant 10 below is replaced.
                    barcodeRensarel.symbolID = Symbology.UPCA;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 10;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.supplementText = blc.supplementText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 3:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // UPCE also copies the code 0 field list, supplementText included. Only the
                    // symbology and the discarded constant 15 set it apart from code 1.
                    barcodeRensarel.symbolID = Symbology.UPCE;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.supplementText = blc.supplementText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 4:
                    //ITF-14 多条形码
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Unlike the EAN and UPC cases before it, this ITF14 case passes no
                    // supplementText.
                    barcodeRensarel.symbolID = Symbology.ITF14;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    // Both constants in this case are temporary. The 2 is replaced by CodeSize /
                    // 100 on the next line, and the barHeight of 20 is replaced by blc.Height
                    // further down. Code 91 keeps both constants.
                    barcodeRensarel.multiplierValue = 2;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = 20;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    // Only code 4 passes BearerStyle. The ITF-14 of code 91 leaves it as a new
                    // rensarelbar holds it.
                    barcodeRensarel.itf14BearerStyle = blc.BearerStyle;
                    // This second barHeight write replaces the 20 set above. A layer with Height
                    // 50 therefore ends with barHeight 50 here, while the ITF14 of code 91 stays
                    // at 20.
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 5:
                    //ISBN 条形码
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Both code 5 and code 6 reach ISBN. Each copies the same fields as code 0,
                    // supplementText included.
                    barcodeRensarel.symbolID = Symbology.ISBN;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 10;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.supplementText = blc.supplementText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 6:
                    //ISBN 条形码
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Every assignment in this case matches code 5 statement for statement, so the
                    // two CodeType values hand rensarelbar identical settings for the same layer.
                    barcodeRensarel.symbolID = Symbology.ISBN;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 10;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.supplementText = blc.supplementText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 7:
                    //GS1_128码（UCC/EAN128，EAN128）
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Code128;
                    // GS1 mode is fixed here whatever blc.encodingMode holds. Codes 30 and 86 make
                    // the same settings, while codes 12 to 14 take the mode from the layer.
                    barcodeRensarel.encodingMode = EncodingMode.GS1;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    // The constant 3 above never reaches rendering. CodeSize / 100 is the
                    // multiplier in place, so a CodeSize of 300 gives 3 and a CodeSize of 100
                    // gives 1.
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                     barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;

                    break;
                case 8:
                    //GS1_DataMatrix，二维
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.DataMatrix;
                    // GS1 mode is fixed for this DataMatrix. Unlike codes 20, 85 and 95, this case
                    // reads no ExtAttr entry, so it sets no matrix size, no shape flag and no dot
                    // style.
                    barcodeRensarel.encodingMode = EncodingMode.GS1;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    // multiplierValue is set to 15 a second time, after CodeSize / 100. The
                    // constant is therefore the value in place when SetBarcodeProperties runs, and
                    // CodeSize does not change this symbol's multiplier. Codes 20, 21, 22 and 65
                    // repeat the same pattern. barHeight is also written twice below, both times
                    // from Height.
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.barHeight = blc.Height;
                     barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;

                    break;
                case 9:
                    //Code93码
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Code93 copies the common linear list without supplementText. Its multiplier
                    // starts at 3 and ends at CodeSize / 100.
                    barcodeRensarel.symbolID = Symbology.Code93;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 10:
                    //交叉25码（ITF25)
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Interleaved2of5 here takes the common linear field list. The layer's
                    // CodeSize, not the constant 3, sets the final multiplier.
                    barcodeRensarel.symbolID = Symbology.Interleaved2of5;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;

                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 11:
                    //Code39码
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // This is plain Code39 with no check-digit settings. Code 92 is the Code39
                    // case that sets OptionalCheckDigit, ShowCheckDigit, HIBC mode and rotation.
                    barcodeRensarel.symbolID = Symbology.Code39;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 12:
                    //Code128码(UCC/EAN128)
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Code128;
                    // Codes 12, 13 and 14 set the same properties from the same fields. Here the
                    // Code128 mode comes from blc.encodingMode, so whatever mode the layer holds
                    // reaches the symbol through any of the three numbers.
                    barcodeRensarel.encodingMode = blc.encodingMode;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue =3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 13:
                    //Code128码(UCC/EAN128)
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Code128;
                    // This is the same setup as code 12, including the mode chosen by the layer.
                    barcodeRensarel.encodingMode = blc.encodingMode;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 14:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // This is a third copy of the code 12 setup. Its discarded multiplier of 3
                    // matches the other Code128 cases.
                    barcodeRensarel.symbolID = Symbology.Code128;
                    barcodeRensarel.encodingMode = blc.encodingMode;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 15:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.KixCode;
                    // KixCode gets Standard mode explicitly and uses the common linear field list
                    // with font, alignment and position.
                    barcodeRensarel.encodingMode = EncodingMode.Standard;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 16:
                    //"QR码"
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.QRCode;
                    // In this QR case the mode comes from the layer. The other QRCode cases fix
                    // it: 23 and 87 use GS1, 84 uses Standard and 78 uses HIBC.
                    barcodeRensarel.encodingMode = blc.encodingMode;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                  
                   barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    // blc.Version feeds qrVersion here. The same field feeds aztecVersion in the
                    // Aztec cases and gridMatrixVersion in code 28, so one layer value serves
                    // several symbol families.
                    barcodeRensarel.qrVersion = blc.Version;
                    // The cast maps the layer's ErrorLevel number onto QRCodeEccLevel by value.
                    // Nothing in this method checks that the number names a defined level. The
                    // Aztec, PDF417 and Grid Matrix cases pass ErrorLevel without a cast.
                    barcodeRensarel.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;


                    //0 标准  1仅有点 2仅有点加仿真点 3仅有点加多色 4仅有点加仿真点加多色 5不带点但有多色
                    switch (blc.ExtAttr[4])
                    {
                        // Style codes outside 0 to 5 match no case and leave isDots, isRecents and
                        // isColors as a new rensarelbar holds them. Codes 0 and 5 do not assign
                        // isRecents, so it keeps that initial value there as well. ExtAttr must
                        // hold at least five entries, or reading index 4 throws.
                        case 0:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = false;
                                break;
                        // Style 1 turns on isDots alone and clears both isRecents and isColors.
                        case 1:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = false;
                            break;
                        // Style 2 adds isRecents to the dots, so isDots and isRecents are on and
                        // isColors is off.
                        case 2:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = false;
                            break;
                        case 3:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = true;
                            break;
                        // Style 4 is the only style that sets all three flags to true.
                        case 4:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors =true;
                            break;
                        case 5:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = true;
                            break;

                    }
                    // The style flags are set before XDimension, SetBarcodeProperties and
                    // createBar, so they are part of the settings in place when img is rendered.
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 17:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Aztec in Standard mode with font, alignment and position. Code 83 makes the
                    // same Aztec settings but passes no font, alignment or position.
                    barcodeRensarel.symbolID = Symbology.Aztec;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                   barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    // aztecVersion and aztecErrorLevel take Version and ErrorLevel as they are,
                    // with no cast, unlike the QR cases, which cast ErrorLevel to QRCodeEccLevel.
                    barcodeRensarel.aztecVersion = blc.Version;
                    barcodeRensarel.aztecErrorLevel = blc.ErrorLevel;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 18:
                    //"库德巴码（Codabar）"
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Codabar uses Standard mode and the common linear field list, with a
                    // discarded multiplier of 3.
                    barcodeRensarel.symbolID = Symbology.Codabar;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 19:
                    //"皇家邮政码（RoyalMail)"
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // RoyalMail follows the same pattern as Codabar: Standard mode, common fields,
                    // and a multiplier taken from CodeSize.
                    barcodeRensarel.symbolID = Symbology.RoyalMail;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 20:
                    {
                        //"矩阵二维码"
                        barcodeRensarel = new rensarelbar();
                        barcodeRensarel.barcodeData = blc.Content;
                        barcodeRensarel.symbolID = Symbology.DataMatrix;
                        // Like code 16, this DataMatrix takes its mode from the layer, while codes
                        // 8 and 88 fix GS1, 79 and 95 fix HIBC, and 85 fixes Standard.
                        barcodeRensarel.encodingMode = blc.encodingMode;
                        barcodeRensarel.barcodeColor = blc.tm_t;
                        barcodeRensarel.textColor = blc.tm_zt;
                        barcodeRensarel.backgroundColor = blc.tm_k;
                        barcodeRensarel.multiplierValue = 15;
                        barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                        barcodeRensarel.barHeight = blc.Height;
                        barcodeRensarel.TextVisible = blc.IsShowText;
                        // As in code 8, this final write of 15 is the multiplier in place at
                        // SetBarcodeProperties, so CodeSize does not scale this symbol.
                        barcodeRensarel.multiplierValue = 15;
                        barcodeRensarel.barHeight = blc.Height;
                        barcodeRensarel.barcodeTextFont = blc.ContentFont;
                       barcodeRensarel.textAlignment = blc.Align;
                        barcodeRensarel.textPosition = blc.Position;
                        // ExtAttr[3] is cast straight to DataMatrixSize, so the layer stores the
                        // enum's numeric value at that index. This case also reads ExtAttr[0] and
                        // ExtAttr[4], so the array needs at least five entries.
                        barcodeRensarel.dataMatrixSize = (DataMatrixSize)blc.ExtAttr[3];
                        // Zero selects DataMatrixSquare, and every other value, negatives
                        // included, selects DataMatrixRectExtn. The flag not chosen keeps the
                        // value a new rensarelbar starts with.
                        if (blc.ExtAttr[0] == 0)
                        {
                            barcodeRensarel.DataMatrixSquare = true;
                        }
                        else
                        {
                            barcodeRensarel.DataMatrixRectExtn = true;
                        }
                        // This is the same style mapping as code 16, read from the same index.
                        // With ExtAttr[4] set to 3, the symbol gets isDots and isColors on and
                        // isRecents off.
                        switch (blc.ExtAttr[4])
                        {
                            case 0:
                                barcodeRensarel.isDots = false;
                                barcodeRensarel.isColors = false;
                                break;
                            case 1:
                                barcodeRensarel.isDots = true;
                                barcodeRensarel.isRecents = false;
                                barcodeRensarel.isColors = false;
                                break;
                            case 2:
                                barcodeRensarel.isDots = true;
                                barcodeRensarel.isRecents = true;
                                barcodeRensarel.isColors = false;
                                break;
                            case 3:
                                barcodeRensarel.isDots = true;
                                barcodeRensarel.isRecents = false;
                                barcodeRensarel.isColors = true;
                                break;
                            case 4:
                                barcodeRensarel.isDots = true;
                                barcodeRensarel.isRecents = true;
                                barcodeRensarel.isColors = true;
                                break;
                            case 5:
                                barcodeRensarel.isDots = false;
                                barcodeRensarel.isColors = true;
                                break;
                        }
                        // XDimension, SetBarcodeProperties and createBar come after the shape
                        // flags and the style switch, in the same order every case keeps.
                        barcodeRensarel.ElementXDimension = blc.XDimension;
                        barcodeRensarel.SetBarcodeProperties();
                        img = barcodeRensarel.createBar();
                        symbolSizeF = barcodeRensarel.symbolSizeF;
                        symbolSize = barcodeRensarel.symbolSize;
                        break;
                    }
                case 21:
                    //"PDF417码"
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // PDF417 in Standard mode. Its multiplier, like code 8's, ends at the constant
                    // 15 written below.
                    barcodeRensarel.symbolID = Symbology.PDF417;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    // This second write of 15 overrides CodeSize / 100 from two lines above, so
                    // CodeSize has no effect on this symbol's multiplier.
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    // PDF417Columns comes from ExtAttr[0] and PDF417RowHeight from ExtAttr[1], so
                    // the array needs at least two entries here. The same indexes carry the Data
                    // Matrix shape flag, the DataBar segment count and the Han Xin dot style in
                    // other cases.
                    barcodeRensarel.PDF417Columns = blc.ExtAttr[0];
                    barcodeRensarel.PDF417RowHeight = blc.ExtAttr[1];
                    // ErrorLevel goes to pdfErrorLevel without a cast. Codes 68, 71 and 93 pass it
                    // the same way.
                    barcodeRensarel.pdfErrorLevel = blc.ErrorLevel;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 22:
                    //"汉信码"
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Han Xin takes its mode from the layer and passes no font, alignment or
                    // position.
                    barcodeRensarel.symbolID = Symbology.HanXin;
                    barcodeRensarel.encodingMode = blc.encodingMode;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    // This is the same overriding pattern as code 8: 15 is written after CodeSize
                    // / 100 and is the multiplier in place for rendering.
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.barHeight = blc.Height;

                    // Han Xin reads its dot and colour style from ExtAttr[1], while the QR and
                    // Data Matrix cases read ExtAttr[4]. The same setting must therefore be stored
                    // at a different index for this type. Codes outside 0 to 5 leave all three
                    // flags as a new rensarelbar holds them.
                    switch (blc.ExtAttr[1])
                    {
                        // With ExtAttr[1] set to 2, a Han Xin symbol gets isDots and isRecents on
                        // and isColors off, the same flags style 2 gives QR at ExtAttr[4].
                        case 0:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = false;
                            break;
                        case 1:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = false;
                            break;
                        case 2:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = false;
                            break;
                        case 3:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = true;
                            break;
                        case 4:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = true;
                            break;
                        case 5:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = true;
                            break;

                    }
                    // The Han Xin flags are set before SetBarcodeProperties, so they take part in
                    // rendering exactly as the QR style flags do.
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 23:
                    //"QR码"
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.QRCode;
                    // This GS1 QR sets the same properties as code 87 apart from the dot and
                    // colour style switch, which only 87 has. Neither case passes font, alignment
                    // or position.
                    barcodeRensarel.encodingMode = EncodingMode.GS1;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;


                    // Version and ErrorLevel feed qrVersion and qrErrorLevel with the same enum
                    // cast as code 16.
                    barcodeRensarel.qrVersion = blc.Version;
                    barcodeRensarel.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                // Code 16K in Standard mode. No font, alignment or position is passed, so any text
                // drawn uses rensarelbar's initial settings while TextVisible still follows the
                // layer.
                case 24:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Code16K;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;
                    
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    // Code 16K sets TextVisible before the multiplier, unlike the earlier cases.
                    // Every setter still runs before SetBarcodeProperties, and CodeSize / 100
                    // replaces the 15.
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 25:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Code49 in Standard mode does pass font, alignment and position, unlike the
                    // neighbouring Code 16K and CodeOne cases.
                    barcodeRensarel.symbolID = Symbology.Code49;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                     barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 26:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // CodeOne passes no font, alignment or position, and sets no version or error
                    // level in this method.
                    barcodeRensarel.symbolID = Symbology.CodeOne;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 27:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // DotCode copies the common fields with font and layout. Its multiplier ends
                    // at CodeSize / 100.
                    barcodeRensarel.symbolID = Symbology.DotCode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 28:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Grid Matrix in Standard mode, with font and layout, plus version and error
                    // level set below.
                    barcodeRensarel.symbolID = Symbology.GridMatrix;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                   barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    // gridMatrixVersion and gridMatrixErrorLevel take Version and ErrorLevel
                    // unchanged. Code 28 is the only case that sets them.
                    barcodeRensarel.gridMatrixVersion = blc.Version;
                    barcodeRensarel.gridMatrixErrorLevel = blc.ErrorLevel;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 29:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // MaxiCode passes no font, alignment or position. Only the shared colours,
                    // text flag, multiplier, height and XDimension reach it.
                    barcodeRensarel.symbolID = Symbology.MaxiCode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 30:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Code 30 makes the same GS1 Code128 settings as codes 7 and 86. Only the
                    // order of the setters differs, and all of them run before
                    // SetBarcodeProperties.
                    barcodeRensarel.symbolID = Symbology.Code128;
                    barcodeRensarel.encodingMode = EncodingMode.GS1;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                 barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 31:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Telepen in Standard mode with the common linear field list.
                    barcodeRensarel.symbolID = Symbology.Telepen;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 32:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // TelepenNumeric uses the same settings as code 31 apart from the symbology.
                    barcodeRensarel.symbolID = Symbology.TelepenNumeric;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 33:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.EAN14;
                    // EAN14 is given GS1 mode explicitly and copies the common linear fields
                    // without supplementText.
                    barcodeRensarel.encodingMode = EncodingMode.GS1;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                     barcodeRensarel.barcodeTextFont = blc.ContentFont;
                     barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 34:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // UKPlessey in Standard mode with the common linear field list and a
                    // multiplier taken from CodeSize.
                    barcodeRensarel.symbolID = Symbology.UKPlessey;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                   barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 35:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // VINCode in Standard mode. Like the other linear cases, it hands Content over
                    // unchanged.
                    barcodeRensarel.symbolID = Symbology.VINCode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 36:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Pharmacode's discarded constant is 15 rather than the 3 most linear cases
                    // use, but CodeSize / 100 replaces it either way.
                    barcodeRensarel.symbolID = Symbology.Pharmacode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 37:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Pharmacode2Track uses the same settings as code 36 apart from the symbology.
                    barcodeRensarel.symbolID = Symbology.Pharmacode2Track;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 38:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // CodablockF in Standard mode. Its multiplier starts at 15 and ends at
                    // CodeSize / 100.
                    barcodeRensarel.symbolID = Symbology.CodablockF;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 39:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Code11 in Standard mode with the common linear field list.
                    barcodeRensarel.symbolID = Symbology.Code11;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 40:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // DataLogic2of5 with the common linear field list and a discarded multiplier
                    // of 3.
                    barcodeRensarel.symbolID = Symbology.DataLogic2of5;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                  barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 41:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // IATA2of5 is set up exactly like code 40 apart from the symbology.
                    barcodeRensarel.symbolID = Symbology.IATA2of5;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                   barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                // Code 42 draws the same Interleaved 2 of 5 as code 10 but sets Standard mode.
                // Code 10 leaves encodingMode as a new rensarelbar holds it.
                case 42:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Interleaved2of5;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                  barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 43:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Matrix2of5's discarded constant is 15, while the other 2 of 5 cases use 3.
                    // CodeSize / 100 replaces it in both cases.
                    barcodeRensarel.symbolID = Symbology.Matrix2of5;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 44:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Standard2of5 uses the common linear list and a multiplier taken from
                    // CodeSize.
                    barcodeRensarel.symbolID = Symbology.Standard2of5;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;

                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
            barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 45:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // LOGMARS in Standard mode. It is separate from the Code39 cases and has no
                    // check-digit settings in this method.
                    barcodeRensarel.symbolID = Symbology.LOGMARS;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
            barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 46:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // ChannelCode with the common linear field list in Standard mode.
                    barcodeRensarel.symbolID = Symbology.ChannelCode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 47:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Codes 47 to 50 set the same properties from the same fields and differ only
                    // in the AusPost symbology they pick.
                    barcodeRensarel.symbolID = Symbology.AusPostRedirect;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                  barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 48:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // This is the AusPostReplyPaid form of the code 47 setup.
                    barcodeRensarel.symbolID = Symbology.AusPostReplyPaid;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
        barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 49:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // This is the AusPostRouting form of the code 47 setup.
                    barcodeRensarel.symbolID = Symbology.AusPostRouting;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                 barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 50:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // This is the AusPostStandard form of the code 47 setup.
                    barcodeRensarel.symbolID = Symbology.AusPostStandard;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 51:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // AztecRunes passes font and layout and sets the Aztec options below.
                    barcodeRensarel.symbolID = Symbology.AztecRunes;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                  barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    // The error level is set before the version here, the reverse of code 17. Both
                    // still precede SetBarcodeProperties, so the settings in place are the same
                    // kind.
                    barcodeRensarel.aztecErrorLevel = blc.ErrorLevel;
                    barcodeRensarel.aztecVersion = blc.Version;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 52:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Code32 with the common fields, font and layout, and a multiplier taken from
                    // CodeSize.
                    barcodeRensarel.symbolID = Symbology.Code32;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
           barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                  
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 53:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Code39Extended in Standard mode. Unlike code 92, it sets no check-digit
                    // flags.
                    barcodeRensarel.symbolID = Symbology.Code39Extended;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 54:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // DaftCode with the common fields and a discarded multiplier of 15.
                    barcodeRensarel.symbolID = Symbology.DaftCode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                  barcodeRensarel.barcodeTextFont = blc.ContentFont;
                  barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 55:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.DatabarExpanded;
                    // Codes 55 to 61 all pick a DataBar symbology in GS1 mode and repeat the same
                    // data rewrite and segment setting.
                    barcodeRensarel.encodingMode = ZintNet.EncodingMode.GS1;
                        
                    // This replaces the barcodeData set two lines above with a copy in which every
                    // '(' becomes '[' and every ')' becomes ']'. For example, "(01)12345" becomes
                    // "[01]12345". Because Replace is called on Content, a null Content throws
                    // here, whereas the other cases only pass it along.
                    barcodeRensarel.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    // The segment count is ExtAttr[0] plus one, so 0 gives 1 and 3 gives 4. The
                    // array must hold at least one entry.
                    barcodeRensarel.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 56:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Expanded Stacked follows the code 55 setup. It sets XDimension before the
                    // font, which changes nothing about the order relative to
                    // SetBarcodeProperties.
                    barcodeRensarel.symbolID = Symbology.DatabarExpandedStacked;
                    barcodeRensarel.encodingMode = ZintNet.EncodingMode.GS1;

                    // This is the same bracket rewrite as code 55, and it is also the final
                    // barcodeData for this case.
                    barcodeRensarel.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    // The segment count is again ExtAttr[0] plus one, passed even though the
                    // symbology here is the stacked form.
                    barcodeRensarel.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 57:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // DataBar Limited also receives the bracket rewrite and the ExtAttr[0] plus
                    // one segment count.
                    barcodeRensarel.symbolID = Symbology.DatabarLimited;
                    barcodeRensarel.encodingMode = ZintNet.EncodingMode.GS1;

                    // The rewritten string replaces the plain Content assigned above.
                    barcodeRensarel.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 58:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // DataBar Omni uses the same GS1 data rewrite and segment setting as codes 55
                    // to 61.
                    barcodeRensarel.symbolID = Symbology.DatabarOmni;
                    barcodeRensarel.encodingMode = ZintNet.EncodingMode.GS1;

                    barcodeRensarel.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 59:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // DataBar Omni Stacked uses the same setup again: GS1, bracket rewrite, and
                    // ExtAttr[0] plus one segments.
                    barcodeRensarel.symbolID = Symbology.DatabarOmniStacked;
                    barcodeRensarel.encodingMode = ZintNet.EncodingMode.GS1;

                    barcodeRensarel.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 60:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // DataBar Stacked follows the shared DataBar pattern with the same ExtAttr[0]
                    // read.
                    barcodeRensarel.symbolID = Symbology.DatabarStacked;
                    barcodeRensarel.encodingMode = ZintNet.EncodingMode.GS1;

                    barcodeRensarel.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 61:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // DataBar Truncated is the last of the seven DataBar cases and uses the
                    // identical setup.
                    barcodeRensarel.symbolID = Symbology.DatabarTruncated;
                    barcodeRensarel.encodingMode = ZintNet.EncodingMode.GS1;

                    barcodeRensarel.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 62:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // DeutschePostIdentCode in Standard mode with font and layout. Its multiplier
                    // starts at 15.
                    barcodeRensarel.symbolID = Symbology.DeutschePostIdentCode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 63:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // The Leit code counterpart of code 62 makes the same settings apart from the
                    // symbology.
                    barcodeRensarel.symbolID = Symbology.DeutshePostLeitCode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 64:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // FIM passes the common fields with a discarded multiplier of 3.
                    barcodeRensarel.symbolID = Symbology.FIM;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                      barcodeRensarel.barcodeTextFont = blc.ContentFont;
           barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 65:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Flattermarken starts with CodeSize / 100 but, like code 8, rewrites the
                    // multiplier afterwards.
                    barcodeRensarel.symbolID = Symbology.Flattermarken;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;

                    // The multiplier in place for rendering is this 15, so CodeSize does not scale
                    // this symbol. barHeight is written again with the same Height.
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.barHeight = blc.Height;
                barcodeRensarel.barcodeTextFont = blc.ContentFont;
            barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 66:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // JapanPost in Standard mode with the common fields and font.
                    barcodeRensarel.symbolID = Symbology.JapanPost;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                      barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 67:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // KoreaPost uses the same settings as code 66 apart from the symbology.
                    barcodeRensarel.symbolID = Symbology.KoreaPost;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
            barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 68:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // MicroPDF417 in Standard mode. Code 93 is its HIBC form, which adds rotation
                    // and drops the font.
                    barcodeRensarel.symbolID = Symbology.MicroPDF417;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    // The columns and row height come from ExtAttr[0] and ExtAttr[1], as in code
                    // 21, so the array needs two entries.
                    barcodeRensarel.PDF417Columns = blc.ExtAttr[0];

                    barcodeRensarel.PDF417RowHeight = blc.ExtAttr[1];
                    // ErrorLevel goes to pdfErrorLevel unchanged here too.
                    barcodeRensarel.pdfErrorLevel = blc.ErrorLevel;
                      barcodeRensarel.barcodeTextFont = blc.ContentFont;
               barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                  
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 69:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // MicroQRCode gets Standard mode fixed, and the QR version and error level set
                    // below.
                    barcodeRensarel.symbolID = Symbology.MicroQRCode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;
                   
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;

                    // This case uses the same qrVersion and enum-cast qrErrorLevel as code 16, but
                    // it has no dot or colour style switch.
                    barcodeRensarel.qrVersion = blc.Version;
                    barcodeRensarel.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 70:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // MSIPlessey with the common linear field list and a multiplier taken from
                    // CodeSize.
                    barcodeRensarel.symbolID = Symbology.MSIPlessey;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                     barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 71:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // PDF417Truncated keeps the multiplier from CodeSize, while code 21's full
                    // PDF417 ends at 15.
                    barcodeRensarel.symbolID = Symbology.PDF417Truncated;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    // Columns and row height come from ExtAttr[0] and ExtAttr[1], with ErrorLevel
                    // to pdfErrorLevel just below, matching codes 21 and 68.
                    barcodeRensarel.PDF417Columns = blc.ExtAttr[0];

                    barcodeRensarel.PDF417RowHeight = blc.ExtAttr[1];
                    barcodeRensarel.pdfErrorLevel =blc.ErrorLevel;
                     barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 72:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // Planet in Standard mode with the common fields, font and layout.
                    barcodeRensarel.symbolID = Symbology.Planet;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 73:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // PostNet uses the same settings as code 72 apart from the symbology.
                    barcodeRensarel.symbolID = Symbology.PostNet;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                   barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 74:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // RectangularMicroQRCode in Standard mode with font and layout.
                    barcodeRensarel.symbolID = Symbology.RectangularMicroQRCode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
            barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    // It shares qrVersion and qrErrorLevel with the QR cases, so Version and
                    // ErrorLevel must suit this rectangular symbol too.
                    barcodeRensarel.qrVersion = blc.Version;
                    barcodeRensarel.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 75:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // RoyalMailMailmark with the common linear fields and a discarded multiplier
                    // of 3.
                    barcodeRensarel.symbolID = Symbology.RoyalMailMailmark;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barcodeTextFont =blc.ContentFont;
               barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 76:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // UPNQR in Standard mode with font and layout.
                    barcodeRensarel.symbolID = Symbology.UPNQR;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                      barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    // UPNQR also takes qrVersion and the enum-cast qrErrorLevel from the layer.
                    barcodeRensarel.qrVersion = blc.Version;
                    barcodeRensarel.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 77:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    // USPS with the common linear field list and a multiplier taken from CodeSize.
                    barcodeRensarel.symbolID = Symbology.USPS;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                     barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 78:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.QRCode;
                    // QRCode in HIBC mode keeps font and layout but has no dot or colour style
                    // switch, unlike codes 16, 84 and 87.
                    barcodeRensarel.encodingMode = EncodingMode.HIBC;
                    
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;

                     barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.qrVersion = blc.Version;
                    barcodeRensarel.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 79:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.DataMatrix;
                    // DataMatrix in HIBC mode with font and layout. Unlike code 95, it reads no
                    // ExtAttr, so it sets no size, shape or style and no rotation.
                    barcodeRensarel.encodingMode = EncodingMode.HIBC;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                      barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.ElementXDimension = blc.XDimension;

                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 80:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Code128;
                    // Code128 in HIBC mode with font and layout. Code 94 adds rotation and skips
                    // the constant multiplier.
                    barcodeRensarel.encodingMode = EncodingMode.HIBC;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                      barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 81:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Aztec;
                    // Aztec in HIBC mode with version and error level but no font, alignment or
                    // position.
                    barcodeRensarel.encodingMode = EncodingMode.HIBC;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;

                    barcodeRensarel.aztecVersion = blc.Version;
                    barcodeRensarel.aztecErrorLevel = blc.ErrorLevel;

                    barcodeRensarel.ElementXDimension = blc.XDimension;

                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 82:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Aztec;
                    // Codes 82 and 89 make identical GS1 Aztec settings, with version and error
                    // level and without font or layout.
                    barcodeRensarel.encodingMode = EncodingMode.GS1;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.aztecVersion = blc.Version;
                    barcodeRensarel.aztecErrorLevel = blc.ErrorLevel;
                    barcodeRensarel.ElementXDimension = blc.XDimension;

                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 83:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Aztec;
                    // This sets the same Aztec Standard options as code 17 but without the font,
                    // alignment and position that 17 passes.
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;

                    barcodeRensarel.aztecVersion = blc.Version;
                    barcodeRensarel.aztecErrorLevel = blc.ErrorLevel;
                    barcodeRensarel.ElementXDimension = blc.XDimension;

                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 84:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.QRCode;
                    // QRCode with Standard mode fixed and no font or layout, plus the dot and
                    // colour style switch below.
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.qrVersion = blc.Version;
                    barcodeRensarel.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;

                    // Code 84 reads ExtAttr[4] like code 16. With a value of 5, isDots is off and
                    // isColors is on.
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = false;
                            break;
                        case 1:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = false;
                            break;
                        case 2:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = false;
                            break;
                        case 3:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = true;
                            break;
                        case 4:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = true;
                            break;
                        case 5:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = true;
                            break;

                    }
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 85:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.DataMatrix;
                    // Standard DataMatrix with the size, shape and style settings of code 20.
                    // Unlike code 20, its multiplier stays at CodeSize / 100 and it passes no font
                    // or layout.
                    barcodeRensarel.encodingMode = EncodingMode.Standard;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    // The size and shape flag follow the same rule as code 20, so ExtAttr needs
                    // five entries here as well.
                    barcodeRensarel.dataMatrixSize = (DataMatrixSize)blc.ExtAttr[3];
                    if (blc.ExtAttr[0] == 0)
                    {
                        barcodeRensarel.DataMatrixSquare = true;
                    }
                    else
                    {
                        barcodeRensarel.DataMatrixRectExtn = true;
                    }

                    // With ExtAttr[4] set to 1, only isDots is turned on. isRecents and isColors
                    // are set to false.
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = false;
                            break;
                        case 1:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = false;
                            break;
                        case 2:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = false;
                            break;
                        case 3:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = true;
                            break;
                        case 4:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = true;
                            break;
                        case 5:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = true;
                            break;

                    }
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 86:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Code128;
                    // Code 86 makes the same GS1 Code128 settings as codes 7 and 30.
                    barcodeRensarel.encodingMode = EncodingMode.GS1;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 3;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                     barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 87:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.QRCode;
                    // This is the GS1 QR of code 23 with the dot and colour style switch added.
                    barcodeRensarel.encodingMode = EncodingMode.GS1;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;

                    barcodeRensarel.qrVersion = blc.Version;
                    barcodeRensarel.qrErrorLevel = (QRCodeEccLevel)blc.ErrorLevel;

                    // The style value comes from ExtAttr[4]. A value of 0 clears isDots and
                    // isColors.
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = false;
                            break;
                        case 1:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = false;
                            break;
                        case 2:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = false;
                            break;
                        case 3:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = true;
                            break;
                        case 4:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = true;
                            break;
                        case 5:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = true;
                            break;

                    }
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 88:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.DataMatrix;
                    // A GS1 DataMatrix without font, layout, size, shape or style. Unlike code 8,
                    // its multiplier is taken from CodeSize.
                    barcodeRensarel.encodingMode = EncodingMode.GS1;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.ElementXDimension = blc.XDimension;

                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 89:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.symbolID = Symbology.Aztec;
                    // These are the same GS1 Aztec settings as code 82.
                    barcodeRensarel.encodingMode = EncodingMode.GS1;

                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.aztecVersion = blc.Version;
                    barcodeRensarel.aztecErrorLevel = blc.ErrorLevel;
                    barcodeRensarel.ElementXDimension = blc.XDimension;

                    barcodeRensarel.SetBarcodeProperties();

                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 90:
                    barcodeRensarel = new rensarelbar();
                    // Code 90 is the EAN13 of code 0 without supplementText and with rotation. Its
                    // scaling comes after rendering, as described below.
                    barcodeRensarel.symbolID = Symbology.EAN13;
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.barcodeColor = blc.tm_t;                
                    barcodeRensarel.textColor = blc.tm_zt;                  
                    barcodeRensarel.backgroundColor = blc.tm_k;          
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    // barHeight comes from Height as usual, and the multiplier stays at the
                    // constant 15 set on the line above.
                    barcodeRensarel.barHeight = blc.Height;
                      barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    // Only codes 90 to 97 read Rotat. For every other code rotationAngle is never
                    // set in this method. Rotat 0, and any value other than 1 to 3, leave the
                    // angle as a new rensarelbar holds it.
                    switch (blc.Rotat)
                    {
                        case 1:
                            // Rotat 1 gives 90, 2 gives 180 and 3 gives 270, so each step adds a
                            // quarter turn.
                            barcodeRensarel.rotationAngle = 90;
                            break;
                        case 2:
                            barcodeRensarel.rotationAngle = 180;
                            break;
                        case 3:
                            barcodeRensarel.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }

                    // The angle is set before SetBarcodeProperties and createBar, so rotation is
                    // applied in the rendering and MarkerUp receives the already rotated bitmap.
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    // This case never reads CodeSize before rendering, so the multiplier stays at
                    // 15. CodeSize goes to MarkerUp together with 100 instead, and only after
                    // createBar. symbolSizeF and symbolSize below still come from barcodeRensarel,
                    // not from the image MarkerUp returns.
                    img = BarCodePrint.PrintConfigDraw.MarkerUp(img,100,blc.CodeSize);
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 91:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.symbolID = Symbology.ITF14;
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.barcodeColor = blc.tm_t;           
                    barcodeRensarel.textColor = blc.tm_zt;                     
                    barcodeRensarel.backgroundColor = blc.tm_k;       
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    // This case reads neither CodeSize nor Height. The multiplier stays 2 and
                    // barHeight stays 20, so only XDimension among the size fields reaches this
                    // ITF14.
                    barcodeRensarel.multiplierValue = 2;
                    barcodeRensarel.barHeight = 20;
                 barcodeRensarel.barcodeTextFont = blc.ContentFont;
                barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.textPosition = blc.Position;
                    // Rotation follows the same Rotat mapping as code 90. Unlike code 4, this case
                    // sets no bearer style.
                    switch (blc.Rotat)
                    {
                        case 1:
                            barcodeRensarel.rotationAngle = 90;
                            break;
                        case 2:
                            barcodeRensarel.rotationAngle = 180;
                            break;
                        case 3:
                            barcodeRensarel.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 92:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.symbolID = Symbology.Code39;
                    // Code39 in HIBC mode. This is the only case that sets the check-digit flags.
                    barcodeRensarel.encodingMode = EncodingMode.HIBC;
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.barcodeColor = blc.tm_t;                
                    barcodeRensarel.textColor = blc.tm_zt;                 
                    barcodeRensarel.backgroundColor = blc.tm_k;            
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barHeight = blc.Height;
                    // No constant multiplier is written first. The multiplier comes straight from
                    // CodeSize / 100, so a CodeSize of 200 gives 2.
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    // Any ExtAttr[2] above zero turns both flags on, and zero or a negative value
                    // turns both off. The two flags are set together on both branches. The array
                    // must hold at least three entries.
                    if (blc.ExtAttr[2]>0)
                    {
                        barcodeRensarel.OptionalCheckDigit = true;
                        barcodeRensarel.ShowCheckDigit = true;
                    }
                    else
                    {
                        barcodeRensarel.OptionalCheckDigit = false;
                        barcodeRensarel.ShowCheckDigit = false;
                    }

                    switch (blc.Rotat)
                    {
                        case 1:
                            barcodeRensarel.rotationAngle = 90;
                            break;
                        case 2:
                            barcodeRensarel.rotationAngle = 180;
                            break;
                        case 3:
                            barcodeRensarel.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 93:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.symbolID = Symbology.MicroPDF417;
                    // MicroPDF417 in HIBC mode with columns, row height, error level and rotation,
                    // and no font or layout.
                    barcodeRensarel.encodingMode = EncodingMode.HIBC;
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.barcodeColor = blc.tm_t;                
                    barcodeRensarel.textColor = blc.tm_zt;                  
                    barcodeRensarel.backgroundColor = blc.tm_k;        
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    // As in code 68, ExtAttr[0] gives the columns and ExtAttr[1] gives the row
                    // height.
                    barcodeRensarel.PDF417Columns = blc.ExtAttr[0];

                    barcodeRensarel.PDF417RowHeight = blc.ExtAttr[1];
                    barcodeRensarel.pdfErrorLevel = blc.ErrorLevel;
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    switch (blc.Rotat)
                    {
                        case 1:
                            barcodeRensarel.rotationAngle = 90;
                            break;
                        case 2:
                            barcodeRensarel.rotationAngle = 180;
                            break;
                        case 3:
                            barcodeRensarel.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }

                    // This writes XDimension again from the same field, so its value matches the
                    // earlier assignment.
                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 94:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.symbolID = Symbology.Code128;
                    // Code128 in HIBC mode with font and layout and the Rotat mapping.
                    barcodeRensarel.encodingMode = EncodingMode.HIBC;
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.barcodeColor = blc.tm_t;                
                    barcodeRensarel.textColor = blc.tm_zt;                 
                    barcodeRensarel.backgroundColor = blc.tm_k;            
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.barHeight = blc.Height;
                    // As in code 92, the multiplier is only CodeSize / 100, with no constant
                    // before it.
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.textPosition = blc.Position;
                    barcodeRensarel.textAlignment = blc.Align;
                    barcodeRensarel.barcodeTextFont = blc.ContentFont;
                    switch (blc.Rotat)
                    {
                        case 1:
                            barcodeRensarel.rotationAngle = 90;
                            break;
                        case 2:
                            barcodeRensarel.rotationAngle = 180;
                            break;
                        case 3:
                            barcodeRensarel.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 95:
                    barcodeRensarel = new rensarelbar();
                    barcodeRensarel.symbolID = Symbology.DataMatrix;
                    // DataMatrix in HIBC mode that combines code 85's size, shape and style
                    // settings with rotation. It passes no font or layout.
                    barcodeRensarel.encodingMode = EncodingMode.HIBC;
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.barcodeColor = blc.tm_t;
                    barcodeRensarel.textColor = blc.tm_zt;
                    barcodeRensarel.backgroundColor = blc.tm_k;
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    // ExtAttr[3] selects the DataMatrixSize and ExtAttr[0] selects the shape flag,
                    // by the same rule as code 20.
                    barcodeRensarel.dataMatrixSize = (DataMatrixSize)blc.ExtAttr[3];
                    if (blc.ExtAttr[0] == 0)
                    {
                        barcodeRensarel.DataMatrixSquare = true;
                    }
                    else
                    {
                        barcodeRensarel.DataMatrixRectExtn = true;
                    }

                    // The style switch uses ExtAttr[4]. With a value of 4, all three flags are on.
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = false;
                            break;
                        case 1:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = false;
                            break;
                        case 2:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = false;
                            break;
                        case 3:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = false;
                            barcodeRensarel.isColors = true;
                            break;
                        case 4:
                            barcodeRensarel.isDots = true;
                            barcodeRensarel.isRecents = true;
                            barcodeRensarel.isColors = true;
                            break;
                        case 5:
                            barcodeRensarel.isDots = false;
                            barcodeRensarel.isColors = true;
                            break;

                    }

                    // Rotation is applied after the style flags and before SetBarcodeProperties,
                    // so both are part of the settings in place when img is rendered.
                    switch (blc.Rotat)
                    {
                        case 1:
                            barcodeRensarel.rotationAngle = 90;
                            break;
                        case 2:
                            barcodeRensarel.rotationAngle = 180;
                            break;
                        case 3:
                            barcodeRensarel.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                case 96:
                    barcodeRensarel = new rensarelbar();
                    // PharmaZentralNummer in Standard mode with rotation and no font or layout.
                    barcodeRensarel.symbolID = Symbology.PharmaZentralNummer;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.barcodeColor = blc.tm_t;               
                    barcodeRensarel.textColor = blc.tm_zt;                   
                    barcodeRensarel.backgroundColor = blc.tm_k;            
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    // The Rotat mapping is the same as in codes 90 to 97. Rotat 2 gives 180.
                    switch (blc.Rotat)
                    {
                        case 1:
                            barcodeRensarel.rotationAngle = 90;
                            break;
                        case 2:
                            barcodeRensarel.rotationAngle = 180;
                            break;
                        case 3:
                            barcodeRensarel.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;

                case 97:
                    barcodeRensarel = new rensarelbar();
                    // Ultracode in Standard mode with rotation and no font or layout.
                    barcodeRensarel.symbolID = Symbology.Ultracode;
                    barcodeRensarel.encodingMode = EncodingMode.Standard;
                    barcodeRensarel.barcodeData = blc.Content;
                    barcodeRensarel.barcodeColor = blc.tm_t;               
                    barcodeRensarel.textColor = blc.tm_zt;                 
                    barcodeRensarel.backgroundColor = blc.tm_k;            
                    barcodeRensarel.TextVisible = blc.IsShowText;
                    barcodeRensarel.multiplierValue = 15;
                    barcodeRensarel.multiplierValue = blc.CodeSize / 100;
                    barcodeRensarel.barHeight = blc.Height;
                    switch (blc.Rotat)
                    {
                        case 1:
                            barcodeRensarel.rotationAngle = 90;
                            break;
                        case 2:
                            barcodeRensarel.rotationAngle = 180;
                            break;
                        case 3:
                            barcodeRensarel.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }

                    barcodeRensarel.ElementXDimension = blc.XDimension;
                    barcodeRensarel.SetBarcodeProperties();
                    img = barcodeRensarel.createBar();
                    symbolSizeF = barcodeRensarel.symbolSizeF;
                    symbolSize = barcodeRensarel.symbolSize;
                    break;
                default:
                    // Only a CodeType below 0 or above 97 reaches this branch, and no rensarelbar
                    // is created on this path.
                    img = null;
                    break;


            }

            // img is whatever the chosen case produced: the createBar bitmap, the MarkerUp result
            // for code 90, or null from default.
            return img;
        }

    }
}
