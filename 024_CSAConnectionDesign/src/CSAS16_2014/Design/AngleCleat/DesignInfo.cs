/*
 * Defines two immutable structs that carry angle-cleat design inputs. AngleCleatDesignInfo holds
 * the fixed choices: material, gusset and double-connector flags, the connection type, LeV and LeH
 * values, hole type and slot direction for each side, position, length limit and distances.
 * AngleCleatOptimizableDesignInfo holds the angle section, bolt rows and columns for each leg, and
 * the welded length. AngleCleatSimpleDesign reads the bolt counts and the welded length from the
 * optimizable struct. Fy and Fu are read through from the material, and the HasBolted flags are
 * computed from the stored connection types rather than kept as fields.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.AngleCleat
{
    /// <summary>
    /// Each value is fixed at construction and exposed read-only. A default instance leaves every
    /// number at zero and every flag false.
    /// </summary>
    public struct AngleCleatDesignInfo
    {
        readonly Material m_angleMaterial;
        readonly bool m_isConnectedToGussetPlate, m_isDoubleConnector;
        readonly ConnectionTypes m_supportSideConnectionType, m_beamSideConnectionType;
        readonly bool m_isShortSideConnectedToBeam;
        /// <summary>
        /// Beam-side and support-side LeV and LeH are stored exactly as given; nothing here
        /// compares them with bolt spacing or the angle length.
        /// </summary>
        readonly double m_beamSideLeV, m_beamSideLeH;
        readonly double m_supportSideLeV, m_supportSideLeH, m_supportSideGravityCenterX;
        readonly HoleTypes m_beamSideHoleType, m_supportSideHoleType;
        readonly SlotDirection m_beamSideSlotDirection, m_supportSideSlotDirection;
        readonly ConnectionPosition m_connectionPosition;
        readonly double m_maxAvailableLength, m_distTopEdge, m_concentratedForceToMemberEndDistance;

        /// <summary>
        /// The parameter order differs from the field order, and many parameters share a type.
        /// Swapping two doubles, such as beamSideLev and supportSideLev, still compiles, so callers
        /// must match this order exactly.
        /// </summary>
        public AngleCleatDesignInfo(ConnectionPosition connectionPosition, Material angleMaterial,
            bool connectedToGussetPlate, bool doubleConnector, bool isShortSideConnectedToBeam,
            ConnectionTypes beamSideConnectionType, ConnectionTypes supportSideConnectionType,
            double beamSideLev, double beamSideLeh, double supportSideLev, double supportSideLeh,
            double supportSideGravityCenterX, HoleTypes beamSideHoleType, HoleTypes supportSideHoleType,
            SlotDirection beamSideSlotDirection, SlotDirection supportSideSlotDirection, double maxAngleLength,
            double distTopEdge, double concentratedForceToMemberEndDistance)
        {
            // Only the material reference is kept, so Fy and Fu reflect that material at the time
            // they are read.
            m_angleMaterial = angleMaterial;
            m_isConnectedToGussetPlate = connectedToGussetPlate;
            m_isDoubleConnector = doubleConnector;
            m_beamSideConnectionType = beamSideConnectionType;
            m_supportSideConnectionType = supportSideConnectionType;
            m_connectionPosition = connectionPosition;
            m_isShortSideConnectedToBeam = isShortSideConnectedToBeam;
            m_beamSideLeV = beamSideLev;
            m_beamSideLeH = beamSideLeh;
            m_supportSideLeV = supportSideLev;
            m_supportSideLeH = supportSideLeh;
            m_supportSideGravityCenterX = supportSideGravityCenterX;
            m_beamSideHoleType = beamSideHoleType;
            m_supportSideHoleType = supportSideHoleType;
            m_beamSideSlotDirection = beamSideSlotDirection;
            m_supportSideSlotDirection = supportSideSlotDirection;
            m_maxAvailableLength = maxAngleLength;
            m_distTopEdge = distTopEdge;
            m_concentratedForceToMemberEndDistance = concentratedForceToMemberEndDistance;
        }

        /// <summary>
        /// Strength values come from the angle material, not from the supporting or supported
        /// member.
        /// </summary>
        public double Fy { get { return m_angleMaterial.Fy; } }
        public double Fu { get { return m_angleMaterial.Fu; } }
        public bool IsConnectedToGussetPlate { get { return m_isConnectedToGussetPlate; } }
        public bool IsDoubleConnector { get { return m_isDoubleConnector; } }
        public ConnectionPosition ConnectionPosition { get { return m_connectionPosition; } }
        public bool IsShorSideConnectedToBeam { get { return m_isShortSideConnectedToBeam; } }
        /// <summary>
        /// Each flag is true only when that side's type equals ConnectionTypes.Bolted, so any other
        /// connection type on that side gives false.
        /// </summary>
        public bool HasBoltedBeam { get { return m_beamSideConnectionType == ConnectionTypes.Bolted; } }
        public bool HasBoltedSupport { get { return m_supportSideConnectionType == ConnectionTypes.Bolted; } }
        public double BeamSideLeV { get { return m_beamSideLeV; } }
        public double BeamSideLeH { get { return m_beamSideLeH; } }
        public double SupportSideLeV { get { return m_supportSideLeV; } }
        public double SupportSideLeH { get { return m_supportSideLeH; } }
        /// <summary>
        /// This support-side value is stored as given and is not derived from the LeV and LeH
        /// values.
        /// </summary>
        public double SupportSideGravityCenterX { get { return m_supportSideGravityCenterX; } }
        public HoleTypes BeamSideHoleType { get { return m_beamSideHoleType; } }
        public HoleTypes SupportSideHoleType { get { return m_supportSideHoleType; } }
        public SlotDirection BeamSideSlotDirection { get { return m_beamSideSlotDirection; } }
        public SlotDirection SupportSideSlotDirection { get { return m_supportSideSlotDirection; } }
        /// <summary>
        /// This returns the maxAngleLength constructor argument under a different name.
        /// </summary>
        public double MaxAvailableLength { get { return m_maxAvailableLength; } }
        public double DistTopEdge { get { return m_distTopEdge; } }
        public double ConcentratedForceToMemberEndDistance { get { return m_concentratedForceToMemberEndDistance; } }
    }

    /// <summary>
    /// Groups the angle section, bolt rows and columns for each leg, and the welded length into one
    /// value. AngleCleatSimpleDesign takes the bolt counts and the welded length from it.
    /// </summary>
    public struct AngleCleatOptimizableDesignInfo
    {
        readonly Section m_angleSection;
        /// <summary>
        /// Row and column counts are plain ints with no lower bound, so zero rows or columns are
        /// kept as given.
        /// </summary>
        readonly int m_beamBoltRows, m_beamBoltColumns, m_supportBoltRows, m_supportBoltColumns;
        readonly double m_weldedLength;

        public AngleCleatOptimizableDesignInfo(Section angleSection, int beamBoltRows, int beamBoltColumns,
            int supportBoltRows, int supportBoltColumns, double weldedLength)
        {
            m_angleSection = angleSection;
            m_beamBoltRows = beamBoltRows;
            m_beamBoltColumns = beamBoltColumns;
            m_supportBoltRows = supportBoltRows;
            m_supportBoltColumns = supportBoltColumns;
            m_weldedLength = weldedLength;
        }

        public Section AngleSection { get { return m_angleSection; } }
        public int BeamBoltRows { get { return m_beamBoltRows; } }
        public int BeamBoltColumns { get { return m_beamBoltColumns; } }
        /// <summary>
        /// AngleCleatSimpleDesign passes these support counts to AssignBoltSupport, and the beam
        /// counts to AssignBoltBeam.
        /// </summary>
        public int SupporBoltRows { get { return m_supportBoltRows; } }
        public int SupporBoltColumns { get { return m_supportBoltColumns; } }
        /// <summary>
        /// This is the weldedLength constructor argument, which AngleCleatSimpleDesign forwards to
        /// the base design.
        /// </summary>
        public double AngleWeldedLength { get { return m_weldedLength; } }
    }
}
