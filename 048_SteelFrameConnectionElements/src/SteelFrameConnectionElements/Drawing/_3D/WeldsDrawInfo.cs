/*
 * Holds the immutable inputs that BeamWeldsDraw3D draws from: the base beam section with its three
 * welds, the tapered flange slopes, and the haunch section with its flange weld, initial depth and
 * slopes. Weld properties are not stored as RWeldInfo; each read builds a new one from the stored
 * RWeldData's Weld, WeldType and WeldSize. Because these are structs, an unassigned instance
 * carries zero angles and default section and weld values.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;
using RWeldData = SteelFrameConnectionElements.Definitions.Elements.RWeldData;
using RWeldInfo = SteelFrameConnectionElements.Definitions.Elements.RWeldInfo;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Base beam data used for every member type, including the web weld and depth that the haunch
    /// drawing borrows.
    /// </summary>
    public struct BeamWeldsDrawInfo
    {
        private readonly RSectionIDimensions m_beamSection;

        private readonly RWeldData m_topFlangeWeld;
        private readonly RWeldData m_bottomFlangeWeld;
        private readonly RWeldData m_webWeld;

        public BeamWeldsDrawInfo(RSectionIDimensions beamSection,
            RWeldData topFlangeWeld,
            RWeldData bottomFlangeWeld,
            RWeldData webWeld)
        {
            m_beamSection = beamSection;

            m_topFlangeWeld = topFlangeWeld;
            m_bottomFlangeWeld = bottomFlangeWeld;

            m_webWeld = webWeld;
        }

        public RSectionIDimensions Section => m_beamSection;

        /// <summary>
        /// A new RWeldInfo is built on every access, so changes to it do not reach this struct.
        /// </summary>
        public RWeldInfo TopFlangeWeld =>
            new RWeldInfo(m_topFlangeWeld.Weld, m_topFlangeWeld.WeldType, m_topFlangeWeld.WeldSize);

        public RWeldInfo BottomFlangeWeld =>
            new RWeldInfo(m_bottomFlangeWeld.Weld, m_bottomFlangeWeld.WeldType, m_bottomFlangeWeld.WeldSize);

        public RWeldInfo WebWeld =>
            new RWeldInfo(m_webWeld.Weld, m_webWeld.WeldType, m_webWeld.WeldSize);
    }

    /// <summary>
    /// Only the two flange slope angles; the section and welds of a tapered beam come from
    /// BeamWeldsDrawInfo.
    /// </summary>
    public struct TaperedWeldsDrawInfo
    {
        private readonly double m_beamTopFlangeSlopeAngle;
        private readonly double m_beamBottomFlangeSlopeAngle;

        public TaperedWeldsDrawInfo(
            double topFlangeSlopeAngle, 
            double bottomFlangeSlopeAngle)
        {
            m_beamTopFlangeSlopeAngle = topFlangeSlopeAngle;
            m_beamBottomFlangeSlopeAngle = bottomFlangeSlopeAngle;
        }

        public double TopFlangeSlopeAngle => m_beamTopFlangeSlopeAngle;

        public double BottomFlangeSlopeAngle => m_beamBottomFlangeSlopeAngle;

    }

    /// <summary>
    /// Haunch geometry and its single flange weld; the haunch reuses the web weld from
    /// BeamWeldsDrawInfo.
    /// </summary>
    public struct HaunchWeldsDrawInfo
    {
        private readonly RSectionIDimensions m_haunchSection;
        private readonly RWeldData m_haunchFlangeWeld;
        private readonly double m_haunchInitialDepth;

        private readonly double m_haunchTopFlangeSlopeAngle;
        private readonly double m_haunchBotFlangeSlopeAngle;

        public HaunchWeldsDrawInfo(
            RSectionIDimensions haunchSection,
            RWeldData haunchFlangeWeld,
            double initialDepth,
            double topFlangeSlopeAngle,
            double bottomFlangeSlopeAngle)
        {
            m_haunchSection = haunchSection;
            m_haunchFlangeWeld = haunchFlangeWeld;
            m_haunchInitialDepth = initialDepth;

            m_haunchTopFlangeSlopeAngle = topFlangeSlopeAngle;
            m_haunchBotFlangeSlopeAngle = bottomFlangeSlopeAngle;
        }

        public RSectionIDimensions Section => m_haunchSection;

        public RWeldInfo FlangeWeld =>
            new RWeldInfo(m_haunchFlangeWeld.Weld, m_haunchFlangeWeld.WeldType, m_haunchFlangeWeld.WeldSize);

        /// <summary>
        /// Passed to the haunch weld drawing together with the base beam's depth d.
        /// </summary>
        public double InitialDepth => m_haunchInitialDepth;

        /// <summary>
        /// Each slope is paired with the beam skew in its own SlantAnglesTransformer when the
        /// haunch welds are drawn.
        /// </summary>
        public double TopFlangeSlopeAngle => m_haunchTopFlangeSlopeAngle;
        public double BottomFlangeSlopeAngle => m_haunchBotFlangeSlopeAngle;
    }
}
