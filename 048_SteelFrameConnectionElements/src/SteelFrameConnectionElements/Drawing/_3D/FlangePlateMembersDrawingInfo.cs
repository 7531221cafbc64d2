/*
 * Bundles the members, joint geometry and option flags used to build the flange plate 3D views
 * into one immutable value. The constructor copies twenty-one arguments into readonly fields. It
 * also derives four values, the cosine and sine of the slope and skew angles, through MathEx, so
 * every reader shares those results without recomputing them. Getter-only properties expose each
 * field unchanged. Because no field can be reassigned, the cached trig values stay consistent with
 * the angles, except in default(FlangePlateMembersDrawingInfo), where the angles and all four trig
 * fields are zero.
 */
using System.Runtime.CompilerServices;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D {
    /// <summary>
    /// Gathers the input information for gerating the Flange Plate 3d views
    /// </summary>
    internal struct FlangePlateMembersDrawingInfo {

        /// <summary>
        /// Each connection type is returned by a property whose name uses Connector rather than
        /// Connection.
        /// </summary>
        private readonly ConnectionTypes m_beamConnectionType;
        private readonly ConnectionTypes m_supportConnectionType;
        private readonly Section m_beamSection;
        private readonly Section m_supportSection;
        /// <summary>
        /// Each angle is kept next to its cosine and sine. The four trig fields below are derived
        /// from these two angles and from nothing else.
        /// </summary>
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;
        /// <summary>
        /// The three eccentricities and the setback are stored as given, with no sign or range
        /// check.
        /// </summary>
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricity;
        private readonly double m_lateralEccentricity;
        private readonly double m_setback;
        private readonly JointType m_supportPositionType;
        /// <summary>
        /// This is held as passed; the struct never calls into the transformer.
        /// </summary>
        private readonly SlantAnglesTransformer m_rightTransformer;
        private readonly RCopedData m_copeData;
        /// <summary>
        /// These four are set in the constructor from the angles rather than from arguments. They
        /// are the only fields the caller does not supply directly.
        /// </summary>
        private readonly double m_cosSlope;
        private readonly double m_cosSkew;
        private readonly double m_sinSlope;
        private readonly double m_sinSkew;
        /// <summary>
        /// The splice and filler flags are independent booleans, and the constructor checks no
        /// combination. For example, developedFillers true with fillerExists false is stored as is.
        /// </summary>
        private readonly bool m_hasLeftBeamForSplice;
        private readonly bool m_isBottomColumnForSplice;
        private readonly bool m_fillerExists;
        private readonly bool m_considerPackingThickness;
        private readonly bool m_developedFillers;
        /// <summary>
        /// The width and separation are stored as given. The separation is also carried by
        /// FlangePlateDrawingInfo, and nothing links the two copies.
        /// </summary>
        private readonly double m_userPlatesWidth;
        private readonly double m_userPlatesSeparation;
        private readonly BuiltUpIFlangePosition m_memberFlangePosition;

        /// <summary>
        /// The fields list the beam section first, but this signature takes supportSection third
        /// and beamSection fourth. Both are Section, so arguments passed in field order would
        /// compile and land in the wrong fields.
        /// </summary>
        public FlangePlateMembersDrawingInfo(ConnectionTypes beamConnectionType,
                                             ConnectionTypes supportConnectionType,
                                             Section supportSection,
                                             Section beamSection,
                                             double slopeAngle,
                                             double skewAngle,
                                             double horizontalEccentricity,
                                             double verticalEccentricity,
                                             double lateralEccentricity,
                                             double setback,
                                             JointType supportPositionType,
                                             SlantAnglesTransformer rightTransformer,
                                             RCopedData copeData,
                                             bool hasLeftBeamForSplice,
                                             bool isBottomColumnForSplice,
                                             bool fillerExists,
                                             bool considerPackingThickness,
                                             bool developedFillers,
                                             double userPlatesWidth,
                                             double userPlatesSeparation,
                                             BuiltUpIFlangePosition memberFlangePosition) {
            m_beamConnectionType = beamConnectionType;
            m_supportConnectionType = supportConnectionType;
            m_beamSection = beamSection;
            m_supportSection = supportSection;
            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricity = verticalEccentricity;
            m_lateralEccentricity = lateralEccentricity;
            m_setback = setback;
            m_supportPositionType = supportPositionType;
            m_rightTransformer = rightTransformer;
            m_copeData = copeData;
            // All four values are computed once here, so each property read returns a cached
            // double. Changing slopeAngle or skewAngle means building a new struct, because the
            // fields are readonly.
            m_cosSlope = MathEx.CosDeg(slopeAngle);
            m_cosSkew = MathEx.CosDeg(skewAngle);
            m_sinSlope = MathEx.SinDeg(slopeAngle);
            m_sinSkew = MathEx.SinDeg(skewAngle);
            m_hasLeftBeamForSplice = hasLeftBeamForSplice;
            m_isBottomColumnForSplice = isBottomColumnForSplice;
            m_fillerExists = fillerExists;
            m_considerPackingThickness = considerPackingThickness;
            m_developedFillers = developedFillers;
            m_userPlatesWidth = userPlatesWidth;
            m_userPlatesSeparation = userPlatesSeparation;
            m_memberFlangePosition = memberFlangePosition;
        }

        // Public Properties - Read-Only
        public ConnectionTypes BeamConnectorType { get { return m_beamConnectionType; } }

        public ConnectionTypes SupportConnectorType { get { return m_supportConnectionType; } }

        public Section BeamSection { get { return m_beamSection; } }

        public Section SupportSection { get { return m_supportSection; } }

        public double SlopeAngle { get { return m_slopeAngle; } }

        public double SkewAngle { get { return m_skewAngle; } }

        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } }

        public double VerticalEccentricity { get { return m_verticalEccentricity; } }

        public double LateralEccentricity { get { return m_lateralEccentricity; } }

        public double Setback { get { return m_setback; } }

        public JointType SupportPositionType { get { return m_supportPositionType; } }

        public SlantAnglesTransformer RightTransformer { get { return m_rightTransformer; } }

        public RCopedData CopeData { get { return m_copeData; } }

        /// <summary>
        /// This returns the value cached at construction; MathEx is not called again on read.
        /// </summary>
        public double CosSlope { get { return m_cosSlope; } }

        public double CosSkew { get { return m_cosSkew; } }

        public double SinSlope { get { return m_sinSlope; } }

        public double SinSkew { get { return m_sinSkew; } }

        public bool HasLeftBeamForSplice { get { return m_hasLeftBeamForSplice; } }

        public bool IsBottomColumnForSplice { get { return m_isBottomColumnForSplice; } }

        public bool FillerExists { get { return m_fillerExists; } }

        public bool ConsiderPackingThickness { get { return m_considerPackingThickness; } }

        public bool DevelopedFillers { get { return m_developedFillers; } }

        public double UserPlatesWidth { get { return m_userPlatesWidth; } }

        public double UserPlatesSeparation { get { return m_userPlatesSeparation; } }

        public BuiltUpIFlangePosition MemberFlangePosition { get { return m_memberFlangePosition; } }
    }
}
