/*
 * Bundles the inputs of an angle cleat check into one immutable value. It carries the angle's
 * material, whether it meets a gusset plate, whether the connector is doubled and whether the
 * short side is connected to the beam. For each side it holds the connection type, two Le values,
 * the hole type and the slot direction, plus a support-side gravity-centre X value and three
 * length or distance values. The constructor copies each argument into a readonly field, and the
 * properties return those fields unchanged, except Fy and Fu, which are forwarded from the
 * material.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.AngleCleat
{
    public struct AngleCleatDesignInfo
    {
        /// <summary>
        /// Only Fy and Fu of the material are exposed, through the properties below.
        /// </summary>
        private readonly Material m_angleMaterial;
        private readonly bool m_isConnectedToGussetPlate;
        private readonly bool m_isDoubleConnector;
        private readonly ConnectionTypes m_supportSideConnectionType;
        private readonly ConnectionTypes m_beamSideConnectionType;
        private readonly bool m_isShortSideConnectedToBeam;
        /// <summary>
        /// The Le values come as a V and H pair for each side, and the constructor takes them in
        /// that order, beam side first.
        /// </summary>
        private readonly double m_beamSideLeV;
        private readonly double m_beamSideLeH;
        private readonly double m_supportSideLeV;
        private readonly double m_supportSideLeH;
        private readonly double m_supportSideGravityCenterX;
        private readonly HoleTypes m_beamSideHoleType;
        private readonly HoleTypes m_supportSideHoleType;
        private readonly SlotDirection m_beamSideSlotDirection;
        private readonly SlotDirection m_supportSideSlotDirection;
        private readonly double m_maxAvailableLength;
        private readonly double m_distTopEdge;
        private readonly double m_concentratedForceToMemberEndDistance;

        /// <summary>
        /// Parameter order differs from field order: isShortSideConnectedToBeam comes fourth,
        /// before the two connection types, and beam-side values precede support-side ones
        /// throughout. Positional callers must follow this list.
        /// </summary>
        public AngleCleatDesignInfo(Material angleMaterial,
                                    bool connectedToGussetPlate, 
                                    bool doubleConnector,
                                    bool isShortSideConnectedToBeam,
                                    ConnectionTypes beamSideConnectionType,
                                    ConnectionTypes supportSideConnectionType,
                                    double beamSideLev,
                                    double beamSideLeh,
                                    double supportSideLev,
                                    double supportSideLeh,
                                    double supportSideGravityCenterX,
                                    HoleTypes beamSideHoleType,
                                    HoleTypes supportSideHoleType,
                                    SlotDirection beamSideSlotDirection,
                                    SlotDirection supportSideSlotDirection,
                                    double maxAngleLength,
                                    double distTopEdge,
                                    double concentratedForceToMemberEndDistance)
        {
            m_angleMaterial = angleMaterial;
            m_isConnectedToGussetPlate = connectedToGussetPlate;
            m_isDoubleConnector = doubleConnector;
            m_beamSideConnectionType = beamSideConnectionType;
            m_supportSideConnectionType = supportSideConnectionType;
            // Every field is assigned here, since the readonly fields cannot be set anywhere else.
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
            // The maxAngleLength argument is stored and exposed as MaxAvailableLength.
            m_maxAvailableLength = maxAngleLength;
            m_distTopEdge = distTopEdge;
            m_concentratedForceToMemberEndDistance = concentratedForceToMemberEndDistance;
        }

        /// <summary>
        /// Fy and Fu are forwarded from the stored material on each access; the struct keeps no
        /// copies of them.
        /// </summary>
        public double Fy => m_angleMaterial.Fy;

        public double Fu => m_angleMaterial.Fu;

        public bool IsConnectedToGussetPlate => m_isConnectedToGussetPlate;

        public bool IsDoubleConnector => m_isDoubleConnector;

        /// <summary>
        /// Returns the isShortSideConnectedToBeam constructor argument.
        /// </summary>
        public bool IsShorSideConnectedToBeam => m_isShortSideConnectedToBeam;

        public ConnectionTypes BeamSideConnectionType => m_beamSideConnectionType;

        public ConnectionTypes SupportSideConnectionType => m_supportSideConnectionType;

        public double BeamSideLeV => m_beamSideLeV;

        public double BeamSideLeH => m_beamSideLeH;

        public double SupportSideLeV => m_supportSideLeV;

        public double SupportSideLeH => m_supportSideLeH;

        public double SupportSideGravityCenterX => m_supportSideGravityCenterX;

        public HoleTypes BeamSideHoleType => m_beamSideHoleType;

        public HoleTypes SupportSideHoleType => m_supportSideHoleType;

        public SlotDirection BeamSideSlotDirection => m_beamSideSlotDirection;

        public SlotDirection SupportSideSlotDirection => m_supportSideSlotDirection;

        public double MaxAvailableLength => m_maxAvailableLength;

        public double DistTopEdge => m_distTopEdge;

        public double ConcentratedForceToMemberEndDistance => m_concentratedForceToMemberEndDistance;
    }
}
