/*
 * Immutable value holding the members a single plate joins and their placement data for the 3D
 * drawing. It records the connector types on each side, the beam and support sections with coping,
 * and the slope and skew angles. It also holds eccentricities and offsets, setback, rotation,
 * several thicknesses and a set of flags. The constructor takes these values positionally, so
 * argument order must match its parameter list exactly. Each stored value is exposed through a
 * read-only property, with two whose names differ from their fields.
 */
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct SinglePlateMembersDrawingInfo
    {
        /// <summary>
        /// These are held separately for the beam side and the support side.
        /// </summary>
        ConnectionTypes m_beamConnectorType;
        ConnectionTypes m_supportConnectorType;

        RCopedData m_copedData;

        /// <summary>
        /// The sections are declared beam first, but the constructor takes the support section
        /// first.
        /// </summary>
        Section m_sectionBeam;
        Section m_sectionSupport;

        double m_slopeAngle;
        double m_skewAngle;

        /// <summary>
        /// There are several eccentricities: horizontal, vertical for girder beams, extended-plate
        /// support-side and shear-plate support-side. Each is stored separately.
        /// </summary>
        double m_horizontalEccentricity;
        double m_verticalEccentricityForGirderBeams;

        /// <summary>
        /// The setback is held here as member data, not on the plate.
        /// </summary>
        double m_setback;

        JointType m_supportPositionType;

        /// <summary>
        /// The rotation angle is stored apart from the slope and skew angles.
        /// </summary>
        double m_rotationAngle;
        /// <summary>
        /// This is a user-given beam thickness, kept apart from ConnectedMemberThickness.
        /// </summary>
        double m_userBeamThickness;

        double m_beamLengthOverSupport;

        bool m_beveledEdge;

        /// <summary>
        /// The field name keeps the spelling Eccenctricity. Its property is
        /// ExtendedPlateSupportSideEccentricity.
        /// </summary>
        double m_extendedPlateSupportSideEccenctricity;

        bool m_isBeamInsideSupport;

        /// <summary>
        /// The plate position on the beam and the extra support offset are stored as plain
        /// distances.
        /// </summary>
        double m_platePositionOnBeam;
        double m_supportExtraOffset;

        double m_connectedMemberThickness;

        /// <summary>
        /// This marks a moment connection, as opposed to the default.
        /// </summary>
        bool m_momentConnection;

        double m_shearPlateSupportSideEccentricity;

        /// <summary>
        /// Parameter order differs from field order: sectionSupport comes before sectionBeam.
        /// Swapping the two arguments still compiles, because both are Section.
        /// </summary>
        public SinglePlateMembersDrawingInfo(
            ConnectionTypes beamConnectorType,
            ConnectionTypes supportConnectorType,

            Section sectionSupport,
            Section sectionBeam,

            RCopedData copedData,

            double slopeAngle,
            double skewAngle,

            double horizontalEccentricity,
            double verticalEccentricityForGirderBeams,

            double setback,
            bool doubleConnector,

            JointType supportPositionType,

            double rotationAngle,
            double userBeamThickness,

            double beamLengthOverSupport,
            bool beveledEdge,

            double extendedPlateSupportSideEccenctricity,

            bool isBeamInsideSupport,
            double platePositionOnBeam,
            double supportExtraOffset,

            double connectedMemberThickness,

            bool momentConnection,

            double shearPlateSupportSideEccentricity
        )
        {
            m_beamConnectorType = beamConnectorType;
            m_supportConnectorType = supportConnectorType;

            m_sectionBeam = sectionBeam;
            m_sectionSupport = sectionSupport;

            m_copedData = copedData;

            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;

            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricityForGirderBeams = verticalEccentricityForGirderBeams;

            m_setback = setback;

            m_supportPositionType = supportPositionType;

            m_rotationAngle = rotationAngle;
            m_userBeamThickness = userBeamThickness;

            m_beamLengthOverSupport = beamLengthOverSupport;

            m_beveledEdge = beveledEdge;

            m_extendedPlateSupportSideEccenctricity = extendedPlateSupportSideEccenctricity;

            m_isBeamInsideSupport = isBeamInsideSupport;

            m_platePositionOnBeam = platePositionOnBeam;
            m_supportExtraOffset = supportExtraOffset;

            m_connectedMemberThickness = connectedMemberThickness;

            m_momentConnection = momentConnection;

            m_shearPlateSupportSideEccentricity = shearPlateSupportSideEccentricity;
        }

        public ConnectionTypes BeamConnectorType                    => m_beamConnectorType;
        public ConnectionTypes SupportConnectorType                 => m_supportConnectorType;

        public Section SectionBeam                                  => m_sectionBeam;
        public Section SectionSupport                               => m_sectionSupport;

        public RCopedData CopedData                                 => m_copedData;

        public double SlopeAngle                                    => m_slopeAngle;
        public double SkewAngle                                     => m_skewAngle;

        public double HorizontalEccentricity                        => m_horizontalEccentricity;
        public double VerticalEccentricityForGirderBeams            => m_verticalEccentricityForGirderBeams;

        public double Setback                                       => m_setback;

        public JointType SupportPositionType                       => m_supportPositionType;

        public double RotationAngle                                 => m_rotationAngle;
        public double UserBeamThickness                             => m_userBeamThickness;

        public double BeamLengthOverSupport                         => m_beamLengthOverSupport;
        public bool BeveledEdge                                     => m_beveledEdge;

        public double ExtendedPlateSupportSideEccentricity          => m_extendedPlateSupportSideEccenctricity;

        public bool IsBeamInsideSupport                             => m_isBeamInsideSupport;

        public double PlatePositionOnBeam                           => m_platePositionOnBeam;
        public double SupportExtraOffset                            => m_supportExtraOffset;

        public double ConnectedMemberThickness                      => m_connectedMemberThickness;

        public bool MomentConnection                                => m_momentConnection;

        /// <summary>
        /// This property is spelled ShearPlateSupporSideVertEccentricity and returns
        /// m_shearPlateSupportSideEccentricity.
        /// </summary>
        public double ShearPlateSupporSideVertEccentricity          => m_shearPlateSupportSideEccentricity;
    }
}
