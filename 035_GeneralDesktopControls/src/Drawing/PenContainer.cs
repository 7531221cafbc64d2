/*
 * Caches WPF pens under a string key built from line style, width, scale, color and printing mode,
 * and keeps a lazily built background brush. AddPen goes through GetPen, which checks the last
 * created pen, then the sorted cache, and only then creates and stores a new pen. A second list
 * records each key's LineWidth so that ReAssignPenThickness can rescale the cached pens later.
 * Printing mode changes both the key and the color mapping, so switching it yields separate pens.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Media;
using System.Windows;

using General.Core.Drawing;


namespace General.DesktopControls.Drawing
{
    public class PenContainer
    {
        #region Private Variables
        /// <summary>
        /// Holds every pen created here, keyed by BuildPenID; CreatePen adds the same key to this
        /// list and to m_LineWidths, so the two lists hold matching keys.
        /// </summary>
        System.Collections.Generic.SortedList<string, System.Windows.Media.Pen> m_PenList = new SortedList<string, Pen>();
        System.Collections.Generic.SortedList<string, LineWidth> m_LineWidths = new System.Collections.Generic.SortedList<string, LineWidth>();

        /// <summary>
        /// The key and pen of the pen created last, used as a fast path for repeated requests; only
        /// CreatePen sets them.
        /// </summary>
        private string m_CurrentPenID;
        private Pen m_CurrentPen = null;
        private Brush m_backgroungBrush = null;

        /// <summary>
        /// The default line width.
        /// </summary>
        private const double LINE_WIDTH_DEFAULT = 1.0;

        /// <summary>
        ///The hevavy line width.
        /// </summary>
        private const double LINE_WIDTH_HEAVY = 2.0;

        private RGBAColor m_backgroungColor = RGBAColor.White;

        private bool m_PrintingMode = false;

        #endregion

        #region Get Methods

        private Pen GetPen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            string currentPenID = BuildPenID(lineStyle, lineWidth, lineScale, color);

            //first
            if (m_CurrentPenID == currentPenID) return m_CurrentPen;

            //second
            Pen existingPen;
            // A cached pen is returned as is, so callers share one instance, and
            // ReAssignPenThickness later changes the Thickness of these shared pens.
            if (m_PenList.TryGetValue(currentPenID, out existingPen)) return existingPen;

            //third - create pen and return
            return CreatePen(lineStyle, lineWidth, lineScale, color);

        }

        /// <summary>
        /// With no brush yet, black is requested, and a brush is always built.
        /// </summary>
        private Brush GetBackgroungBrush()
        {
            if (m_backgroungBrush != null) return m_backgroungBrush;

            // With no brush yet, SetBackgroungColor takes its full path, so reading the brush
            // first also changes BackgroungColor from its initial White to Black.
            SetBackgroungColor(RGBAColor.Black);

            return m_backgroungBrush;
        }

        private Pen GetTextGeometryPen()
        {
            // The text pen uses the same cache as other pens: continuous style, normal width,
            // scale 1 and DarkRed.
            return GetPen(LineStyles.Continuous, LineWidth.Normal, 1.0, RGBAColor.DarkRed);
        }

        private double GetPenWidth(string penKey)
        {
            LineWidth w = LineWidth.Normal;

            // The key comes from m_PenList, which has a matching entry here, so the lookup finds
            // the stored width.
            m_LineWidths.TryGetValue(penKey, out w);

            // Maps the stored width to a multiplier: Heavy gives 2.0, and Normal or any other
            // value gives 1.0.
            return w == LineWidth.Normal ? LINE_WIDTH_DEFAULT :
                w == LineWidth.Heavy ? LINE_WIDTH_HEAVY : LINE_WIDTH_DEFAULT;
        }

        private double GetLineWidthPixels(LineWidth lineWidth)
        {
            // Uses the same mapping as GetPenWidth, converted to pixels through
            // DpiTools.DiuToPixel.
            return lineWidth == LineWidth.Normal ? DpiTools.DiuToPixel(LINE_WIDTH_DEFAULT) :
                lineWidth == LineWidth.Heavy ? DpiTools.DiuToPixel(LINE_WIDTH_HEAVY) : DpiTools.DiuToPixel(LINE_WIDTH_DEFAULT);
        }

        private DashStyle GetDashStyle(LineStyles lineStyle, double lineScale)
        {
            // WPF dash lengths are multiples of the pen thickness. CreatePen passes lineScale
            // divided by the pixel width, so for a Normal pen the two DiuToPixel(1.0) factors
            // cancel and lwidth equals lineScale.
            double lwidth = lineScale * DpiTools.DiuToPixel(LINE_WIDTH_DEFAULT);

            double[] dashArray;

            switch (lineStyle)
            {
                case LineStyles.Continuous:
                    return DashStyles.Solid;
                case LineStyles.DashDot:
                    dashArray = new double[] { 5 * lwidth, 2 * lwidth, 1 * lwidth, 2 * lwidth };
                    return new DashStyle(dashArray, 0.0);
                case LineStyles.DashDotDot:
                    dashArray = new double[] { 5 * lwidth, 2 * lwidth, 1 * lwidth, 2 * lwidth, 1 * lwidth, 2 * lwidth };
                    return new DashStyle(dashArray, 0.0);
                case LineStyles.Dashed:
                    // Example: lineScale 2 on a Normal pen gives lwidth 2 and a dash array of 10
                    // on, 10 off, in thickness units.
                    dashArray = new double[] { 5 * lwidth, 5 * lwidth };
                    return new DashStyle(dashArray, 0.0);
                case LineStyles.Dot:
                    dashArray = new double[] { 1 * lwidth, 2 * lwidth };
                    return new DashStyle(dashArray, 0.0);
            }


            // Styles the switch does not list are drawn solid.
            return DashStyles.Solid;
        }

        #endregion

        #region Set Methods

        private void SetBackgroungColor(RGBAColor backgroungColor)
        {
            // An equal colour returns early once a brush exists, so the brush is not rebuilt.
            if (m_backgroungBrush != null && m_backgroungColor.Equals(backgroungColor)) return;

            m_backgroungColor = backgroungColor;
            m_backgroungBrush = new SolidColorBrush(Color.FromArgb(backgroungColor.alpha, backgroungColor.red, backgroungColor.green, backgroungColor.blue));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Build an id based on line style, line width, line scale and RGB color values (used to match pen style when it is created).
        /// </summary>
        /// <param name="lineStyle"></param>
        /// <param name="lineWidth"></param>
        /// <param name="lineScale"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        private string BuildPenID(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            // The parts are joined in this order, and lineScale is formatted with the current
            // culture. The key ends with the printing flag, so keys built in the two modes never
            // match.
            return lineStyle.ToString() + lineWidth.ToString() + lineScale.ToString() +
                color.alpha.ToString() + color.red.ToString() + color.green.ToString() + color.blue.ToString() +
                m_PrintingMode.ToString();
        }

        private Color PenColorToMediaColor(RGBAColor penColor)
        {
            // In printing mode colors go through the over-white map, so Yellow is drawn Brown;
            // otherwise they pass through unchanged.
            if (m_PrintingMode)
            {
                return DrawingTools.PenColorToMediaColorOverWhiteBackground(penColor);
            }
            else
            {
                return DrawingTools.PenColorToMediaColor(penColor);
            }
        }

        /// <summary>
        /// Create a pen based on line style, line width, line scale and RGB color values.
        /// </summary>
        /// <param name="lineStyle"></param>
        /// <param name="lineWidth"></param>
        /// <param name="lineScale"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        private Pen CreatePen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            SolidColorBrush sb = new SolidColorBrush(PenColorToMediaColor(color));
            // Freezing makes the brush immutable, which WPF needs before the brush can be used
            // from other threads.
            sb.Freeze();

            double lineWidhtPixel = GetLineWidthPixels(lineWidth);

            Pen p = new Pen(sb, lineWidhtPixel);
            p.StartLineCap = PenLineCap.Flat;
            p.EndLineCap = PenLineCap.Flat;
            // The dash style receives the scale already divided by the pixel width; GetDashStyle
            // shows how the factors combine.
            p.DashStyle = GetDashStyle(lineStyle, lineScale / lineWidhtPixel);
            
            // The key is rebuilt from the same inputs GetPen used and becomes the fast-path entry.
            m_CurrentPenID = BuildPenID(lineStyle, lineWidth, lineScale, color);
            m_CurrentPen = p;

            //add to collection
            m_PenList.Add(m_CurrentPenID, m_CurrentPen);
            // Add throws on a duplicate key, but GetPen reaches CreatePen only after its lookup
            // missed, so the key is new.
            m_LineWidths.Add(m_CurrentPenID, lineWidth);

            return m_CurrentPen;
        }
        #endregion

        #region Public Methods

        public Pen AddPen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            return GetPen(lineStyle, lineWidth, lineScale, color);
        }

        #endregion

        #region Public Properties

        public Brush BackgroungBrush { get { return GetBackgroungBrush(); } }

        public Pen TextGeometryPen { get { return GetTextGeometryPen(); } }

        /// <summary>
        /// Setting goes through SetBackgroungColor, so the brush is rebuilt only when the color
        /// differs or no brush exists yet.
        /// </summary>
        public RGBAColor BackgroungColor { get { return m_backgroungColor; } set { SetBackgroungColor(value); } }

        /// <summary>
        /// Write-only, and it affects only pens created afterwards, because existing keys and pens
        /// are left as they are.
        /// </summary>
        public bool PrintingMode { set { m_PrintingMode = value; } }
        #endregion

        public void ReAssignPenThickness(double thickness)
        {
            foreach (KeyValuePair<string, Pen> kvp in m_PenList)
            {
                // Sets each cached pen's thickness from the raw multiplier rather than the
                // DiuToPixel value used at creation: thickness 1.5 makes Normal pens 1.5 and Heavy
                // pens 3.0.
                kvp.Value.Thickness = thickness * GetPenWidth(kvp.Key);
            }
        }
    }


}
