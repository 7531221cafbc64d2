/*
 * Immutable value holders for the dimensions a bearing-pad connection drawing needs: member
 * sections and placement offsets, pad and end-plate sizes, the bolt grid, and the end-plate and
 * pad weld settings. Each struct copies its constructor arguments into readonly fields and exposes
 * them through read-only properties, with no validation. Zero, negative or null values therefore
 * pass straight through to the code that draws them. BearingPadConnectorDraw3D takes one of each
 * and reads them while placing geometry; no struct shares state with another.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Placement of the supported beam: VerticalTranslate and HorizontalEccentricity are the y and
    /// z shifts BearingPadConnectorDraw3D.Draw applies before it draws the plate, bolts and pad.
    /// </summary>
    internal readonly struct BearingPadMembersDrawingInfo
    {
        readonly Section m_sectionBeam;
        readonly Section m_sectionSupport;
        readonly double m_horizontalEccentricity;
        readonly JointType m_supportPositionType;
        readonly double m_verticalTranslate;

        public BearingPadMembersDrawingInfo(Section sectionBeam, Section sectionSupport, double horizontalEccentricity, JointType supportPositionType, double verticalTranslate)
        {
            m_sectionBeam = sectionBeam;
            m_sectionSupport = sectionSupport;
            m_horizontalEccentricity = horizontalEccentricity;
            m_supportPositionType = supportPositionType;
            m_verticalTranslate = verticalTranslate;
        }

        public Section SectionBeam => m_sectionBeam;
        public Section SectionSupport => m_sectionSupport;
        public double HorizontalEccentricity => m_horizontalEccentricity;
        public JointType SupportPositionType => m_supportPositionType;
        public double VerticalTranslate => m_verticalTranslate;
    }

    /// <summary>
    /// Pad dimensions; the drawer measures Length in the same vertical direction as the end plate's
    /// Length, so the pad sits directly below the plate, with Width centred across z.
    /// </summary>
    internal readonly struct BearingPadDrawingInfo
    {
        readonly double m_thickness;
        readonly double m_length;
        readonly double m_width;
        readonly string m_description;

        public BearingPadDrawingInfo(double thickness, double length, double width, string description)
        {
            m_thickness = thickness;
            m_length = length;
            m_width = width;
            m_description = description;
        }

        public double Thickness => m_thickness;
        public double Length => m_length;
        public double Width => m_width;
        public string Description => m_description;
    }

    /// <summary>
    /// BeamBottomFlangeToEndPlateTopDistance is compared with the beam depth d and with Length to
    /// decide which beam flanges the plate reaches, and so which welds are drawn. Length is the
    /// plate's extent in that same vertical direction.
    /// </summary>
    internal readonly struct BearingEndPlateDrawingInfo
    {
        readonly double m_thickness;
        readonly double m_length;
        readonly double m_width;
        readonly string m_description;
        readonly double m_beamBottomFlangeToEndPlateTopDistance;
        readonly double m_offset;

        public BearingEndPlateDrawingInfo(double thickness, double length, double width, double offset, double beamBottomFlangeToEndPlateTopDistance, string description)
        {
            m_thickness = thickness;
            m_length = length;
            m_width = width;
            m_description = description;
            m_beamBottomFlangeToEndPlateTopDistance = beamBottomFlangeToEndPlateTopDistance;
            m_offset = offset;
        }

        public double Thickness => m_thickness;
        public double Length => m_length;
        public double Width => m_width;
        public double BeamBottomFlangeToEndPlateTopDistance => m_beamBottomFlangeToEndPlateTopDistance;
        public double Offset => m_offset;
        public string Description => m_description;
    }

    /// <summary>
    /// Rows are spaced by LongitudinalSpacing along the plate length and Cols by TransverseSpacing
    /// across it. The drawer measures EndPlateBoltsDistanceToBeamFlange up from the plate's lower
    /// edge at -Length to reach the lowest row.
    /// </summary>
    internal readonly struct BearingEndPlateBoltDrawingInfo
    {
        readonly int m_rows;
        readonly int m_cols;
        readonly double m_diameter;
        readonly double m_longitudinalSpacing;
        readonly double m_transverseSpacing;
        readonly double m_boltLength;
        readonly double m_endPlateBoltsDistanceToBeamFlange;

        public BearingEndPlateBoltDrawingInfo(int rows, int cols, double diameter, double longitudinalSpacing, double transverseSpacing, double boltLength, double endPlateBoltsDistanceToBeamFlange)
        {
            m_rows = rows;
            m_cols = cols;
            m_diameter = diameter;
            m_longitudinalSpacing = longitudinalSpacing;
            m_transverseSpacing = transverseSpacing;
            m_boltLength = boltLength;
            m_endPlateBoltsDistanceToBeamFlange = endPlateBoltsDistanceToBeamFlange;
        }

        public int Rows => m_rows;
        public int Cols => m_cols;
        public double Diameter => m_diameter;
        public double LongitudinalSpacing => m_longitudinalSpacing;
        public double TransverseSpacing => m_transverseSpacing;
        public double BoltLength => m_boltLength;
        public double EndPlateBoltsDistanceToBeamFlange => m_endPlateBoltsDistanceToBeamFlange;
    }

    /// <summary>
    /// WeldAcrossFlanges gates the flange welds on the end plate. WeldSize also enters the
    /// flange-contact tests, so a larger weld narrows the range in which a flange counts as
    /// reaching the plate.
    /// </summary>
    internal readonly struct BearingEndPlateWeldDrawingInfo
    {
        readonly Weld m_weld;
        readonly double m_weldSize;
        readonly bool m_weldAcrossFlanges;

        public BearingEndPlateWeldDrawingInfo(Weld weld, double weldSize, bool weldAcrossFlanges)
        {
            m_weld = weld;
            m_weldSize = weldSize;
            m_weldAcrossFlanges = weldAcrossFlanges;
        }

        public Weld Weld => m_weld;
        public double WeldSize => m_weldSize;
        public bool WeldAcrossFlanges => m_weldAcrossFlanges;
    }

    /// <summary>
    /// WeldAcrossPadBottom adds a transverse weld across the pad's lower edge, on top of the weld
    /// along its length.
    /// </summary>
    internal readonly struct BearingPadWeldDrawingInfo
    {
        readonly Weld m_weld;
        readonly bool m_weldAcrossPadBottom;
        readonly double m_weldSize;

        public BearingPadWeldDrawingInfo(Weld weld, double weldSize, bool weldAcrossPadBottom)
        {
            m_weld = weld;
            m_weldSize = weldSize;
            m_weldAcrossPadBottom = weldAcrossPadBottom;
        }

        public Weld Weld => m_weld;
        public double WeldSize => m_weldSize;
        public bool WeldAcrossPadBottom => m_weldAcrossPadBottom;
    }
}
