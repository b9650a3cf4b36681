/*
 * Renders one barcode layer as SVG text: createSvgFile maps the integer CodeType to a ZintNet
 * Symbology and, for some values, a fixed encoding mode, copies the layer's data and settings onto
 * a new rensarelbar, and returns what SaveToSvg produces. The settings copied include Content, the
 * three colour fields, the text settings, CodeSize, XDimension, Rotat, ExtAttr, Version,
 * ErrorLevel and the BarCodeAttr height. Most data flows one way, from layer to builder. The
 * exceptions are the layer's barImgs, written only in cases 90, 91 and default, and Version and
 * ErrorLevel, rewritten in the Grid Matrix case. Every building case follows the same order:
 * assign properties, call SetBarcodeProperties, then call SaveToSvg with the caller's path.
 * PagerSetting.Scaling is outside state that scales the module width in every case except 90 and
 * 91.
 */
using BarCode;
using System;
using ZintNet;

namespace BarCodePrint
{
    public partial class BarCodeLayer
    {
        //创建新条码
        public string createSvgFile(string filepath)
        {
            // This method builds one rensarelbar for the symbology chosen by CodeType, fills it
            // from this layer and returns the SVG text produced by SaveToSvg. svgstr only changes
            // in cases that call SaveToSvg; every other path returns it as it is first set here.
            string svgstr = "";
            // The cast runs before the switch, so it happens for every CodeType, default included.
            // If this.attr holds an object that is not a BarCodeAttr, the explicit cast throws
            // InvalidCastException before any case runs. If it is null, attr is null and every
            // case that reads attr.height throws NullReferenceException when it gets there. Cases
            // 90, 91 and default never read attr, so they work with a null attribute.
            BarCodeAttr attr = (BarCodeAttr)this.attr;
            // A new instance is made in each case, so no setting from an earlier layer or call
            // carries over. Anything a case does not assign stays at rensarelbar's own starting
            // value.
            rensarelbar creatbar;
            // CodeType chooses the symbology and also decides which layer fields are read at all.
            // Every integer from 0 to 97 has its own case, and anything else, negatives included,
            // reaches default. Several values end with identical property sets. 7, 30 and 86 all
            // give GS1 Code 128. 10 and 42 give Interleaved 2 of 5 with the same check-digit
            // rules. 12, 13 and 14 give Code 128 in the layer's encodingMode. 82 and 89 give GS1
            // Aztec, 8 and 88 give GS1 Data Matrix, and 85 and 95 give standard-mode Data Matrix
            // with the same size, shape and style options.
            switch (CodeType)
            {
                // EAN-13 setup. Among the EAN and UPC style cases (0, 1, 2, 3, 5, 6 and 90), this
                // is the only one that assigns isCYMK before the rotation switch instead of just
                // before SetBarcodeProperties. Nothing in between reads it, so the value the
                // builder holds when configured is the same either way.
                case 0://EAN13
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.EAN13;
                    // Content reaches the builder exactly as the layer holds it. This method does
                    // no length, digit or check-digit test, so any checking of a malformed EAN-13
                    // string can only happen inside rensarelbar's own code.
                    creatbar.barcodeData = Content;
                    // The colour fields map one to one in every case of the switch: tm_t to
                    // barcodeColor, tm_zt to textColor and tm_k to backgroundColor. Changing one
                    // of these layer fields therefore changes the matching colour for every
                    // symbology alike.
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.isCYMK = this.isCYMK;
                    // IsShowText drives TextVisible. The text position, alignment and font below
                    // are still assigned when the text is hidden, so turning the text back on
                    // needs no other change in this case.
                    creatbar.TextVisible = this.IsShowText;

                    // multiplierValue is CodeSize divided by 100, so CodeSize 300 gives 3. If
                    // CodeSize is an integer type, the division truncates: 250 gives 2 and any
                    // value from 0 to 99 gives 0. Cases 90 and 91 are the only cases that replace
                    // this formula with a fixed number.
                    creatbar.multiplierValue = CodeSize / 100;
                    // The module width is the layer's XDimension times the shared
                    // PagerSetting.Scaling. For example, XDimension 0.5 with Scaling 2 gives 1.0.
                    // Scaling is read at call time, so the same layer yields a different width if
                    // Scaling changes between two calls.
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // supplementText is handed over only in the EAN, UPC and ISBN style cases (0,
                    // 1, 2, 3, 5, 6 and 90). For every other CodeType, an add-on text stored on
                    // the layer is not passed to the builder.
                    creatbar.supplementText = supplementText;
                    // tp, ta and zt_font fill textPosition, textAlignment and barcodeTextFont
                    // without any conversion. The same three assignments recur in most linear
                    // cases. Most two-dimensional cases leave them out, so those keep the
                    // builder's starting values.
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    // Rotat counts quarter turns: 1, 2 and 3 give 90, 180 and 270 degrees. Any
                    // other value, 0 included, assigns nothing, so the symbol keeps rensarelbar's
                    // starting angle.
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // The bar height comes from the BarCodeAttr cast at the top, not from
                    // this.Height. In the cases that first assign this.Height, or a fixed 20, this
                    // later assignment is the last height set before SetBarcodeProperties.
                    creatbar.barHeight = attr.height;
                    // BWR is copied straight from the layer in every building case, including 90
                    // and 91, which skip the module-width and attribute-height assignments.
                    creatbar.BWR = this.BWR;
                    // Every property must be assigned before this call. Each case keeps the order
                    // assign, SetBarcodeProperties, SaveToSvg. A new setting added to a case
                    // belongs above this line so that it is in place when the builder is
                    // configured.
                    creatbar.SetBarcodeProperties();
                    // SaveToSvg receives the caller's filepath unchanged. Its return value becomes
                    // the method result for this CodeType.
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // EAN-8 setup. It takes the same layer fields as EAN-13, including supplementText.
                // The differences are that isCYMK is assigned after the rotation, and that
                // barHeight is set from this.Height first and from attr.height later.
                case 1://EAN8
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.EAN8;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;

                    creatbar.multiplierValue = CodeSize / 100;
                    // this.Height is assigned here but replaced by attr.height further down,
                    // before SetBarcodeProperties. Editing this line alone does not change the
                    // last height the builder receives. The same holds wherever a case assigns
                    // this.Height.
                    creatbar.barHeight = this.Height;
                    creatbar.supplementText = supplementText;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // UPC-A setup, with the same field flow as EAN-8: supplementText for an add-on,
                // the text settings, and the later attr.height replacing this.Height.
                case 2://UPCA

                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.UPCA;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.supplementText = supplementText;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // UPC-E setup, identical to the UPC-A case apart from the Symbology value, so both
                // read exactly the same layer fields.
                case 3://UPCE
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.UPCE;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.supplementText = supplementText;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // ITF-14 setup. It differs from the EAN cases in three ways: it passes
                // iTF14BearerStyle, it passes no supplementText, and it starts barHeight at a
                // fixed 20 before the attribute height replaces it.
                case 4://ITF14
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.ITF14;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    // The fixed 20 is replaced by attr.height below, so the last height set
                    // follows the layer's attribute. Case 91 also builds ITF-14 but never assigns
                    // attr.height, so there the 20 is what the builder keeps.
                    creatbar.barHeight = 20;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    // iTF14BearerStyle is copied only here and in case 91, the two cases that
                    // build Symbology.ITF14.
                    creatbar.itf14BearerStyle = iTF14BearerStyle;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Builds Symbology.ISBN from Content, with supplementText and the text settings
                // passed as in the EAN-13 case. No ISBN-10 to ISBN-13 conversion or check-digit
                // work is done in this method.
                case 5://ISBN10
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.ISBN;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;

                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.supplementText = supplementText;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Built with Symbology.EAN13, so the output is an ordinary EAN-13 symbol. Nothing
                // in this case adds a prefix or converts an ISSN, so Content must already hold the
                // full digit string that the EAN-13 encoder is given.
                case 6://ISSN: EAN-13 with prefix 977
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.EAN13;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;

                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.supplementText = supplementText;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // GS1-128 setup: Code 128 with the GS1 encoding mode fixed, whatever encodingMode
                // the layer itself holds.
                case 7://GS1-128
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code128;
                    // Cases 30 and 86 end with exactly the same property values as this case. All
                    // three CodeType values therefore produce the same symbol from the same layer.
                    creatbar.encodingMode = EncodingMode.GS1;
                    Content = Content;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // GS1 Data Matrix. The encoding mode is fixed to GS1 and no text position,
                // alignment or font is passed. Unlike cases 20, 85 and 95, it sets no symbol size,
                // shape or module style, so those stay at rensarelbar's starting values. Case 88
                // ends with the same property values.
                case 8://GS1-DATAMATRIX
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DataMatrix;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    // Like the other this.Height assignments, this one is followed by attr.height
                    // before SetBarcodeProperties.
                    creatbar.barHeight = this.Height;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Code 93 setup with an optional check digit controlled by ExtAttr[2]. No
                // check-digit method is chosen, unlike the 2-of-5 cases.
                case 9://CODE93
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code93;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    // ExtAttr[2] works as an on/off switch. Any value above 0, such as 1 or 5,
                    // turns on both OptionalCheckDigit and ShowCheckDigit. A value of 0 or below
                    // turns both off. In this method the two flags are always set together, never
                    // one without the other.
                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false; ;
                        creatbar.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Interleaved 2 of 5 with a selectable check-digit method. Case 42 ends with the
                // same property values.
                case 10://ITF
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Interleaved2of5;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    // The check digit is on when ExtAttr[2] is above 0, and only then is
                    // ExtAttr[1] read to pick the method. When the check digit is off,
                    // i2Of5CheckDigitType is not assigned and keeps the new builder's starting
                    // value.
                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                        // ExtAttr[1] equal to 0 selects USS. Any other value, whether 1, 7 or -1,
                        // selects OPCC.
                        if (ExtAttr[1] == 0)
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.USS;
                        }
                        else
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.OPCC;
                        }
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false;
                        creatbar.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Code 39 with the same ExtAttr[2] check-digit switch as Code 93 and no method
                // choice. ExtAttr[1] is not read here.
                case 11://CODE39
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code39;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false;
                        creatbar.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Code 128 that takes the layer's encodingMode instead of fixing one. The mode
                // this symbol gets therefore depends on that layer field, not on CodeType.
                case 12://CODE128  EncodingMode选择
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code128;
                    // this.encodingMode is copied as is. Cases 7, 80 and 94 instead fix GS1, HIBC
                    // and Standard for Code 128.
                    creatbar.encodingMode = this.encodingMode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Sets the same Code 128 properties as case 12 in the same order, so CodeType 12
                // and 13 give the same result for the same layer.
                case 13://CODE12812

                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code128;
                    creatbar.encodingMode = this.encodingMode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Also Code 128 in the layer's encodingMode. Nothing in this case selects a Code
                // 128 character subset, and the last values assigned match cases 12 and 13.
                case 14://CODE128B
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code128;
                    creatbar.encodingMode = this.encodingMode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // KIX code setup with the shared linear fields and no symbology-specific option.
                case 15://KixCode
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.KixCode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 5;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // QR Code setup, with the most options of any case. Besides version and error
                // level, it passes a module style chosen by ExtAttr[4], the layer's image and a
                // threshold from ExtAttr[5]. It uses the layer's encodingMode. Cases 84 and 87
                // build the same QR options with Standard and GS1 fixed.
                case 16://QRCode
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.QRCode;
                    creatbar.encodingMode = this.encodingMode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    // Version is copied with no range check, so whatever integer the layer holds
                    // goes to qrVersion unchanged. The only case that rewrites a Version value
                    // before use is Grid Matrix, which turns -1 into 0.
                    creatbar.qrVersion = this.Version;
                    // ErrorLevel is cast straight to QRCodeEccLevel. A C# enum cast does not check
                    // that the number names a defined member, so an out-of-range ErrorLevel
                    // reaches the builder as an undefined enum value instead of failing here.
                    creatbar.qrErrorLevel = (QRCodeEccLevel)this.ErrorLevel;
                    // This unscaled width is replaced further down by XDimension times
                    // PagerSetting.Scaling, and that scaled value is the width in place when
                    // SetBarcodeProperties runs.
                    creatbar.ElementXDimension = this.XDimension;

                    // ExtAttr[4] chooses the module style from three flags. 0 gives plain modules
                    // and 1 gives dots. 2 gives dots with isRecents, 3 gives dots with isColors, 4
                    // gives dots with both, and 5 gives isColors without dots. Any other value,
                    // such as 6 or -1, assigns none of the flags, leaving all three at
                    // rensarelbar's starting values.
                    switch (ExtAttr[4])
                    {
                        // Styles 0 and 5 do not touch isRecents. The builder is new for this call,
                        // so isRecents keeps that fresh instance's starting value rather than
                        // anything left by an earlier call.
                        case 0:
                            creatbar.isDots = false;
                            creatbar.isColors = false;
                            break;

                        case 1:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = false;
                            break;

                        case 2:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = false;
                            break;

                        case 3:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = true;
                            break;

                        case 4:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = true;
                            break;

                        case 5:
                            creatbar.isDots = false;
                            creatbar.isColors = true;
                            break;
                    }
                    // The layer's image goes to the builder as is. Only the three QR cases with
                    // module styles (16, 84 and 87) pass an image, each alongside the ExtAttr[5]
                    // threshold.
                    creatbar.image = image;
                    // ExtAttr[5] is the highest index read in this method. The layer's ExtAttr
                    // must therefore hold at least six entries whenever CodeType is 16, 84 or 87,
                    // or the index access throws before SaveToSvg is reached.
                    creatbar.threshold = ExtAttr[5];

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    // This scaled width replaces the unscaled XDimension assigned above, just as
                    // in the other cases that set the width twice.
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Aztec setup. The other Aztec cases (51, 81, 82, 83 and 89) take the version from
                // Version, but this one reads it from ExtAttr[3]. The error level still comes from
                // ErrorLevel. No encoding mode is assigned, so it stays at the builder's starting
                // value.
                case 17://AZTEC
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Aztec;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    // ExtAttr[3] plays the role that Version plays in the other Aztec cases. A
                    // layer switched between CodeType 17 and 83 therefore needs its version stored
                    // in a different field to keep the same symbol size setting.
                    creatbar.aztecVersion = this.ExtAttr[3];
                    // ErrorLevel goes to aztecErrorLevel as a plain integer, with no cast or range
                    // check, unlike the QR cases that cast it to an enum.
                    creatbar.aztecErrorLevel = this.ErrorLevel;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Codabar setup with the shared linear fields. Content is passed unchanged and no
                // check-digit option is set.
                case 18://CODABAR

                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Codabar;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Builds Symbology.RoyalMail with the shared fields. The text position, alignment
                // and font are passed, but no symbology-specific option is set.
                case 19://RoyalMail
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.RoyalMail;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 5;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Data Matrix with size, shape and module style taken from ExtAttr and the
                // encoding mode taken from the layer. Cases 85 and 95 repeat these options with
                // the Standard mode fixed.
                case 20://DataMatrixSquare
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DataMatrix;
                    creatbar.encodingMode = this.encodingMode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    // ExtAttr[3] is cast to DataMatrixSize without validation. As with any C# enum
                    // cast, a number that names no member passes through unchanged, so a bad size
                    // surfaces only inside the builder.
                    creatbar.dataMatrixSize = (DataMatrixSize)ExtAttr[3];
                    // ExtAttr[0] equal to 0 turns on DataMatrixSquare, and any other value turns
                    // on DataMatrixRectExtn instead. Only one of the two flags is assigned per
                    // call; the other keeps the new builder's starting value.
                    if (ExtAttr[0] == 0)
                    {
                        creatbar.DataMatrixSquare = true;
                    }
                    else
                    {
                        creatbar.DataMatrixRectExtn = true;
                    }
                    // Same six-value ExtAttr[4] style mapping as the QR case. No image or
                    // threshold is passed for Data Matrix, so ExtAttr[5] is not read here.
                    switch (ExtAttr[4])
                    {
                        case 0:
                            creatbar.isDots = false;
                            creatbar.isColors = false;
                            break;

                        case 1:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = false;
                            break;

                        case 2:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = false;
                            break;

                        case 3:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = true;
                            break;

                        case 4:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = true;
                            break;

                        case 5:
                            creatbar.isDots = false;
                            creatbar.isColors = true;
                            break;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // PDF417 setup: columns from ExtAttr[0], row height from ExtAttr[1] and error
                // level from ErrorLevel. The same sources are used by the MicroPDF417, truncated
                // PDF417 and HIBC MicroPDF417 cases (68, 71 and 93).
                case 21://PDF417
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.PDF417;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    // ExtAttr[0] and ExtAttr[1] go over unchanged, so 0 or a negative column count
                    // or row height is not filtered here.
                    creatbar.PDF417Columns = this.ExtAttr[0];
                    creatbar.PDF417RowHeight = this.ExtAttr[1];
                    // ErrorLevel goes to pdfErrorLevel as an integer with no cast or range check.
                    creatbar.pdfErrorLevel = this.ErrorLevel;
                    creatbar.ElementXDimension = this.XDimension;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Han Xin Code setup using the layer's encodingMode, Version and ErrorLevel. Its
                // module style comes from ExtAttr[1], not ExtAttr[4] as in the QR and Data Matrix
                // cases, so the same style number must be stored in a different slot for this
                // symbology.
                case 22://HANXINCODE
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.HanXin;
                    creatbar.encodingMode = this.encodingMode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    //hanxin
                    creatbar.hanXinVersion = this.Version;
                    creatbar.hanXinErrorLevel = this.ErrorLevel;

                    // Same six-value flag mapping as the QR case, keyed on ExtAttr[1]. For
                    // example, ExtAttr[1] = 2 gives dots with isRecents and without isColors, and
                    // 9 assigns no flag at all.
                    switch (this.ExtAttr[1])
                    {
                        case 0:
                            creatbar.isDots = false;
                            creatbar.isColors = false;
                            break;

                        case 1:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = false;
                            break;

                        case 2:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = false;
                            break;

                        case 3:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = true;
                            break;

                        case 4:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = true;
                            break;

                        case 5:
                            creatbar.isDots = false;
                            creatbar.isColors = true;
                            break;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // GS1 QR Code. The version and error level are handled as in case 16, but no
                // module style, image or threshold is passed, so ExtAttr[4] and ExtAttr[5] are not
                // read. Case 87 is the GS1 QR case that does pass them.
                case 23://GS1QRCODE
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.QRCode;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.qrVersion = this.Version;
                    creatbar.qrErrorLevel = (QRCodeEccLevel)this.ErrorLevel;

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Code 16K with no text position, alignment or font passed. Its height follows
                // attr.height, as in the other building cases apart from 90 and 91.
                case 24://Code16K
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code16K;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Code 49 with the shared fields. Unlike Code 16K, it does pass the text position,
                // alignment and font.
                case 25://Code49
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code49;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Code One setup with only the shared fields. No version or size option is passed,
                // so those stay at the builder's starting values.
                case 26://CodeOne
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.CodeOne;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // DotCode, with its column count from ExtAttr[0].
                case 27://DotCode
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DotCode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    // ExtAttr[0] goes over unchanged, so 0 or a negative column count is not
                    // filtered in this method.
                    creatbar.DotCodeColumns = ExtAttr[0];
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Grid Matrix setup. This is the only case that writes to layer fields read by
                // other cases: a Version or ErrorLevel of -1 is rewritten to 0 on the layer itself
                // before being copied.
                case 28://GridMatrix
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.GridMatrix;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    // A Version of -1 becomes 0 on this layer, and the change outlives the call. A
                    // later build with another CodeType that reads Version, such as QR or Han Xin,
                    // then sees 0 instead of -1. Other negative values pass through unchanged.
                    if (Version == -1)
                    {
                        Version = 0;
                    }
                    creatbar.gridMatrixVersion = this.Version;
                    // ErrorLevel gets the same rewrite from -1 to 0, also stored on the layer. A
                    // later QR build would then cast 0 rather than -1 to QRCodeEccLevel.
                    if (ErrorLevel == -1)
                    {
                        ErrorLevel = 0;
                    }
                    creatbar.gridMatrixErrorLevel = this.ErrorLevel;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // MaxiCode, with its mode number taken from ExtAttr[0] and copied to maxicodeMod
                // without a range check.
                case 29://MaxiCode
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.MaxiCode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.maxicodeMod = this.ExtAttr[0];
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // GS1-128 again; the last values assigned equal those of cases 7 and 86.
                case 30://GS1-128CC

                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code128;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Builds Symbology.Telepen with the shared linear fields and no check-digit
                // option.
                case 31:
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Telepen;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Telepen numeric form, set up exactly like case 31 apart from the Symbology
                // value.
                case 32://Telepen数字码
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.TelepenNumeric;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // EAN-14 with the GS1 encoding mode fixed. No supplementText or check-digit switch
                // is passed.
                case 33://GS1-14
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.EAN14;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // UK Plessey with the shared linear fields and no check-digit option.
                case 34://ukPlessey
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.UKPlessey;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // VIN code with the shared linear fields. Content is passed unchanged, so any
                // check on its length or characters is left to the builder.
                case 35://VIN码
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.VINCode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Pharmacode with the text settings passed. barHeight is set first from
                // this.Height and then from attr.height.
                case 36://PHARMACODE
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Pharmacode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Two-track Pharmacode, reading the same layer fields as case 36.
                case 37://Pharmacode2
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Pharmacode2Track;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Codablock F, with columns from ExtAttr[1] and rows from ExtAttr[2], both copied
                // without range checks. The slots differ from PDF417, which reads columns from
                // ExtAttr[0].
                case 38://CodablockF
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.CodablockF;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    creatbar.CodablockFColumns = ExtAttr[1];
                    creatbar.CodablockFRows = ExtAttr[2];
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Code 11 with no check-digit settings at all. ExtAttr is not read, so
                // OptionalCheckDigit and ShowCheckDigit keep the builder's starting values.
                case 39://CODE11
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code11;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Data Logic 2 of 5 with the same check-digit switch as the Interleaved 2 of 5
                // case. ExtAttr[2] above 0 turns the check digit on, and ExtAttr[1] then picks USS
                // for 0 or OPCC for anything else.
                case 40://DataLogic25
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DataLogic2of5;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                        if (ExtAttr[1] == 0)
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.USS;
                        }
                        else
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.OPCC;
                        }
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false;
                        creatbar.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // IATA 2 of 5, with check-digit handling identical to case 40.
                case 41:// IATA25码
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.IATA2of5;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                        if (ExtAttr[1] == 0)
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.USS;
                        }
                        else
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.OPCC;
                        }
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false;
                        creatbar.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Interleaved 2 of 5 again; the last values assigned match case 10.
                case 42:// ITF25码
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Interleaved2of5;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                        if (ExtAttr[1] == 0)
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.USS;
                        }
                        else
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.OPCC;
                        }
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false;
                        creatbar.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Matrix 2 of 5 with the same ExtAttr[2] and ExtAttr[1] check-digit handling as
                // the other 2-of-5 cases.
                case 43:// MATRIX25码
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Matrix2of5;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;

                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                        if (ExtAttr[1] == 0)
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.USS;
                        }
                        else
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.OPCC;
                        }
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false;
                        creatbar.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Standard 2 of 5 with the same check-digit handling. For example, ExtAttr[2] = 1
                // with ExtAttr[1] = 0 turns the check digit on and shows it, using USS.
                case 44:// STANDARD25
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Standard2of5;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                        if (ExtAttr[1] == 0)
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.USS;
                        }
                        else
                        {
                            creatbar.i2Of5CheckDigitType = I2of5CheckDigitType.OPCC;
                        }
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false;
                        creatbar.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // LOGMARS with the ExtAttr[2] check-digit switch and no method choice.
                case 45://LOGMAR
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.LOGMARS;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false;
                        creatbar.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Channel Code with the shared linear fields and no symbology-specific option.
                case 46://CHANNELCODE
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.ChannelCode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 5;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Builds Symbology.AusPostRedirect. Case 50 builds AusPostStandard.
                case 47://AusPost
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.AusPostRedirect;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Australia Post reply-paid symbology with the shared fields.
                case 48://AusPostReplyPaid
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.AusPostReplyPaid;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling; ;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Australia Post routing symbology with the shared fields.
                case 49://AUSPOST_ROUTING
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.AusPostRouting;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Builds Symbology.AusPostStandard with the shared fields.
                case 50://AusPost
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.AusPostStandard;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Aztec Runes, with the version from Version and the error level from ErrorLevel.
                case 51://AZTECRUNES
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.AztecRunes;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    // As in the other Aztec cases apart from 17, both values go over as plain
                    // integers without checks.
                    creatbar.aztecErrorLevel = this.ErrorLevel;
                    creatbar.aztecVersion = this.Version;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Code 32 with the shared linear fields.
                case 52://BARCODE32
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code32;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Extended Code 39 with the ExtAttr[2] check-digit switch used by plain Code 39.
                case 53://BARCODE39EXTENDED
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code39Extended;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false;
                        creatbar.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // DAFT code. barHeight starts at this.Height and is replaced by attr.height.
                case 54://DAFT
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DaftCode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // GS1 DataBar Expanded. Cases 55 to 61 share two steps: parentheses in Content are
                // turned into square brackets, and the segment count is ExtAttr[0] plus one.
                case 55://DATABARE
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DatabarExpanded;
                    creatbar.encodingMode = EncodingMode.GS1;
                    // Replace returns a new string, so Content on the layer keeps its parentheses
                    // and only the builder gets the bracket form. For example,
                    // "(01)12345678901231" becomes "[01]12345678901231". Every parenthesis is
                    // replaced, including any that appear inside a data field.
                    creatbar.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    // ExtAttr[0] is stored zero-based: 0 gives 1 segment and 3 gives 4. A negative
                    // entry such as -1 gives 0 and is passed on unchecked.
                    creatbar.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Stacked DataBar Expanded, with the same bracket conversion and segment count as
                // case 55.
                case 56://EXPANDEDSTACKED
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DatabarExpandedStacked;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    creatbar.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // DataBar Limited in GS1 mode. Like all seven DataBar cases, it also passes
                // DatabarExpandedSegments from ExtAttr[0] + 1.
                case 57://DATABARLIMITED
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DatabarLimited;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    creatbar.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // DataBar Omnidirectional in GS1 mode, with the bracket conversion and segment
                // count.
                case 58://DATABAROMNI
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DatabarOmni;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    creatbar.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Stacked DataBar Omnidirectional. Like case 60, it starts barHeight from
                // this.Height before attr.height replaces it; the other DataBar cases never assign
                // this.Height.
                case 59://DATABAROMNISTACKED
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DatabarOmniStacked;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    creatbar.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Stacked DataBar, set up like case 59 apart from the Symbology value.
                case 60://DATABARSTACKED
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DatabarStacked;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    creatbar.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Truncated DataBar in GS1 mode with the bracket conversion.
                case 61://TRUNCATED
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DatabarTruncated;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content.Replace('(', '[').Replace(')', ']');
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    creatbar.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Deutsche Post Identcode with the shared fields.
                case 62://德邮条码
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DeutschePostIdentCode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Builds Symbology.DeutshePostLeitCode with the shared fields.
                case 63://DEUTCHE_POST_LEIT
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DeutshePostLeitCode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // FIM with the shared fields. barHeight from this.Height is later replaced by
                // attr.height.
                case 64://FIM
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.FIM;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Flattermarken with the shared fields.
                case 65://FLATTERMARKEN
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Flattermarken;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Japan Post with the shared fields.
                case 66://JAPANPOST
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.JapanPost;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Korea Post with the shared fields.
                case 67://KOREAPOST
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.KoreaPost;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // MicroPDF417 using the PDF417 option sources: columns from ExtAttr[0], row height
                // from ExtAttr[1] and pdfErrorLevel from ErrorLevel.
                case 68://MICROPDF417
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.MicroPDF417;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.PDF417Columns = this.ExtAttr[0];
                    creatbar.PDF417RowHeight = this.ExtAttr[1];
                    creatbar.pdfErrorLevel = this.ErrorLevel;
                    creatbar.ElementXDimension = this.XDimension;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Micro QR Code, with qrVersion and the QRCodeEccLevel cast as in case 16 and no
                // style or image.
                case 69://MICROQRCODE
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.MicroQRCode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.qrVersion = this.Version;
                    creatbar.qrErrorLevel = (QRCodeEccLevel)this.ErrorLevel;

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // MSI Plessey. Unlike the 2-of-5 cases, no check-digit option is passed.
                case 70://MSIPLESSEY
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.MSIPlessey;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Truncated PDF417 with the same column, row-height and error-level sources as
                // case 21.
                case 71://PDF417TRUNCATED
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.PDF417Truncated;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.PDF417Columns = this.ExtAttr[0];
                    creatbar.PDF417RowHeight = this.ExtAttr[1];
                    creatbar.pdfErrorLevel = this.ErrorLevel;
                    creatbar.ElementXDimension = this.XDimension;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // PLANET with the shared fields.
                case 72://PLANET
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Planet;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // POSTNET with the shared fields.
                case 73://POSTNET
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.PostNet;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Rectangular Micro QR. It reuses qrVersion and qrErrorLevel for its version and
                // error level, so the same unchecked enum cast applies.
                case 74://rMQR
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.RectangularMicroQRCode;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.qrVersion = this.Version;
                    creatbar.qrErrorLevel = (QRCodeEccLevel)this.ErrorLevel;

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Royal Mail Mailmark with the shared fields.
                case 75://皇家信函标记码
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.RoyalMailMailmark;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // UPNQR, with QR version and error level from the layer and no style or image.
                case 76://UPNQR
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.UPNQR;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.qrVersion = this.Version;
                    creatbar.qrErrorLevel = (QRCodeEccLevel)this.ErrorLevel;

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // USPS symbology with the shared fields.
                case 77://USPS
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.USPS;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // QR Code in HIBC mode. Version and level are set as in case 16, with no style or
                // image.
                case 78://HIBC_QRCODE
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.QRCode;
                    creatbar.encodingMode = EncodingMode.HIBC;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.qrVersion = this.Version;
                    creatbar.qrErrorLevel = (QRCodeEccLevel)this.ErrorLevel;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Data Matrix in HIBC mode. Unlike case 20, it sets no size, shape or style
                // options.
                case 79://HIBC_DATAMATRIX
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DataMatrix;
                    creatbar.encodingMode = EncodingMode.HIBC;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Code 128 in HIBC mode, with the shared linear fields.
                case 80://HIBC_128
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code128;
                    creatbar.encodingMode = EncodingMode.HIBC;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Aztec in HIBC mode, with the version from Version.
                case 81://HIBCAZTEC
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Aztec;
                    creatbar.encodingMode = EncodingMode.HIBC;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.aztecVersion = this.Version;
                    creatbar.aztecErrorLevel = this.ErrorLevel;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Aztec in GS1 mode; case 89 ends with the same property values.
                case 82://AZTECGS1
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Aztec;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.aztecVersion = this.Version;
                    creatbar.aztecErrorLevel = this.ErrorLevel;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Aztec in Standard mode. The version comes from Version, not from ExtAttr[3] as
                // in case 17.
                case 83://AZTECSTANDARD
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Aztec;
                    creatbar.encodingMode = EncodingMode.Standard;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.aztecVersion = this.Version;
                    creatbar.aztecErrorLevel = this.ErrorLevel;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // QR Code in Standard mode with all the QR options of case 16, including module
                // style, image and threshold.
                case 84://QRCODESTANDARD
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.QRCode;
                    creatbar.encodingMode = EncodingMode.Standard;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.qrVersion = this.Version;
                    creatbar.qrErrorLevel = (QRCodeEccLevel)this.ErrorLevel;
                    creatbar.ElementXDimension = this.XDimension;

                    // Module style from ExtAttr[4], using the same six-value mapping as case 16.
                    switch (ExtAttr[4])
                    {
                        case 0:
                            creatbar.isDots = false;
                            creatbar.isColors = false;
                            break;

                        case 1:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = false;
                            break;

                        case 2:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = false;
                            break;

                        case 3:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = true;
                            break;

                        case 4:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = true;
                            break;

                        case 5:
                            creatbar.isDots = false;
                            creatbar.isColors = true;
                            break;
                    }
                    // Image and ExtAttr[5] threshold, as in case 16.
                    creatbar.image = image;
                    creatbar.threshold = ExtAttr[5];

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Data Matrix in Standard mode, with size from ExtAttr[3], shape from ExtAttr[0]
                // and style from ExtAttr[4]. Case 95 sets the same values.
                case 85://DATAMATRIXSTANDARD
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DataMatrix;
                    creatbar.encodingMode = EncodingMode.Standard;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.dataMatrixSize = (DataMatrixSize)ExtAttr[3];
                    // 0 selects the square flag; any other value selects the rectangular-extension
                    // flag.
                    if (ExtAttr[0] == 0)
                    {
                        creatbar.DataMatrixSquare = true;
                    }
                    else
                    {
                        creatbar.DataMatrixRectExtn = true;
                    }
                    switch (ExtAttr[4])
                    {
                        case 0:
                            creatbar.isDots = false;
                            creatbar.isColors = false;
                            break;

                        case 1:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = false;
                            break;

                        case 2:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = false;
                            break;

                        case 3:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = true;
                            break;

                        case 4:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = true;
                            break;

                        case 5:
                            creatbar.isDots = false;
                            creatbar.isColors = true;
                            break;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // GS1 Code 128. The data goes in exactly as Content holds it, without the bracket
                // conversion the DataBar cases apply.
                case 86://CODE128_PARENTHESES
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code128;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 3;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // GS1 QR with the full option set of case 16 (style, image and threshold). Case 23
                // also uses GS1 but passes none of these.
                case 87://QRCODE_PARENTHESES
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.QRCode;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.qrVersion = this.Version;
                    creatbar.qrErrorLevel = (QRCodeEccLevel)this.ErrorLevel;
                    creatbar.ElementXDimension = this.XDimension;

                    switch (ExtAttr[4])
                    {
                        case 0:
                            creatbar.isDots = false;
                            creatbar.isColors = false;
                            break;

                        case 1:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = false;
                            break;

                        case 2:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = false;
                            break;

                        case 3:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = true;
                            break;

                        case 4:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = true;
                            break;

                        case 5:
                            creatbar.isDots = false;
                            creatbar.isColors = true;
                            break;
                    }
                    creatbar.image = image;
                    creatbar.threshold = ExtAttr[5];

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // GS1 Data Matrix with the same property values as case 8.
                case 88://DATAMATRIX_PARENTHESES
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DataMatrix;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // GS1 Aztec with the same property values as case 82.
                case 89://AZTEC_PARENTHESES
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Aztec;
                    creatbar.encodingMode = EncodingMode.GS1;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.aztecVersion = this.Version;
                    creatbar.aztecErrorLevel = this.ErrorLevel;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // EAN-13 variant that also produces barImgs. Unlike case 0, it uses a fixed
                // multiplier of 12, keeps barHeight at this.Height and never sets
                // ElementXDimension, so neither XDimension nor PagerSetting.Scaling affects this
                // result.
                case 90://EAN_2
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.EAN13;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;

                    // A fixed 12 takes the place of CodeSize / 100. CodeSize still matters here,
                    // but only through the MarkerUp call below.
                    creatbar.multiplierValue = 12;
                    creatbar.barHeight = this.Height;
                    creatbar.supplementText = supplementText;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }

                    // isCYMK and BWR are still copied, even though the width and attribute-height
                    // assignments of the other cases are absent.
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    // SaveToSvg runs before createBar on the same configured builder, and its
                    // result is what the method returns.
                    svgstr = creatbar.SaveToSvg(filepath);
                    // createBar is called on the same instance after SaveToSvg. Its result goes to
                    // the layer field barImgs, which outlives this call.
                    barImgs = creatbar.createBar();
                    // MarkerUp receives the bar image, 100 and CodeSize, and its return value
                    // replaces barImgs. The SVG text already in svgstr is not changed by this
                    // step.
                    barImgs = MarkerUp(barImgs, 100, CodeSize);
                    break;

                // ITF-14 variant that also fills barImgs. It fixes multiplierValue at 2 and
                // barHeight at 20, and sets neither ElementXDimension nor attr.height, so
                // CodeSize, XDimension, Scaling and the attribute height are all ignored here.
                case 91://ITF14底部带框
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.ITF14;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 2;
                    creatbar.barHeight = 20;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    creatbar.itf14BearerStyle = iTF14BearerStyle;
                    // Rotation is still applied from Rotat, even though every size setting in this
                    // case is fixed.
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    // barImgs takes the createBar result directly, without the MarkerUp step of
                    // case 90.
                    barImgs = creatbar.createBar();
                    break;

                // Code 39 in HIBC mode, with the ExtAttr[2] check-digit switch of plain Code 39.
                case 92:

                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code39;
                    creatbar.encodingMode = EncodingMode.HIBC;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    if (ExtAttr[2] > 0)
                    {
                        creatbar.OptionalCheckDigit = true;
                        creatbar.ShowCheckDigit = true;
                    }
                    else
                    {
                        creatbar.OptionalCheckDigit = false;
                        creatbar.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Builds Symbology.MicroPDF417 in HIBC mode, with the PDF417 column, row-height
                // and error-level sources.
                case 93://HIBC_PDF417
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.MicroPDF417;
                    creatbar.encodingMode = EncodingMode.HIBC;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.PDF417Columns = this.ExtAttr[0];
                    creatbar.PDF417RowHeight = this.ExtAttr[1];
                    creatbar.pdfErrorLevel = this.ErrorLevel;
                    creatbar.ElementXDimension = this.XDimension;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Case 94, ICCBBA data in Code 128, standard mode.
                case 94://ICCBBA_128码
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Code128;
                    // Standard is fixed here, so unlike case 12 the layer's own encodingMode is
                    // ignored.
                    creatbar.encodingMode = EncodingMode.Standard;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.textPosition = tp;
                    creatbar.textAlignment = ta;
                    creatbar.barcodeTextFont = zt_font;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Case 95, ICCBBA DataMatrix (standard mode). Size, shape and module style are read from ExtAttr as
                // in case 20.
                case 95://ICCBBA_DATAMATRIX
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.DataMatrix;
                    // With Standard fixed, every property this case assigns matches case 85.
                    creatbar.encodingMode = EncodingMode.Standard;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    creatbar.dataMatrixSize = (DataMatrixSize)ExtAttr[3];
                    if (ExtAttr[0] == 0)
                    {
                        creatbar.DataMatrixSquare = true;
                    }
                    else
                    {
                        creatbar.DataMatrixRectExtn = true;
                    }
                    switch (ExtAttr[4])
                    {
                        case 0:
                            creatbar.isDots = false;
                            creatbar.isColors = false;
                            break;

                        case 1:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = false;
                            break;

                        case 2:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = false;
                            break;

                        case 3:
                            creatbar.isDots = true;
                            creatbar.isRecents = false;
                            creatbar.isColors = true;
                            break;

                        case 4:
                            creatbar.isDots = true;
                            creatbar.isRecents = true;
                            creatbar.isColors = true;
                            break;

                        case 5:
                            creatbar.isDots = false;
                            creatbar.isColors = true;
                            break;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // PZN in Standard mode. No text position, alignment or font is passed.
                case 96://PZN条码
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.PharmaZentralNummer;
                    creatbar.encodingMode = EncodingMode.Standard;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Ultracode in Standard mode with the shared fields.
                case 97://Ultracode
                    creatbar = new rensarelbar();
                    creatbar.symbolID = Symbology.Ultracode;
                    creatbar.encodingMode = EncodingMode.Standard;
                    creatbar.barcodeData = Content;
                    creatbar.barcodeColor = this.tm_t;
                    creatbar.textColor = this.tm_zt;
                    creatbar.backgroundColor = this.tm_k;
                    creatbar.TextVisible = this.IsShowText;
                    creatbar.multiplierValue = 15;
                    creatbar.multiplierValue = CodeSize / 100;
                    creatbar.barHeight = this.Height;
                    switch (Rotat)
                    {
                        case 1:
                            creatbar.rotationAngle = 90;
                            break;

                        case 2:
                            creatbar.rotationAngle = 180;
                            break;

                        case 3:
                            creatbar.rotationAngle = 270;
                            break;
                    }
                    creatbar.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    creatbar.barHeight = attr.height;
                    creatbar.isCYMK = isCYMK;
                    creatbar.BWR = this.BWR;
                    creatbar.SetBarcodeProperties();
                    svgstr = creatbar.SaveToSvg(filepath);
                    break;

                // Unknown CodeType: no builder is made, barImgs is set to null and svgstr is left
                // as first set. Every case other than 90, 91 and this one leaves barImgs as it
                // was.
                default:
                    barImgs = null;
                    break;
            }
            // The switch has no exception handling around it. Any exception from a builder call, a
            // cast or an ExtAttr index propagates to the caller instead of producing a string.
            return svgstr;
        }
    }
}
