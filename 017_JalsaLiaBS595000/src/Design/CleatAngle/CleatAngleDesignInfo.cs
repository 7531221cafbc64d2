/*
 * Gathers the cleat angle's own material and the detailing for both of its legs into one immutable
 * value. It keeps separate edge distances, hole types and slot directions for the beam side and
 * the support side. The constructor copies every argument into readonly fields. The getters return
 * those fields unchanged, except Fy and Fu, which are read from the stored angle material on each
 * access. Further layout inputs are a top edge distance named for the top connector position, the
 * distance to the top girder, a flag for which angle side lies on the beam, and the connector
 * position itself.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace JalsaLia.BS5950_00.Design.CleatAngle
{
    /// <summary>
    /// Holds the connection information required to design cleats
    /// </summary>
    public struct CleatAngleDesignInfo
    {
        #region Private Members

        /// <summary>
        /// Only Fy and Fu are exposed from this material; the struct surfaces no other Material
        /// members.
        /// </summary>
        private readonly Material m_angleMaterial;
        private readonly double m_beamSideLeV;
        private readonly double m_beamSideLeH;
        private readonly double m_supportSideLeV;
        private readonly double m_supportSideLeH;
        private readonly HoleTypes m_beamSideHoleType;
        private readonly HoleTypes m_supportSideHoleType;
        private readonly SlotDirection m_beamSideSlotDirection;
        private readonly SlotDirection m_supportSideSlotDirection;
        private readonly double m_topEdgeDistanceForTopConnectorPosition;
        private readonly double m_distTopGirder;
        /// <summary>
        /// Passed through unchanged. Nothing here checks it against an angle section; the chosen
        /// angle is carried separately, for example in CleatsOptimizationParametersInfo.
        /// </summary>
        private readonly bool m_angleShortSideOnBeam;
        private readonly ConnectionPosition m_connectorPosition;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="angleMaterial"></param>
        /// <param name="beamSideLeV"></param>
        /// <param name="beamSideHoleType"></param>
        /// <param name="supportSideLeV"></param>
        /// <param name="supportSideHoleType"></param>
        /// <param name="shortLegOnBeam"></param>
        public CleatAngleDesignInfo(Material angleMaterial,
            double beamSideLeV, double beamSideLeH, double supportSideLeV, double SupportSideLeH,
            HoleTypes beamSideHoleType, HoleTypes supportSideHoleType,
            SlotDirection beamSideSlotDirection, SlotDirection supportSideSlotDirection,
            double topEdgeDistanceForTopConnectorPosition, double distTopGirder,
            bool angleShortSideOnBeam,
            ConnectionPosition connectorPosition)
        {
            // Each beam-side value sits next to its support-side counterpart of the same type.
            // Swapping the two by position therefore compiles silently, and both sides are simply
            // stored independently.
            m_angleMaterial = angleMaterial;
            m_beamSideLeV = beamSideLeV;
            m_beamSideLeH = beamSideLeH;
            m_supportSideLeV = supportSideLeV;
            m_supportSideLeH = SupportSideLeH;
            m_beamSideHoleType = beamSideHoleType;
            m_supportSideHoleType = supportSideHoleType;
            m_beamSideSlotDirection = beamSideSlotDirection;
            m_supportSideSlotDirection = supportSideSlotDirection;
            m_topEdgeDistanceForTopConnectorPosition = topEdgeDistanceForTopConnectorPosition;
            m_distTopGirder = distTopGirder;
            m_angleShortSideOnBeam = angleShortSideOnBeam;
            m_connectorPosition = connectorPosition;
        }

        #endregion

        #region Public Properties
        
        /// <summary>
        /// Read through the angle material, so these reflect the cleat's steel rather than the
        /// beam's or the support's.
        /// </summary>
        public double Fy
        {
            get { return m_angleMaterial.Fy; }
        }

        public double Fu
        {
            get { return m_angleMaterial.Fu; }
        }

        public double BeamSideLeV
        {
            get { return m_beamSideLeV; }
        }

        public double BeamSideLeH
        {
            get { return m_beamSideLeH; }
        }

        public double SupportSideLeV
        {
            get { return m_supportSideLeV; }
        }

        public double SupportSideLeH
        {
            get { return m_supportSideLeH; }
        }

        public HoleTypes BeamSideHoleType
        {
            get { return m_beamSideHoleType; }
        }

        /// <summary>
        /// Despite the VertSlot name, this returns the beam-side SlotDirection value, not a yes/no
        /// flag, so callers compare it against SlotDirection values.
        /// </summary>
        public SlotDirection BeamSideVertSlot
        {
            get { return m_beamSideSlotDirection; }
        }

        public HoleTypes SupportSideHoleType
        {
            get { return m_supportSideHoleType; }
        }

        /// <summary>
        /// Same as BeamSideVertSlot: it returns the stored support-side SlotDirection.
        /// </summary>
        public SlotDirection SupportSideVertSlot
        {
            get { return m_supportSideSlotDirection; }
        }

        /// <summary>
        /// The property name says Connection while the field says Connector; both refer to the same
        /// stored value.
        /// </summary>
        public double TopEdgeDistanceForTopConnectionPosition
        {
            get
            {
                return m_topEdgeDistanceForTopConnectorPosition;
            }
        }

        public double DistanceTopGirder
        {
            get
            {
                return m_distTopGirder;
            }
        }

        public bool AngleShortSideOnBeam
        {
            get
            {
                return m_angleShortSideOnBeam;
            }
        }

        public ConnectionPosition ConnectorPosition
        {
            get
            {
                return m_connectorPosition;
            }
        }

        #endregion

    }
}
