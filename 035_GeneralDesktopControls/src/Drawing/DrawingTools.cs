/*
 * Converts the toolkit's own font, decoration and color values into WPF types and offers a few
 * drawing helpers: text width measurement, rendering a DrawingGroup over a background, collecting
 * layer IDs and a fit factor. The font converters feed CalculateDraftTextWidht, which builds a
 * Typeface from them and measures with FormattedText. Each switch falls back to a fixed result
 * when a value has no case. The over-white color map keeps any color it does not list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using MathExtensions.XYZ;
using MathExtensions;
using Bentley.Geometry;
using General.Core.Drawing;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Reflection;
using System.Globalization;

namespace General.DesktopControls.Drawing
{
    public static class DrawingTools
    {
        
        public static FontWeight ToFontWeight(General.Core.Drawing.FontWeights fontWeight)
        {
            switch (fontWeight)
            {
                case General.Core.Drawing.FontWeights.fwBlack:
                    return System.Windows.FontWeights.Black;
                case General.Core.Drawing.FontWeights.fwBold:
                    return System.Windows.FontWeights.Bold;
                case General.Core.Drawing.FontWeights.fwDemiBold:
                    return System.Windows.FontWeights.DemiBold;
                case General.Core.Drawing.FontWeights.fwExtraBlack:
                    return System.Windows.FontWeights.ExtraBlack;
                case General.Core.Drawing.FontWeights.fwExtraBold:
                    return System.Windows.FontWeights.ExtraBold;
                case General.Core.Drawing.FontWeights.fwExtraLight:
                    return System.Windows.FontWeights.ExtraLight;
                case General.Core.Drawing.FontWeights.fwHeavy:
                    return System.Windows.FontWeights.Heavy;
                case General.Core.Drawing.FontWeights.fwLight:
                    return System.Windows.FontWeights.Light;
                case General.Core.Drawing.FontWeights.fwMedium:
                    return System.Windows.FontWeights.Medium;
                case General.Core.Drawing.FontWeights.fwNormal:
                    return System.Windows.FontWeights.Normal;
                case General.Core.Drawing.FontWeights.fwRegular:
                    return System.Windows.FontWeights.Regular;
                case General.Core.Drawing.FontWeights.fwSemiBold:
                    return System.Windows.FontWeights.SemiBold;
                case General.Core.Drawing.FontWeights.fwThin:
                    return System.Windows.FontWeights.Thin;
                case General.Core.Drawing.FontWeights.fwUltraBlack:
                    return System.Windows.FontWeights.UltraBlack;
                case General.Core.Drawing.FontWeights.fwUltraBold:
                    return System.Windows.FontWeights.UltraBold;
                case General.Core.Drawing.FontWeights.fwUltraLight:
                    return System.Windows.FontWeights.UltraLight;
            }

            // Reached only for a value the switch does not list, and the fallback weight is Black,
            // not Normal.
            return System.Windows.FontWeights.Black;
        }

        public static System.Windows.FontStyle ToFontStyle(General.Core.Drawing.FontStyles fontStyle)
        {
            switch (fontStyle)
            {
                case General.Core.Drawing.FontStyles.fsItalic:
                    return System.Windows.FontStyles.Italic;
                case General.Core.Drawing.FontStyles.fsNormal:
                    return System.Windows.FontStyles.Normal;
                case General.Core.Drawing.FontStyles.fsOblique:
                    return System.Windows.FontStyles.Oblique;
            }

            // Styles the switch does not list fall back to Normal.
            return System.Windows.FontStyles.Normal;
        }

        public static string ToFontName(General.Core.Drawing.FontFamily fontTypes)
        {
            switch (fontTypes)
            {
                case General.Core.Drawing.FontFamily.ftArial:
                    return "Arial";
                case General.Core.Drawing.FontFamily.ftTahoma:
                    return "Tahoma";
                case General.Core.Drawing.FontFamily.ftBrushScriptMT:
                    return "Brush Script MT";
                case General.Core.Drawing.FontFamily.ftCommercialScriptBT:
                    return "CommercialScript BT";
                case General.Core.Drawing.FontFamily.ftAlgerian:
                    return "Algerian";
                case General.Core.Drawing.FontFamily.ftCourierNew:
                    return "Courier New";
                case General.Core.Drawing.FontFamily.ftMicrosoftSansSerif:
                    return "Microsoft Sans Serif";
                case General.Core.Drawing.FontFamily.ftTimesNewRoman:
                    return "Times New Roman";
                case General.Core.Drawing.FontFamily.ftCalibri:
                    return "Calibri";
                case General.Core.Drawing.FontFamily.ftSymbol:
                    return "Symbol";
            }

            // Families the switch does not list fall back to Arial, so every call returns a font
            // name.
            return "Arial";
        }

        public static TextDecorationCollection ToTextDecorationCollection(FontDecoration fontDecoration)
        {
            switch (fontDecoration)
            {
                case FontDecoration.fdNone:
                    // No decoration is returned as null, which WPF treats as an empty decoration
                    // set, and values the switch does not list also end at the null below.
                    return null;
                case FontDecoration.fdBaseLine:
                    return TextDecorations.Baseline;
                case FontDecoration.fdOverLine:
                    return TextDecorations.OverLine;
                case FontDecoration.fdStrikexThrough:
                    return TextDecorations.Strikethrough;
                case FontDecoration.fdUnderline:
                    return TextDecorations.Underline;
            }
            return null;
        }

        public static Color PenColorToMediaColor(RGBAColor penColor)
        {
            // Plain mapping with no adjustment; PenContainer chooses between this and the
            // over-white variant according to its printing mode.
            return DrawingTools.ToolkitColorToMediaColor(penColor);
        }

        //below is a collection of the standard colors from the RGBAColor enumerator
        //where the colors are brightened up so that they can be seen on a white background.
        public static Color PenColorToMediaColorOverWhiteBackground(RGBAColor penColor)
        {
            return DrawingTools.ToolkitColorToMediaColorOverWhiteBackground(penColor);
        }

        /// <summary>
        /// Copies the four channels straight across, so alpha 255, red 0, green 128 and blue 255
        /// give the same ARGB media color.
        /// </summary>
        public static Color ToolkitColorToMediaColor(RGBAColor color)
        {
            return Color.FromArgb(color.alpha, color.red, color.green, color.blue);
        }

        public static Color ToolkitColorToMediaColorOverWhiteBackground(RGBAColor color)
        {
            RGBAColor modColor;

            // The chain is tested in order and the first Equals match wins. Several colors map to
            // themselves, such as Black and Red. White and Silver become Black, Yellow becomes
            // Brown, and any color not listed reaches the final else and is kept.
            if (color.Equals(RGBAColor.Aqua))
                modColor = RGBAColor.DodgerBlue;
            else if (color.Equals(RGBAColor.Black))
                modColor = RGBAColor.Black;
            else if (color.Equals(RGBAColor.Blue))
                modColor = RGBAColor.Blue;
            else if (color.Equals(RGBAColor.Brown))
                modColor = RGBAColor.Brown;
            else if (color.Equals(RGBAColor.DarkRed))
                modColor = RGBAColor.DarkRed;
            else if (color.Equals(RGBAColor.Fuchsia))
                modColor = RGBAColor.Purple;
            else if (color.Equals(RGBAColor.Gray))
                modColor = RGBAColor.DarkGray;
            else if (color.Equals(RGBAColor.Lime))
                modColor = RGBAColor.Green;
            else if (color.Equals(RGBAColor.Maroon))
                modColor = RGBAColor.Maroon;
            else if (color.Equals(RGBAColor.Navy))
                modColor = RGBAColor.Navy;
            else if (color.Equals(RGBAColor.Olive))
                modColor = RGBAColor.Olive;
            else if (color.Equals(RGBAColor.Orange))
                modColor = RGBAColor.DarkOrange;
            else if (color.Equals(RGBAColor.Purple))
                modColor = RGBAColor.Purple;
            else if (color.Equals(RGBAColor.Red))
                modColor = RGBAColor.Red;
            else if (color.Equals(RGBAColor.Silver))
                modColor = RGBAColor.Black;
            else if (color.Equals(RGBAColor.Yellow))
                modColor = RGBAColor.Brown;
            else if (color.Equals(RGBAColor.DeepSkyBlue))
                modColor = RGBAColor.Navy;
            else if (color.Equals(RGBAColor.LimeGreen))
                modColor = RGBAColor.Green;
            else if (color.Equals(RGBAColor.DarkOrange))
                modColor = RGBAColor.DarkOrange;
            else if (color.Equals(RGBAColor.LightSkyBlue))
                modColor = RGBAColor.Navy;
            else if (color.Equals(RGBAColor.BurlyWood))
                modColor = RGBAColor.Brown;
            else if (color.Equals(RGBAColor.DarkGray))
                modColor = RGBAColor.DarkGray;
            else if (color.Equals(RGBAColor.OliveDrab))
                modColor = RGBAColor.OliveDrab;
            else if (color.Equals(RGBAColor.DarkSlateGray))
                modColor = RGBAColor.DarkSlateGray;
            else if (color.Equals(RGBAColor.DodgerBlue))
                modColor = RGBAColor.Blue;
            else if (color.Equals(RGBAColor.White))
                modColor = RGBAColor.Black;
            else
                modColor = color;

            // The chosen color's channels are copied unchanged, including alpha, so transparency
            // is never altered by the remap.
            return Color.FromArgb(modColor.alpha, modColor.red, modColor.green, modColor.blue);
        }

        public static double CalculateDraftTextWidht(string text, double textFontSize, General.Core.Drawing.FontFamily textFont, General.Core.Drawing.FontStyles textFontStyle, General.Core.Drawing.FontWeights textFontWeights)
        {
            // The font values pass through the converters above, so unlisted values measure with
            // Arial, Normal style or Black weight.
            Typeface viewTypeface = new Typeface(new System.Windows.Media.FontFamily(ToFontName(textFont)), ToFontStyle(textFontStyle), ToFontWeight(textFontWeights), FontStretches.Normal);
            // No MaxTextWidth is set, so the text is laid out on one line and Width is the width
            // of the whole string at the given em size.
            FormattedText vText = new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, viewTypeface, textFontSize, null, null, TextFormattingMode.Ideal, GetPixelsPerDip());
            return vText.Width;
        }

        static double GetPixelsPerDip()
        {
            // Reads the non-public static DpiX and Dpi properties of SystemParameters by
            // reflection. If either is missing on the running framework, GetProperty returns null
            // and the GetValue call below throws.
            PropertyInfo dpiXProperty = typeof(SystemParameters).GetProperty("DpiX", BindingFlags.Static | BindingFlags.NonPublic);
            PropertyInfo dpiProperty = typeof(SystemParameters).GetProperty("Dpi", BindingFlags.Static | BindingFlags.NonPublic);
            int dpiX = (int)dpiXProperty.GetValue(null, null);
            int dpi = (int)dpiProperty.GetValue(null, null);

            // The larger of the two integers is returned as is, so 96 and 120 give 120.
            return Math.Max(dpiX, dpi);
        }

        /// <summary>
        /// Extension method that paints a width-by-height rectangle at the origin in the background
        /// color and then draws the group on top, both in one render pass.
        /// </summary>
        public static DrawingVisual ToDrawingVisual(this DrawingGroup DrawingGroup, int width, int height, System.Windows.Media.Color backgroundColor)
        {
            DrawingVisual drawingVisual = new DrawingVisual();

            SolidColorBrush SolidColorBrush = new SolidColorBrush(backgroundColor);
            
            // The outline uses the same brush at thickness 1, so the painted area reaches about
            // half a unit beyond the rectangle on each side.
            Pen pen = new Pen(SolidColorBrush, 1.0);
            Rect rectangle = new Rect(0.0, 0.0, (double)width, (double)height);
            using (DrawingContext ctx = drawingVisual.RenderOpen())
            {
                // The background must be drawn first; drawn after the group, it would cover the
                // drawing.
                ctx.DrawRectangle(SolidColorBrush, pen, rectangle);
                ctx.DrawDrawing(DrawingGroup);
            }
            return drawingVisual;
        }

        public static string[] LayerIDsToArray(ILayer[] layers)
        {
            List<string> outArr = new List<string>();

            // IDs keep the input order, and a null layers array throws here.
            foreach (ILayer layer in layers) outArr.Add(layer.ID);

            return outArr.ToArray();

        }

        static public double AspectRatioFactor(double width1, double height1, double width2, double height2)
        {
            double width = width1 / width2;
            double height = height1 / height2;

            // Gives the factor that fits the second size inside the first. Example: 800x600 over
            // 400x200 gives ratios 2 and 3, so 2 is returned. A zero width2 with a nonzero width1
            // makes the width ratio infinite, so the height ratio wins.
            return width < height ? width :  height;
        }

    }
}
