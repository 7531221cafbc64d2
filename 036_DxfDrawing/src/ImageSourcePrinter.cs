/*
 * Prints an image on one page with a margin box, up to four corner stacks of title lines, and the
 * image scaled to fit and centered in the space that remains. Callers create it with the image's
 * size, add titles, then call ShowDialog; only an accepted dialog makes InitializePrinter measure
 * the font, read the printable area, and compute margins and the fitted size. Print then draws the
 * box, the titles and the image into a DrawingVisual and sends it to the chosen printer, and does
 * nothing if the dialog was not accepted. Titles added after ShowDialog are still drawn, but they
 * do not move the image margins, which were fixed at initialization.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DxfDrawing
{
    public class ImageSourcePrinter
    {
        #region Private fields
        /// <summary>
        /// Point size used for every title line, normal or bold.
        /// </summary>
        private const double FONT_SIZE = 10.0;

        private readonly PrintDialog m_Printer;
        private readonly double m_ImageWidth;
        private readonly double m_ImageHeight;

        /// <summary>
        /// Set by ShowDialog; Print does nothing while it is false.
        /// </summary>
        private bool m_Printing = false;

        private double m_PageWidth;
        private double m_PageHeight;
        private double m_FitImageWidth;
        private double m_FitImageHeight;

        private Thickness m_PageMargins;
        private Thickness m_ImageMargins;
        /// <summary>
        /// Gap between the margin box and its contents, also added below each title band.
        /// </summary>
        private double m_ImageMarginOffset;

        /// <summary>
        /// Scale from the image size to the fitted size on the page; zero until ShowDialog is
        /// accepted.
        /// </summary>
        private double m_ImageAspectRatio;

        private Typeface m_FontTypefaceNormal;
        private Typeface m_FontTypefaceBold;
        /// <summary>
        /// Height of one title line, measured on a single letter and used as the step between
        /// lines.
        /// </summary>
        private double m_FontHeight;

        /// <summary>
        /// Starts at 1.0 so InitializePrinter can measure text before Print reads the real value
        /// from the visual.
        /// </summary>
        private double m_pixelsPerDip = 1.0;

        /// <summary>
        /// One title stack per corner; in the top lists the first line is drawn highest, in the
        /// bottom lists the last line is drawn lowest.
        /// </summary>
        private List<string> m_TopLeftTitleList = new List<string>();
        private List<string> m_TopRightTitleList = new List<string>();
        private List<string> m_BottomLeftTitleList = new List<string>();
        private List<string> m_BottomRightTitleList = new List<string>();

        // ->ctor
        public ImageSourcePrinter(double imageWidth, double imageHeight)
        {
            m_ImageWidth = imageWidth;
            m_ImageHeight = imageHeight;
            // The dialog is created here but shown only by ShowDialog.
            m_Printer = new PrintDialog();
        }
        #endregion

        #region Private methods
        // Return a normal Typeface to print strings
        private Typeface GetTypefaceNormal()
        {
            return new Typeface(new FontFamily("Arial"), FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
        }

        // Return a bold Typeface to print strings
        private Typeface GetTypefaceBold()
        {
            return new Typeface(new FontFamily("Arial"), FontStyles.Normal, FontWeights.Bold, FontStretches.Normal);
        }

        // Get a formatted text with normal style
        private FormattedText GetFormattedTextNormal(string text)
        {
            return new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, m_FontTypefaceNormal, FONT_SIZE, Brushes.Black, null, TextFormattingMode.Ideal, m_pixelsPerDip);
        }

        // Get a formatted text with bold style
        private FormattedText GetFormattedTextBold(string text)
        {
            return new FormattedText(text, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, m_FontTypefaceBold, FONT_SIZE, Brushes.Black, null, TextFormattingMode.Ideal, m_pixelsPerDip);
        }

        // Return the height of the top titles
        private double GetTopTitlesHeight()
        {
            // The band is the taller top stack plus one offset; with 3 left and 1 right lines,
            // font height 12 and offset 10 it is 3 * 12 + 10 = 46, and 0 when there are no top
            // titles.
            if (TopTitlesExists())
                return Math.Max(
                    m_TopLeftTitleList.Count,
                    m_TopRightTitleList.Count) * m_FontHeight + m_ImageMarginOffset;
            else
                return 0.0;
        }

        // Return the height of the bottom titles
        private double GetBottomTitlesHeight()
        {
            // There is no existence check here, so with no bottom titles the band is still the
            // offset alone.
            return Math.Max(
                m_BottomLeftTitleList.Count,
                m_BottomRightTitleList.Count) * m_FontHeight + m_ImageMarginOffset;
        }

        // Return the max width of a list of titles
        private double GetMaxWidthOfTitles(List<string> titles)
        {
            // Picks the string with the most characters, keeping the first of equal length, and
            // measures only that one; an empty list measures the empty string.
            string longerString = "";
            foreach (string title in titles)
                if (title.Length > longerString.Length)
                    longerString = title;

            return GetFormattedTextNormal(longerString).Width;
        }

        // Return the max width of the top-right titles
        private double GetTopRightTitlesMaxWidth()
        {
            return GetMaxWidthOfTitles(m_TopRightTitleList);
        }

        // Return the max width of the bottom-right titles
        private double GetBottomRightTitlesMaxWidth()
        {
            return GetMaxWidthOfTitles(m_BottomRightTitleList);
        }

        // Check if some title exists to adapt the print position
        private bool TopTitlesExists()
        {
            return Math.Max(m_TopLeftTitleList.Count, m_TopRightTitleList.Count) > 0;
        }

        // Initialize the printer to print the image
        private void InitializePrinter()
        {
            // The typefaces are built before the font height is measured, because
            // GetFormattedTextNormal reads m_FontTypefaceNormal.
            m_FontTypefaceNormal = GetTypefaceNormal();
            m_FontTypefaceBold = GetTypefaceBold();
            m_FontHeight = GetFormattedTextNormal("A").Height;

            // Sets the page width/height to get the printable area of the printer..
            m_PageWidth = m_Printer.PrintableAreaWidth;
            m_PageHeight = m_Printer.PrintableAreaHeight;

            m_ImageMarginOffset = DpiTools.InToDiu(0.1);

            // 1.5 Cm to the left, 1 Cm to the other sides
            m_PageMargins = new Thickness(
                DpiTools.InToDiu(0.6), DpiTools.InToDiu(0.4), DpiTools.InToDiu(0.4), DpiTools.InToDiu(0.4));
            // The image margins add the offset on every side and reserve the top and bottom title
            // bands, so the fitted image stays clear of the titles.
            m_ImageMargins = new Thickness(
                m_PageMargins.Left + m_ImageMarginOffset,
                m_PageMargins.Top + m_ImageMarginOffset + GetTopTitlesHeight(),
                m_PageMargins.Right + m_ImageMarginOffset,
                m_PageMargins.Bottom + m_ImageMarginOffset + GetBottomTitlesHeight());

            // Compute the remaining space available to plot the image after the margin
            double availableImageWidth = m_PageWidth - (m_ImageMargins.Left + m_ImageMargins.Right);
            double availableImageHeight = m_PageHeight - (m_ImageMargins.Top + m_ImageMargins.Bottom);

            // Compute the format factor reduction to plot the image
            m_ImageAspectRatio = DrawingTools.AspectRatioFactor(
                availableImageWidth, availableImageHeight,
                m_ImageWidth, m_ImageHeight);

            // Calculate the image bounds in the actual page to plot it
            m_FitImageWidth = m_ImageWidth * m_ImageAspectRatio;
            // For example, a factor of 0.5 turns a 1000 by 800 image into 500 by 400 on the page.
            m_FitImageHeight = m_ImageHeight * m_ImageAspectRatio;
        }
        #endregion

        #region Draw methods
        // Draw the margin box
        private void DrawMarginBox(DrawingContext drawingContext)
        {
            // The box corners follow the page margins, not the image margins, so the titles fall
            // inside it.
            Pen pen = new Pen(Brushes.Black, 1);
            Point[] marginPoints = new Point[]
            {
                new Point(m_PageMargins.Left, m_PageMargins.Top),
                new Point(m_PageWidth - m_PageMargins.Right, m_PageMargins.Top),
                new Point(m_PageWidth - m_PageMargins.Right, m_PageHeight - m_PageMargins.Bottom),
                new Point(m_PageMargins.Left, m_PageHeight - m_PageMargins.Bottom),
            };
            drawingContext.DrawPolygon(marginPoints, true, pen, null, true);

            if (TopTitlesExists())
            {
                // The separator sits below the top title band, at the height the image margins
                // reserved for it.
                Point topLine1 = new Point(m_PageMargins.Left, m_PageMargins.Top + GetTopTitlesHeight());
                Point topLine2 = new Point(m_PageWidth - m_PageMargins.Right, m_PageMargins.Top + GetTopTitlesHeight());
                drawingContext.DrawLine(pen, topLine1, topLine2);
            }
        }

        // Draw the margin box and titles
        private void DrawTitles(DrawingContext drawingContext)
        {
            DrawTopLeftTitles(drawingContext);
            DrawTopRightTitles(drawingContext);
            DrawBottomLeftTitles(drawingContext);
            DrawBottomRightTitles(drawingContext);
        }

        // Draw the pair of TL titles
        private void DrawTopLeftTitles(DrawingContext drawingContext)
        {
            if (m_TopLeftTitleList.Count == 0)
                return;

            double x = m_PageMargins.Left + m_ImageMarginOffset;
            double y = m_PageMargins.Top + m_ImageMarginOffset / 2;
            for (int i = 0; i < m_TopLeftTitleList.Count; i++)
            {
                // Only the first top-left line is bold; every other title line uses the normal
                // face.
                if (i == 0)
                    drawingContext.DrawText(new Point(x, y), GetFormattedTextBold(m_TopLeftTitleList[i]));
                else
                    drawingContext.DrawText(new Point(x, y), GetFormattedTextNormal(m_TopLeftTitleList[i]));

                y += m_FontHeight;
            }
        }

        // Draw the pair of TR titles
        private void DrawTopRightTitles(DrawingContext drawingContext)
        {
            if (m_TopRightTitleList.Count == 0)
                return;

            // Right-hand stacks share one x taken from the longest string, so the lines are
            // left-aligned and the block ends near the right margin.
            double x = m_PageWidth - m_PageMargins.Right - m_ImageMarginOffset - GetTopRightTitlesMaxWidth();
            double y = m_PageMargins.Top + m_ImageMarginOffset / 2;
            for (int i = 0; i < m_TopRightTitleList.Count; i++)
            {
                drawingContext.DrawText(new Point(x, y), GetFormattedTextNormal(m_TopRightTitleList[i]));
                y += m_FontHeight;
            }
        }

        // Draw the pair of BL titles
        private void DrawBottomLeftTitles(DrawingContext drawingContext)
        {
            if (m_BottomLeftTitleList.Count == 0)
                return;

            double x = m_PageMargins.Left + m_ImageMarginOffset;
            // Bottom stacks start one line above the bottom margin and walk upward from the last
            // item, so the last title added is drawn lowest.
            double y = m_PageHeight - m_PageMargins.Bottom - m_FontHeight - m_ImageMarginOffset / 2;
            for (int i = m_BottomLeftTitleList.Count - 1; i >= 0; i--)
            {
                drawingContext.DrawText(new Point(x, y), GetFormattedTextNormal(m_BottomLeftTitleList[i]));
                y -= m_FontHeight;
            }
        }

        // Draw the pair of BR titles
        private void DrawBottomRightTitles(DrawingContext drawingContext)
        {
            if (m_BottomRightTitleList.Count == 0)
                return;

            double x = m_PageWidth - m_PageMargins.Right - m_ImageMarginOffset - GetBottomRightTitlesMaxWidth();
            double y = m_PageHeight - m_PageMargins.Bottom - m_FontHeight - m_ImageMarginOffset / 2;
            for (int i = m_BottomRightTitleList.Count - 1; i >= 0; i--)
            {
                drawingContext.DrawText(new Point(x, y), GetFormattedTextNormal(m_BottomRightTitleList[i]));
                y -= m_FontHeight;
            }
        }
        #endregion

        #region Public properties
        public bool ShowDialog()
        {
            // ShowDialog returns bool?, so a cancelled or closed dialog counts as not printing.
            m_Printing = m_Printer.ShowDialog() == true;
            // The layout is computed only for an accepted dialog, because it needs the chosen
            // printer's printable area.
            if (m_Printing)
                InitializePrinter();
            return m_Printing;
        }

        public void AddTitle(string title)
        {
            AddTitle(title, TitleType.TopLeft);
        }

        public void AddTitle(string title, TitleType titleType)
        {
            switch (titleType)
            {
                case TitleType.TopLeft: m_TopLeftTitleList.Add(title); break;
                case TitleType.TopRight: m_TopRightTitleList.Add(title); break;
                case TitleType.BottomLeft: m_BottomLeftTitleList.Add(title); break;
                case TitleType.BottomRight: m_BottomRightTitleList.Add(title); break;
                // Unknown title types are ignored.
                default: return;
            }
        }

        public void Print(ImageSource image)
        {
            if (!m_Printing)
                return;

            DrawingVisual drawingVisual = new DrawingVisual();

            // Sets the currently used DPI please see https://msdn.microsoft.com/en-us/library/system.windows.media.dpiscale.pixelsperdip(v=vs.110).aspx
            DpiScale dpiScale = VisualTreeHelper.GetDpi(drawingVisual);
            // The real pixels-per-dip is read from the new visual before any text is built, so the
            // titles drawn below use it.
            m_pixelsPerDip = dpiScale.PixelsPerDip;

            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                // A white opacity mask leaves all content fully opaque.
                drawingContext.PushOpacityMask(Brushes.White);

                // Draw the margin box first
                DrawMarginBox(drawingContext);

                DrawTitles(drawingContext);

                // Sets the drawing image coordinates to correctly fit it through the center of the page
                double centerWidthMargin =
                    m_ImageMargins.Left +
                    (m_PageWidth - m_FitImageWidth - m_ImageMargins.Left - m_ImageMargins.Right) / 2;
                // Each axis centers the fitted image in the space between the image margins; for
                // example left 60, right 50, page width 800 and fit width 500 give 60 + (800 - 500
                // - 60 - 50) / 2 = 155.
                double centerHeightMargin =
                    m_ImageMargins.Top +
                    (m_PageHeight - m_FitImageHeight - m_ImageMargins.Top - m_ImageMargins.Bottom) / 2;

                Rect rectImage = new Rect(0, 0, m_FitImageWidth, m_FitImageHeight);
                // The rectangle is built at the origin and then moved by a pure translation to the
                // centered position.
                rectImage.Transform(new Matrix(1.0, 0, 0, 1.0, centerWidthMargin, centerHeightMargin));

                // Draw image inside the rectangle
                drawingContext.DrawImage(image, rectImage);
            }

            // The string is the job description passed to the print queue.
            m_Printer.PrintVisual(drawingVisual, "DXF Drawing");
        }
        #endregion

        /// <summary>
        /// The fitted size and scale are all zero until ShowDialog is accepted.
        /// </summary>
        public double ImageHeight => m_FitImageHeight;
        public double ImageWidth => m_FitImageWidth;
        public double ImageAspectRatio => m_ImageAspectRatio;
    }
}
