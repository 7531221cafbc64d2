/*
 * Draws a single column, prismatic or tapered, as DXF front, lateral and top views with titles for
 * a column-to-base joint. The constructor taking tapered data builds only the tapered drawing, the
 * other builds only the prismatic one, and m_isPrismatic tells each view which to use. Callers set
 * view offsets with AssignViewsOffsets and eccentricities with AssignEccentricity before drawing.
 * Each view translates by the negated eccentricity inside a Push/Pop pair so the shift does not
 * carry over. ViewPositionsDXF is rebuilt on every read from the current offsets.
 */
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;


namespace ConnectionDesignFramework.Joint
{
    public class ColumnJointDXF : JointTemplateDxf
    {
        #region FIELDS

        /// <summary>
        /// Title gap in inches; GetOffsetDistanceTitle and DrawTitleTopView scale it by the global
        /// inch length.
        /// </summary>
        private const double OFFSET_DIST_TITLE = 5;

        private readonly IDxf m_dxf;
        private readonly TSupportDxfDrawing m_prismaticColumn;
        private readonly TTaperedSupportDxfDrawing m_taperedColumn;

        /// <summary>
        /// Only set by the tapered constructor; the tapered front view shifts by half of it.
        /// </summary>
        private readonly double m_initialDepth;
        private readonly bool m_isPrismatic;

        /// <summary>
        /// All four offsets start at 0 and only change through AssignViewsOffsets, so titles and
        /// bounds sit at the origin until it is called.
        /// </summary>
        private double m_horizontalViewOffset;
        private double m_verticalViewOffset;
        private double m_horizontalOffsetDistanceTitle;
        private double m_verticalOffsetDistanceTitle;
        private readonly double m_columnLength;
        /// <summary>
        /// No constructor sets these, so they keep the default 0 until AssignEccentricity is
        /// called.
        /// </summary>
        private double m_transversalEccentricity;
        private double m_longitudinalEccentricity;
        #endregion

        #region VIEW_POSITIONS
        private double GetOffsetDistanceTitle()
        {
            // Front and lateral titles sit above the whole column; e.g. a 120 in column puts them
            // at 5 + 120 = 125 in.
            return OFFSET_DIST_TITLE * Bentley.Structural.Units.GlobalUnitSystem.Length.In + m_columnLength;
        }

        private RViewPositionsDXF GetViewPositionDXF()
        {
            // A new value built from the current offsets on each call, so it reflects the latest
            // AssignViewsOffsets.
            return new RViewPositionsDXF(GetPositionTop(), GetPositionBottom(), GetPositionLeft(), GetPositionRight());
        }

        #endregion

        #region DXF

        #region INITIALZE_&_FINALIZE
        protected override void InitializeDxf()
        {
        }

        protected override void FinalizeDxf()
        {
        }

        #endregion   

        #region DRAW_TITLES
        protected override void DrawTitleFrontView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_horizontalOffsetDistanceTitle, GetOffsetDistanceTitle());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        protected override void DrawTitleLateralView(string Title)
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_horizontalOffsetDistanceTitle, GetOffsetDistanceTitle());
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }

        protected override void DrawTitleTopView(string Title)
        {
            m_dxf.PushMatrix();
            // Unlike the other two titles, the top title height ignores column length: it is the
            // assigned vertical title offset plus 5 in.
            m_dxf.Translate(m_horizontalOffsetDistanceTitle, m_verticalOffsetDistanceTitle + OFFSET_DIST_TITLE * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            m_dxf.dxfTitleForView(Title);
            m_dxf.PopMatrix();
        }
        #endregion

        #region DRAW_VIEWS
        protected override void DrawFrontView()
        {
            m_dxf.PushMatrix();
            // The front view shifts along X by the longitudinal eccentricity, the lateral view by
            // the transversal one, and the top view by both.
            m_dxf.Translate(-m_longitudinalEccentricity, 0);

            if (m_isPrismatic)
            {
                m_prismaticColumn.DrawDXFFront();
            }
            else
            {
                // The tapered front view comes from the tapered drawing's lateral routine, flipped
                // vertically, shifted by half the initial depth, then flipped horizontally; each
                // transform applies on top of the previous ones, so their order matters, and the
                // inner Push/Pop keeps them from reaching the outer eccentricity shift.
                m_dxf.PushMatrix();
                m_dxf.FlipVertical();
                m_dxf.Translate(-m_initialDepth / 2, 0);
                m_dxf.FlipHorizontal();
                m_taperedColumn.DrawDXFLateral();
                m_dxf.PopMatrix();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawLateralView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_transversalEccentricity, 0);
            if (m_isPrismatic)
            {
                m_prismaticColumn.DrawDXFLateral();
            }
            else
            {
                // Likewise the tapered lateral view comes from the front routine, flipped
                // vertically.
                m_dxf.PushMatrix();
                m_dxf.FlipVertical();
                m_taperedColumn.DrawDXFFront();
                m_dxf.PopMatrix();
            }
            m_dxf.PopMatrix();
        }

        protected override void DrawTopView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_transversalEccentricity, -m_longitudinalEccentricity);

            if (m_isPrismatic)
            {
                m_prismaticColumn.DrawDXFTop();
            }
            else
            {
                m_taperedColumn.DrawDXFTop();
            }
            m_dxf.PopMatrix();

        }


        protected override void DrawDimSetback()
        {
        }

        protected override void DrawDetailingConnector()
        {
        }
        #endregion

        #region VIEWS_POSITIONS
        protected override double GetPositionTop()
        {
            return 0;
        }

        protected override double GetPositionBottom()
        {
            // Lower bound lies below the vertical offset and the column length by another 15 in;
            // e.g. offset 0 and length 120 give -135 in.
            return -m_verticalViewOffset - m_columnLength - 15 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// The detailing view is anchored at the top-right corner of the view area.
        /// </summary>
        protected override double GetPositionDetailingX()
        {
            return GetPositionRight();
        }

        protected override double GetPositionDetailingY()
        {
            return GetPositionTop();
        }

        protected override double GetPositionLeft()
        {
            return 0;
        }

        protected override double GetPositionRight()
        {
            return m_horizontalViewOffset;
        }
        #endregion
        #endregion

        #region CONSTRUCTORS

        public ColumnJointDXF(IDxf Dxf, double ColumnLength):
            base(Dxf)
        {
            // Keeps its own reference to the drawing target as well as passing it to the base,
            // since the view methods here take no IDxf argument.
            m_dxf = Dxf;
            m_columnLength = ColumnLength;
            m_horizontalViewOffset = 0;
            m_verticalViewOffset = 0;
            m_horizontalOffsetDistanceTitle = 0;
            m_verticalOffsetDistanceTitle = 0;            
        }

        /// <summary>
        /// Delegates the shared setup to the two-argument constructor, then builds the prismatic
        /// drawing; m_taperedColumn stays null.
        /// </summary>
        public ColumnJointDXF(IDxf Dxf, RDrawingSupportData ColumnData, TOnDxfVariable OnDxfVariable):
            this(Dxf, ColumnData.Length)
        {            
            m_prismaticColumn = new TSupportDxfDrawing(Dxf, ColumnData, JointType.ColumnToBase, false, OnDxfVariable);
            m_isPrismatic = true;
        }


        /// <summary>
        /// Same shared setup, then builds the tapered drawing from both data sets;
        /// m_prismaticColumn stays null.
        /// </summary>
        public ColumnJointDXF(IDxf Dxf, RDrawingSupportData ColumnData, RDrawingTaperedData TaperedData, TOnDxfVariable OnDxfVariable):
            this(Dxf, ColumnData.Length)
        {
            m_taperedColumn = new TTaperedSupportDxfDrawing(Dxf, ColumnData, TaperedData, JointType.ColumnToBase, OnDxfVariable);
            m_initialDepth = TaperedData.InitialDepth;
            m_isPrismatic = false;
        }

        #endregion

        #region PUBLIC_METHODS
        public void AssignViewsOffsets(double HorizontalOffset, double VerticalOffset, double HorizontalTitleOffset, double VerticalTitleOffset)
        {
            m_horizontalViewOffset = HorizontalOffset;
            m_verticalViewOffset = VerticalOffset;
            m_horizontalOffsetDistanceTitle = HorizontalTitleOffset;
            m_verticalOffsetDistanceTitle = VerticalTitleOffset;
        }

        public void AssignEccentricity(double Longitudinal, double Transversal)
        {
            m_longitudinalEccentricity = Longitudinal;
            m_transversalEccentricity = Transversal;
        }

        #endregion

        #region PUBLIC_PROPERTIES       

        public RViewPositionsDXF ViewPositionsDXF
        {
            get { return GetViewPositionDXF(); }
        }
        #endregion
    }
}
