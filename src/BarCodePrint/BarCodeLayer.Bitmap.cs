/*
 * Renders one barcode element during a paint by turning its settings into a configured rensarelbar
 * and drawing the bitmap it produces. A single switch on CodeType chooses the symbology and
 * encoding mode. It copies colors, text options and a CodeSize-based multiplier from the element's
 * fields, reads per-type options from the ExtAttr slots, and turns Rotat into a rotation angle.
 * Most branches then follow one fixed order: the scaled module width and attr.height go in,
 * SetBarcodeProperties runs, createBar renders, and the returned symbol size sets the element's
 * pixel size before the image is stretched into it. The meaning of an ExtAttr slot depends on the
 * type: ExtAttr[3] is an Aztec size for type 17, a DataMatrix size for type 20 and a start
 * character for type 18.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SL.DisplayMetrics;

namespace BarCodePrint
{
    public partial class BarCodeLayer
    {
        /// <summary>
        /// Builds the symbol for the current CodeType with rensarelbar, draws it at the top-left of
        /// e.Graphics and returns it. Drawing is not its only effect. For every type except 90, 91
        /// and unknown ones, Width and Height are reset from the symbol's size on each paint, so
        /// sizes set elsewhere do not survive a repaint. The bitmap is also stored in barImgs and
        /// the size in symbolSizeF. Type 18 rewrites Content, and type 28 can rewrite Version and
        /// ErrorLevel. An unknown CodeType draws nothing and returns null.
        /// </summary>
        public Bitmap createBar(PaintEventArgs e)
        {
            // Each paint builds a new rensarelbar. A flag a case leaves unset, such as isRecents,
            // therefore holds a new instance's value, never a value from an earlier paint or
            // another type.
            BarCode.rensarelbar hb;
            // The cast runs before the switch, so every CodeType needs this.attr to be a
            // BarCodeAttr, or the cast throws InvalidCastException. That holds even for types 90
            // and 91 and the default branch, which never read attr afterwards. Every other branch
            // reads attr.height to set the bar height just before rendering.
            BarCodeAttr attr = (BarCodeAttr)this.attr;
            // CodeType alone chooses the branch, and each value from 0 to 97 has its own case.
            // Several values build identical rensarelbar settings: 12, 13 and 14; 10 and 42; 7, 30
            // and 86; 82 and 89; 85 and 95; and 8 and 88, which differ only in how the element is
            // resized afterwards. Any value outside 0 to 97 reaches the default branch.
            switch (CodeType)
            {
                // EAN-13 with the element's supplementText. This is the only branch that passes
                // isCYMK to rensarelbar, so that flag has no effect on any other type rendered by
                // this method. Type 6 builds the same symbology without isCYMK and starts
                // barHeight from this.Height. Type 90 builds it again at a fixed multiplier for
                // MarkerUp.
                case 0:
                    // multiplierValue is CodeSize as a fraction of 100: CodeSize 150 gives 1.5f
                    // and CodeSize 100 gives 1f. The divisor is the float literal 100f, so the
                    // division keeps fractions, and CodeSize 75 gives 0.75f rather than 0.
                    // ElementXDimension is given here and assigned again after the rotation switch
                    // with the same expression, so the later assignment is the one in place when
                    // the symbol is built.
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.EAN13,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        isCYMK = this.isCYMK,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        ElementXDimension = this.XDimension * PagerSetting.Scaling,
                        supplementText = this.supplementText,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    // Rotat 1, 2 and 3 select 90, 180 and 270 degrees. 0 or any other value leaves
                    // rotationAngle as a new rensarelbar holds it. The size check below then keeps
                    // the upright layout unless that value is 90 or 270.
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // The module width is the element's XDimension multiplied by
                    // PagerSetting.Scaling, so XDimension 0.33 with Scaling 2 gives 0.66. Every
                    // sized branch computes it the same way, after its rotation switch and before
                    // SetBarcodeProperties.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // barHeight comes from the attribute object, not from this.Height. Type 0 sets
                    // no earlier barHeight. In the branches that put this.Height into the
                    // initializer, this assignment replaces that value before SetBarcodeProperties
                    // runs, so the element's current height never decides the bar height there.
                    hb.barHeight = attr.height;
                    // Every setting on hb is assigned before this call, and createBar runs only
                    // after it. This branch and every other sized branch keep that order.
                    hb.SetBarcodeProperties();
                    // The rendered bitmap goes straight into the barImgs field. It is what the
                    // method returns and what stays in barImgs after the paint, replacing the
                    // reference left by an earlier paint.
                    barImgs = hb.createBar();
                    // symbolSizeF is copied before the element is resized, so the field holds the
                    // size of the symbol just rendered. The resize below reads hb.symbolSizeF
                    // directly, not this field.
                    symbolSizeF = hb.symbolSizeF;
                    // Only a 90 or 270 degree rotation swaps the axes. Rotat 2 gives 180, which
                    // keeps the upright layout: after a half turn the symbol's width still runs
                    // horizontally.
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        // On a quarter turn the symbol's width becomes the element's height. It is
                        // still divided by the multiplier and converted with DpiX, the DPI of the
                        // axis it was measured on. Example: symbolSizeF 40 by 25 with
                        // multiplierValue 2 passes 20 to the conversion for Height and 12.5 for
                        // Width.
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        // Width takes the symbol's height over the multiplier, converted at DpiY.
                        // Both assignments read only hb and the DPI values, not the element's
                        // current size, so setting Height first does not change this result.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // Upright or half-turned: the symbol's width is divided by the multiplier,
                        // converted at DpiX and rounded up. A conversion result of 75.1 pixels
                        // becomes 76, so the element is never narrower than the computed size. A
                        // CodeSize of 0 makes multiplierValue 0, and the float division then gives
                        // infinity, or NaN for a zero width, before the conversion.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        // Height follows the same rule with the symbol's height and DpiY.
                        // symbolSizeF.Height 30 with multiplierValue 1.5 passes 20 to the
                        // conversion, and a result of 75.6 pixels becomes 76.
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }

                    // DrawImage with a width and a height scales the bitmap into that rectangle at
                    // the top-left of the paint surface. The image is therefore stretched or
                    // shrunk to the element size just computed instead of being drawn at its own
                    // pixel size.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // EAN-8. barHeight is set to this.Height in the initializer and replaced by
                // attr.height before SetBarcodeProperties. Unlike type 0, ElementXDimension is not
                // in the initializer; it is set only once, after the rotation switch.
                case 1:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.EAN8,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        supplementText = this.supplementText,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // Example: XDimension 0.5 with PagerSetting.Scaling 1 keeps 0.5; with Scaling
                    // 3 it becomes 1.5. The product is stored before any property is applied.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // This overwrites the this.Height given in the initializer. Resizing the
                    // element at the end of this branch therefore cannot feed back into the bar
                    // height on the next paint.
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    // With Rotat 1 or 3 this branch sets Height before Width. The order is
                    // harmless because both lines read only hb.symbolSizeF, hb.multiplierValue and
                    // the DPI values.
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    // e.Graphics belongs to this paint event, so the bitmap reaches only the
                    // surface being painted now. A later paint rebuilds the symbol instead of
                    // reusing barImgs.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // UPC-A, configured like EAN-8 in type 1 apart from symbolID, including
                // supplementText and the this.Height starting value that attr.height later
                // replaces.
                case 2:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.UPCA,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        supplementText = this.supplementText,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // Example: XDimension 0.25 with PagerSetting.Scaling 4 gives an
                    // ElementXDimension of 1.0.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // symbolSizeF.Width 45 with CodeSize 300 gives multiplierValue 3 and
                        // passes 15 to the conversion. A result of 56.7 pixels becomes a Width of
                        // 57.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    // The bitmap is scaled into the rectangle just computed, so its drawn size
                    // follows the unscaled symbol size, not the bitmap's own pixel dimensions.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // UPC-E, with the same setup as types 1 and 2: supplementText, text position,
                // alignment and font, and a starting barHeight of this.Height that attr.height
                // replaces.
                case 3:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.UPCE,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        supplementText = this.supplementText,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // The scaled module width is assigned after the rotation switch, so the angle
                    // and the width are both in place before SetBarcodeProperties.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    // Rotat 2 (180 degrees) fails this test and takes the upright branch. A symbol
                    // 30 wide and 20 high then stays wider than tall in the element.
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    // The drawn bitmap and the returned one are the same object held in barImgs.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // ITF-14. barHeight starts at the literal 20, not this.Height, and is then
                // replaced by attr.height. itf14BearerStyle comes from the element's
                // iTF14BearerStyle field, and supplementText is not set. Type 91 builds the same
                // symbology but keeps the 20 and skips the resize.
                case 4:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.ITF14,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = 20,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font,
                        itf14BearerStyle = this.iTF14BearerStyle
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // Replaces the initializer's 20. This sized ITF-14 branch therefore follows
                    // the element's attribute height, while type 91 always renders with 20.
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        // A quarter-turned ITF-14 symbol 80 wide and 30 high, at multiplierValue
                        // 1, passes 80 to the conversion for Height and 30 for Width, so the
                        // element becomes taller than wide.
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    // The bearer style chosen in the initializer is part of the bitmap itself, so
                    // it is stretched together with the bars into the element's rectangle.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // ISBN, set up like the EAN-8, UPC-A and UPC-E branches, including supplementText
                // and the this.Height starting bar height.
                case 5:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.ISBN,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        supplementText = this.supplementText,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // Like every sized branch, this multiplies by PagerSetting.Scaling at paint
                    // time, so a change to that scaling changes the module width on the next paint
                    // without touching XDimension.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // Example: symbolSizeF.Width 37.29 with CodeSize 100 gives multiplierValue
                        // 1, so 37.29 goes to the conversion unchanged, and any fractional pixel
                        // result is rounded up.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // A second EAN-13 branch. It differs from type 0 in leaving isCYMK unset and in
                // starting barHeight from this.Height; ElementXDimension is assigned only after
                // the rotation switch.
                case 6:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.EAN13,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        supplementText = this.supplementText,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // The attribute height wins over the initializer's this.Height, so types 0 and
                    // 6 end with the same bar height for the same attr.
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        // Quarter turn: symbolSizeF.Width 60 with multiplierValue 2 passes 30 to
                        // the conversion, and the rounded result becomes the element's Height.
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 128 in GS1 mode, fixed here rather than taken from the element's
                // encodingMode field. The chained assignment on barcodeData passes Content's value
                // through Content's own setter before handing it on. Type 30 builds the same
                // settings with a plain barcodeData = Content.
                case 7:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code128,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = this.Content = this.Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    // Scaled width example: XDimension 0.4 with Scaling 2.5 gives 1.0.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    // Rotat 3 gives 270 degrees, which swaps like 90; both quarter turns give the
                    // same element size, since only the axes trade places.
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    // The element was resized just above, so this draw fills exactly the rectangle
                    // the next layout pass will see.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Two-dimensional DataMatrix branch without text position, alignment or font
                // settings.
                case 8:
                    // GS1 mode is fixed. No shape, size or style settings are applied, so those
                    // keep a new rensarelbar's values.
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DataMatrix,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // barHeight goes from this.Height to attr.height here too, even for this
                    // two-dimensional type, because the sized branches assign it the same way.
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // A square symbol 20 by 20 at multiplierValue 2 passes 10 to the
                        // conversion on both axes; the element stays square only if DpiX and DpiY
                        // give the same pixel count.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 93 with text options. Its check digit depends on ExtAttr[2], as for types
                // 11, 45, 53 and 92.
                case 9:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code93,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    // Any ExtAttr[2] above 0 both adds the check digit and shows it; 0 or a
                    // negative value turns both off. This branch always sets the two flags
                    // together.
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                    }
                    else
                    {
                        // Both flags are written even when off, so the symbol does not depend on
                        // rensarelbar's initial value for them.
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // Width example: symbolSizeF.Width 52.5 with CodeSize 250 gives
                        // multiplierValue 2.5 and passes 21 to the conversion.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Interleaved 2 of 5 with an optional check digit whose kind also comes from
                // ExtAttr. Type 42 is identical.
                case 10:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Interleaved2of5,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    // The check digit is on only when ExtAttr[2] is above 0. Its kind is then read
                    // from ExtAttr[1].
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                        // ExtAttr[1] 0 selects USS. Every other value, negative ones included,
                        // falls to default and selects OPCC.
                        switch (ExtAttr[1])
                        {
                            case 0:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                                break;
                            default:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                                break;
                        }
                    }
                    else
                    {
                        // When the check digit is off, ExtAttr[1] is not read and
                        // i2Of5CheckDigitType keeps the value of a new rensarelbar.
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }

                    // As in every sized branch, the draw uses the size set a few lines above, not
                    // the size the element had when the paint began.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 39 with an optional shown check digit from ExtAttr[2]; unlike the 2 of 5
                // types, no check-digit kind is chosen.
                case 11:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code39,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    // ExtAttr[2] = 1 turns the check digit on and shows it; ExtAttr[2] = 0 turns
                    // both off.
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                    }
                    else
                    {
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    // The element's rectangle has just been recomputed from this symbol, so no
                    // part of the bitmap is clipped by an older size.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 128 using the element's own encodingMode field, unlike types 7, 30 and 86,
                // which fix GS1. Types 13 and 14 build exactly the same settings.
                case 12:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code128,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font,
                        encodingMode = encodingMode
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    // Example: XDimension 0.33 with Scaling 1.5 gives 0.495.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // Upright example: symbolSizeF.Width 70 at multiplierValue 0.5 (CodeSize
                        // 50) passes 140 to the conversion, so a smaller CodeSize gives a larger
                        // divided value here.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Same settings as type 12: Code 128 with the element's encodingMode and text
                // options.
                case 13:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code128,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font,
                        encodingMode = encodingMode
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Same settings as types 12 and 13, so these three CodeType values render the same
                // symbol from the same inputs.
                case 14:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code128,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font,
                        encodingMode = encodingMode
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // KIX code with text options and no barHeight in the initializer, so attr.height
                // is the only bar height it ever receives.
                case 15:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.KixCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // Unlike the EAN and UPC branches, there is no this.Height in the initializer
                    // for this assignment to replace.
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // Width example: a symbolSizeF.Width of 33 with multiplierValue 1 goes to
                        // the conversion as 33; a result of 124.7 pixels becomes 125.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // QR Code that can carry a picture: the element's image and the ExtAttr[5]
                // threshold are handed to rensarelbar after the module style is chosen. Types 84
                // and 87 repeat this branch with the encoding mode fixed to Standard or GS1
                // instead of taken from the element.
                case 16:
                    // ErrorLevel is cast straight to QRCodeEccLevel. C# accepts any int in that
                    // cast, so an out-of-range level reaches rensarelbar unchanged. encodingMode
                    // comes from the element's own field.
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.QRCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        qrVersion = this.Version,
                        qrErrorLevel = (ZintNet.QRCodeEccLevel)this.ErrorLevel,
                        ElementXDimension = this.XDimension,
                        encodingMode = encodingMode,
                    };
                    // ExtAttr[4] picks the module style: 0 plain, 1 dots, 2 dots with isRecents, 3
                    // dots with isColors, 4 all three, 5 isColors without dots. Values 0 and 5
                    // leave isRecents untouched. Any other value leaves all three flags as a new
                    // rensarelbar holds them.
                    switch (ExtAttr[4])
                    {
                        case 0:
                            hb.isDots = false;
                            hb.isColors = false;
                            break;
                        case 1:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = false;
                            break;
                        case 2:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = false;
                            break;
                        case 3:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = true;
                            break;
                        case 4:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = true;
                            break;
                        case 5:
                            hb.isDots = false;
                            hb.isColors = true;
                            break;
                        default:
                            break;
                    }

                    // image is assigned on every paint whatever ExtAttr[4] chose, so the plain
                    // style 0 still receives it.
                    hb.image = this.image;
                    // threshold takes ExtAttr[5] unchanged; this method does no range check on it.
                    hb.threshold = ExtAttr[5];
                    // The rotation is applied after the style, image and threshold. Each of these
                    // is a separate property write before SetBarcodeProperties, so their order
                    // among themselves does not matter here.
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // The initializer set ElementXDimension to the raw XDimension. This line
                    // replaces it with the scaled value, so XDimension 0.5 with Scaling 1.5 ends
                    // at 0.75 rather than 0.5.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        // Quarter turn: a QR symbol 25 by 25 at multiplierValue 1 converts 25 for
                        // each axis, so for a square symbol the swap changes only which DPI is
                        // used for which side.
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Aztec with its size taken from ExtAttr[3], not from the Version field that types
                // 51, 81, 82, 83 and 89 use for aztecVersion. aztecErrorLevel is the element's
                // ErrorLevel as an int, with no enum cast.
                case 17:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Aztec,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        aztecVersion = ExtAttr[3],
                        aztecErrorLevel = this.ErrorLevel,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // attr.height replaces the initializer's this.Height before rendering, as in
                    // the other two-dimensional branches.
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // Example: symbolSizeF 19 by 19 with CodeSize 200 passes 9.5 for both axes
                        // to the conversion.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Codabar with text options. The start and stop rewrite below runs after the
                // initializer, so barcodeData first receives the text as it was and is overwritten
                // further down.
                case 18:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Codabar,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    // Drops the first character so the start character chosen in ExtAttr[3] can
                    // take its place. Nothing is dropped when Content is empty or ExtAttr[3] is
                    // outside 0 to 3.
                    if (Content.Length > 0 && ExtAttr[3] >= 0 && ExtAttr[3] <= 3)
                        Content = Content.Substring(1, Content.Length - 1);
                    // ExtAttr[3] 0, 1, 2 and 3 prepend A, B, C and D. Edge trace: an empty Content
                    // with ExtAttr[3] = 0 and ExtAttr[4] = 2 skips the first drop and becomes "A".
                    // It then loses that A to the stop-character drop and ends as "C".
                    switch (ExtAttr[3])
                    {
                        case 0:
                            Content = "A" + Content;
                            break;
                        case 1:
                            Content = "B" + Content;
                            break;
                        case 2:
                            Content = "C" + Content;
                            break;
                        case 3:
                            Content = "D" + Content;
                            break;
                        default:
                            break;
                    }
                    // Drops the last character so the stop character from ExtAttr[4] can take its
                    // place. Example: "A1234B" with ExtAttr[3] = 2 and ExtAttr[4] = 3 becomes
                    // "1234B", then "C1234B", then "C1234", then "C1234D". Painting "C1234D" again
                    // with the same settings gives "C1234D", so repaints do not pile up
                    // characters. Nothing is dropped when ExtAttr[4] is outside 0 to 3.
                    if (Content.Length > 0 && ExtAttr[4] >= 0 && ExtAttr[4] <= 3)
                        Content = Content.Substring(0, Content.Length - 1);
                    // ExtAttr[4] 0 to 3 append A to D. Any other value leaves the end as it is, so
                    // the text keeps its last character.
                    switch (ExtAttr[4])
                    {
                        case 0:
                            Content = Content + "A";
                            break;
                        case 1:
                            Content = Content + "B";
                            break;
                        case 2:
                            Content = Content + "C";
                            break;
                        case 3:
                            Content = Content + "D";
                            break;
                        default:
                            break;
                    }
                    // The initializer captured Content before the rewrite; this reassignment makes
                    // the encoder see the text with its new start and stop characters.
                    hb.barcodeData = Content;
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    // The drawn bars come from the rewritten text, and the same text is now in
                    // Content for the next paint.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Royal Mail 4-state with text options and no per-type ExtAttr settings.
                case 19:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.RoyalMail,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // A symbolSizeF.Width of 40 at multiplierValue 1.25 (CodeSize 125) passes
                        // 32 to the conversion.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataMatrix with the element's encodingMode. ExtAttr[3] is cast straight to
                // DataMatrixSize, so any int, in range or not, reaches rensarelbar. Type 85
                // repeats this branch with Standard mode.
                case 20:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DataMatrix,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,

                        encodingMode = encodingMode,
                        dataMatrixSize = (ZintNet.DataMatrixSize)ExtAttr[3],
                    };
                    // ExtAttr[0] 0 sets only DataMatrixSquare, and any other value sets only
                    // DataMatrixRectExtn. The flag not chosen keeps a new rensarelbar's value.
                    if (ExtAttr[0] == 0)
                    {
                        hb.DataMatrixSquare = true;
                    }
                    else
                    {
                        hb.DataMatrixRectExtn = true;
                    }
                    // Same six style values as type 16. There is no default label here, which has
                    // the same effect as type 16's empty default: values outside 0 to 5 leave
                    // every flag as constructed.
                    switch (ExtAttr[4])
                    {
                        case 0:
                            hb.isDots = false;
                            hb.isColors = false;
                            break;
                        case 1:

                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = false;
                            break;
                        case 2:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = false;
                            break;
                        case 3:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = true;
                            break;
                        case 4:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = true;
                            break;
                        case 5:
                            hb.isDots = false;
                            hb.isColors = true;
                            break;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // The two-dimensional branches use the same scaled module width as the linear
                    // ones, so XDimension 0.25 with Scaling 2 gives a module width of 0.5.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // PDF417 with columns from ExtAttr[0] and row height from ExtAttr[1];
                // pdfErrorLevel takes ErrorLevel as a plain int. Types 68 and 71 share this setup
                // for MicroPDF417 and PDF417Truncated, and type 93 adds HIBC mode.
                case 21:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.PDF417,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        PDF417Columns = ExtAttr[0],//Columns,
                        PDF417RowHeight = ExtAttr[1],//RowHeight,
                        pdfErrorLevel = this.ErrorLevel,
                        ElementXDimension = this.XDimension
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // Replaces the unscaled ElementXDimension from the initializer; with Scaling 1
                    // both values are equal.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // Wide stacked example: symbolSizeF 120 by 30 at multiplierValue 1 passes
                        // 120 and 30 to the conversions for Width and Height.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Han Xin with version and error level from the element's fields and its
                // encodingMode. Its module style is read from ExtAttr[1], not ExtAttr[4] as in
                // types 16, 20 and 84, but the six values map to the same flags.
                case 22:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.HanXin,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        hanXinVersion = this.Version,
                        hanXinErrorLevel = this.ErrorLevel,
                        encodingMode = encodingMode
                    };
                    // Values 0 and 5 leave isRecents as constructed, and values outside 0 to 5
                    // leave all three flags as constructed.
                    switch (ExtAttr[1])
                    {
                        case 0:
                            hb.isDots = false;
                            hb.isColors = false;
                            break;
                        case 1:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = false;
                            break;
                        case 2:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = false;
                            break;
                        case 3:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = true;
                            break;
                        case 4:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = true;
                            break;
                        case 5:
                            hb.isDots = false;
                            hb.isColors = true;
                            break;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // Han Xin receives the scaled module width after its style flags are set,
                    // before SetBarcodeProperties.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // QR Code in GS1 mode. Compared with type 87, the other GS1 QR branch, it sets no
                // module style, image or threshold and leaves ElementXDimension out of the
                // initializer.
                case 23:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.QRCode,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        qrVersion = this.Version,
                        qrErrorLevel = (ZintNet.QRCodeEccLevel)this.ErrorLevel,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // ElementXDimension is assigned only here in this branch, so the scaled value
                    // is the only one rensarelbar ever receives.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 16K without text position, alignment or font, so those keep a new
                // rensarelbar's values.
                case 24:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code16K,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // The initializer's this.Height is replaced by the attribute height.
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // Example: symbolSizeF.Width 74 with CodeSize 200 passes 37 to the
                        // conversion.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 49 with text options and a this.Height starting bar height that attr.height
                // replaces.
                case 25:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code49,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code One with the same text settings as type 25; no version or size option is
                // passed, so those keep a new rensarelbar's values.
                case 26:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.CodeOne,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DotCode with text options; its column count comes from ExtAttr[0].
                case 27:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DotCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    // DotCodeColumns takes ExtAttr[0] as stored, with no range check here. The
                    // same slot gives PDF417 its column count in type 21.
                    hb.DotCodeColumns = ExtAttr[0];
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Grid Matrix. Its version and error level are read from the element after a
                // fix-up that can change those fields.
                case 28:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.GridMatrix,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height
                    };

                    // Only the exact value -1 is normalised. Because it is written back to the
                    // element, Version reads 0 after one paint; a value such as -2 passes through
                    // unchanged.
                    if (this.Version == -1)
                    {
                        this.Version = 0;
                    }
                    // gridMatrixVersion is assigned after the fix-up, so a stored -1 reaches
                    // rensarelbar as 0.
                    hb.gridMatrixVersion = this.Version;

                    // Same rule for ErrorLevel: -1 becomes 0 in the element itself, and other
                    // values are left as they are.
                    if (this.ErrorLevel == -1)
                    {
                        this.ErrorLevel = 0;
                    }
                    // After these writes, any other type that reads Version or ErrorLevel on this
                    // element sees 0 where it would have seen -1.
                    hb.gridMatrixErrorLevel = this.ErrorLevel;
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // MaxiCode, with its mode taken from ExtAttr[0] and no text options.
                case 29:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.MaxiCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height
                    };
                    // maxicodeMod is ExtAttr[0] as stored. For MaxiCode the same slot that gives
                    // PDF417 its columns and DotCode its columns gives the mode.
                    hb.maxicodeMod = ExtAttr[0];
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 128 in GS1 mode with a plain barcodeData = Content; types 7 and 86 build
                // the same settings.
                case 30:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code128,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Telepen with text options and no per-type ExtAttr settings.
                case 31:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Telepen,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        // Example: symbolSizeF.Width 58 at multiplierValue 1 goes to the
                        // conversion as 58.
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Telepen Numeric, with the same text settings as type 31.
                case 32:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.TelepenNumeric,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // EAN-14 in GS1 mode, fixed here rather than taken from the element's
                // encodingMode.
                case 33:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.EAN14,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // UK Plessey with text options; no check-digit flags are set, so those keep a new
                // rensarelbar's values.
                case 34:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.UKPlessey,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // VIN code with text options and no ExtAttr settings.
                case 35:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.VINCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Pharmacode with text options and a this.Height starting bar height that
                // attr.height replaces.
                case 36:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Pharmacode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    // Only attr.height reaches SetBarcodeProperties as the bar height.
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Two-track Pharmacode, set up like type 36.
                case 37:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Pharmacode2Track,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Codablock-F with text options; its grid comes from ExtAttr[1] and ExtAttr[2].
                case 38:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.CodablockF,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };

                    // Columns come from ExtAttr[1]; ExtAttr[0] is not read by this type.
                    hb.CodablockFColumns = ExtAttr[1];
                    // Rows come from ExtAttr[2], the slot that holds the check-digit switch for
                    // the Code 39 and 2 of 5 types.
                    hb.CodablockFRows = ExtAttr[2];
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 11 with text options; no check-digit flags are set here.
                case 39:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code11,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataLogic 2 of 5, with the same check-digit handling as type 10.
                case 40:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DataLogic2of5,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    // ExtAttr[2] above 0 enables the shown check digit. ExtAttr[1] 0 then picks
                    // USS and any other value picks OPCC.
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                        switch (ExtAttr[1])
                        {
                            case 0:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                                break;
                            default:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                                break;
                        }
                    }
                    else
                    {
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // IATA 2 of 5, with the same check-digit handling as types 10 and 40.
                case 41:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.IATA2of5,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                        switch (ExtAttr[1])
                        {
                            case 0:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                                break;
                            default:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                                break;
                        }
                    }
                    else
                    {
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Interleaved 2 of 5 again, with settings identical to type 10.
                case 42:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Interleaved2of5,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                        switch (ExtAttr[1])
                        {
                            case 0:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                                break;
                            default:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                                break;
                        }
                    }
                    else
                    {
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Matrix 2 of 5, with the same check-digit handling as the other 2 of 5 types.
                case 43:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Matrix2of5,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                        switch (ExtAttr[1])
                        {
                            case 0:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                                break;
                            default:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                                break;
                        }
                    }
                    else
                    {
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }

                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Standard 2 of 5, with the same check-digit handling as the other 2 of 5 types.
                case 44:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Standard2of5,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                        switch (ExtAttr[1])
                        {
                            case 0:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.USS;
                                break;
                            default:
                                hb.i2Of5CheckDigitType = ZintNet.I2of5CheckDigitType.OPCC;
                                break;
                        }
                    }
                    else
                    {
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // LOGMARS, with the on or off check digit of Code 39 and no check-digit kind.
                case 45:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.LOGMARS,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                    }
                    else
                    {
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Channel Code with text options and no ExtAttr settings.
                case 46:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.ChannelCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Australia Post Redirect with text options and no ExtAttr settings; types 48 to
                // 50 are set up the same way with other symbology IDs.
                case 47:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.AusPostRedirect,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();

                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Australia Post Reply Paid, set up like type 47.
                case 48:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.AusPostReplyPaid,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Australia Post Routing, set up like type 47.
                case 49:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.AusPostRouting,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Australia Post Standard, set up like type 47.
                case 50:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.AusPostStandard,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Aztec Runes with aztecVersion from the Version field and aztecErrorLevel from
                // ErrorLevel, both as ints.
                case 51:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.AztecRunes,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        aztecErrorLevel = this.ErrorLevel,
                        aztecVersion = this.Version,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 32 with text options and no ExtAttr settings.
                case 52:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code32,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 39 Extended, with the same ExtAttr[2] check-digit switch as type 11.
                case 53:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code39Extended,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                    }
                    else
                    {
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DAFT code with text options and a this.Height starting bar height that
                // attr.height replaces.
                case 54:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DaftCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                case 55:
                    // Every ( and ) in Content is passed as [ and ], so "(01)12345678901231"
                    // reaches rensarelbar as "[01]12345678901231". Brackets inside data values are
                    // swapped as well, and Content itself stays unchanged.
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DatabarExpanded,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content.Replace('(', '[').Replace(')', ']'),
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    // The segment count is ExtAttr[0] plus one, so 0 gives 1 and 3 gives 4.
                    hb.DatabarExpandedSegments = this.ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataBar Expanded Stacked in GS1 mode; brackets in Content are swapped as in type
                // 55, and Content itself stays unchanged.
                case 56:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DatabarExpandedStacked,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content.Replace('(', '[').Replace(')', ']'),
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    // ExtAttr[0] = 5 gives 6 segments. The value is passed without a range check.
                    hb.DatabarExpandedSegments = this.ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataBar Limited in GS1 mode, with the same bracket swap on the passed data.
                case 57:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DatabarLimited,
                        encodingMode = ZintNet.EncodingMode.GS1,

                        barcodeData = Content.Replace('(', '[').Replace(')', ']'),
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };

                    // DatabarExpandedSegments is also set for this type from ExtAttr[0] plus one.
                    hb.DatabarExpandedSegments = this.ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataBar Omnidirectional in GS1 mode; "(01)" in Content reaches rensarelbar as
                // "[01]".
                case 58:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DatabarOmni,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content.Replace('(', '[').Replace(')', ']'),
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    hb.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataBar Omnidirectional Stacked in GS1 mode; it also starts barHeight at
                // this.Height, which attr.height replaces.
                case 59:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DatabarOmniStacked,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content.Replace('(', '[').Replace(')', ']'),
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };

                    hb.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataBar Stacked in GS1 mode, with the bracket swap and the this.Height starting
                // bar height.
                case 60:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DatabarStacked,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content.Replace('(', '[').Replace(')', ']'),
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };

                    hb.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataBar Truncated in GS1 mode, with the bracket swap and the segment count from
                // ExtAttr[0] plus one.
                case 61:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DatabarTruncated,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content.Replace('(', '[').Replace(')', ']'),
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };

                    hb.DatabarExpandedSegments = ExtAttr[0] + 1;
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Deutsche Post Identcode with text options and no ExtAttr settings.
                case 62:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DeutschePostIdentCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Deutsche Post Leitcode, set up like type 62 under the symbology ID spelled
                // DeutshePostLeitCode.
                case 63:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DeutshePostLeitCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // FIM with text options and a this.Height starting bar height.
                case 64:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.FIM,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Flattermarken with text options and a this.Height starting bar height.
                case 65:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Flattermarken,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Japan Post with text options and a this.Height starting bar height.
                case 66:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.JapanPost,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Korea Post with text options and no ExtAttr settings.
                case 67:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.KoreaPost,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // MicroPDF417 with the PDF417 column, row-height and error-level settings of type
                // 21.
                case 68:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.MicroPDF417,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        PDF417Columns = ExtAttr[0],//Columns,
                        PDF417RowHeight = ExtAttr[1],//RowHeight,
                        pdfErrorLevel = this.ErrorLevel,
                        ElementXDimension = this.XDimension
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Micro QR with version and error level from the element; the error level is cast
                // to QRCodeEccLevel, as in type 16.
                case 69:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.MicroQRCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        qrVersion = this.Version,
                        qrErrorLevel = (ZintNet.QRCodeEccLevel)this.ErrorLevel,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // MSI Plessey with text options; no check-digit flags are set here.
                case 70:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.MSIPlessey,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Truncated PDF417 with the column, row-height and error-level settings of type
                // 21.
                case 71:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.PDF417Truncated,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        PDF417Columns = ExtAttr[0],//Columns,
                        PDF417RowHeight = ExtAttr[1],//RowHeight,
                        pdfErrorLevel = this.ErrorLevel,
                        ElementXDimension = this.XDimension
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // PLANET with text options and no ExtAttr settings.
                case 72:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Planet,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // POSTNET with text options and no ExtAttr settings.
                case 73:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.PostNet,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Rectangular Micro QR. Version and error level are assigned after the initializer
                // instead of inside it; they are still in place before SetBarcodeProperties.
                case 74:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.RectangularMicroQRCode,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height
                    };
                    // qrVersion takes the Version field as stored.
                    hb.qrVersion = this.Version;
                    // The cast accepts any int, as the QR branch with the existing comment
                    // explains.
                    hb.qrErrorLevel = (ZintNet.QRCodeEccLevel)this.ErrorLevel;
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Royal Mail Mailmark with text options and no ExtAttr settings.
                case 75:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.RoyalMailMailmark,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // UPNQR with version and error level from the element and no module style or
                // image.
                case 76:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.UPNQR,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        qrVersion = this.Version,
                        qrErrorLevel = (ZintNet.QRCodeEccLevel)this.ErrorLevel,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // USPS code with text options and no ExtAttr settings.
                case 77:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.USPS,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // QR Code in HIBC mode with version and error level from the element.
                case 78:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.QRCode,
                        encodingMode = ZintNet.EncodingMode.HIBC,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        qrVersion = this.Version,
                        qrErrorLevel = (ZintNet.QRCodeEccLevel)this.ErrorLevel,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataMatrix in HIBC mode with no size, shape or style settings.
                case 79:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DataMatrix,
                        encodingMode = ZintNet.EncodingMode.HIBC,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 128 in HIBC mode. backgroundColor and TextVisible are not in this
                // initializer, so they keep a new rensarelbar's values, unlike the other Code 128
                // branches.
                case 80:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code128,
                        encodingMode = ZintNet.EncodingMode.HIBC,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Aztec in HIBC mode with aztecVersion from Version and aztecErrorLevel from
                // ErrorLevel.
                case 81:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Aztec,
                        encodingMode = ZintNet.EncodingMode.HIBC,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        aztecVersion = this.Version,
                        aztecErrorLevel = this.ErrorLevel,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Aztec in GS1 mode; type 89 builds the same settings.
                case 82:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Aztec,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        aztecVersion = this.Version,
                        aztecErrorLevel = this.ErrorLevel,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Aztec in Standard mode, otherwise set up like types 81 and 82.
                case 83:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Aztec,
                        encodingMode = ZintNet.EncodingMode.Standard,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        aztecVersion = this.Version,
                        aztecErrorLevel = this.ErrorLevel,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // QR Code in Standard mode with the module-style, image and threshold handling of
                // type 16.
                case 84:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.QRCode,
                        encodingMode = ZintNet.EncodingMode.Standard,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        qrVersion = this.Version,
                        qrErrorLevel = (ZintNet.QRCodeEccLevel)this.ErrorLevel,
                        ElementXDimension = this.XDimension,

                    };
                    // Same six style values as type 16, read from ExtAttr[4].
                    switch (ExtAttr[4])
                    {
                        case 0:
                            hb.isDots = false;
                            hb.isColors = false;
                            break;
                        case 1:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = false;
                            break;
                        case 2:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = false;
                            break;
                        case 3:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = true;
                            break;
                        case 4:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = true;
                            break;
                        case 5:
                            hb.isDots = false;
                            hb.isColors = true;
                            break;
                        default:
                            break;
                    }
                    // The element's image goes to rensarelbar on every paint, whichever style was
                    // chosen.
                    hb.image = this.image;
                    hb.threshold = ExtAttr[5];
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    // Replaces the unscaled XDimension from the initializer with the scaled
                    // product.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataMatrix in Standard mode with size from ExtAttr[3], shape from ExtAttr[0] and
                // style from ExtAttr[4].
                case 85:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DataMatrix,
                        encodingMode = ZintNet.EncodingMode.Standard,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,

                        dataMatrixSize = (ZintNet.DataMatrixSize)ExtAttr[3],
                    };
                    // ExtAttr[0] 0 sets DataMatrixSquare, and any other value sets
                    // DataMatrixRectExtn.
                    if (ExtAttr[0] == 0)
                    {
                        hb.DataMatrixSquare = true;
                    }
                    else
                    {
                        hb.DataMatrixRectExtn = true;
                    }
                    switch (ExtAttr[4])
                    {
                        case 0:
                            hb.isDots = false;
                            hb.isColors = false;
                            break;
                        case 1:

                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = false;
                            break;
                        case 2:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = false;
                            break;
                        case 3:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = true;
                            break;
                        case 4:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = true;
                            break;
                        case 5:
                            hb.isDots = false;
                            hb.isColors = true;
                            break;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 128 in GS1 mode, with settings identical to types 7 and 30.
                case 86:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code128,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // QR Code in GS1 mode with the module-style, image and threshold handling of type
                // 16.
                case 87:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.QRCode,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        qrVersion = this.Version,
                        qrErrorLevel = (ZintNet.QRCodeEccLevel)this.ErrorLevel,
                        ElementXDimension = this.XDimension,

                    };
                    switch (ExtAttr[4])
                    {
                        case 0:
                            hb.isDots = false;
                            hb.isColors = false;
                            break;
                        case 1:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = false;
                            break;
                        case 2:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = false;
                            break;
                        case 3:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = true;
                            break;
                        case 4:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = true;
                            break;
                        case 5:
                            hb.isDots = false;
                            hb.isColors = true;
                            break;
                        default:
                            break;
                    }

                    // image and threshold are assigned after the style switch and before rotation,
                    // as in types 16 and 84.
                    hb.image = this.image;
                    hb.threshold = ExtAttr[5];
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // DataMatrix in GS1 mode, with the same settings as type 8.
                case 88:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DataMatrix,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    // This branch has no rotation check. Width always takes the symbol's width and
                    // Height its height, so Rotat 1 or 3 still sets rotationAngle above but the
                    // sizes are not swapped as in type 8.
                    this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                    this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    // The bitmap is scaled into the unswapped rectangle computed on the two lines
                    // above.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Aztec in GS1 mode, with the same settings as type 82.
                case 89:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Aztec,
                        encodingMode = ZintNet.EncodingMode.GS1,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        aztecVersion = this.Version,
                        aztecErrorLevel = this.ErrorLevel,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // EAN-13 for MarkerUp. multiplierValue is the fixed 12f rather than CodeSize over
                // 100, and CodeSize goes to MarkerUp together with 100 instead. No
                // ElementXDimension or attr.height is assigned, so barHeight keeps this.Height
                // from the initializer.
                case 90:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.EAN13,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = 12f,
                        barHeight = this.Height,
                        supplementText = this.supplementText,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    // SetBarcodeProperties and createBar run in the usual order, but symbolSizeF
                    // is not refreshed here, so it keeps its previous value.
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    // MarkerUp's result replaces barImgs, so the post-processed bitmap, not
                    // createBar's, is drawn and returned.
                    barImgs = MarkerUp(barImgs, 100, this.CodeSize);
                    // Width and Height are read, not set: the bitmap is stretched into the
                    // element's current size, whatever set it.
                    e.Graphics.DrawImage(barImgs, 0, 0, Width, Height);
                    break;
                // ITF-14 at a fixed multiplierValue of 2f, with barHeight left at 20 because
                // attr.height is never assigned here, and no ElementXDimension. Compared with type
                // 4, this branch also skips the resize.
                case 91:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.ITF14,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = 2f,
                        barHeight = 20,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font,
                        itf14BearerStyle = this.iTF14BearerStyle,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // symbolSizeF is not copied in this branch, so it keeps its previous value.
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    // The element keeps its current Width and Height, and the bitmap is scaled
                    // into them.
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Code 39 in HIBC mode, with the ExtAttr[2] check-digit switch of type 11.
                case 92:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code39,
                        encodingMode = ZintNet.EncodingMode.HIBC,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    // ExtAttr[2] above 0 adds and shows the check digit; 0 or less turns both off.
                    if (ExtAttr[2] > 0)
                    {
                        hb.OptionalCheckDigit = true;
                        hb.ShowCheckDigit = true;
                    }
                    else
                    {
                        hb.OptionalCheckDigit = false;
                        hb.ShowCheckDigit = false;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // MicroPDF417 in HIBC mode with the column, row-height and error-level settings of
                // type 21.
                case 93:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.MicroPDF417,
                        encodingMode = ZintNet.EncodingMode.HIBC,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        PDF417Columns = ExtAttr[0],//Columns,
                        PDF417RowHeight = ExtAttr[1],//RowHeight,
                        pdfErrorLevel = this.ErrorLevel,
                        ElementXDimension = this.XDimension
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    // Replaces the unscaled XDimension set in the initializer.
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                case 94:
                    // ICCBBA (ISBT 128) data is plain Code 128: HIBC mode refuses its characters.
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Code128,
                        encodingMode = ZintNet.EncodingMode.Standard,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        textPosition = tp,
                        textAlignment = ta,
                        barcodeTextFont = zt_font
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                case 95:
                    // Same as type 20, with ICCBBA (ISBT 128) data in standard mode.
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.DataMatrix,
                        encodingMode = ZintNet.EncodingMode.Standard,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                        dataMatrixSize = (ZintNet.DataMatrixSize)ExtAttr[3],
                    };
                    // ExtAttr[0] 0 sets only DataMatrixSquare, and any other value sets only
                    // DataMatrixRectExtn.
                    if (ExtAttr[0] == 0)
                    {
                        hb.DataMatrixSquare = true;
                    }
                    else
                    {
                        hb.DataMatrixRectExtn = true;
                    }
                    switch (ExtAttr[4])
                    {
                        case 0:
                            hb.isDots = false;
                            hb.isColors = false;
                            break;
                        case 1:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = false;
                            break;
                        case 2:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = false;
                            break;
                        case 3:
                            hb.isDots = true;
                            hb.isRecents = false;
                            hb.isColors = true;
                            break;
                        case 4:
                            hb.isDots = true;
                            hb.isRecents = true;
                            hb.isColors = true;
                            break;
                        case 5:
                            hb.isDots = false;
                            hb.isColors = true;
                            break;
                    }
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }

                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // PZN in Standard mode without text options, with a this.Height starting bar
                // height that attr.height replaces.
                case 96:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.PharmaZentralNummer,
                        encodingMode = ZintNet.EncodingMode.Standard,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // Ultracode in Standard mode without text options or ExtAttr settings.
                case 97:
                    hb = new BarCode.rensarelbar
                    {
                        symbolID = ZintNet.Symbology.Ultracode,
                        encodingMode = ZintNet.EncodingMode.Standard,
                        barcodeData = Content,
                        barcodeColor = tm_t,
                        textColor = tm_zt,
                        backgroundColor = tm_k,
                        TextVisible = IsShowText,
                        multiplierValue = this.CodeSize / 100f,
                        barHeight = this.Height,
                    };
                    switch (Rotat)
                    {
                        case 1:
                            hb.rotationAngle = 90;
                            break;
                        case 2:
                            hb.rotationAngle = 180;
                            break;
                        case 3:
                            hb.rotationAngle = 270;
                            break;
                    }
                    hb.ElementXDimension = this.XDimension * PagerSetting.Scaling;
                    hb.barHeight = attr.height;
                    hb.SetBarcodeProperties();
                    barImgs = hb.createBar();
                    symbolSizeF = hb.symbolSizeF;
                    if (hb.rotationAngle == 90 || hb.rotationAngle == 270)
                    {
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    else
                    {
                        this.Width = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Width / hb.multiplierValue, e.Graphics.DpiX));
                        this.Height = (int)Math.Ceiling(DisplayMetrics.Convert.MillimetersToPixels(hb.symbolSizeF.Height / hb.multiplierValue, e.Graphics.DpiY));
                    }
                    e.Graphics.DrawImage(barImgs, 0, 0, this.Width, this.Height);
                    break;
                // An unknown CodeType builds no rensarelbar and leaves the element's size
                // unchanged.
                default:
                    // Clearing barImgs drops the reference from an earlier paint, so the field and
                    // the return value agree that nothing was drawn.
                    barImgs = null;
                    break;
            }
            // Every branch leaves its bitmap in barImgs before breaking, so returning the field
            // returns the bitmap drawn on this paint, or null for an unknown type.
            return barImgs;
        }
    }
}
