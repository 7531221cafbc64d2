/*
 * Gathers what is needed to draw a beam framing into a support. The joint type, beam data and
 * support data are fixed at construction, and optional parts are attached afterwards through the
 * Assign methods. The tapered, opposite tapered, haunch and support tapered parts each raise an
 * Include flag when assigned, so readers check the flag before using the matching property. The
 * coped, dogbone and panel web extension parts have no such flag. Unassigned parts keep their
 * default value.
 */
using SteelFrameConnectionElements.Plates;


namespace SteelFrameConnectionElements.Drawing
{
    #region TSupportBeamMembersDataToDraw

    public class TSupportBeamMembersDataToDraw
    {

        #region "Fields"

        private readonly JointType m_jointType;

        private readonly RDrawingBeamData m_beam;
        /// <summary>
        /// Optional parts. Each stays at its default until its Assign method runs, and calling
        /// Assign again replaces it.
        /// </summary>
        private RDrawingTaperedData m_beamTapered;
        private RDrawingTaperedData m_oppositeBeamTapered;
        private bool m_includeOppositeBeamTaperedData;
        private TDogBone m_dogBone;
        private TCoped m_coped;
        private RDrawingHaunchData m_haunchData;

        private readonly RDrawingSupportData m_support;
        private RDrawingTaperedData m_supportTapered;
        private RDrawingPanelWebExtensionData m_panelWebExtension;
        private RDrawingPanelWebExtensionCoordinates m_panelWebExtensionVerticesCoordinates;

        /// <summary>
        /// These flags start false and are turned true only by the matching Assign call; nothing
        /// sets them back to false.
        /// </summary>
        private bool m_includeHaunchData;
        private bool m_includeBeamTaperedData;
        private bool m_includeSupportTaperedData;

        #endregion

        #region TSupportBeamMembersDataToDraw constructor

        /// <summary>
        /// Only the three fixed parts are taken here, and every include flag starts false.
        /// </summary>
        public TSupportBeamMembersDataToDraw(RDrawingBeamData BeamData, RDrawingSupportData SupportData, JointType JointType)
        {
            m_jointType = JointType;
            m_beam = BeamData;
            m_support = SupportData;
            m_includeHaunchData = false;
            m_includeBeamTaperedData = false;
        }

        #endregion

        #region "AssignData"

        public void AssignCoped(TCoped Value)
        {
            m_coped = Value;
        }

        public void AssignDogBone(TDogBone Value)
        {
            m_dogBone = Value;
        }

        public void AssignBeamTapered(RDrawingTaperedData Value)
        {
            m_beamTapered = Value;
            m_includeBeamTaperedData = true;
        }

        public void AssignOppositeBeamTapered(RDrawingTaperedData Value)
        {
            m_oppositeBeamTapered = Value;
            m_includeOppositeBeamTaperedData = true;
        }

        public void AssignHaunchData(RDrawingHaunchData Value)
        {
            m_haunchData = Value;
            m_includeHaunchData = true;
        }

        /// <summary>
        /// Stores the extension values together with their outline points. No include flag is
        /// raised for this part.
        /// </summary>
        public void AssignPanelWebExtension(RDrawingPanelWebExtensionData Value, RDrawingPanelWebExtensionCoordinates VerticesCoordinates)
        {
            m_panelWebExtension = Value;
            m_panelWebExtensionVerticesCoordinates = VerticesCoordinates;
        }

        public void AssignSupportTapered(RDrawingTaperedData Value)
        {
            m_supportTapered = Value;
            m_includeSupportTaperedData = true;
        }


        #endregion

        #region "Public Functions"

        public bool HasPanelWebExtensionData()
        {
            return false;
        }

        #endregion

        #region "Public properties"

        public JointType JointType
        {
            get { return m_jointType; }
        }

        public RDrawingBeamData Beam
        {
            get { return m_beam; }
        }

        public RDrawingTaperedData BeamTapered
        {
            get { return m_beamTapered; }
        }

        public RDrawingTaperedData OppositeBeamTapered
        {
            get { return m_oppositeBeamTapered; }
        }

        public RDrawingSupportData Support
        {
            get { return m_support; }
        }

        public RDrawingTaperedData SupportTapered
        {
            get { return m_supportTapered; }
        }

        public RDrawingHaunchData HaunchData
        {
            get { return m_haunchData; }
        }

        public RDrawingPanelWebExtensionData PanelWebExtension
        {
            get { return m_panelWebExtension; }
        }

        public RDrawingPanelWebExtensionCoordinates PanelWebExtensionVerticesCoordinates
        {
            get { return m_panelWebExtensionVerticesCoordinates; }
        }

        public bool IncludeHaunchData
        {
            get { return m_includeHaunchData; }
        }

        public bool IncludeBeamTaperedData
        {
            get { return m_includeBeamTaperedData; }
        }

        public bool IncludeOppositeBeamTaperedData
        {
            get { return m_includeOppositeBeamTaperedData; }
        }

        public bool IncludeSupportTaperedData
        {
            get { return m_includeSupportTaperedData; }
        }

        public TDogBone BeamDogBone
        {
            get { return m_dogBone; }
        }

        public TCoped BeamCoped
        {
            get { return m_coped; }
        }

        /// <summary>
        /// Read from the beam data on each call rather than stored separately.
        /// </summary>
        public double BeamSetback
        {
            get { return m_beam.Setback; }
        }

        #endregion
    }

    #endregion

}
