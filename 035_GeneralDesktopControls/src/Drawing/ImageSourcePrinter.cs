/*
 * Prints one image on a single page through a WPF PrintDialog. The page has a margin box, up to
 * four corner blocks of title lines, and the image scaled to fit the remaining area and centred in
 * it. AddTitle calls made before ShowDialog reserve space above and below the image. ShowDialog
 * must return true before Print does anything, because it reads the printable area and computes
 * the whole layout once. Titles added afterwards are still drawn but do not change the image area.
 * ArcData is a separate immutable holder of arc parameters.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace General.DesktopControls.Drawing
{
    /// <summary>
    /// Immutable value: every field is set only by the constructor and exposed through a getter.
    /// </summary>
    internal struct ArcData
    {
        private Point m_StartPoint;
        private Point m_FinalPoint;
        private Size m_Size;
        private bool m_IsLargeArc;
        private bool m_Closed;
        private bool m_Filled;
        private double m_Rotation;

        public ArcData(Point startPoint, Point finalPoint, Size size, double rotation, bool isLargeArc, bool closed, bool filled)
        {
            m_StartPoint = startPoint;
            m_FinalPoint = finalPoint;
            m_Size = size;
            m_IsLargeArc = isLargeArc;
            m_Closed = closed;
            m_Filled = filled;
            m_Rotation = rotation;
        }
            
        public Point StartPoint
        {
            get => m_StartPoint;    
        }

        public Point FinalPoint
        {
            get => m_FinalPoint;
        }

        public Size Size
        {
            get => m_Size;
        }

        public bool IsLargeArc
        {
            get => m_IsLargeArc;
        }

        public bool Closed
        {
            get => m_Closed;
        }

        public bool Filled
        {
            get => m_Filled;
        }

        public double Rotation
        {
            get => m_Rotation;
        }
    }


    public class ImageSourcePrinter
    {
        /// <summary>
        /// Em size in WPF units for every title line, whether bold or normal.
        /// </summary>
        const double FONT_SIZE = 10.0;
        private readonly PrintDialog m_Printer;
        private readonly double m_ImageWidth;
        private readonly double m_ImageHeight;
        /// <summary>
        /// Set only by ShowDialog; while false, Print returns at once and the layout fields stay at
        /// zero.
        /// </summary>
        private bool m_Printing = false;
        private double m_PageWidth;
        private double m_PageHeight;
        private double m_FitImageWidth;
        private double m_FitImageHeight;
        private Thickness m_PageMargins;
        private Thickness m_ImageMargins;
        /// <summary>
        /// A gap of 0.1 inch, converted with DpiTools.InToDiu, kept between the margin box and the
        /// titles and image.
        /// </summary>
        private double m_ImageMarginOffset;
        /// <summary>
        /// Factor from DrawingTools.AspectRatioFactor, applied to both image dimensions so the
        /// printed image keeps its proportions.
        /// </summary>
        private double m_ImageAspectRatio;
        private Typeface m_FontTypefaceNormal;
        private Typeface m_FontTypefaceBold;
        private double m_FontHeight;

        /// <summary>
        /// Title lines per corner, kept in the order they were added; the drawing methods depend on
        /// that order.
        /// </summary>
        private List<string> m_TopLeftTitleList = new List<string>();
        private List<string> m_TopRightTitleList = new List<string>();
        private List<string> m_BottomLeftTitleList = new List<string>();
        private List<string> m_BottomRightTitleList = new List<string>();

        private Typeface GetTypefaceNormal()
        {
            return new Typeface(new FontFamily("Arial"), FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
        }

        private Typeface GetTypefaceBold()
        {
            return new Typeface(new FontFamily("Arial"), FontStyles.Normal, FontWeights.Bold, FontStretches.Normal);
        }

        private FormattedText GetFormattedTextNormal(string text)
        {
            return new FormattedText(text, System.Globalization.CultureInfo.CurrentCulture, FlowDirection.LeftToRight, m_FontTypefaceNormal, FONT_SIZE, Brushes.Black, null, TextFormattingMode.Ideal, GetPixelsPerDip());
        }

        private double GetPixelsPerDip()
        {
            return 1.0;
        }


        private FormattedText GetFormattedTextBold(string text)
        {
            return new FormattedText(text, System.Globalization.CultureInfo.CurrentCulture, FlowDirection.LeftToRight, m_FontTypefaceBold, FONT_SIZE, Brushes.Black, null, TextFormattingMode.Ideal, GetPixelsPerDip());
        }

        /// <summary>
        /// Height of the taller top column plus one gap, or zero with no top titles. For example, 3
        /// left lines, 1 right line, font height 12 and gap 9.6 give 3*12+9.6 = 45.6.
        /// </summary>
        private double GetTopTitlesHeight()
        {
            if (TopTitlesExists())
                return (System.Math.Max(m_TopLeftTitleList.Count, m_TopRightTitleList.Count) * m_FontHeight + m_ImageMarginOffset);
            return 0;
        }

        /// <summary>
        /// Unlike the top version, this adds the gap even when both bottom lists are empty, so the
        /// image always keeps that space above the bottom margin.
        /// </summary>
        private double GetBottomTitlesHeight()
        {
            return (System.Math.Max(m_BottomLeftTitleList.Count, m_BottomRightTitleList.Count) * m_FontHeight+ m_ImageMarginOffset);
        }

        /// <summary>
        /// Picks the longest title by character count, not by measured width, and keeps the first
        /// of equal lengths. An empty list measures the empty string.
        /// </summary>
        private double GetMaxWidthOfTitles(List<string> titles)
        {
            string maxTitle = "";
            foreach (var title in titles)
            {
                if (title.Length> maxTitle.Length)
                    maxTitle = title;
            }
            return GetFormattedTextNormal(maxTitle).Width;
        }

        private double GetTopRightTitlesMaxWidth()
        {
            return GetMaxWidthOfTitles(m_TopRightTitleList);
        }

        private double GetBottomRightTitlesMaxWidth()
        {
            return GetMaxWidthOfTitles(m_BottomRightTitleList);
        }

        private bool TopTitlesExists()
        {
            return (System.Math.Max(m_TopLeftTitleList.Count, m_TopRightTitleList.Count) > 0);
        }

        /// <summary>
        /// Order matters: the normal typeface must exist before the font height is measured. The
        /// font height and gap must exist before the title heights feed the image margins, and the
        /// margins before the fit factor.
        /// </summary>
        private void InitializePrinter()
        {
            m_FontTypefaceNormal = GetTypefaceNormal();
            m_FontTypefaceBold = GetTypefaceBold();
            // One line height, taken from a single measured letter; every title row advances by
            // this amount.
            m_FontHeight = GetFormattedTextNormal("A").Height;
            m_PageWidth = m_Printer.PrintableAreaWidth;
            m_PageHeight = m_Printer.PrintableAreaHeight;
            m_ImageMarginOffset = DpiTools.InToDiu(0.1);
            // Page margins in inches: 0.6 on the left and 0.4 on the other sides.
            m_PageMargins = new Thickness(DpiTools.InToDiu(0.6), DpiTools.InToDiu(0.4), DpiTools.InToDiu(0.4), DpiTools.InToDiu(0.4));
            // Image margins are the page margins plus the gap, with the top and bottom title
            // blocks added on their sides.
            m_ImageMargins = new Thickness(m_PageMargins.Left + m_ImageMarginOffset, m_PageMargins.Top + m_ImageMarginOffset + GetTopTitlesHeight(), m_PageMargins.Right + m_ImageMarginOffset, m_PageMargins.Bottom + m_ImageMarginOffset + GetBottomTitlesHeight());
            double maxImageAreaWidth = m_PageWidth - (m_ImageMargins.Left + m_ImageMargins.Right);
            double maxImageAreaHeight = m_PageHeight - (m_ImageMargins.Top + m_ImageMargins.Bottom);
            m_ImageAspectRatio = DrawingTools.AspectRatioFactor(maxImageAreaWidth, maxImageAreaHeight, m_ImageWidth, m_ImageHeight);
            m_FitImageWidth = m_ImageWidth * m_ImageAspectRatio;
            m_FitImageHeight = m_ImageHeight * m_ImageAspectRatio;
        }

        /// <summary>
        /// Outlines the page-margin rectangle as a closed polygon. When top titles exist, it also
        /// draws a rule under them at the same height that GetTopTitlesHeight reserved.
        /// </summary>
        private void DrawMarginBox(DrawingContext drawingContext)
        {
            Pen pen = new Pen(Brushes.Black, 1);
            Point[] points = new Point[] { new Point(m_PageMargins.Left, m_PageMargins.Top),
            new Point(m_PageWidth - m_PageMargins.Right, m_PageMargins.Top),
            new Point(m_PageWidth - m_PageMargins.Right, m_PageHeight - m_PageMargins.Bottom),
            new Point(m_PageMargins.Left, m_PageHeight - m_PageMargins.Bottom)};
            drawingContext.DrawPolygon(points, true, pen, null, true);
            if (TopTitlesExists())
            {
                Point p1 = new Point(m_PageMargins.Left, m_PageMargins.Top + GetTopTitlesHeight());
                Point p2 = new Point(m_PageWidth - m_PageMargins.Right, m_PageMargins.Top + GetTopTitlesHeight());
                drawingContext.DrawLine(pen, p1, p2);
            }
        }

        private void DrawTitles(DrawingContext drawingContext)
        {
            DrawTopLeftTitles(drawingContext);
            DrawTopRightTitles(drawingContext);
            DrawBottomLeftTitles(drawingContext);
            DrawBottomRightTitles(drawingContext);
        }

        /// <summary>
        /// The first top-left line is bold and the rest are normal. Rows start half a gap below the
        /// margin top and move down one font height each.
        /// </summary>
        private void DrawTopLeftTitles(DrawingContext drawingContext)
        {
            if (m_TopLeftTitleList.Count == 0)
                return;
            double x = m_PageMargins.Left + m_ImageMarginOffset;
            double yCenter = m_PageMargins.Top + (m_ImageMarginOffset)/2;
            for (int i = 0; i < m_TopLeftTitleList.Count; i++)
            {
                if (i == 0)
                    drawingContext.DrawText(new Point(x, yCenter), GetFormattedTextBold(m_TopLeftTitleList[i]));
                else
                    drawingContext.DrawText(new Point(x, yCenter), GetFormattedTextNormal(m_TopLeftTitleList[i]));
                yCenter += m_FontHeight;
            }  
        }

        private void DrawTopRightTitles(DrawingContext drawingContext)
        {
            if (m_TopRightTitleList.Count == 0)
                return;
            // Right-aligns the block: x is the page width minus the left page margin, the gap and
            // the widest line's width, so every line starts at the same x.
            double x = m_PageWidth - m_PageMargins.Left - m_ImageMarginOffset - GetTopRightTitlesMaxWidth();
            double yCenter = m_PageMargins.Top + (m_ImageMarginOffset ) / 2;
            for (int i = 0; i < m_TopRightTitleList.Count; i++)
            {
                drawingContext.DrawText(new Point(x, yCenter), GetFormattedTextNormal(m_TopRightTitleList[i]));
                yCenter += m_FontHeight;
            }
        }

        private void DrawBottomLeftTitles(DrawingContext drawingContext)
        {
            if (m_BottomLeftTitleList.Count == 0)
                return;
            double x = m_PageMargins.Left + m_ImageMarginOffset;
            // The first row sits one font height plus half a gap above the bottom margin. The loop
            // walks the list backwards, moving up, so the last added line is lowest and the lines
            // read top to bottom in the order added.
            double yCenter = m_PageHeight - m_PageMargins.Bottom - m_FontHeight- (m_ImageMarginOffset) / 2; 
            for (int i = m_BottomLeftTitleList.Count-1; i >= 0; i--)
            {
                drawingContext.DrawText(new Point(x, yCenter), GetFormattedTextNormal(m_BottomLeftTitleList[i]));
                yCenter -= m_FontHeight;
            }
        }
        private void DrawBottomRightTitles(DrawingContext drawingContext)
        {
            if (m_BottomRightTitleList.Count == 0)
                return;
            double x = m_PageWidth - m_PageMargins.Left - m_ImageMarginOffset - GetBottomRightTitlesMaxWidth();
            double yCenter = m_PageHeight - m_PageMargins.Bottom -m_FontHeight-  (m_ImageMarginOffset) / 2;
            for (int i = m_BottomRightTitleList.Count - 1; i >= 0; i--)
            {
                drawingContext.DrawText(new Point(x, yCenter), GetFormattedTextNormal(m_BottomRightTitleList[i]));
                yCenter -= m_FontHeight;
            }
        }

        /// <summary>
        /// Stores the unscaled image size. The dialog is created here but not shown, so no layout
        /// exists yet.
        /// </summary>
        public ImageSourcePrinter(double imageWidth, double imageHeight)
        {
            m_ImageWidth = imageWidth;
            m_ImageHeight = imageHeight;
            m_Printer = new PrintDialog();
        }

        /// <summary>
        /// The dialog returns a nullable bool; only true counts. A cancelled dialog leaves Print
        /// disabled.
        /// </summary>
        public bool ShowDialog()
        {
            m_Printing = (m_Printer.ShowDialog() == true);
            if (m_Printing)
                InitializePrinter();
            return m_Printing;
        }

        /// <summary>
        /// Values outside the four cases are ignored. Only titles added before ShowDialog affect
        /// the image margins.
        /// </summary>
        public void AddTitle(string title,TitleType titleType)
        {
            switch (titleType)
            {
                case TitleType.TopLeft: m_TopLeftTitleList.Add(title);break;
                case TitleType.TopRight: m_TopRightTitleList.Add(title); break;
                case TitleType.BottomLeft: m_BottomLeftTitleList.Add(title); break;
                case TitleType.BottomRight: m_BottomRightTitleList.Add(title); break;
            }
        }

        /// <summary>
        /// Draws the margin box, then the titles, then the image. The image is centred in the area
        /// between the image margins. For example, page width 800, left 67, right 48 and fit width
        /// 500 give translationX = 67+(800-500-67-48)/2 = 159.5.
        /// </summary>
        public void Print(ImageSource image)
        {
            if (!m_Printing)
                return;
            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                drawingContext.PushOpacityMask(Brushes.White);
                DrawMarginBox(drawingContext);
                DrawTitles(drawingContext);
                double translationX = m_ImageMargins.Left + (m_PageWidth - m_FitImageWidth - m_ImageMargins.Left - m_ImageMargins.Right) / 2;
                double translationY = m_ImageMargins.Top + (m_PageHeight - m_FitImageHeight - m_ImageMargins.Top - m_ImageMargins.Bottom) / 2;
                Rect imageRect = new Rect(0, 0, m_FitImageWidth, m_FitImageHeight);
                // A pure translation matrix moves the fitted rectangle from the origin to its
                // centred position.
                imageRect.Transform(new Matrix(1, 0, 0, 1, translationX, translationY));
                drawingContext.DrawImage(image, imageRect);
            }
            m_Printer.PrintVisual(drawingVisual, "DXF Drawing");
        }

        /// <summary>
        /// These return fitted sizes and the factor, which stay zero until ShowDialog has
        /// succeeded.
        /// </summary>
        public double ImageHeight
        {
            get => m_FitImageHeight;
        }

        public double ImageWidth
        {
            get => m_FitImageWidth;
        }

        public double ImageAspectRatio
        {
            get => m_ImageAspectRatio;
        }
    }
}
