/*
 * Measures and builds single-line GlyphRuns for cell text without a text layout pass. Create first
 * asks the typeface handler to pick a face that can render the text. It then measures glyph by
 * glyph, dropping characters that would overflow the cell, and positions the run by alignment and
 * vertical centring at the visual's DPI. The handler's chosen face is shared state, so
 * CalculateTextWidth measures with whatever face the last Create selected.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Worksheet.Drawing
{
    internal class GlyphRunBuilder
    {
        /// <summary>
        /// Em-size multiplier used both to measure advances and to size normal text; it is also the
        /// text height used for vertical centring.
        /// </summary>
        private const double FONT_SIZE = 10.0;
        /// <summary>
        /// Horizontal padding kept free inside the cell; Create shrinks the usable width by it and
        /// uses it as the left or right inset.
        /// </summary>
        private const double OFFSET_WIDTH = 5.0;

        private readonly GlyphTypefaceHandler m_glyphTypeface;
        /// <summary>
        /// The visual whose DPI sets the pixels-per-dip of every run built here.
        /// </summary>
        private readonly Visual m_visual;

        public GlyphRunBuilder(Visual visual)
        {
            m_visual = visual;
            m_glyphTypeface = new GlyphTypefaceHandler();
        }

        /// <summary>
        /// Glyph advance widths are in em units, so each is scaled by FONT_SIZE and the face's size
        /// factor. For example, an advance of 0.5 gives 5.0 with the normal face or 6.25 with the
        /// 1.25 factor. Measuring stops at the first glyph that would push the total past MaxWidth,
        /// so the text is cut off, not wrapped.
        /// </summary>
        private double CalculateIndexesSizes(string InputText, double MaxWidth, out ushort[] Indexes, out double[] AdvanceWidth)
        {
            List<ushort> indexes = new List<ushort>(InputText.Length);
            List<double> advanceWidth = new List<double>(InputText.Length);

            double totalWidth = 0.0;
            for (int i = 0; i < InputText.Length; i++)
            {
                ushort glyphIndex = m_glyphTypeface.GetGlypMapCharacter(InputText[i]);
                GlyphTypeface glyphTypeface = m_glyphTypeface.CurrentTypeface;
                double size = m_glyphTypeface.CurrentSize;

                double width = FONT_SIZE * (size) * glyphTypeface.AdvanceWidths[glyphIndex];
                if (totalWidth + width - MaxWidth > double.Epsilon)
                {
                    break;
                }
                indexes.Add(glyphIndex);
                advanceWidth.Add(width);
                totalWidth += width;
            }

            Indexes = indexes.ToArray();
            AdvanceWidth = advanceWidth.ToArray();
            return totalWidth;
        }

        public double CalculateTextWidth(string InputText)
        {
            ushort[] indexes;
            double[] advanceWidth;
            // double.MaxValue turns off the cut-off so the whole string is measured.
            return CalculateIndexesSizes(InputText, double.MaxValue, out indexes, out advanceWidth);
        }

        /// <summary>
        /// Centres the FONT_SIZE-high text in the row but keeps at least 1. A height of 20 gives 5;
        /// a height of 10 or less gives 1.
        /// </summary>
        public double CalculateInitialVerticalSpace(double height)
        {
            return Math.Max((height - FONT_SIZE) / 2, 1);
        }

        public GlyphRun Create(string inputText, Point origin, double width, double height, General.DesktopControls.Worksheet.Columns.TextAligment horizontalAligment)
        {
            return Create(inputText, origin, width, height, horizontalAligment, OFFSET_WIDTH, null, FONT_SIZE);
        }

        public GlyphRun CreateForSymbol(string inputText, Point origin, double width, double height, General.DesktopControls.Worksheet.Columns.TextAligment horizontalAligment, double offsetWidth)
        {
            return Create(inputText, origin, width, height, horizontalAligment, offsetWidth, m_glyphTypeface.SymbolTypeFace, 8);
        }

        /// <summary>
        /// Returns null when nothing fits, for example for an empty string or a cell narrower than
        /// the padding, so callers must handle a missing run.
        /// </summary>
        private GlyphRun Create(string inputText, Point origin, double width, double height, General.DesktopControls.Worksheet.Columns.TextAligment horizontalAligment, double offsetWidth, GlyphTypeface glyphTypeface, double fontSize)
        {
            m_glyphTypeface.Initialize(inputText);

            ushort[] indexes;
            double[] advanceWidth;

            // Only width minus the padding is available for glyphs, so the padding stays clear on
            // the aligned side.
            double totalWidth = CalculateIndexesSizes(inputText, width - offsetWidth, out indexes, out advanceWidth);
            if (totalWidth < double.Epsilon || advanceWidth.Length == 0 || indexes.Length == 0)
            {
                return null;
            }

            // For width 100, text 40 and offset 5: Left starts at 5, Center at 30, and Right at
            // 55, leaving 5 of padding on the right.
            double additionalHorizontalSpace = 0.0;
            switch (horizontalAligment)
            {
                case General.DesktopControls.Worksheet.Columns.TextAligment.Left:
                    additionalHorizontalSpace = offsetWidth;
                    break;
                case General.DesktopControls.Worksheet.Columns.TextAligment.Center:
                    additionalHorizontalSpace = Math.Abs(width - totalWidth) / 2;
                    break;
                case General.DesktopControls.Worksheet.Columns.TextAligment.Right:
                    additionalHorizontalSpace = Math.Abs(width - totalWidth) - offsetWidth;
                    break;
            }

            double initialVertical = CalculateInitialVerticalSpace(height);
            // Point is a value type, so only this method's copy of origin moves; the text shifts
            // up by the vertical space.
            origin.Offset(additionalHorizontalSpace, -initialVertical);

            // Without an explicit face, the run uses the face Initialize selected, matching the
            // one used to measure the glyph indexes.
            if (glyphTypeface == null)
            {
                glyphTypeface = m_glyphTypeface.CurrentTypeface;
            }

            return new GlyphRun(glyphTypeface,
                                bidiLevel   : 0,
                                isSideways  : false,
                                renderingEmSize  : fontSize * (glyphTypeface.Height),
                                pixelsPerDip  : GetPixelsPerDip(),
                                glyphIndices  : indexes,
                                baselineOrigin: origin,
                                advanceWidths: advanceWidth,
                                glyphOffsets : null,
                                characters:    null,
                                deviceFontName:null,
                                clusterMap:    null,
                                caretStops:     null,
                                language:       null);
        }

        private float GetPixelsPerDip()
        {
            return Convert.ToSingle(VisualTreeHelper.GetDpi(m_visual).PixelsPerDip);
        }
    }
}
