/*
 * Value types for placing drawn elements and describing column stiffeners and doublers.
 * RDrawOffset holds three offsets, and RStiffenerGeometry and RStiffenersDoublerGeometry hold
 * plate dimensions and placement options, all fixed at construction. RStiffenerOffsetData stores a
 * SlantAnglesTransformer with the beam depth, haunch depth and top and bottom offsets. Its
 * properties run the lengths through that transformer to produce vertical distances above and
 * below the beam centre. The section type and the mini-haunch flag decide whether the haunch depth
 * is added on the bottom side.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Definitions
{
    /// <summary>
    /// Defines the offset for drawing an elements
    /// in order to prevent impossing over the connection design itself (in the IFC model)
    /// </summary>
    public struct RDrawOffset
    {
        private readonly double FHorizontalOffset;
        private readonly double FVerticalOffset;
        private readonly double FLateralOffset;

        /// <summary>
        /// The parameter order is horizontal, lateral, vertical, which differs from both the field
        /// order and the property order, so positional callers must follow this signature.
        /// </summary>
        public RDrawOffset( double HorizontalOffset, double LateralOffset, double VerticalOffset)
        {
            FHorizontalOffset = HorizontalOffset;
            FLateralOffset = LateralOffset;
            FVerticalOffset = VerticalOffset;
        }

        /// <summary>
        /// Gets the horizontal offset
        /// </summary>
        public double HorizontalOffset { get { return this.FHorizontalOffset; } }

        /// <summary>
        /// Gets the vertical offset
        /// </summary>
        public double VerticalOffset { get { return this.FVerticalOffset; } }

        /// <summary>
        /// Gets the lateral offset
        /// </summary>
        public double LateralOffset { get { return this.FLateralOffset; } }
    }

    /// <summary>
    /// Represents the geometry of an column stiffener, containing details about its dimensions, clipping, and position.
    /// </summary>
    public struct RStiffenerGeometry
    {
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly double m_cornerClipLength;
        private readonly double m_cornerClipWidth;
        private readonly double m_angle;
        private readonly CornerClip m_clipType;
        private readonly xyz m_insertionPoint;

        /// <summary>
        /// Constructs a new RStiffenerGeometry instance with specified parameters.
        /// </summary>
        /// <param name="Length">The length of the stiffener.</param>
        /// <param name="Width">The width of the stiffener.</param>
        /// <param name="Thickness">The thickness of the stiffener.</param>
        /// <param name="CornerClipLength">The length of the corner clip.</param>
        /// <param name="CornerClipWidth">The width of the corner clip.</param>
        /// <param name="Angle">The angle of the stiffener.</param>
        /// <param name="ClipType">The type of corner clip.</param>
        /// <param name="InsertionPoint">The insertion point of the stiffener.</param>
        public RStiffenerGeometry(double Length, double Width, double Thickness, double CornerClipLength, double CornerClipWidth, double Angle, CornerClip ClipType, xyz InsertionPoint)
        {
            this.m_length = Length;
            this.m_width = Width;
            this.m_thickness = Thickness;
            this.m_cornerClipLength = CornerClipLength;
            this.m_cornerClipWidth = CornerClipWidth;
            this.m_angle = Angle;
            this.m_clipType = ClipType;
            this.m_insertionPoint = InsertionPoint;
        }

        public double Length => m_length;

        public double Width => m_width;

        public double Thickness => m_thickness;

        public double CornerClipLength => m_cornerClipLength;

        public double CornerClipWidth => m_cornerClipWidth;

        public double Angle => m_angle;

        public CornerClip ClipType => m_clipType;

        public xyz InsertionPoint => m_insertionPoint;
    }

    /// <summary>
    /// Represents the offset data for a column stiffener, including beam depth, haunch depth, and beam offsets.
    /// </summary>
    public struct RStiffenerOffsetData
    {
        /// <summary>
        /// The transformer whose TransformXY maps a vertical length into the slanted frame; only
        /// the y of the result is used below.
        /// </summary>
        private SlantAnglesTransformer m_anglesTransformer;
        private readonly double m_beamDepth;
        private readonly double m_haunchDepth;
        private readonly double m_topBeamOffset;
        private readonly double m_bottomBeamOffset;
        private readonly bool m_hasMiniHaunch;
        private readonly MemberSectionType m_beamType;
        private readonly bool m_isBuiltUpI;

        /// <summary>
        /// The main constructor, which stores every value as given. The section type and the two
        /// flags decide how the depths are transformed and whether the haunch depth is added.
        /// </summary>
        public RStiffenerOffsetData(SlantAnglesTransformer anglesTransformer, double beamDepth, double haunchDepth, double topBeamOffset, double bottomBeamOffset, MemberSectionType beamType, bool isBuiltUpI, bool hasMiniHaunch)
        {
            this.m_hasMiniHaunch = hasMiniHaunch;
            this.m_anglesTransformer = anglesTransformer;
            this.m_beamDepth = beamDepth;
            this.m_haunchDepth = haunchDepth;
            this.m_topBeamOffset = topBeamOffset;
            this.m_bottomBeamOffset = bottomBeamOffset;
            this.m_beamType = beamType;
            this.m_isBuiltUpI = isBuiltUpI;
        }

        /// <summary>
        /// Shorthand for a plain prismatic beam: haunch depth 0, Prismatic section, not built-up
        /// and no mini haunch, so the bottom distance to the centre equals the top one.
        /// </summary>
        public RStiffenerOffsetData(SlantAnglesTransformer AnglesTransformer, double BeamDepth, double TopBeamOffset, double BottomBeamOffset) : this(AnglesTransformer, BeamDepth, 0, TopBeamOffset, BottomBeamOffset, MemberSectionType.Prismatic, false, false)
        {
        }

        public double HaunchDepth => m_haunchDepth;

        public double TransformedBeamDepth { 
            get { 
                return GetTransformedBeamDepth(); 
            } 
        }
        public double TransformedTopBeamOffset {
            get { 
                return this.GetTransformedTopBeamOffset();
            } 
        }

        public double TransformedBottomBeamOffset { 
            get { 
                return this.GetTransformedBottomBeamOffset();
            } 
        }
        public double TransformedTopDistanceToBeamCenter {
            get => this.GetTransformedTopDistanceToBeamCenter();
        }

        public double TransformedBottomDistanceToBeamCenter {
            get => this.GetTransformedBottomDistanceToBeamCenter();
        }



        private double GetTransformedBeamDepth()
        {
            if (this.m_isBuiltUpI && this.m_beamType == MemberSectionType.Tapered)
            {
                return this.m_beamDepth;
            }

            return this.m_anglesTransformer.TransformXY(0, this.m_beamDepth, 0).y;
        }

        /// <summary>
        /// Halves the offset before transforming it, so the result is the transformed half-offset
        /// rather than half of a transformed offset.
        /// </summary>
        private double GetTransformedTopBeamOffset()
        {
            return m_anglesTransformer.TransformXY(0, m_topBeamOffset / 2, 0).y;
        }

        private double GetTransformedBottomBeamOffset()
        {
            return this.m_anglesTransformer.TransformXY(0, this.m_bottomBeamOffset / 2, 0).y;
        }

        /// <summary>
        /// Always half of the transformed depth; the haunch never enters the top side.
        /// </summary>
        private double GetTransformedTopDistanceToBeamCenter()
        {
            return this.TransformedBeamDepth / 2;
        }
        /// <summary>
        /// Adds the haunch depth below the centre only where there is a haunch. Example with a
        /// transformed depth of 20 and a haunch depth of 6: Haunched gives 10 + 6 = 16, Prismatic
        /// with a mini haunch gives 16, Prismatic without one gives 10, and Tapered gives 10.
        /// </summary>
        private double GetTransformedBottomDistanceToBeamCenter()
        {
            double beamDepth = TransformedBeamDepth / 2;
            switch (m_beamType)
            {
                case MemberSectionType.Prismatic:
                    if (this.m_hasMiniHaunch)
                    {
                        return beamDepth + m_haunchDepth;
                    }
                    else
                    {
                        return beamDepth;
                    }
                case MemberSectionType.Tapered:
                    return beamDepth;
                case MemberSectionType.Haunched:
                    return beamDepth + m_haunchDepth;
                // Any other section type gives 0, which places the bottom reference at the beam
                // centre.
                default:
                    return 0;
            }
        }
    }

    /// <summary>
    /// Represents the geometry of column doublers and stiffeners, including their dimensions and placement configurations.
    /// </summary>
    public struct RStiffenersDoublerGeometry 
    {
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly WebDoublerLocation m_location;
        private readonly bool m_isDoublersFlush;
        private readonly bool m_considerTopBottomWelds;

        public RStiffenersDoublerGeometry(double length, double width, double thickness, WebDoublerLocation doublerLocation, bool isDoublersFlush, bool considerTopBottomWelds)
        {
            this.m_length = length;
            this.m_width = width;
            this.m_thickness = thickness;
            this.m_location = doublerLocation;
            this.m_isDoublersFlush = isDoublersFlush;
            this.m_considerTopBottomWelds = considerTopBottomWelds;
        }

        public double Length => m_length;

        public double Width => m_width;

        public double Thickness => m_thickness;

        public WebDoublerLocation Location => m_location;

        public bool IsDoublersFlush => m_isDoublersFlush;

        public bool ConsiderTopBottomWelds => m_considerTopBottomWelds;
    }
}
