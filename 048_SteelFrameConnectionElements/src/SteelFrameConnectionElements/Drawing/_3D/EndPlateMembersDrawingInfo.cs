/*
 * Immutable value holding the members an end plate joins and how they are joined. The drawing
 * reads this data together with EndPlateDrawingInfo. Both connection types gate drawing: a bolted
 * support side draws bolts, a welded support side draws the support weld, and a welded beam side
 * draws the beam welds. The beam section, coping and angles shape the beam-side weld.
 * VerticalTranslate and HorizontalEccentricity position the whole connector.
 */
using ConnectionDesignFramework.Database;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct EndPlateMembersDrawingInfo
    {
        /// <summary>
        /// This is added to the plate thickness to give the bolt grip length.
        /// </summary>
        double m_connectedMemberThickness;

        /// <summary>
        /// The section's Shape decides whether its symmetric or per-flange dimensions feed the weld
        /// profile.
        /// </summary>
        Section m_sectionBeam;
        Section m_sectionSupport;

        /// <summary>
        /// The four cope values are passed to the welded section's cope data.
        /// </summary>
        RCopedData m_copedData;

        /// <summary>
        /// The slope angle affects only the full-depth beam weld. The partial-depth web weld passes
        /// 0 in its place.
        /// </summary>
        double m_slopeAngle;
        double m_skewAngle;

        /// <summary>
        /// This becomes the z offset of the whole connector in DrawSupportPointView.
        /// </summary>
        double m_horizontalEccentricity;
        double m_verticalEccentricityForGirderBeams;

        /// <summary>
        /// Compared against ConnectionTypes.Bolted and ConnectionTypes.Welded to decide whether
        /// bolts or a support-side weld are drawn.
        /// </summary>
        ConnectionTypes m_supportConnectionType;
        /// <summary>
        /// Only ConnectionTypes.Welded causes beam-side welds to be drawn.
        /// </summary>
        ConnectionTypes m_beamConnectionType;

        JointType m_supportPositionType;

        /// <summary>
        /// This becomes the y offset of the whole connector in DrawSupportPointView.
        /// </summary>
        double m_verticalTranslate;

        public EndPlateMembersDrawingInfo(
            double connectedMemberThickness,
            Section sectionBeam,
            Section sectionSupport,
            RCopedData copedData,
            double slopeAngle,
            double skewAngle,
            double horizontalEccentricity,
            double verticalEccentricityForGirderBeams,
            ConnectionTypes supportConnectionType,
            ConnectionTypes beamConnectionType,
            JointType supportPositionType,
            double verticalTranslate
        )
        {
            m_connectedMemberThickness              = connectedMemberThickness;
            m_sectionBeam                           = sectionBeam;
            m_sectionSupport                        = sectionSupport;
            m_copedData                             = copedData;
            m_slopeAngle                            = slopeAngle;
            m_skewAngle                             = skewAngle;
            m_horizontalEccentricity                = horizontalEccentricity;
            m_verticalEccentricityForGirderBeams    = verticalEccentricityForGirderBeams;
            m_supportConnectionType                 = supportConnectionType;
            m_beamConnectionType                    = beamConnectionType;
            m_supportPositionType                   = supportPositionType;
            m_verticalTranslate                     = verticalTranslate;
        }

        public double ConnectedMemberThickness              => m_connectedMemberThickness;

        public Section SectionBeam                          => m_sectionBeam;
        public Section SectionSupport                       => m_sectionSupport;

        public RCopedData CopedData                         => m_copedData;

        public double SlopeAngle                            => m_slopeAngle;
        public double SkewAngle                             => m_skewAngle;

        public double HorizontalEccentricity                => m_horizontalEccentricity;
        public double VerticalEccentricityForGirderBeams    => m_verticalEccentricityForGirderBeams;

        public ConnectionTypes SupportConnectionType        => m_supportConnectionType;
        public ConnectionTypes BeamConnectionType           => m_beamConnectionType;

        public JointType SupportPositionType                => m_supportPositionType;

        public double VerticalTranslate                     => m_verticalTranslate;
    }
}
