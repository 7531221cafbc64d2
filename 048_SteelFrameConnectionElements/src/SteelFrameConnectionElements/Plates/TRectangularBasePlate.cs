/*
 * Holds a column base plate's outline, rectangular or circular, together with the column section,
 * weld group and anchor group attached to it. A constructor fixes the size and contour.
 * AssignColumnWeld and AssignAnchoragePattern then build groups centred at (width/2, length/2),
 * and AddColumnEccentricity records offsets. Most read-only properties dereference the section,
 * weld or anchor fields, which are set only by those Assign calls, so the calls must come first.
 * HasWeldsGroup and HasAnchorGroup report whether they have happened.
 */
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Elements;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using XYZ = MathExtensions.XYZ;


namespace SteelFrameConnectionElements.Plates
{
    public class TRectangularBasePlate
    {
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_thickness;

        private readonly XYZ.xyz[] m_contourPoints;

        private Section m_columnSection;
        /// <summary>
        /// Optional override of the column depth, written through Sectiond; when null, the
        /// section's own d is used.
        /// </summary>
        private double? m_columnDepth;
        private RWeldInfo m_columnWeldData;
        /// <summary>
        /// Offsets stay at zero until AddColumnEccentricity is called; they are only stored and
        /// exposed, not applied to the weld group.
        /// </summary>
        private double m_weldLongitudinalOffset;
        private double m_weldTransversalOffset;
        private TWeldsGroup m_weldsGroup;
        private TAnchorsGroup m_anchorsGroup;

        private readonly bool m_externalFlangeFaceWeldsOnly;
        private BuiltUpIFlangePosition m_columnFlangePosition;
        private readonly BasePlateShape m_plateShape;
        private readonly bool m_includeOpening;

        /// <summary>
        /// Height becomes the plate length, and the rectangle contour is built from length and
        /// width; a rectangular plate never has an opening.
        /// </summary>
        public TRectangularBasePlate(double Height, double Width, double Thickness, bool ExternalFlangeFaceWeldOnly, BuiltUpIFlangePosition columnFlangePosition)
        {
            m_length = Height;
            m_width = Width;
            m_thickness = Thickness;

            m_contourPoints = PlateConstructors.CreateRectangle(m_length, m_width);

            m_weldLongitudinalOffset = 0.0;
            m_weldTransversalOffset = 0.0;

            m_externalFlangeFaceWeldsOnly = ExternalFlangeFaceWeldOnly;
            m_columnFlangePosition = columnFlangePosition;
            m_plateShape = BasePlateShape.Rectangular;
            m_includeOpening = false;
        }

        /// <summary>
        /// The diameter fills both length and width, so the centre point later computed as
        /// (width/2, length/2) is (D/2, D/2); for D = 20 that is (10, 10).
        /// </summary>
        public TRectangularBasePlate(double Diameter, double Thickness, bool ExternalFlangeFaceWeldOnly, BuiltUpIFlangePosition columnFlangePosition, bool includeOpening)
        {
            m_length = Diameter;
            m_width = Diameter;
            m_thickness = Thickness;

            m_contourPoints = PlateConstructors.CreateCircle(Diameter);

            m_weldLongitudinalOffset = 0.0;
            m_weldTransversalOffset = 0.0;

            m_externalFlangeFaceWeldsOnly = ExternalFlangeFaceWeldOnly;
            m_columnFlangePosition = columnFlangePosition;
            m_plateShape = BasePlateShape.Circular;
            m_includeOpening = includeOpening;
        }

        /// <summary>
        /// Reads the weld group, the column weld data and the anchor group, so both
        /// AssignColumnWeld and AssignAnchoragePattern must have run or a NullReferenceException
        /// follows.
        /// </summary>
        public void AddBasicElements(TConnectionElementList ConnectionElementList, string ConnectorLocation, string ElementLocation)
        {
            ConnectionElementList.AddWeldGroup(m_weldsGroup.Weld.Name, m_columnWeldData.WeldType.ToWeldType(), m_weldsGroup.Weld.Fexx, m_weldsGroup.Length, m_weldsGroup.Size, ConnectorLocation, ElementLocation);
            // The fourth argument is the anchor diameter times 4.5; for a diameter of 0.75 that is
            // 3.375.
            ConnectionElementList.AddAnchorGroup(m_anchorsGroup.AnchorName, m_anchorsGroup.Diameter, m_anchorsGroup.Length, m_anchorsGroup.Diameter * 4.5, m_anchorsGroup.AnchorType, m_anchorsGroup.HeadType, m_anchorsGroup.PointCount, m_anchorsGroup.LockNutProvided, m_anchorsGroup.Material.Name, ConnectorLocation, ElementLocation);
        }

        /// <summary>
        /// Each call replaces the previous pair of offsets; a weld group that already exists is
        /// left unchanged.
        /// </summary>
        public void AddColumnEccentricity(double ColumnLongitudinalOffset, double ColumnTransversalOffset)
        {
            m_weldLongitudinalOffset = ColumnLongitudinalOffset;
            m_weldTransversalOffset = ColumnTransversalOffset;
        }

        /// <summary>
        /// Each call builds a new group, discarding any earlier one; its reference point is the
        /// plate centre with Anchors.TopLength as z.
        /// </summary>
        public void AssignAnchoragePattern(RAnchorGeometricalInfo Anchors)
        {
            m_anchorsGroup = new TAnchorsGroup(new XYZ.xyz(m_width / 2.0, m_length / 2.0, Anchors.TopLength),
                                              Anchors.AnchorName,
                                              Anchors.Diameter,
                                              Anchors.Length,
                                              Anchors.HoleType,
                                              Anchors.VertSlot,
                                              Anchors.AnchorType,
                                              Anchors.LockNutProvided,
                                              Anchors.Direction,
                                              Anchors.HeadType,
                                              Anchors.Material);

            // Coordinates are added in enumeration order with no duplicate check.
            foreach(XYZ.xyz item in Anchors.Coordinates)
            {
                m_anchorsGroup.Add(item);
            }
        }

        public void AssignColumnWeld(Section Column, RWeldInfo WeldData)
        {
            // The centre is a two-coordinate point, and the fillet arrangement is always Full,
            // whatever the weld data holds.
            m_weldsGroup = PlateConstructors.CreateWeldsGroup(new XYZ.xyz(m_width / 2.0, m_length / 2.0), WeldData.Weld, WeldData.WeldSize, FilletArrangeType.Full, Column);
            m_columnSection = Column;
            m_columnWeldData = WeldData;
        }

        public double PlateLength
        {
            get { return m_length; }
        }

        public double PlateWidth
        {
            get { return m_width; }
        }

        public double PlateThickness
        {
            get { return m_thickness; }
        }

        public BasePlateShape PlateShape
        {
            get { return m_plateShape; }
        }

        public bool HasWeldsGroup
        {
            get { return m_weldsGroup != null; }
        }

        public RWeldGroups WeldsGroup
        {
            // A new RWeldGroups is built on every read, with a zero offset point; reading it
            // before AssignColumnWeld throws.
            get { return new RWeldGroups(m_weldsGroup.Points, XYZ.xyz.ZERO, m_weldsGroup.Size, m_weldsGroup.FilletType); }
        }

        public RWeldInfo ColumnWeldData
        {
            get { return m_columnWeldData; }
        }

        public bool HasAnchorGroup
        {
            get { return m_anchorsGroup != null; }
        }

        public RAnchorsGroupData AnchorsGroupGeometry
        {
            get { return m_anchorsGroup.Geometry; }
        }

        public double WeldTransversalOffset
        {
            get { return m_weldTransversalOffset; }
        }

        public double WeldLongitudinalOffset
        {
            get { return m_weldLongitudinalOffset; }
        }

        public XYZ.xyz[] ContourPoints
        {
            get { return m_contourPoints; }
        }


        public RSectionCDimensions SectionCDimensions
        {
            get 
            {
                // Reads d, tw, bf, tf and k whatever the section shape is.
                return new RSectionCDimensions(m_columnSection.d, m_columnSection.tw, m_columnSection.bf, m_columnSection.tf, m_columnSection.k);
            }
        }
        public RSectionIDimensions SectionIDimensions
        {
            get 
            {
                switch(m_columnSection.Shape)
                {
                case SectionShapes.I:
                        return new RSectionIDimensions(GetColumnDepth(), m_columnSection.tw, m_columnSection.k1,
                                                        m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.bfTop : m_columnSection.bfBot,
                                                        m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.tfTop : m_columnSection.tfBot,
                                                        m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.kTop : m_columnSection.kBot,
                                                        m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.bfBot : m_columnSection.bfTop,
                                                        m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.tfBot : m_columnSection.tfTop,
                                                        m_columnFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_columnSection.kBot : m_columnSection.kTop);
                    case SectionShapes.HSS_CIRC:
                    // For circular hollow sections, tw and bf are doubled before being passed; for
                    // example tw 0.25 becomes 0.5.
                    return new RSectionIDimensions(m_columnSection.d, (2 * m_columnSection.tw), (2 * m_columnSection.bf), m_columnSection.tf);
                    default:
                    return new RSectionIDimensions(m_columnSection.d, m_columnSection.tw, m_columnSection.bf, m_columnSection.tf);
                }
            }
        }

        public SectionShapes SectionShape
        {
            get { return m_columnSection.Shape; }
        }

        public double Sectiond
        {
            get { return GetColumnDepth(); }
            set { m_columnDepth = value; }
        }

        private double GetColumnDepth()
        {
            if (m_columnDepth.HasValue)
            { 
                return m_columnDepth.Value;
            }
            
            return m_columnSection.d;
        }
        public RSectionHssRect SectionHssRect
        {
            get
            {
                // Uses Width, Depth and T of the section regardless of its shape.
                return new RSectionHssRect(m_columnSection.Width, m_columnSection.Depth, m_columnSection.T);
            }
        }
        public RSectionDXFData ColumnSection
        {
            get 
            {
                switch (m_columnSection.Shape)
                {
                    case SectionShapes.I:
                        return new RSectionDXFData(m_columnSection.bfTop, m_columnSection.bfBot, m_columnSection.tfTop, m_columnSection.tfBot, m_columnSection.tw, GetColumnDepth());
                    case SectionShapes.HSS_CIRC:
                        return new RSectionDXFData(m_columnSection.bf, m_columnSection.d, m_columnSection.tw, m_columnSection.tf, m_columnSection.Shape);
                    case SectionShapes.ROUND_BAR:
                    return new RSectionDXFData(m_columnSection.bf, m_columnSection.d, m_columnSection.tw, m_columnSection.tf, m_columnSection.Shape);
                default:
                        return new RSectionDXFData(m_columnSection.Depth, m_columnSection.Shape);
                }
            }
        }

        public RAnchorsGroupDXFData AnchorsGroup
        {
            // Throws if AssignAnchoragePattern has not been called.
            get { return m_anchorsGroup.Data; }
        }

        public bool ExternalFlangeFaceWeldOnly
        {
            get { return m_externalFlangeFaceWeldsOnly; }
        }


        public bool IncludeOpening
        {
            get { return m_includeOpening; }
        }

    }

    /// <summary>
    /// Immutable pairing of a planar point with a flag marking whether the edge at that point is
    /// free.
    /// </summary>
    public struct RContourPoint
    {
        private readonly XYZ.xyz FPoint;
        private readonly bool FFreeEdge;

        public RContourPoint(double X, double Y, bool FreeEdge)
        {
            FPoint = new XYZ.xyz(X, Y);
            FFreeEdge = FreeEdge;
        }

        public XYZ.xyz Point
        {
            get { return FPoint; }
        }

        public bool FreeEdge
        {
            get { return FFreeEdge; }
        }
    }
}
