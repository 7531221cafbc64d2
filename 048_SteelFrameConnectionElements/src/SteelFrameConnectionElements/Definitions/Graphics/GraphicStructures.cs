/*
 * Value types that bundle what DXF drawing needs: a column section outline, a beam or support
 * paired with its drawing offsets, and the insertion positions of the views. RViewPositionsDXF
 * turns four margins into X/Y origins for the front, lateral, top and detailing views.
 * SixViewDXFPositions builds the insertion points of a two-row, three-column grid of views from
 * two column gaps and one row gap.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements.Definitions.Graphics
{
    /// <summary>
    /// Column outline as arrays of points, together with the section shape and its longitudinal and
    /// transversal sizes.
    /// </summary>
    public struct RColumnSection
    {
        private readonly xyz[][] FColumnBorder;
        private readonly SectionShapes FColumnShape;
        private readonly double FColumnLongitudinal;
        private readonly double FColumnTransversal;

        /// <summary>
        /// Keeps the caller's array reference rather than a copy, so later changes to those arrays
        /// show through Border.
        /// </summary>
        public RColumnSection(xyz[][] ColumnBorder, SectionShapes Shape,
            double ColumnLongitudinal, double ColumnTransversal)
        {
            FColumnBorder = ColumnBorder;
            FColumnShape = Shape;
            FColumnLongitudinal = ColumnLongitudinal;
            FColumnTransversal = ColumnTransversal;
        }

        public SectionShapes Shape { get { return FColumnShape; } }
        public xyz[][] Border { get { return FColumnBorder; } }
        public double ColumnLongitudinal { get { return FColumnLongitudinal; } }
        public double ColumnTransversal { get { return FColumnTransversal; } }
    }

    /// <summary>
    /// Pairs a beam with the longitudinal offset and horizontal eccentricity used when it is drawn.
    /// </summary>
    public struct RBeamDXF
    {
        private readonly TBeam FBeam;
        private readonly double FLongitudinalOffset;
        private readonly double FHorizontalEccentricity;

        public RBeamDXF(TBeam Beam, double LongitudinalOffset, double HorizontalEccentricty)
        {
            FBeam = Beam;
            FLongitudinalOffset = LongitudinalOffset;
            FHorizontalEccentricity = HorizontalEccentricty;
        }

        public TBeam Beam { get { return FBeam; } }
        public double LongitudinalOffset { get { return FLongitudinalOffset; } }
        public double HorizontalEccentricity { get { return FHorizontalEccentricity; } }
    }

    public struct RSupportDXF 
    {
        private readonly TSupport FSupport;
        private readonly double FVerticalEccentricity;
        
        /// <summary>
        /// Length is not kept as a field; it is handed to the support's DrawingLength before the
        /// support is stored, so it can be read back only through Support.
        /// </summary>
        public RSupportDXF(TSupport Support, double VerticalEccentricity, double Length)
        { 
            FSupport = Support;
            FSupport.DrawingLength = Length;
            FVerticalEccentricity = VerticalEccentricity;
        }
        
        public TSupport Support { get { return FSupport; } }
        public double VerticalEccentricity { get { return FVerticalEccentricity; } }
    }

    public struct RViewPositionsDXF 
    {
        private readonly double FRight;
        private readonly double FBottom;
        private readonly double FTop;
        private readonly double FLeft;
        private readonly double m_detailingHorizontal;



        /// <summary>
        /// Each view takes its origin from a different pair of margins: front uses Right and
        /// Bottom, lateral uses Left and Bottom, and top uses Left and Top.
        /// </summary>
        private double GetEccentricityFrontViewX() { return FRight; }
        private double GetEccentricityFrontViewY() { return FBottom; }
        private double GetEccentricityLateralViewX() { return FLeft; }
        private double GetEccentricityLateralViewY() { return FBottom; }
        private double GetEccentricityTopViewX() { return FLeft; }
        private double GetEccentricityTopViewY() { return FTop; }

        /// <summary>
        /// Without a detailing offset, both detailing X values come out as 0.
        /// </summary>
        public RViewPositionsDXF(double Top, double Bottom, double Left, double Right)
        {
            FTop = Top;
            FBottom = Bottom;
            FLeft = Left;
            FRight = Right;
            m_detailingHorizontal = 0;
            
        }
        /// <summary>
        /// Chains to the four-margin constructor first and then overwrites the detailing offset
        /// that it set to 0.
        /// </summary>
        public RViewPositionsDXF(double Top, double Bottom, double Left, double Right, double DetailingHorizontalOffset)
            : this(Top, Bottom, Left, Right)
        {
            m_detailingHorizontal = DetailingHorizontalOffset;
        }




        /// <summary>
        /// The top and bottom detailing views share one horizontal offset, while their Y values
        /// come from Top and Bottom.
        /// </summary>
        public double DetailingTopViewX {
            get
            {
                return m_detailingHorizontal;
            }
        }

        public double DetailingBottomViewX
        {
            get
            {
                return m_detailingHorizontal;
            }
        }

        public double DetailingTopViewY
        {
            get
            {
                return FTop;
            }
        }

        public double DetailingBottomViewY
        {
            get
            {
                return FBottom;
            }
        }

        public double FrontViewX { get { return GetEccentricityFrontViewX(); } }
        public double FrontViewY { get { return GetEccentricityFrontViewY(); } }
        public double LateralViewX { get { return GetEccentricityLateralViewX(); } }
        public double LateralViewY { get { return GetEccentricityLateralViewY(); } }
        public double TopViewX { get { return GetEccentricityTopViewX(); } }
        public double TopViewY { get { return GetEccentricityTopViewY(); } }
    }

    /// <summary>
    /// Insertion points for six views in two rows of three. The two vertical offsets set the x gaps
    /// between the columns, and the horizontal offset moves the lower row down in y.
    /// </summary>
    public struct SixViewDXFPositions
    {
        private double m_firstVerticalOffset;
        private double m_secondVerticalOffset;
        private double m_horizontalOffset;

        public SixViewDXFPositions(double firstVerticalOffset, double secondVerticalOffset, double horizontalOffset)
        {
            m_firstVerticalOffset = firstVerticalOffset;
            m_secondVerticalOffset = secondVerticalOffset;
            m_horizontalOffset = horizontalOffset;
        }

        /// <summary>
        /// Example with offsets 100, 80 and 60: the top row sits at y 0 with x 0, 100 and 180, and
        /// the bottom row uses the same x values at y -60.
        /// </summary>
        public xyz TopLeftInsertionPoint => new xyz(0, 0);
        public xyz TopCenterInsertionPoint => new xyz(this.m_firstVerticalOffset, 0);
        public xyz TopRightInsertionPoint => new xyz(this.m_firstVerticalOffset + this.m_secondVerticalOffset, 0);
        public xyz BottomLeftInsertionPoint => new xyz(0, -this.m_horizontalOffset);
        public xyz BottomCenterInsertionPoint => new xyz(this.m_firstVerticalOffset, -this.m_horizontalOffset);
        public xyz BottomRightInsertionPoint => new xyz(this.m_firstVerticalOffset + this.m_secondVerticalOffset, -this.m_horizontalOffset);
    }
}
