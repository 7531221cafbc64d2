/*
 * Caches WPF pens and holds the per-shape records and text hit-testing that a drawing is built
 * from. PenContainer keys each pen by a string built from line style, width, scale, colour and
 * printing mode, and reuses cached pens instead of creating new ones. The BaseGeometryData
 * subclasses store a shape's points and pen, and work out bounds as RLimits; arcs and circles
 * widen those bounds by their radius. TextGeometryData builds a text's bounding rectangle on first
 * use, and TextInformation tests LinkedText rectangles against a point after applying zoom and
 * pan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using MathExtensions.XYZ;
using General.Core.Drawing;

namespace DxfDrawing
{
    #region Pen geometry data
    /// <summary>
    /// Pens that are created stay cached for the container's lifetime. Only their brushes are
    /// frozen, so ReAssignPenThickness can still change the thickness of the Pen objects that
    /// callers already hold.
    /// </summary>
    public class PenContainer
    {
        #region const

        /// <summary>
        /// These are width factors rather than pixel values. GetLineWidthPixels converts them for
        /// new pens, and ReAssignPenThickness multiplies them by a common thickness.
        /// </summary>
        const double LINE_WIDTH_DEFAULT = 1.0;
        const double LINE_WIDTH_HEAVY = 2.0;

        #endregion const

        #region members

        /// <summary>
        /// Holds the cache that GetPen looks up and CreatePen fills, keyed by BuildPenID.
        /// </summary>
        private SortedList<string, System.Windows.Media.Pen> m_PenList = new SortedList<string, System.Windows.Media.Pen>();
        /// <summary>
        /// Both fields are set only in CreatePen, so a hit in m_PenList leaves them pointing at the
        /// last pen that was created.
        /// </summary>
        private string m_CurrentPenID; //Last pen used
        private System.Windows.Media.Pen m_CurrentPen;
        /// <summary>
        /// Stays null until the background pen is first read or the background colour is set.
        /// </summary>
        private System.Windows.Media.Pen m_BackgroungPen;
        private RGBAColor m_BackgroungColor = RGBAColor.White;
        /// <summary>
        /// The printing mode is part of every pen key, so changing it does not recolour existing
        /// pens; later requests simply build and cache a second set.
        /// </summary>
        private bool m_PrintingMode = false;

        /// <summary>
        /// Records, for every cached pen, the LineWidth it was created with, under the same key as
        /// m_PenList; ReAssignPenThickness relies on it.
        /// </summary>
        private SortedList<string, LineWidth> m_LineWidths = new SortedList<string, LineWidth>();

        #endregion members

        #region WPF internal use

        #region methods

        /// <summary>
        /// Looks up in three steps: the last created pen, then the cache, and only then a new pen.
        /// Equal arguments therefore always return the same shared Pen instance.
        /// </summary>
        private Pen GetPen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            string penKey = BuildPenID(lineStyle, lineWidth, lineScale, color);
            if (m_CurrentPenID == penKey)
            {
                return m_CurrentPen;
            }

            Pen pen;
            if (m_PenList.TryGetValue(penKey, out pen))
            {
                //Existing pen
                return pen;
            }

            //New pen
            return CreatePen(lineStyle, lineWidth, lineScale, color);
        }

        /// <summary>
        /// The colour field starts as White, so the Black request built here does not match it and
        /// a pen is created. As a side effect, BackgroungColor reads Black from then on.
        /// </summary>
        private Pen GetBackgroungPen()
        {
            if( m_BackgroungPen != null )
            {
                return m_BackgroungPen;
            }

            //Set background color black by default
            SetBackgroungColor(RGBAColor.Black);

            return m_BackgroungPen;
        }

        /// <summary>
        /// This pen goes through the normal cache, so it is the same object as any other
        /// continuous, normal, scale 1.0 dark red pen.
        /// </summary>
        private Pen GetTextGeometryPen()
        {
            return GetPen(LineStyles.Continuous, LineWidth.Normal, 1.0, RGBAColor.DarkRed);
        }

        /// <summary>
        /// Keys without a recorded width fall back to LineWidth.Normal, so an unknown key yields
        /// the default width factor of 1.0.
        /// </summary>
        private double GetPenWidth(string penKey)
        {
            LineWidth lineWidth = LineWidth.Normal;
            m_LineWidths.TryGetValue(penKey, out lineWidth);

            // The default branch maps every width other than Heavy to 1.0, including whatever
            // value the enum's default is.
            switch (lineWidth)
            {
                case LineWidth.Heavy:
                    return LINE_WIDTH_HEAVY;
                case LineWidth.Normal:
                default:
                    return LINE_WIDTH_DEFAULT;
            }
        }

        /// <summary>
        /// Pixel size (DIU-Device Independent Unit)
        /// </summary>
        /// <param name="lineWidth"></param>
        /// <returns></returns>
        private double GetLineWidthPixels(LineWidth lineWidth)
        {
            // The width factor is converted to pixels with DpiTools, and this becomes the starting
            // thickness of a new pen.
            switch (lineWidth)
            {
                case LineWidth.Heavy:
                    return DpiTools.DiuToPixel(LINE_WIDTH_HEAVY);

                case LineWidth.Normal:
                default:
                    return DpiTools.DiuToPixel(LINE_WIDTH_DEFAULT);
            }
        }

        /// <summary>
        /// Dash1 is the unit length, and the patterns are in multiples of it: Dashed is 5 on and 5
        /// off, Dot is 1 on and 2 off, and DashDot is 5, 2, 1, 2. WPF multiplies dash entries by
        /// the pen thickness, which is why CreatePen passes the scale already divided by the width.
        /// </summary>
        private DashStyle GetDashStyle(LineStyles lineStyle, double lineScale)
        {
            double Dash1 = lineScale * DpiTools.DiuToPixel(1.0);
            switch (lineStyle)
            {
                case LineStyles.Continuous:
                    return DashStyles.Solid;
                case LineStyles.DashDot:
                    return new DashStyle(new double[] { 5 * Dash1, 2 * Dash1, Dash1, 2 * Dash1 }, 0);
                case LineStyles.DashDotDot:
                    return new DashStyle(new double[] { 5 * Dash1, 2 * Dash1, Dash1, 2 * Dash1, Dash1, 2 * Dash1 }, 0);
                case LineStyles.Dashed:
                    return new DashStyle(new double[] { 5 * Dash1, 5 * Dash1 }, 0);
                case LineStyles.Dot:
                    return new DashStyle(new double[] { Dash1, 2 * Dash1 }, 0);
                default: return DashStyles.Solid;
            }
        }

        /// <summary>
        /// Comparing with the stored colour first means the background pen is only rebuilt when the
        /// colour changes or no background pen exists yet.
        /// </summary>
        private void SetBackgroungColor(RGBAColor backgroungColor)
        {
            if (m_BackgroungColor.Equals(backgroungColor) && m_BackgroungPen != null)
            {
                return;
            }

            m_BackgroungColor = backgroungColor;

            // The pen comes from the shared cache, so it can be the same object as a drawing pen
            // with identical settings. ReAssignPenThickness therefore resizes it along with the
            // rest.
            m_BackgroungPen = GetPen(LineStyles.Continuous, LineWidth.Normal, 1.0, backgroungColor);
        }

        private string BuildPenID(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            // A key is the names and values joined together, for example "ContinuousNormal1"
            // followed by the alpha, red, green and blue values and "False". lineScale is
            // converted with the current culture.
            return lineStyle.ToString() + lineWidth.ToString() + lineScale.ToString() +
                (color.alpha.ToString()) + (color.red.ToString()) + (color.green.ToString()) + (color.blue.ToString()) +
                m_PrintingMode.ToString();
        }

        /// <summary>
        /// In printing mode the colour goes through the DrawingTools conversion meant for a white
        /// background.
        /// </summary>
        private Color PenColorToMediaColor(RGBAColor penColor)
        {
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
        /// This is only reached from GetPen after both cache lookups have missed, so the Add calls
        /// below do not meet an existing key.
        /// </summary>
        private Pen CreatePen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            SolidColorBrush brush = new SolidColorBrush(PenColorToMediaColor(color));

            //Freeze->Make object unmodifiable and faster execution time
            brush.Freeze();
            double lineWidthPixelsDIU = GetLineWidthPixels(lineWidth);
            Pen pen = new Pen(brush, lineWidthPixelsDIU);

            pen.StartLineCap = PenLineCap.Flat;
            pen.EndLineCap = PenLineCap.Flat;
            // Dividing the scale by the pen width cancels the WPF scaling of dashes by thickness,
            // so heavy and normal pens get dashes of similar absolute length at creation.
            pen.DashStyle = GetDashStyle(lineStyle, lineScale/lineWidthPixelsDIU);

            // The key is rebuilt from the same arguments GetPen used, so it matches the lookup key
            // exactly.
            m_CurrentPenID = BuildPenID(lineStyle, lineWidth, lineScale, color);
            m_CurrentPen = pen;
            m_PenList.Add(m_CurrentPenID, m_CurrentPen);
            // The width is stored next to the pen so that later thickness changes can tell Heavy
            // from Normal.
            m_LineWidths.Add(m_CurrentPenID, lineWidth);

            return m_CurrentPen;
        }

        #endregion methods

        #endregion WPF internal use

        #region Public

        #region methods

        /// <summary>
        /// Callers get a shared cached pen, not a private copy, so changing it affects every other
        /// user of the same key.
        /// </summary>
        public Pen AddPen(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
        {
            return GetPen(lineStyle, lineWidth, lineScale, color);
        }

        #endregion methods

        #region Properties

        /// <summary>
        /// Return a pen with the background color
        /// </summary>
        public Pen BackgroungPen
        {
            get { return GetBackgroungPen(); }
        }

        /// <summary>
        /// Return a pen for text geometry bounds
        /// </summary>
        public Pen TextGeometryPen
        {
            get { return GetTextGeometryPen(); }
        }

        public RGBAColor BackgroungColor
        {
            get { return m_BackgroungColor; }
            // The setter goes through SetBackgroungColor, so setting the current colour again does
            // not rebuild the pen.
            set { SetBackgroungColor(value); }
        }

        /// <summary>
        /// This property is write-only and only affects pens requested afterwards.
        /// </summary>
        public bool PrintingMode
        {
            set 
            {
                m_PrintingMode = value;
            }
        }

        #endregion Properties

        /// <summary>
        /// Every cached pen is resized in place, the background and text pens included. For
        /// example, a thickness of 0.5 gives Normal pens 0.5 and Heavy pens 1.0. Because the dash
        /// lengths are relative to thickness, the dashes scale along with it.
        /// </summary>
        public void ReAssignPenThickness(double thickness)
        {
            foreach (KeyValuePair<string, Pen> pen in m_PenList)
            {
                pen.Value.Thickness = thickness * GetPenWidth(pen.Key);
            }
        }

        #endregion Public

    }
    #endregion Pen geometry data

    #region Specific geometry data

    //This data set is used in a geometry group. Not an actual Geometry: It does not inherit this class

    class ArcGeometryData : BaseGeometryData
    {
        /// <summary>
        /// Holds the X and Y radii as passed to the constructor.
        /// </summary>
        private double m_Radius1;
        private double m_Radius2;
        private bool m_IsLargeArc;
        private double m_RotationAngle;

        /// <summary>
        /// The two arc endpoints become m_Points[0] and m_Points[1], which is what ArcData reads.
        /// </summary>
        public ArcGeometryData(Point p1, Point p2, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, Pen pen, GeometryType geometryType) : 
            base(new Point[] { p1, p2 }, pen, geometryType)
        {
            m_Radius1 = radiusX;
            m_Radius2 = radiusY;
            m_IsLargeArc = isLargeArc;
            m_RotationAngle = rotationAngle;
        }

        public ArcData ArcData
        {
            // Builds a new ArcData on every read from the stored endpoints, radii, rotation and
            // large-arc flag.
            get { return new ArcData(m_Points[0], m_Points[1], new Size(m_Radius1, m_Radius2), m_RotationAngle, m_IsLargeArc, false, true); }
        }

        /// <summary>
        /// This is a loose box around the whole arc, not a tight fit. For endpoints (0,0) and
        /// (10,0) with radii 5 and 8, the corners passed on are (18,8) and (-8,-8).
        /// </summary>
        protected override RLimits GetBounds()
        {
            RLimits bounds = base.GetBounds();

            //Extend the bounds by the largest radius
            double maxRadius = Math.Max(m_Radius1, m_Radius2);
            xyz max = new xyz(bounds.MaxX + maxRadius, bounds.MaxY + maxRadius);
            xyz min = new xyz(bounds.MinX - maxRadius, bounds.MinY - maxRadius);

            bounds.UpdateMax(max);
            bounds.UpdateMin(min);

            return bounds;
        }
    }

    /// <summary>
    /// Stores the caller's point array directly, without copying it, and works out Bounds again on
    /// every read instead of caching it.
    /// </summary>
    public class BaseGeometryData
    {

        #region members

        protected Point[] m_Points;
        protected GeometryType m_GeometryType;
        protected Pen m_Pen;

        #endregion members

        public Point[] Points
        {
            get { return m_Points; }
        }

        public GeometryType GeometryType
        {
            get { return m_GeometryType; }
        }

        public Pen PenGeometry
        {
            get { return m_Pen; }
        }

        public RLimits Bounds
        {
            get { return GetBounds(); }
        }

        /// <summary>
        /// An empty point array returns the RLimits exactly as it was constructed.
        /// </summary>
        protected virtual RLimits GetBounds()
        {
            RLimits limits = new RLimits();

            foreach (Point point in m_Points)
            {
                limits.Update(new xyz(point.X, point.Y));
            }

            return limits;
        }

        public BaseGeometryData(Point[] points, Pen pen, GeometryType geometryType)
        {
            m_Points = points;
            m_GeometryType = geometryType;
            m_Pen = pen;
        }
    }

    /// <summary>
    /// Its storage and bounds are the same as CircumferenceGeometryData; the only addition is the
    /// pen's brush, exposed as Brush.
    /// </summary>
    class CircleGeometryData : BaseGeometryData
    {
        private double m_Radius;

        public CircleGeometryData(Point point, double radius, Pen pen, GeometryType geometryType) : 
            base(new Point[] { point }, pen, geometryType)
        {
            m_Radius = radius;
        }

        public Point CenterPoint
        {
            get { return m_Points[0]; }
        }

        public double Radius
        {
            get { return m_Radius; }
        }

        public Brush Brush
        {
            get { return m_Pen.Brush; }
        }

        /// <summary>
        /// For centre (2,3) and radius 1, the corners passed on are (3,4) and (1,2).
        /// </summary>
        protected override RLimits GetBounds()
        {
            RLimits bounds = base.GetBounds();
            xyz max = new xyz(bounds.MaxX + m_Radius, bounds.MaxY + m_Radius);
            xyz min = new xyz(bounds.MinX - m_Radius, bounds.MinY - m_Radius);

            bounds.UpdateMax(max);
            bounds.UpdateMin(min);

            return bounds;
        }
    }

    /// <summary>
    /// Holds a single centre point plus a radius, with the same bounds logic as CircleGeometryData.
    /// </summary>
    class CircumferenceGeometryData : BaseGeometryData
    {
        private double m_Radius;

        public CircumferenceGeometryData(Point point, double radius, Pen pen, GeometryType geometryType) : 
            base(new Point[] { point }, pen, geometryType)
        {
            m_Radius = radius;
        }

        public Point CenterPoint
        {
            get { return m_Points[0]; }
        }

        public double Radius
        {
            get { return m_Radius; }
        }

        protected override RLimits GetBounds()
        {
            RLimits bounds = base.GetBounds();
            xyz max = new xyz(bounds.MaxX + m_Radius, bounds.MaxY + m_Radius);
            xyz min = new xyz(bounds.MinX - m_Radius, bounds.MinY - m_Radius);

            bounds.UpdateMax(max);
            bounds.UpdateMin(min);

            return bounds;
        }
    }

    /// <summary>
    /// P1 and P2 are simply the first and second entries of the stored point array.
    /// </summary>
    class LineGeometryData : BaseGeometryData
    {
        public LineGeometryData(Point p1, Point p2, Pen pen, GeometryType geometryType) : 
            base(new Point[] { p1, p2 }, pen, geometryType)
        {
        }

        public Point P1
        {
            get { return m_Points[0]; }
        }

        public Point P2
        {
            get { return m_Points[1]; }
        }
    }

    /// <summary>
    /// Adds no state beyond the base class; only its type and the GeometryType set it apart from
    /// LineStripGeometryData.
    /// </summary>
    class LineLoopGeometryData : BaseGeometryData
    {
        public LineLoopGeometryData(Point[] points, Pen pen, GeometryType geometryType) : 
            base(points, pen, geometryType)
        {
        }
    }

    class LineStripGeometryData: BaseGeometryData
    {
        public LineStripGeometryData(Point[] points, Pen pen, GeometryType geometryType) : 
            base(points, pen, geometryType)
        {
        }
    }

    /// <summary>
    /// Position is the single stored point, and the brush comes from the pen.
    /// </summary>
    class PointGeometryData : BaseGeometryData
    {
        public PointGeometryData(Point p, Pen pen, GeometryType geometryType) : 
            base(new Point[] { p }, pen, geometryType)
        {
        }

        public Point Position
        {
            get { return m_Points[0]; }
        }

        public Brush Brush
        {
            get { return m_Pen.Brush; }
        }
    }

    /// <summary>
    /// Keeps the caller's points unchanged and exposes the pen's brush for filling.
    /// </summary>
    class PolygonGeometryData : BaseGeometryData
    {
        public PolygonGeometryData(Point[] points, Pen pen, GeometryType geometryType) : 
            base(points, pen, geometryType)
        {
        }

        public Brush Brush
        {
            get { return m_Pen.Brush; }
        }
    }

    /// <summary>
    /// Nothing here checks how many points are supplied; they are stored as given.
    /// </summary>
    class QuadGeometryData : BaseGeometryData
    {
        public QuadGeometryData(Point[] points, Pen pen, GeometryType geometryType) : 
            base(points, pen, geometryType)
        {
        }

        public Brush Brush
        {
            get { return m_Pen.Brush; }
        }
    }

    #endregion

    #region Text data

    /// <summary>
    /// Because this is a struct, the rectangle cached by TextRectangleGeometry is stored only in
    /// the copy that is read. Copies made before the first read each build their own rectangle.
    /// </summary>
    public struct TextGeometryData
    {
        private Point m_Position;
        private FormattedText m_FormattedText;
        private RectangleGeometry m_TextRectangleGeometry;
        private uint? m_ID;
        private Pen m_Pen;

        #region methods

        /// <summary>
        /// Gives the bottom-right corner: for position (10,20) and text 40 wide and 12 high, the
        /// result is (50,32).
        /// </summary>
        private Point GetFinalPoint()
        {
            double width = m_FormattedText.Width;
            double height = m_FormattedText.Height;

            return new Point(this.Position.X + width, this.Position.Y + height);
        }

        private RectangleGeometry GetTextRectangleGeometry()
        {
            if (m_TextRectangleGeometry == null)
            {
                m_TextRectangleGeometry = new RectangleGeometry(new Rect(m_Position, GetFinalPoint()));
            }

            return m_TextRectangleGeometry;
        }

        #endregion

        /// <summary>
        /// The cache field must be given a value here because struct constructors have to assign
        /// every field; null marks it as not built yet.
        /// </summary>
        public TextGeometryData(Point position, FormattedText formattedText, Pen pen, uint? ID)
        {
            m_Position = position;
            m_FormattedText = formattedText;
            m_Pen = pen;
            m_ID = ID;
            m_TextRectangleGeometry = null;
        }

        public Point Position
        { get { return m_Position; } }

        public FormattedText FormattedText
        { get { return m_FormattedText; } }

        public Pen PenGeometry
        { get { return m_Pen; } }

        public RectangleGeometry TextRectangleGeometry
        { get { return GetTextRectangleGeometry(); } }

        public uint? ID
        { get { return m_ID; } }

    }

    /// <summary>
    /// Keeps the text rectangles, the base transform of the drawing and its centre, which is used
    /// as the zoom origin.
    /// </summary>
    public class TextInformation : ITextInformation
    {

        private readonly LinkedText[] m_GeometryDataList;
        private readonly TransformGroup m_TransformGroup;
        private readonly Point m_DrawingCenter;

        public TextInformation(LinkedText[] geometryDataList, TransformGroup transformGroup, Point drawingCenter)
        {
            m_GeometryDataList = geometryDataList;
            m_TransformGroup = transformGroup;
            m_DrawingCenter = drawingCenter;
        }

        /// <summary>
        /// Returns the ID of the first text, in array order, whose transformed rectangle contains
        /// the point, or null if none does. Scaling is added before translation, so the pan delta
        /// is applied after zoom and is not itself scaled.
        /// </summary>
        public uint? TextIDAtPoint(Point wantedPoint, Point panDelta, double zoomFactor)
        {
            foreach (LinkedText geometryData in m_GeometryDataList)
            {
                // Cloning each time leaves the stored transform group and rectangles unchanged, so
                // repeated queries with different zoom or pan do not build on one another.
                TransformGroup transformGroup = m_TransformGroup.CloneCurrentValue();
                transformGroup.Children.Add(new ScaleTransform(zoomFactor, zoomFactor, m_DrawingCenter.X, m_DrawingCenter.Y));
                transformGroup.Children.Add(new TranslateTransform(panDelta.X, panDelta.Y));

                //Apply new transformation
                RectangleGeometry rectangleGeometry = geometryData.RectangleGeometry.CloneCurrentValue();
                rectangleGeometry.Transform = transformGroup;

                if (rectangleGeometry.FillContains(wantedPoint))
                {
                    return (uint)geometryData.ID;
                }
            }

            return null;
        }
    }
    #endregion
}
