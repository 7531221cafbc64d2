/*
 * Carries the member data a clip-angle drawing needs as an immutable struct: the beam and support
 * connector types, connected thicknesses, beam and support sections, cope data, slope and skew
 * angles, eccentricities, setback and joint flags. The constructor copies fifteen arguments into
 * readonly fields. Each property returns one field unchanged, so nothing here is computed or
 * validated.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// As a struct it is copied by value. default(ClipAngleMembersDrawingInfo) leaves every double
    /// at zero, both bools false, and the Section and RCopedData fields at their type defaults.
    /// </summary>
    internal struct ClipAngleMembersDrawingInfo
    {
        private readonly ConnectionTypes m_beamConnectorType;
        private readonly ConnectionTypes m_supportConnectorType;
        private readonly double m_angleBeamConnectedMemberThickness;
        private readonly double m_angleSupportConnectedMemberThickness;
        private readonly Section m_sectionBeam;
        private readonly Section m_sectionSupport;
        private readonly RCopedData m_copedData;
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricityForGirderBeams;
        private readonly double m_setback;
        private readonly bool m_doubleConnector;
        private readonly JointType m_supportPositionType;
        private readonly bool m_beamSpliceLeftBeamBolts;

        /// <summary>
        /// Parameter order differs from field order: sectionSupport comes before sectionBeam. Both
        /// are Section, so passing them the other way round compiles and silently swaps SectionBeam
        /// with SectionSupport. The seven doubles and two ConnectionTypes values can likewise be
        /// swapped without a compile error.
        /// </summary>
        public ClipAngleMembersDrawingInfo(
            ConnectionTypes beamConnectorType, ConnectionTypes supportConnectorType, double angleBeamConnectedMemberThickness, double angleSupportConnectedMemberThickness,
            ConnectionDesignFramework.Database.Section sectionSupport, ConnectionDesignFramework.Database.Section sectionBeam, RCopedData copedData, double slopeAngle,
            double skewAngle, double horizontalEccentricity, double verticalEccentricityForGirderBeams, double setback, bool doubleConnector, JointType supportPositionType,
            bool beamSpliceLeftBeamBolts
            )
        {
            m_beamConnectorType = beamConnectorType;
            m_supportConnectorType = supportConnectorType;
            m_angleBeamConnectedMemberThickness = angleBeamConnectedMemberThickness;
            m_angleSupportConnectedMemberThickness = angleSupportConnectedMemberThickness;
            // The beam section is assigned from the sixth parameter, not the fifth, matching the
            // constructor's support-first order.
            m_sectionBeam = sectionBeam;
            m_sectionSupport = sectionSupport;
            m_copedData = copedData;
            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricityForGirderBeams = verticalEccentricityForGirderBeams;
            m_setback = setback;
            m_doubleConnector = doubleConnector;
            m_supportPositionType = supportPositionType;
            m_beamSpliceLeftBeamBolts = beamSpliceLeftBeamBolts;
        }

        /// <summary>
        /// The getters add no logic, so any unit or sign convention for the angles, eccentricities
        /// and setback is whatever the caller passed in.
        /// </summary>
        public ConnectionTypes BeamConnectorType => m_beamConnectorType;

        public ConnectionTypes SupportConnectorType => m_supportConnectorType;

        public double AngleBeamConnectedMemberThickness => m_angleBeamConnectedMemberThickness;

        public double AngleSupportConnectedMemberThickness => m_angleSupportConnectedMemberThickness;

        public Section SectionBeam => m_sectionBeam;

        public Section SectionSupport => m_sectionSupport;

        public RCopedData CopedData => m_copedData;

        public double SlopeAngle => m_slopeAngle;

        public double SkewAngle => m_skewAngle;

        public double HorizontalEccentricity => m_horizontalEccentricity;

        public double VerticalEccentricityForGirderBeams => m_verticalEccentricityForGirderBeams;

        public double Setback => m_setback;

        public bool DoubleConnector => m_doubleConnector;

        public JointType SupportPositionType => m_supportPositionType;

        public bool BeamSpliceLeftBeamBolts => m_beamSpliceLeftBeamBolts;
    }
}
