/*
 * Holds fixed geometry for two kinds of steel connectors: a bolted end connector on a
 * hollow-section brace, and a basic angle. The brace connector stores its inputs once in the
 * constructor. It derives two values when they are read: the thickness of the part bolted to the
 * gusset, and the bolted plate length. Both depend on the end connection type and, for tees, on
 * whether the tee is built up from plates or taken from a SectionT. The angle struct uses one flag
 * to map the two members of a SectionL to the beam side and the support side.
 */
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// All fields are readonly and set only in the constructor, so an instance does not change
    /// after it is created.
    /// </summary>
    public struct HollowSectionBoltedConnectorInfo
    {
        readonly SectionT m_TeeSection;
        readonly double m_BraceWidth;
        readonly double m_BraceDepth;
        readonly double m_BraceThickness;
        readonly double m_TeeStemPlateThickness;
        readonly double m_TeeFlangePlateThickness;
        readonly double m_EndPlateThickness;
        readonly double m_WeldLength;
        readonly EndTeeConnectorType m_TeeConnectorType;
        readonly HollowSectionEndConnectionType m_ConnectorType;
        readonly double m_WeldSize;
        readonly double m_TeeStemFlangeWeldSize;
        readonly Weld m_Weld;
        readonly double m_BoltedPlateLength;
        readonly double m_BoltedPlateWidth;
        readonly double m_MemberConnectedLength;
        readonly double m_MemberSetback;

        /// <summary>
        /// Arguments are stored without validation; connector types are checked only when
        /// GussetConnectedThickness or BoltedPlateLength is read.
        /// </summary>
        public HollowSectionBoltedConnectorInfo(SectionT TeeSection, double BraceWidth, double BraceLenght, double BraceThickness, double TeeStemPlateThickness, double TeeFlangePlateThickness,
            double EndPlateThickness, EndTeeConnectorType TeeConnectorType, Weld Weld, double WeldSize, double TeeStemFlangeWeldSize, HollowSectionEndConnectionType ConnectorType, double WeldLength,
            double BoltedPlateLength, double BoltedPlateWidth, double MemberConnectedLength, double MemberSetback)
        {
            m_TeeSection = TeeSection;
            m_BraceDepth = BraceWidth;
            m_BraceThickness = BraceThickness;
            m_BraceWidth = BraceLenght;
            m_EndPlateThickness = EndPlateThickness;
            m_TeeConnectorType = TeeConnectorType;
            m_TeeStemPlateThickness = TeeStemPlateThickness;
            m_TeeFlangePlateThickness = TeeFlangePlateThickness;
            m_Weld = Weld;
            m_WeldSize = WeldSize;
            m_TeeStemFlangeWeldSize = TeeStemFlangeWeldSize;
            m_ConnectorType = ConnectorType;
            m_WeldLength = WeldLength;
            m_BoltedPlateLength = BoltedPlateLength;
            m_BoltedPlateWidth = BoltedPlateWidth;
            m_MemberConnectedLength = MemberConnectedLength;
            m_MemberSetback = MemberSetback;
        }

        public Section TeeSection { get { return m_TeeSection; } }

        public double MemberConnectedThickness
        {
            get
            {
                // A built-up tee returns the flange plate thickness passed to the constructor; any
                // other tee type reads tf from the stored SectionT.
                if (m_TeeConnectorType == EndTeeConnectorType.Builtup)
                {
                    return m_TeeFlangePlateThickness;
                }
                else
                {
                    return m_TeeSection.tf;
                }
            }
        }
        public double MemberConnectedLength { get { return m_MemberConnectedLength; } }
        public double GussetConnectedThickness
        {
            get
            {
                // Tee variants use the tee stem: the stem plate thickness when built up, otherwise
                // tw of the section. Slotted variants use the end plate thickness. A flattened
                // brace uses twice the brace thickness, so a 0.25 wall gives 0.5. Any other
                // connector type throws InvalidOperationException here, on read, not at
                // construction.
                switch (m_ConnectorType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        {
                            if (m_TeeConnectorType == EndTeeConnectorType.Builtup)
                            {
                                return m_TeeStemPlateThickness;
                            }
                            else
                            {
                                return m_TeeSection.tw;
                            }
                        }

                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        {
                            return m_EndPlateThickness;
                        }
                    case HollowSectionEndConnectionType.Flattened:
                        {
                            return m_BraceThickness * 2;
                        }
                    default:
                        {
                            throw new System.InvalidOperationException("Not supported connector, should be Tee or Sloted");
                        }
                }
            }

        }
        public double MemberWeldLength { get { return m_WeldLength; } }
        public double BoltedPlateLength
        {
            get
            {
                // The stored plate length is extended by the member setback for tees, by the weld
                // length plus setback for slotted variants, and left unchanged for a flattened
                // brace. For example, plate 10, weld 6 and setback 1 give 11 for a tee and 17 for
                // a slotted connector. Other types throw InvalidOperationException.
                switch (m_ConnectorType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        {
                            return m_BoltedPlateLength + m_MemberSetback;
                        }

                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        {
                            return m_BoltedPlateLength + m_WeldLength + m_MemberSetback;
                        }
                    case HollowSectionEndConnectionType.Flattened:
                        {
                            return m_BoltedPlateLength;
                        }
                    default:
                        {
                            throw new System.InvalidOperationException("Not supported connector");
                        }
                }
            }
        }
        public double BoltedPlateWidth { get { return m_BoltedPlateWidth; } }
        public Weld Weld { get { return m_Weld; } }
        public double WeldSize { get { return m_WeldSize; } }
        public double TeeStemFlangeWeldSize { get { return m_TeeStemFlangeWeldSize; } }
        public HollowSectionEndConnectionType ConnectorType { get { return m_ConnectorType; } }
        public EndTeeConnectorType TeeConnectorType { get { return m_TeeConnectorType; } }
        public double MemberSetback { get { return m_MemberSetback; } }

    }

    /// <summary>
    /// The constructor casts its Section with as; a section of another type leaves m_section null,
    /// and every property except Length then throws NullReferenceException.
    /// </summary>
    public struct AngleBasicGeometryInfo
    {
        readonly SectionL m_section;
        readonly bool m_shortSideOnBeam;
        readonly double m_length;
        public AngleBasicGeometryInfo(Section section, bool shortSideOnBeam, double length)
            : this()
        {
            m_section = section as SectionL;
            m_shortSideOnBeam = shortSideOnBeam;
            m_length = length;
        }

        public double LegToBeam
        {
            get
            {
                // With shortSideOnBeam set, LegToBeam gives b and LegToSupport gives a; when it is
                // cleared they swap, so the two properties always return different members of the
                // section.
                if (m_shortSideOnBeam)
                {
                    return m_section.b;
                }
                else { return m_section.a; }
            }
        }

        public double LegToSupport
        {
            get
            {
                if (m_shortSideOnBeam)
                {
                    return m_section.a;
                }
                else { return m_section.b; }
            }
        }
        public double Thickness { get { return m_section.T; } }
        public double FilletRadius
        {
            get { return m_section.r; }
        }

        public double Length { get { return m_length; } }
    }
}
