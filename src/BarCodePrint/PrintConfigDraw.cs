/*
 * Turns one BarCodeLayerConfig element into a Bitmap by mapping its numeric CodeType onto a
 * freshly built rensarelbar and rendering it. Each branch copies the element's colours and caption
 * settings onto that instance. Most branches also turn CodeSize into a multiplier and scale
 * XDimension by PagerSetting.Scaling, then call SetBarcodeProperties and createBar in that order.
 * Every branch except 90 and 91 then copies the instance's symbolSizeF into a static member of
 * this class, so that value is shared between calls and reflects the last element drawn. The
 * element's ExtAttr array carries per-symbology options whose slot meanings change from one
 * CodeType to the next, and the Codabar branch writes back into the element's Content.
 */
using BarCode;
using Barcoder;
using ReaLTaiizor.Controls;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZintNet;
using ZXing.Common;

namespace BarCodePrint
{
    public partial class PrintConfigDraw
    {
        /// <summary>
        /// Builds the bitmap for one barcode element. CodeType selects both the symbology and how
        /// it is encoded, so several numbers lead to the same Symbology and differ only in mode or
        /// extra options: EAN-13 appears for 0, 6 and 90 and Code128 eight times. A CodeType outside 0–97
        /// matches no case and the method returns null. Case 18 rewrites blc.Content on the element
        /// itself, so that call changes the caller's layout data.
        /// </summary>
        public static Bitmap createBar(BarCodeLayerConfig blc)
        {
            // No try/catch surrounds the cases, so an exception thrown while configuring or
            // rendering reaches the caller directly rather than ending here as a null result.
            Bitmap bmp = null;
            // Every case creates its own rensarelbar. Any property a case leaves unset therefore
            // holds whatever a fresh instance starts with, never a value from an earlier call.
            rensarelbar b;
            // CodeType is matched exactly and there is no default branch, so a value such as -1 or
            // 98 skips all setup and leaves the static symbolSizeF holding whatever the previous
            // call stored.
            switch (blc.CodeType)
            {
                // Plain EAN-13: colours, caption and supplement text come straight from the
                // element, and encodingMode is never assigned, so it keeps the fresh instance's
                // default, unlike the Code 128 cases that set it.
                case 0:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.EAN13;
                    // tm_t, tm_zt and tm_k map to bar, caption and background colour in that
                    // order, and every case down to 97 keeps this same mapping, so a colour change
                    // in the designer reaches all symbologies alike.
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    // CodeSize is divided by 100f to get the module multiplier, so a CodeSize of
                    // 300 gives 3 and 60 gives 0.6, as in the designer. The same division is used
                    // in every case that takes the multiplier from the element.
                    b.multiplierValue = blc.CodeSize / 100f;
                    // barHeight is copied unscaled from blc.Height, while the module width further
                    // down is multiplied by PagerSetting.Scaling; changing Scaling therefore
                    // alters ElementXDimension but not the height value handed to the instance.
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    // supplementText is passed only by the retail cases 0, 1, 2, 3, 5 and 6; every
                    // other case leaves the instance's own default, so a supplement stored on,
                    // say, an ITF-14 element is ignored.
                    b.supplementText = blc.supplementText;
                    b.barcodeTextFont = blc.ContentFont;

                    // Alignment and position are copied unchanged. Cases 22, 23, 24, 26, 29, 81 to
                    // 85, 87 to 89, 93 and 95 to 97 set none of font, alignment or position, so
                    // their captions use the instance defaults.
                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    // For example, XDimension 0.5 with PagerSetting.Scaling 2 gives
                    // ElementXDimension 1.0. Scaling is read at call time, so bitmaps built before
                    // and after it changes differ even for the same element.
                    b.ElementXDimension = blc.XDimension*PagerSetting.Scaling;
                    // In every case all assignments come before this call. Keep any new option
                    // above it so the instance is configured in the same order as the existing
                    // ones.
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    // Copied only after createBar returns; any code that reads symbolSizeF before
                    // this line in the same call still sees the size from the previous element.
                    symbolSizeF = b.symbolSizeF;
                    break;

                // EAN-8 uses the same caption and supplement settings as case 0. With CodeSize 250
                // the multiplier in force at SetBarcodeProperties is 250 / 100f = 2.5.
                case 1:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.EAN8;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.multiplierValue = 15;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.supplementText = blc.supplementText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // UPC-A is set up like case 0 apart from the symbology; encodingMode again stays
                // at the fresh instance's default.
                case 2:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.UPCA;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.multiplierValue = 10;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.supplementText = blc.supplementText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // UPC-E. Nothing here clamps CodeSize: a CodeSize of 0 passes a multiplier of 0,
                // and a negative value passes a negative multiplier, whatever rensarelbar then
                // does with it.
                case 3:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.UPCE;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.multiplierValue = 15;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.supplementText = blc.supplementText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // ITF-14 is the only case that copies blc.BearerStyle into itf14BearerStyle. Case
                // 91 draws the same symbology without bearer settings and with fixed sizes.
                case 4:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.ITF14;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.itf14BearerStyle = blc.BearerStyle;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // ISBN passes blc.Content unchanged to barcodeData, so any formatting the
                // symbology needs must already be present in the element's text.
                case 5:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.ISBN;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.supplementText = blc.supplementText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension*PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // ISSN: an EAN-13 with prefix 977 (ISBN only takes 978/979).
                case 6:
                    // Every property assigned here matches case 0, so for the same element the two
                    // numbers reach SetBarcodeProperties identically configured.
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.EAN13;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.multiplierValue = 10;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.supplementText = blc.supplementText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code 128 is built under eight numbers. GS1 mode is fixed in 7, 30 and 86, cases
                // 12 to 14 take the mode from blc.encodingMode, 80 fixes HIBC and 94 fixes
                // Standard.
                case 7:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code128;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.multiplierValue = 3;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // GS1 Data Matrix without the size, shape or dot options; those ExtAttr slots are
                // only read by cases 20, 85 and 95, so values stored there on a case 8 element
                // have no effect.
                case 8:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DataMatrix;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.multiplierValue = 15;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension*PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code 93. Cases 9, 10 and 11 assign no encodingMode, so they rely on the fresh
                // instance's default rather than the explicit Standard that most later cases set.
                case 9:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code93;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Interleaved 2 of 5 with the default encoding mode; case 42 builds the same
                // symbology with EncodingMode.Standard assigned explicitly.
                case 10:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Interleaved2of5;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code 39 in the default mode. Case 92 uses the same symbology in HIBC mode with
                // check-digit control, and case 53 uses the extended variant.
                case 11:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code39;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Cases 12, 13 and 14 assign exactly the same properties from the same element
                // fields, so an element renders the same whichever of these three numbers it
                // carries.
                case 12:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code128;
                    // The element's encodingMode is passed through without a check, so whatever
                    // mode is stored on the element is what the Code 128 encoder receives.
                    b.encodingMode = blc.encodingMode;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                case 13:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code128;
                    b.encodingMode = blc.encodingMode;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                case 14:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code128;
                    b.encodingMode = blc.encodingMode;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // KixCode with EncodingMode.Standard set explicitly; caption font, alignment and
                // position are still copied from the element.
                case 15:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.KixCode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;

                // QR Code whose mode comes from the element, unlike 23 and 87 (GS1), 78 (HIBC) and
                // 84 (Standard), which fix it. This case also takes the dot style and threshold.
                case 16:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.QRCode;
                    b.encodingMode = blc.encodingMode;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;

                    // blc.Version is passed straight through. The same field feeds aztecVersion in
                    // the Aztec cases and gridMatrixVersion in case 28, so its meaning depends on
                    // CodeType.
                    b.qrVersion = blc.Version;
                    // A C# enum cast does not check range: an ErrorLevel that matches no
                    // QRCodeEccLevel member still reaches the instance as that number.
                    b.qrErrorLevel = (ZintNet.QRCodeEccLevel)blc.ErrorLevel;
                    // ExtAttr[4] picks the module style: 0 clears isDots and isColors, and 1 to 4
                    // set isDots with 1 = neither extra, 2 = isRecents, 3 = isColors and 4 = both.
                    // Any other value, including the 5 that cases 20, 84, 85, 87 and 95 accept,
                    // assigns none of the three flags.
                    switch (blc.ExtAttr[4])
                    {
                        // isRecents is not assigned for style 0, so it keeps the fresh instance's
                        // default.
                        case 0:
                            b.isDots = false;
                            b.isColors = false;
                            break;
                        case 1:
                            b.isDots = true;
                            b.isRecents= false;
                            b.isColors = false;
                            break;
                        case 2:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = false;
                            break;
                        case 3:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = true;
                            break;
                        case 4:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = true;
                            break;
                    }
                    // ExtAttr[5] becomes threshold. Slot 5 is read only by the QR cases 16, 84 and
                    // 87.
                    b.threshold = blc.ExtAttr[5];
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;

                // Aztec in Standard mode with version and error level from the element. Case 83
                // sets the same symbology, mode and options but passes no caption font, alignment
                // or position.
                case 17:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Aztec;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.aztecVersion = blc.Version;
                    // ErrorLevel goes in as the element's plain number here, without the enum cast
                    // the QR cases apply, so the same stored value is read differently per
                    // symbology.
                    b.aztecErrorLevel = blc.ErrorLevel;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Codabar. Worked trace with Content "A1234B", ExtAttr[3] = 2 and ExtAttr[4] = 3:
                // "A1234B" becomes "1234B", then "C1234B", then "C1234", then "C1234D". Content is
                // read through .Length first, so it must not be null for this case.
                case 18:
                    b = new rensarelbar();
                    // The first character is dropped so the start character chosen below can
                    // take its place. Nothing is dropped when Content is empty or ExtAttr[3] is
                    // outside 0 to 3.
                    if (blc.Content.Length > 0 && blc.ExtAttr[3] >= 0 && blc.ExtAttr[3] <= 3)
                        blc.Content = blc.Content.Substring(1, blc.Content.Length-1);
                    // ExtAttr[3] values 0–3 select start characters A–D. Any other value adds
                    // nothing.
                    switch (blc.ExtAttr[3])
                    {
                        case 0:
                            blc.Content = "A" + blc.Content;
                            break;
                        case 1:
                            blc.Content = "B" + blc.Content;
                            break;
                        case 2:
                            blc.Content = "C" + blc.Content;
                            break;
                        case 3:
                            blc.Content = "D" + blc.Content;
                            break;
                    }
                    // Drops the last character so the stop character from ExtAttr[4] can replace
                    // it. With one-character content, this also removes the start character just
                    // added, leaving only the stop character. Nothing is dropped when ExtAttr[4] is
                    // outside 0 to 3.
                    if (blc.Content.Length > 0 && blc.ExtAttr[4] >= 0 && blc.ExtAttr[4] <= 3)
                        blc.Content = blc.Content.Substring(0, blc.Content.Length-1);
                    // The start and stop slots are independent, so they may differ: ExtAttr[3] = 0
                    // with ExtAttr[4] = 3 wraps "1234" as "A23D", and an empty Content ends as
                    // just the stop character, "D".
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            blc.Content = blc.Content + "A";
                            break;
                        case 1:
                            blc.Content = blc.Content + "B";
                            break;
                        case 2:
                            blc.Content = blc.Content + "C";
                            break;
                        case 3:
                            blc.Content = blc.Content + "D";
                            break;
                    }
                    // Because blc.Content now holds the wrapped text, a second call with the same
                    // ExtAttr values strips and re-adds the same characters: "C1234D" stays
                    // "C1234D" on every later call.
                    b.barcodeData = blc.Content;
                    // The symbology is set only after the wrapping, and EncodingMode.Standard is
                    // assigned explicitly.
                    b.symbolID = Symbology.Codabar;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;

                // RoyalMail with Standard mode; size and caption settings follow the common
                // pattern with no extra options.
                case 19:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.RoyalMail;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;

                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;

                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Data Matrix with the mode taken from the element and with size, shape and dot
                // style read from ExtAttr. Case 85 repeats this setup with Standard mode fixed and
                // no caption font.
                case 20:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DataMatrix;
                    b.encodingMode = blc.encodingMode;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = 15;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;

                    // ExtAttr[3] is cast straight to DataMatrixSize with no range check. In case
                    // 18 the same slot picks the Codabar start character, so the slot's meaning
                    // depends on CodeType.
                    b.dataMatrixSize = (ZintNet.DataMatrixSize)blc.ExtAttr[3];
                    // Only one of the two flags is set true: 0 in ExtAttr[0] sets
                    // DataMatrixSquare, and any other value, including a negative one, sets
                    // DataMatrixRectExtn. The other flag keeps its default from the fresh
                    // instance.
                    if (blc.ExtAttr[0]  == 0)
                    {
                        b.DataMatrixSquare = true;
                    }
                    else
                        b.DataMatrixRectExtn = true;
                    // Same 0 to 4 mapping as the QR case 16, with value 5 added; values above 5 or
                    // below 0 assign none of the three flags.
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            b.isDots = false;
                            b.isColors = false;

                            break;
                        case 1:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = false;

                            break;
                        case 2:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = false;

                            break;
                        case 3:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = true;

                            break;
                        case 4:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = true;

                            break;
                        // Value 5 turns colours on without dots and leaves isRecents at its
                        // default.
                        case 5:
                            b.isDots = false;
                            b.isColors = true;

                            break;
                    }
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;

                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // PDF417: ExtAttr[0] is the column count and ExtAttr[1] the row height. In case 20
                // the same slot 0 selects square or rectangular, so a value migrated between
                // CodeTypes changes meaning.
                case 21:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.PDF417;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = 15;

                    b.PDF417Columns = blc.ExtAttr[0];
                    b.PDF417RowHeight = blc.ExtAttr[1];
                    // pdfErrorLevel takes the element's number as it is; the MicroPDF417 and
                    // truncated PDF417 cases use the same three fields in the same way.
                    b.pdfErrorLevel = blc.ErrorLevel;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension*PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF; 
                    break;
                // Han Xin with the mode from the element. No version or error level is passed, nor
                // any caption font, alignment or position, only the dot style below.
                case 22:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.HanXin;
                    b.encodingMode = blc.encodingMode;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = 15;
                
                // The style comes from ExtAttr[1] here rather than ExtAttr[4], and ExtAttr[1] is
                // the row height in cases 21, 68, 71 and 93. Only values 0 to 4 are mapped; 5
                // assigns no flag for Han Xin.
                switch (blc.ExtAttr[1])
                {
                    case 0:
                        b.isDots = false;
                        b.isColors = false;
                        break;
                    case 1:
                        b.isDots = true;
                        b.isRecents = false;
                        b.isColors = false;
                        break;
                    case 2:
                        b.isDots = true;
                        b.isRecents = true;
                        b.isColors = false;
                        break;
                    case 3:
                        b.isDots = true;
                        b.isRecents = false;
                        b.isColors = true;
                        break;
                    case 4:
                        b.isDots = true;
                        b.isRecents = true;
                        b.isColors = true;
                        break;
                }
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF; 
                    break;
                // QR Code in GS1 mode with version and error level but no dot style or threshold.
                // Case 87 is the same symbology and mode and does read those options.
                case 23:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.QRCode;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.qrVersion = blc.Version;
                    b.qrErrorLevel = (ZintNet.QRCodeEccLevel)blc.ErrorLevel;
                    b.multiplierValue = blc.CodeSize/100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code 16K in Standard mode. Only colours, caption visibility and sizes are
                // passed; font, alignment and position keep the instance defaults.
                case 24:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code16K;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code 49 in Standard mode; unlike case 24, it also passes the caption font,
                // alignment and position.
                case 25:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code49;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;

                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code One in Standard mode with no caption font, alignment or position; no
                // version or size option is read from the element.
                case 26:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.CodeOne;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;

                    b.barHeight = blc.Height;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // DotCode in Standard mode, using the element's caption settings and no ExtAttr
                // options.
                case 27:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DotCode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Grid Matrix in Standard mode; besides the common fields it is the only case that
                // feeds gridMatrixVersion and gridMatrixErrorLevel.
                case 28:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.GridMatrix;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    // Version and ErrorLevel are the same element fields the QR and Aztec cases
                    // read, assigned here without a cast.
                    b.gridMatrixVersion = blc.Version;

                    b.gridMatrixErrorLevel = blc.ErrorLevel;

                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // MaxiCode in the mode kept in ExtAttr[0], as the designer draws it. No caption
                // font, alignment or position is passed.
                case 29:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.MaxiCode;
                    // ExtAttr[0] goes unchecked into maxicodeMod, and nothing in this case catches
                    // what happens if that mode does not suit the content.
                    b.maxicodeMod = blc.ExtAttr[0];
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code 128 in GS1 mode. The properties it assigns end up the same as those of
                // cases 7 and 86, so the three numbers render an element the same way.
                case 30:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code128;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Telepen in Standard mode with the common caption settings; case 32 is the
                // numeric variant built the same way.
                case 31:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Telepen;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // TelepenNumeric: Content is passed as typed, so any limit on characters is
                // applied, if at all, inside rensarelbar rather than here.
                case 32:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.TelepenNumeric;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // EAN-14 in GS1 mode. Unlike the DataBar cases 55 to 61, no parentheses are
                // converted, so Content reaches barcodeData exactly as stored.
                case 33:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.EAN14;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // UKPlessey in Standard mode, using the common set of colours, caption settings
                // and sizes and no ExtAttr options.
                case 34:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.UKPlessey;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // VINCode in Standard mode; Content is passed unchanged, with no length or
                // character check in this method.
                case 35:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.VINCode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Pharmacode in Standard mode. The caption settings are passed as for any linear
                // code, and the element's Content goes in unchanged.
                case 36:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Pharmacode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Pharmacode2Track: same property set as case 36, with only the symbology changed.
                case 37:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Pharmacode2Track;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // CodablockF in Standard mode. Although the symbol is stacked, no row or column
                // options are read from ExtAttr here.
                case 38:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.CodablockF;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code11 in Standard mode. No check-digit option is set, so whatever the instance
                // does by default applies; case 92 is the only one that sets check-digit flags.
                case 39:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code11;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // DataLogic2of5 in Standard mode with the common property set.
                case 40:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DataLogic2of5;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // IATA2of5 in Standard mode with the common property set.
                case 41:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.IATA2of5;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Interleaved 2 of 5 again, here with EncodingMode.Standard assigned where case 10
                // leaves the default; otherwise the assigned properties are the same.
                case 42:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Interleaved2of5;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Matrix2of5 in Standard mode with the common property set.
                case 43:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Matrix2of5;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Standard2of5 in Standard mode with the common property set.
                case 44:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Standard2of5;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // LOGMARS in Standard mode; as with Code 39 in case 11, no check-digit flags are
                // assigned.
                case 45:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.LOGMARS;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // ChannelCode in Standard mode, with Content passed as stored.
                case 46:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.ChannelCode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Cases 47 to 50 build the four AusPost symbologies with identical property lists,
                // differing only in symbolID; the Content format each expects is not checked here.
                case 47:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.AusPostRedirect;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                case 48:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.AusPostReplyPaid;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                case 49:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.AusPostRouting;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                case 50:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.AusPostStandard;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // AztecRunes reads Version and ErrorLevel like the Aztec cases, in the opposite
                // order of assignment. The two are separate properties, so the order does not
                // change which value each receives.
                case 51:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.AztecRunes;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.aztecErrorLevel = blc.ErrorLevel;
                    b.aztecVersion = blc.Version;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code32 in Standard mode with the common property set.
                case 52:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code32;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code39Extended in Standard mode; compared with case 11 it also sets the mode
                // explicitly.
                case 53:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code39Extended;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // DaftCode in Standard mode with the common property set.
                case 54:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DaftCode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;

                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // DataBar Expanded in GS1 mode. Cases 55 to 61 share this layout: the raw Content
                // is assigned first, then replaced by a converted copy before any rendering.
                case 55:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DatabarExpanded;
                    b.encodingMode = EncodingMode.GS1;
                    // Every '(' and ')' is replaced, including any that belong to the data itself.
                    // For example, "(01)09501101530003" becomes "[01]09501101530003". Only the
                    // local copy changes; blc.Content keeps its parentheses, unlike case 18.
                    b.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension*PagerSetting.Scaling;
                    // The stored slot is zero-based: ExtAttr[0] = 0 gives 1 segment and 5 gives 6.
                    // The same line is present in all seven DataBar cases 55 to 61.
                    b.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    b.SetBarcodeProperties();

                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // DataBar Expanded Stacked: the same conversion and segment count as case 55.
                case 56:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DatabarExpandedStacked;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // DataBar Limited goes through the same bracket conversion and segment assignment
                // as the expanded variants.
                case 57:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DatabarLimited;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // DataBar Omni also receives DatabarExpandedSegments from ExtAttr[0], as in the
                // other DataBar cases.
                case 58:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DatabarOmni;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;

                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                case 59:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DatabarOmniStacked;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    b.SetBarcodeProperties();

                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                case 60:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DatabarStacked;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    b.SetBarcodeProperties();

                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // DataBar Truncated is the last of the seven DataBar cases sharing this layout.
                case 61:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DatabarTruncated;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeData = blc.Content.Replace('(', '[').Replace(')', ']');
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.DatabarExpandedSegments = blc.ExtAttr[0] + 1;
                    b.SetBarcodeProperties();

                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // DeutschePostIdentCode in Standard mode with the common property set.
                case 62:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DeutschePostIdentCode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // DeutshePostLeitCode in Standard mode; the symbology is spelled as in the
                // Symbology enum.
                case 63:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DeutshePostLeitCode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;

                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // FIM in Standard mode. Caption settings are passed as for the other linear codes.
                case 64:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.FIM;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Flattermarken in Standard mode with the common property set; the multiplier used
                // comes from CodeSize like the others.
                case 65:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Flattermarken;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;

                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = 15;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // JapanPost in Standard mode with the common property set.
                case 66:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.JapanPost;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;

                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // KoreaPost in Standard mode with the common property set.
                case 67:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.KoreaPost;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // MicroPDF417 reads columns from ExtAttr[0], row height from ExtAttr[1] and the
                // error level from ErrorLevel, the same slots as case 21.
                case 68:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.MicroPDF417;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.PDF417Columns = blc.ExtAttr[0];
                    b.PDF417RowHeight = blc.ExtAttr[1];
                    b.pdfErrorLevel = blc.ErrorLevel;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // MicroQRCode uses the QR version and error-level fields with the same enum cast,
                // but no dot style or threshold.
                case 69:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.MicroQRCode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.qrVersion = blc.Version;
                    b.qrErrorLevel = (ZintNet.QRCodeEccLevel)blc.ErrorLevel;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // MSIPlessey in Standard mode; no check-digit option is assigned.
                case 70:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.MSIPlessey;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // PDF417Truncated uses the same column, row-height and error-level slots as cases
                // 21 and 68.
                case 71:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.PDF417Truncated;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.PDF417Columns = blc.ExtAttr[0];
                    b.PDF417RowHeight = blc.ExtAttr[1];
                    b.pdfErrorLevel = blc.ErrorLevel;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Planet in Standard mode with the common property set.
                case 72:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Planet;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // PostNet in Standard mode with the common property set.
                case 73:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.PostNet;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // RectangularMicroQRCode passes qrVersion and the cast error level, like case 69.
                case 74:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.RectangularMicroQRCode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;

                    b.qrVersion = blc.Version;
                    b.qrErrorLevel = (ZintNet.QRCodeEccLevel)blc.ErrorLevel;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // RoyalMailMailmark in Standard mode with the common property set.
                case 75:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.RoyalMailMailmark;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // UPNQR in Standard mode with QR version and error level; no dot style is read.
                case 76:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.UPNQR;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.qrVersion = blc.Version;
                    b.qrErrorLevel = (ZintNet.QRCodeEccLevel)blc.ErrorLevel;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // USPS in Standard mode with the common property set.
                case 77:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.USPS;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // QR Code in HIBC mode with version and error level and caption settings, but no
                // dot style or threshold.
                case 78:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.QRCode;
                    b.encodingMode = EncodingMode.HIBC;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.qrVersion = blc.Version;
                    b.qrErrorLevel = (ZintNet.QRCodeEccLevel)blc.ErrorLevel;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Data Matrix in HIBC mode. No size, shape or dot options are read, unlike cases
                // 20, 85 and 95.
                case 79:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DataMatrix;
                    b.encodingMode = EncodingMode.HIBC;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code 128 in HIBC mode, otherwise the same property set as the other Code 128
                // cases.
                case 80:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code128;
                    b.encodingMode = EncodingMode.HIBC;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Aztec in HIBC mode with version and error level, and no caption font, alignment
                // or position.
                case 81:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Aztec;
                    b.encodingMode = EncodingMode.HIBC;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;

                    b.aztecVersion = blc.Version;
                    b.aztecErrorLevel = blc.ErrorLevel;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Aztec in GS1 mode. Case 89 assigns the same properties from the same fields, so
                // the two numbers render alike.
                case 82:

                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Aztec;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;

                    b.aztecVersion = blc.Version;
                    b.aztecErrorLevel = blc.ErrorLevel;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                case 83:
                    //aztec
                    b = new rensarelbar();
                    // Aztec in Standard mode, matching case 17 except that no caption font,
                    // alignment or position is passed.
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Aztec;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;

                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;

                    b.aztecVersion = blc.Version;
                    b.aztecErrorLevel = blc.ErrorLevel;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // QR Code in Standard mode with version, error level, dot style and threshold, but
                // no caption font, alignment or position.
                case 84:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.QRCode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;


                    b.qrVersion = blc.Version;
                    b.qrErrorLevel = (ZintNet.QRCodeEccLevel)blc.ErrorLevel;
                    b.ElementXDimension = blc.XDimension;
                    // Reads the same slots as case 16, ExtAttr[4] for style and ExtAttr[5] for
                    // threshold, and also accepts 5: colours without dots.
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            b.isDots = false;
                            b.isColors = false;
                            break;
                        case 1:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = false;
                            break;
                        case 2:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = false;
                            break;
                        case 3:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = true;
                            break;
                        case 4:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = true;
                            break;
                        case 5:
                            b.isDots = false;
                            b.isColors = true;
                            break;
                    }
                    b.threshold = blc.ExtAttr[5];
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Data Matrix with size, shape and dot style handled exactly as in case 20, but
                // with Standard mode fixed instead of blc.encodingMode and no caption font.
                case 85:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DataMatrix;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.barHeight = blc.Height;

                    b.dataMatrixSize = (ZintNet.DataMatrixSize)blc.ExtAttr[3];
                    if (blc.ExtAttr[0] == 0)
                    {
                        b.DataMatrixSquare = true;
                    }
                    else
                        b.DataMatrixRectExtn = true;
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            b.isDots = false;
                            b.isColors = false;

                            break;
                        case 1:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = false;

                            break;
                        case 2:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = false;

                            break;
                        case 3:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = true;

                            break;
                        case 4:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = true;

                            break;
                        case 5:
                            b.isDots = false;
                            b.isColors = true;

                            break;
                    }
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                  
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Code 128 GS1 again; its assigned properties match cases 7 and 30.
                case 86:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Code128;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // QR Code in GS1 mode with dot style and threshold; compared with case 23 it adds
                // those options and drops nothing else the element provides.
                case 87:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.QRCode;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;

                    b.qrVersion = blc.Version;
                    b.qrErrorLevel = (ZintNet.QRCodeEccLevel)blc.ErrorLevel;
                    b.ElementXDimension = blc.XDimension;
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            b.isDots = false;
                            b.isColors = false;
                            break;
                        case 1:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = false;
                            break;
                        case 2:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = false;
                            break;
                        case 3:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = true;
                            break;
                        case 4:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = true;
                            break;
                        case 5:
                            b.isDots = false;
                            b.isColors = true;
                            break;
                    }
                    b.threshold = blc.ExtAttr[5];
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Data Matrix in GS1 mode without caption font, alignment or position, so it
                // differs from case 8 only in those caption settings.
                case 88:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.DataMatrix;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Aztec GS1, assigned the same properties as case 82.
                case 89:
                    b = new rensarelbar();
                    b.barcodeData = blc.Content;
                    b.symbolID = Symbology.Aztec;
                    b.encodingMode = EncodingMode.GS1;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.barHeight = blc.Height;
                    b.TextVisible = blc.IsShowText;

                    b.aztecVersion = blc.Version;
                    b.aztecErrorLevel = blc.ErrorLevel;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // EAN-13 with rotation. multiplierValue is fixed at 15 and ElementXDimension is
                // never assigned, so blc.CodeSize, XDimension and PagerSetting.Scaling do not
                // reach the instance before rendering.
                case 90:
                    b = new rensarelbar();
                    b.symbolID = Symbology.EAN13;
                    b.barcodeData = blc.Content;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = 15;
                    b.barHeight = blc.Height;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    // Rotat 1, 2 and 3 map to 90, 180 and 270 degrees; 0 and any other value leave
                    // rotationAngle at the fresh instance's default. Cases 90 to 97 use this same
                    // mapping, and no case below 90 sets rotationAngle.
                    switch (blc.Rotat)
                    {
                        case 1:
                            b.rotationAngle = 90;
                            break;
                        case 2:
                            b.rotationAngle = 180;
                            break;
                        case 3:
                            b.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    // The returned bitmap is MarkerUp's result, with 100 and blc.CodeSize as its
                    // other arguments. symbolSizeF is not written in this case, so it keeps the
                    // previous call's value.
                    bmp = MarkerUp(bmp, 100, blc.CodeSize);
                    break;

                // ITF-14 with fixed sizes: multiplier 2 and bar height 20 regardless of the
                // element. CodeSize, Height, XDimension and BearerStyle are ignored, and
                // symbolSizeF is not updated.
                case 91:
                    b = new rensarelbar();
                    b.symbolID = Symbology.ITF14;
                    b.barcodeData = blc.Content;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = 2;
                    b.barHeight = 20;
                    b.barcodeTextFont = blc.ContentFont;

                    b.textAlignment = blc.Align;
                    b.textPosition = blc.Position;
                    switch (blc.Rotat)
                    {
                        case 1:
                            b.rotationAngle = 90;
                            break;
                        case 2:
                            b.rotationAngle = 180;
                            break;
                        case 3:
                            b.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    break;

                // Code 39 in HIBC mode with rotation; ExtAttr[2] controls the check digit below.
                case 92:
                    b = new rensarelbar();
                    b.symbolID = Symbology.Code39;
                    b.encodingMode = EncodingMode.HIBC;
                    b.barcodeData = blc.Content;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;

                    b.textPosition = blc.Position;
                    b.textAlignment = blc.Align;
                    b.barcodeTextFont = blc.ContentFont;
                    // Both flags follow ExtAttr[2] together: 1 or any positive value turns the
                    // check digit on and shows it, while 0 or a negative value turns both off. No
                    // other case reads slot 2.
                    if (blc.ExtAttr[2] > 0)
                    {
                        b.OptionalCheckDigit = true;
                        b.ShowCheckDigit = true;
                    }
                    else
                    {
                        b.OptionalCheckDigit = false;
                        b.ShowCheckDigit = false;
                    }
                    switch (blc.Rotat)
                    {
                        case 1:
                            b.rotationAngle = 90;
                            break;
                        case 2:
                            b.rotationAngle = 180;
                            break;
                        case 3:
                            b.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;

                // MicroPDF417 in HIBC mode with the same column, row-height and error-level slots
                // as case 68, plus rotation, and without caption font, alignment or position.
                case 93:

                    b = new rensarelbar();
                    b.symbolID = Symbology.MicroPDF417;
                    b.encodingMode = EncodingMode.HIBC;
                    b.barcodeData = blc.Content;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;

                    b.barHeight = blc.Height;
                    b.PDF417Columns = blc.ExtAttr[0];
                    b.PDF417RowHeight = blc.ExtAttr[1];
                    b.pdfErrorLevel = blc.ErrorLevel;
                    b.ElementXDimension = blc.XDimension;

                    switch (blc.Rotat)
                    {
                        case 1:
                            b.rotationAngle = 90;
                            break;
                        case 2:
                            b.rotationAngle = 180;
                            break;
                        case 3:
                            b.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // ICCBBA Code128 (standard mode) with rotation, otherwise set up like case 80.
                case 94:

                    b = new rensarelbar();
                    // The mode is fixed to Standard, whereas cases 12 to 14 read it from the
                    // element.
                    b.symbolID = Symbology.Code128;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeData = blc.Content;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;

                    b.textPosition = blc.Position;
                    b.textAlignment = blc.Align;
                    b.barcodeTextFont = blc.ContentFont;
                    switch (blc.Rotat)
                    {
                        case 1:
                            b.rotationAngle = 90;
                            break;
                        case 2:
                            b.rotationAngle = 180;
                            break;
                        case 3:
                            b.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // ICCBBA Data Matrix (standard mode) with rotation. Size, shape and dot style come from the same
                // ExtAttr slots as in case 20, and no caption font, alignment or position is
                // passed.
                case 95:

                    b = new rensarelbar();
                    b.symbolID = Symbology.DataMatrix;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeData = blc.Content;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;
                    b.dataMatrixSize = (ZintNet.DataMatrixSize)blc.ExtAttr[3];
                    if (blc.ExtAttr[0] == 0)
                    {
                        b.DataMatrixSquare = true;
                    }
                    else
                        b.DataMatrixRectExtn = true;
                    switch (blc.ExtAttr[4])
                    {
                        case 0:
                            b.isDots = false;
                            b.isColors = false;

                            break;
                        case 1:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = false;

                            break;
                        case 2:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = false;

                            break;
                        case 3:
                            b.isDots = true;
                            b.isRecents = false;
                            b.isColors = true;

                            break;
                        case 4:
                            b.isDots = true;
                            b.isRecents = true;
                            b.isColors = true;

                            break;
                        case 5:
                            b.isDots = false;
                            b.isColors = true;

                            break;
                    }
                    switch (blc.Rotat)
                    {
                        case 1:
                            b.rotationAngle = 90;
                            break;
                        case 2:
                            b.rotationAngle = 180;
                            break;
                        case 3:
                            b.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // PharmaZentralNummer in Standard mode with rotation; no caption font, alignment
                // or position is passed.
                case 96:

                    b = new rensarelbar();
                    b.symbolID = Symbology.PharmaZentralNummer;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeData = blc.Content;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;

                    switch (blc.Rotat)
                    {
                        case 1:
                            b.rotationAngle = 90;
                            break;
                        case 2:
                            b.rotationAngle = 180;
                            break;
                        case 3:
                            b.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
                // Ultracode in Standard mode with rotation; like case 96 it reads no ExtAttr
                // options and no caption font.
                case 97:

                    b = new rensarelbar();
                    b.symbolID = Symbology.Ultracode;
                    b.encodingMode = EncodingMode.Standard;
                    b.barcodeData = blc.Content;
                    b.barcodeColor = blc.tm_t;
                    b.textColor = blc.tm_zt;
                    b.backgroundColor = blc.tm_k;
                    b.TextVisible = blc.IsShowText;
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.barHeight = blc.Height;

                    switch (blc.Rotat)
                    {
                        case 1:
                            b.rotationAngle = 90;
                            break;
                        case 2:
                            b.rotationAngle = 180;
                            break;
                        case 3:
                            b.rotationAngle = 270;
                            break;
                        case 0:
                            break;
                    }
                    b.multiplierValue = blc.CodeSize / 100f;
                    b.ElementXDimension = blc.XDimension * PagerSetting.Scaling;
                    b.SetBarcodeProperties();
                    bmp = b.createBar();
                    symbolSizeF = b.symbolSizeF;
                    break;
            }
            // Returns the bitmap from whichever case ran; in case 90 that is MarkerUp's result
            // rather than createBar's.
            return bmp;
        }
    }
}
