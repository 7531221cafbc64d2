/*
 * Stateless helpers that translate the toolkit's font, decoration and color types into their WPF
 * counterparts, measure text, paint a drawing group over a solid background, and reduce layer
 * objects to their ID strings. The font and decoration switches map each known enum member by name
 * and fall back to a fixed default for anything else. Colors are converted either by a direct
 * channel copy or by a printing variant that swaps colors hard to see on white for darker ones.
 * FormattedTextContainer and DXFRendering call into this class when building text and layer lists.
 */
using System.Windows;
using System.Windows.Media;
using General.Core.Drawing;
using FontFamily = System.Windows.Media.FontFamily;
using FlowDirection = System.Windows.FlowDirection;

using System;
using System.Collections.Generic;

namespace DxfDrawing
{
    public static class DrawingTools
    {
        /// <summary>
        /// Each toolkit weight maps to the WPF weight of the same name. Any unlisted value falls to
        /// the default branch and comes out as Black, not Normal.
        /// </summary>
        public static FontWeight ToFontWeight(General.Core.Drawing.FontWeights fontWeight)
        {
            switch (fontWeight)
            {
                case General.Core.Drawing.FontWeights.Black:
                    return System.Windows.FontWeights.Black;

                case General.Core.Drawing.FontWeights.Bold:
                    return System.Windows.FontWeights.Bold;

                case General.Core.Drawing.FontWeights.DemiBold:
                    return System.Windows.FontWeights.DemiBold;

                case General.Core.Drawing.FontWeights.ExtraBlack:
                    return System.Windows.FontWeights.ExtraBlack;

                case General.Core.Drawing.FontWeights.ExtraBold:
                    return System.Windows.FontWeights.ExtraBold;

                case General.Core.Drawing.FontWeights.ExtraLight:
                    return System.Windows.FontWeights.ExtraLight;

                case General.Core.Drawing.FontWeights.Heavy:
                    return System.Windows.FontWeights.Heavy;

                case General.Core.Drawing.FontWeights.Light:
                    return System.Windows.FontWeights.Light;

                case General.Core.Drawing.FontWeights.Medium:
                    return System.Windows.FontWeights.Medium;

                case General.Core.Drawing.FontWeights.Normal:
                    return System.Windows.FontWeights.Normal;

                case General.Core.Drawing.FontWeights.Regular:
                    return System.Windows.FontWeights.Regular;

                case General.Core.Drawing.FontWeights.SemiBold:
                    return System.Windows.FontWeights.SemiBold;

                case General.Core.Drawing.FontWeights.Thin:
                    return System.Windows.FontWeights.Thin;

                case General.Core.Drawing.FontWeights.UltraBlack:
                    return System.Windows.FontWeights.UltraBlack;

                case General.Core.Drawing.FontWeights.UltraBold:
                    return System.Windows.FontWeights.UltraBold;

                case General.Core.Drawing.FontWeights.UltraLight:
                    return System.Windows.FontWeights.UltraLight;

                default:
                    return System.Windows.FontWeights.Black;
            }
        }

        /// <summary>
        /// Unknown styles fall back to Normal.
        /// </summary>
        public static FontStyle ToFontStyle(General.Core.Drawing.FontStyles fontStyle)
        {
            switch (fontStyle)
            {
                case General.Core.Drawing.FontStyles.Italic:
                    return System.Windows.FontStyles.Italic;

                case General.Core.Drawing.FontStyles.Normal:
                    return System.Windows.FontStyles.Normal;

                case General.Core.Drawing.FontStyles.Oblique:
                    return System.Windows.FontStyles.Oblique;

                default:
                    return System.Windows.FontStyles.Normal;
            }
        }

        /// <summary>
        /// Returns the family name WPF looks up. Several names contain spaces that the enum
        /// spelling lacks, such as Courier New, and any unlisted value becomes Arial.
        /// </summary>
        public static string ToFontName(EFontFamily fontTypes)
        {
            switch (fontTypes)
            {
                case EFontFamily.Arial:
                    return "Arial";

                case EFontFamily.Tahoma:
                    return "Tahoma";

                case EFontFamily.BrushScriptMT:
                    return "Brush Script MT";

                case EFontFamily.CommercialScriptBT:
                    return "CommercialScript BT";

                case EFontFamily.Algerian:
                    return "Algerian";

                case EFontFamily.CourierNew:
                    return "Courier New";

                case EFontFamily.MSSansSerif:
                    return "Microsoft Sans Serif";

                case EFontFamily.TimesNewRoman:
                    return "Times New Roman";

                case EFontFamily.Calibri:
                    return "Calibri";

                case EFontFamily.Symbol:
                    return "Symbol";

                default:
                    return "Arial";
            }
        }

        /// <summary>
        /// Both None and any unlisted value return null instead of a decoration collection.
        /// </summary>
        public static TextDecorationCollection ToTextDecorationCollection(EFontDecoration fontDecoration)
        {
            switch (fontDecoration)
            {
                case EFontDecoration.None:
                    return null;

                case EFontDecoration.BaseLine:
                    return TextDecorations.Baseline;

                case EFontDecoration.Overline:
                    return TextDecorations.OverLine;

                case EFontDecoration.StrikeThrough:
                    return TextDecorations.Strikethrough;

                case EFontDecoration.Underline:
                    return TextDecorations.Underline;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Same result as ToolkitColorToMediaColor.
        /// </summary>
        public static Color PenColorToMediaColor(RGBAColor penColor)
        {
            return ToolkitColorToMediaColor(penColor);
        }

        public static Color PenColorToMediaColorOverWhiteBackground(RGBAColor penColor)
        {
            return ToolkitColorToMediaColorOverWhiteBackground(penColor);
        }

        /// <summary>
        /// Copies alpha, red, green and blue into a WPF Color, so transparency is preserved.
        /// </summary>
        public static Color ToolkitColorToMediaColor(RGBAColor color)
        {
            return Color.FromArgb(color.alpha, color.red, color.green, color.blue);
        }

        /// <summary>
        /// Used when printing on white. Light or bright colors are swapped for darker ones: White
        /// and Silver become Black, Yellow and BurlyWood become Brown, and Aqua becomes DodgerBlue.
        /// Colors already dark enough map to themselves. The checks run top to bottom and the first
        /// Equals match wins.
        /// </summary>
        public static Color ToolkitColorToMediaColorOverWhiteBackground(RGBAColor color)
        {
            RGBAColor rColor;

            if (color.Equals(RGBAColor.Aqua))
            {
                rColor = RGBAColor.DodgerBlue;
            }
            else if (color.Equals(RGBAColor.Black))
            {
                rColor = RGBAColor.Black;
            }
            else if (color.Equals(RGBAColor.Blue))
            {
                rColor = RGBAColor.Blue;
            }
            else if (color.Equals(RGBAColor.Brown))
            {
                rColor = RGBAColor.Brown;
            }
            else if (color.Equals(RGBAColor.DarkRed))
            {
                rColor = RGBAColor.DarkRed;
            }
            else if (color.Equals(RGBAColor.Fuchsia))
            {
                rColor = RGBAColor.Purple;
            }
            else if (color.Equals(RGBAColor.Gray))
            {
                rColor = RGBAColor.DarkGray;
            }
            else if (color.Equals(RGBAColor.Lime))
            {
                rColor = RGBAColor.Green;
            }
            else if (color.Equals(RGBAColor.Maroon))
            {
                rColor = RGBAColor.Maroon;
            }
            else if (color.Equals(RGBAColor.Navy))
            {
                rColor = RGBAColor.Navy;
            }
            else if (color.Equals(RGBAColor.Olive))
            {
                rColor = RGBAColor.Olive;
            }
            else if (color.Equals(RGBAColor.Orange))
            {
                rColor = RGBAColor.DarkOrange;
            }
            else if (color.Equals(RGBAColor.Purple))
            {
                rColor = RGBAColor.Purple;
            }
            else if (color.Equals(RGBAColor.Red))
            {
                rColor = RGBAColor.Red;
            }
            else if (color.Equals(RGBAColor.Silver))
            {
                rColor = RGBAColor.Black;
            }
            else if (color.Equals(RGBAColor.Yellow))
            {
                rColor = RGBAColor.Brown;
            }
            else if (color.Equals(RGBAColor.DeepSkyBlue))
            {
                rColor = RGBAColor.Navy;
            }
            else if (color.Equals(RGBAColor.LimeGreen))
            {
                rColor = RGBAColor.Green;
            }
            else if (color.Equals(RGBAColor.DarkOrange))
            {
                rColor = RGBAColor.DarkOrange;
            }
            else if (color.Equals(RGBAColor.LightSkyBlue))
            {
                rColor = RGBAColor.Navy;
            }
            else if (color.Equals(RGBAColor.BurlyWood))
            {
                rColor = RGBAColor.Brown;
            }
            else if (color.Equals(RGBAColor.DarkGray))
            {
                rColor = RGBAColor.DarkGray;
            }
            else if (color.Equals(RGBAColor.OliveDrab))
            {
                rColor = RGBAColor.OliveDrab;
            }
            else if (color.Equals(RGBAColor.DarkSlateGray))
            {
                rColor = RGBAColor.DarkSlateGray;
            }
            else if (color.Equals(RGBAColor.DodgerBlue))
            {
                rColor = RGBAColor.Blue;
            }
            else if (color.Equals(RGBAColor.White))
            {
                rColor = RGBAColor.Black;
            }
            else if (color.Equals(RGBAColor.Green))
            {
                rColor = RGBAColor.Green;
            }
            else
            {
                // Any color not listed above is passed to RGBAColor.FromNegative instead of being
                // kept.
                rColor = RGBAColor.FromNegative(color);
            }

            // The alpha comes from the chosen replacement color, not from the input.
            return Color.FromArgb(rColor.alpha, rColor.red, rColor.green, rColor.blue);
        }

        /// <summary>
        /// Measures width with the same font mapping used for rendering, but without any text zoom
        /// and at 1.0 pixels per DIP, so the result is in device-independent units at textFontSize.
        /// The brush is null because the text is only measured, never drawn.
        /// </summary>
        public static double CalculateDraftTextWidht(string text, double textFontSize, EFontFamily textFont, General.Core.Drawing.FontStyles textFontStyle, General.Core.Drawing.FontWeights textFontWeights) 
        {
            Typeface typeface = new Typeface(new FontFamily(ToFontName(textFont)), ToFontStyle(textFontStyle), ToFontWeight(textFontWeights), FontStretches.Normal);

            FormattedText formattedText = new FormattedText(text,
             System.Globalization.CultureInfo.CurrentCulture,
             FlowDirection.LeftToRight,
             typeface,
             textFontSize,
             null,
             null,
             TextFormattingMode.Ideal,
             1.0);

            return formattedText.Width;
        }

        public static DrawingVisual ToDrawingVisual(this DrawingGroup DrawingGroup, int width, int height, Color backgroundColor)
        {
            DrawingVisual drawingVisual = new DrawingVisual();
            
            SolidColorBrush brush = new SolidColorBrush(backgroundColor);
            
            Pen pen = new Pen(brush, 1);

            Rect rect = new Rect(0, 0, width, height);

            using (DrawingContext dc = drawingVisual.RenderOpen())
            {
                // The background rectangle from (0,0) to width by height is painted first, filled
                // and outlined in the background color, so the drawing group drawn next appears on
                // top of it.
                dc.DrawRectangle(brush, pen, rect);
                dc.DrawDrawing(DrawingGroup);
            }

            return drawingVisual;
        }

        /// <summary>
        /// Keeps the input order and any duplicate IDs; a null array throws as soon as the loop
        /// starts.
        /// </summary>
        public static string[] LayerIDsToArray(IDxfLayer[] layers)
        {
            List<string> stringArray = new List<string>();
            foreach (IDxfLayer layer in layers)
            {
                stringArray.Add(layer.ID);
            }

            return stringArray.ToArray();
        }

        /// <summary>
        /// Returns the smaller of the two axis ratios, which is the uniform factor that scales the
        /// second size to fit inside the first. For example, 800x600 against 400x100 gives fx 2 and
        /// fy 6, so the result is 2.
        /// </summary>
        public static double AspectRatioFactor(double width1, double height1, double width2, double height2)
        {
            double fx = width1 / width2;
            double fy = height1 / height2;

            return fx < fy ? fx : fy;
        }
    }
}
