using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace NZSConnectionDesign.NZS3404_1997.Design.AngleCleat
{
    /// <summary>
    /// Support member data: mostly forwards section properties from the SupportIDesignInfo, plus
    /// hole and edge-distance settings for the support leg.
    /// </summary>
    public struct SupportDesignInfo
    {
        private readonly SupportIDesignInfo m_supportI;
        private readonly Section m_section;
        private readonly ConnectedElementType m_memberType;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_leV;
        private readonly double m_leH;

        public SupportDesignInfo(SupportIDesignInfo supportI, Section section, ConnectedElementType memberType, HoleTypes holeType, SlotDirection slotDirection, double leV, double leH)
        {
            m_supportI = supportI;
            m_section = section;
            m_memberType = memberType;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_leV = leV;
            m_leH = leH;
        }

        public ConnectedElementType MemberType => m_memberType;
        public HoleTypes HoleType => m_holeType;
        public SlotDirection SlotDirection => m_slotDirection;
        public SectionShapes Shape => m_supportI.Shape;
        public double E => m_supportI.E;
        public double Fy => m_supportI.Fy;
        public double Fu => m_supportI.Fu;
        public double tw => m_supportI.tw;
        public double bfTop => m_supportI.bfTop;
        public double bfBot => m_supportI.bfBot;
        public double tfTop => m_supportI.tfTop;
        public double tfBot => m_supportI.tfBot;
        public double kTop => m_supportI.kTop;
        public double kBot => m_supportI.kBot;
        public double D => m_supportI.D;
        public double T => m_supportI.T;
        public double leV => m_leV;
        public double leH => m_leH;

        /// <summary>
        /// Circular hollow sections have no flange, so width and depth come from the section
        /// itself; every other shape uses the bottom flange width and D.
        /// </summary>
        public double Width
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_CIRC) return m_section.Width;
                return m_supportI.bfBot;
            }
        }
        public double Depth
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_CIRC) return m_section.Depth;
                return m_supportI.D;
            }
        }
        /// <summary>
        /// A non-CHS section with root radius r below the length tolerance, for example 0, is
        /// treated as built-up (plate girder without rolled fillets). A CHS is never built-up.
        /// </summary>
        public bool IsBuiltUp
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_CIRC) return false;
                return (m_section.r < DesignTolerances.Length);
            }
        }
        /// <summary>
        /// Depth d less both flange thicknesses; despite the name, root radii are not subtracted.
        /// Example: d 400, tfTop 16, tfBot 16 gives 368.
        /// </summary>
        public double FreeDepthBetweenFillets => m_section.d - tfTop - tfBot;

    }
}
