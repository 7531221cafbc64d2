/*
 * Bundles the members around a single-plate splice for the 3D drawing code: connector types and
 * sections for the left and right beams and the bottom and top columns. It also carries placement
 * values such as eccentricities, setback, rotation angle, plate position and thicknesses. The
 * constructor copies its arguments into readonly fields, and the properties return them unchanged.
 * Nothing is validated, normalised or derived, so values reach the drawing code exactly as the
 * caller passed them.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct SinglePlateSpliceMembersDrawingInfo
    {
        /// <summary>
        /// The parameters run as four connector types, then four sections in the same left, right,
        /// bottom, top order, then the drawing parameters. Adjacent arguments of the same type can
        /// be swapped without a compile error.
        /// </summary>
        public SinglePlateSpliceMembersDrawingInfo(
            ConnectionTypes leftBeamConnectorType, ConnectionTypes rightBeamConnectorType,
            ConnectionTypes bottomColumnConnectorType, ConnectionTypes topColumnConnectorType,
            Section sectionLeftBeam, Section sectionRightBeam, Section sectionBottomColumn, Section sectionTopColumn,
            double horizontalEccentricity, double verticalEccentricity, double setback, bool doubleConnector,
            JointType supportPositionType, double rotationAngle, double userBeamThickness, bool beveledEdge, double platePositionOnBeam,
            double connectedMembersThickness, bool centeredMembers)
        {
            m_leftBeamConnectorType = leftBeamConnectorType;
            m_rightBeamConnectorType = rightBeamConnectorType;
            m_bottomColumnConnectorType = bottomColumnConnectorType;
            m_topColumnConnectorType = topColumnConnectorType;
            m_sectionLeftBeam = sectionLeftBeam;
            m_sectionRightBeam = sectionRightBeam;
            m_sectionBottomColumn = sectionBottomColumn;
            m_sectionTopColumn = sectionTopColumn;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricity = verticalEccentricity;
            m_setback = setback;
            m_supportPositionType = supportPositionType;
            m_rotationAngle = rotationAngle;
            m_userBeamThickness = userBeamThickness;
            m_beveledEdge = beveledEdge;
            m_platePositionOnBeam = platePositionOnBeam;
            m_connectedMembersThickness = connectedMembersThickness;
            m_centeredMembers = centeredMembers;
        }

        #region Singlemember properties

        public ConnectionTypes LeftBeamConnectorType
        {
            get { return m_leftBeamConnectorType; }
        }

        public ConnectionTypes RightBeamConnectorType
        {
            get { return m_rightBeamConnectorType; }
        }

        public ConnectionTypes BottomColumnConnectorType
        {
            get { return m_bottomColumnConnectorType; }
        }

        public ConnectionTypes TopColumnConnectorType
        {
            get { return m_topColumnConnectorType; }
        }

        public Section SectionLeftBeam
        {
            get { return m_sectionLeftBeam; }
        }

        public Section SectionRightBeam
        {
            get { return m_sectionRightBeam; }
        }

        public Section SectionBottomColumn
        {
            get { return m_sectionBottomColumn; }
        }

        public Section SectionTopColumn
        {
            get { return m_sectionTopColumn; }
        }

        #endregion

        #region DrawingParameters

        /// <summary>
        /// Eccentricities, setback and plate position are plain doubles in the caller's length
        /// unit, with no conversion or range check here.
        /// </summary>
        public double HorizontalEccentricity
        {
            get { return m_horizontalEccentricity; }
        }

        public double VerticalEccentricity
        {
            get { return m_verticalEccentricity; }
        }

        public double Setback
        {
            get { return m_setback; }
        }

        public JointType SupportPositionType
        {
            get { return m_supportPositionType; }
        }

        /// <summary>
        /// No normalisation is applied, so any angle value, including negative or very large ones,
        /// passes through as given.
        /// </summary>
        public double RotationAngle
        {
            get { return m_rotationAngle; }
        }

        /// <summary>
        /// Both this and ConnectedMembersThickness are stored independently of the section data,
        /// and nothing here relates them to the beam sections' own thicknesses.
        /// </summary>
        public double UserBeamThickness
        {
            get { return m_userBeamThickness; }
        }

        public bool BeveledEdge
        {
            get { return m_beveledEdge; }
        }

        public double PlatePositionOnBeam
        {
            get { return m_platePositionOnBeam; }
        }

        public double ConnectedMembersThickness
        {
            get { return m_connectedMembersThickness; }
        }

        public bool CenteredMembers
        {
            get { return m_centeredMembers; }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Readonly fields cannot be reassigned after construction, so a built instance keeps the
        /// same members and parameters for its lifetime.
        /// </summary>
        private readonly ConnectionTypes m_leftBeamConnectorType;
        private readonly ConnectionTypes m_rightBeamConnectorType;
        private readonly ConnectionTypes m_bottomColumnConnectorType;
        private readonly ConnectionTypes m_topColumnConnectorType;
        private readonly Section m_sectionLeftBeam;
        private readonly Section m_sectionRightBeam;
        private readonly Section m_sectionBottomColumn;
        private readonly Section m_sectionTopColumn;
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricity;
        private readonly double m_setback;
        private readonly JointType m_supportPositionType;
        private readonly double m_rotationAngle;
        private readonly double m_userBeamThickness;
        private readonly bool m_beveledEdge;
        private readonly double m_platePositionOnBeam;
        private readonly double m_connectedMembersThickness;
        private readonly bool m_centeredMembers;

        #endregion
    }
}
