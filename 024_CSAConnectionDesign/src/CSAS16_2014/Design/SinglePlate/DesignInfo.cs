using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;

namespace CSAConnectionDesign.CSAS16_2014.Design.SinglePlate
{
    public struct WebSidePlateWeldDesignInfo
    {
        readonly Weld m_weld;
        readonly FilletArrangeType m_filletType;
        /// <summary>
        /// The three lengths are independent; nothing ties them to the fillet arrangement, so a
        /// length the arrangement does not use is still stored.
        /// </summary>
        readonly double m_sideWeldLength, m_topWeldLength, m_bottomWeldLength;

        public WebSidePlateWeldDesignInfo(Weld weld, FilletArrangeType filletType, double sideWeldLength,
            double topWeldLength, double bottomWeldLength)
        {
            m_weld = weld;
            m_filletType = filletType;
            m_sideWeldLength = sideWeldLength;
            m_topWeldLength = topWeldLength;
            m_bottomWeldLength = bottomWeldLength;
        }

        public Weld Weld { get { return m_weld; } }
        public FilletArrangeType FilletType { get { return m_filletType; } }
        /// <summary>
        /// Fexx is read from the stored weld at each access.
        /// </summary>
        public double Fexx { get { return m_weld.Fexx; } }
        public double SideWeldLength { get { return m_sideWeldLength; } }
        public double TopWeldLength { get { return m_topWeldLength; } }
        public double BottomWeldLength { get { return m_bottomWeldLength; } }
    }

    public struct SupportDesignInfo
    {
        readonly SupportIDesignInfo m_supportI;
        readonly Section m_section;
        readonly ConnectedElementType m_memberType;

        public SupportDesignInfo(
            SupportIDesignInfo supportI, 
            Section section, 
            ConnectedElementType memberType)
        {
            m_supportI = supportI;
            m_section = section;
            m_memberType = memberType;
        }

        public ConnectedElementType MemberType { get { return m_memberType; } }
        public SectionShapes Shape { get { return m_supportI.Shape; } }
        public double E { get { return m_supportI.E; } }
        public double Fy { get { return m_supportI.Fy; } }
        public double Fu { get { return m_supportI.Fu; } }
        public double tw { get { return m_supportI.tw; } }
        public double bfTop { get { return m_supportI.bfTop; } }
        public double bfBot { get { return m_supportI.bfBot; } }
        public double tfTop { get { return m_supportI.tfTop; } }
        public double tfBot { get { return m_supportI.tfBot; } }
        public double kTop { get { return m_supportI.kTop; } }
        public double kBot { get { return m_supportI.kBot; } }
        public double D { get { return m_supportI.D; } }
        public double T { get { return m_supportI.T; } }
        public double Area { get { return m_section.Area; } }
        public double Sxx { get { return m_section.Sxx; } }
        public double Syy { get { return m_section.Syy; } }

        public double Width
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_CIRC ||
                    m_section.Shape == SectionShapes.HSS_RECT)
                    return m_section.Width;
                else
                    return m_supportI.bfBot;
            }
        }

        public double Depth
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_CIRC ||
                    m_section.Shape == SectionShapes.HSS_RECT)
                    return m_section.Depth;
                else
                    return m_supportI.D;
            }
        }

        /// <summary>
        /// A circular HSS is never built up. Every other shape, including a rectangular HSS, counts
        /// as built up when the section's r is below DesignTolerances.Length.
        /// </summary>
        public bool IsBuiltUp
        {
            get
            {
                if (m_section.Shape == SectionShapes.HSS_CIRC)
                    return false;

                return (m_section.r < ConnectionDesignFramework.Design.DesignTolerances.Length);
            }
        }

        /// <summary>
        /// Hole type, slot direction and the fifth argument are fixed at Standard, ParallelToForce
        /// and 0.0, so only the connected thickness varies between calls.
        /// </summary>
        public ShearSupportDesignInfo DesignInfo(double connectedThickness)
        {
            return new ShearSupportDesignInfo(m_supportI, m_section, HoleTypes.Standard,
                SlotDirection.ParallelToForce, 0.0, connectedThickness);
        }

        public double FreeDepth
        {
            get
            {
                if (Shape == SectionShapes.HSS_CIRC || Shape == SectionShapes.HSS_RECT)
                    return m_section.Depth;
                else if (Shape == SectionShapes.I)
                    return m_section.Depth - m_section.kTop - m_section.kBot;
                else
                    throw new System.Exception("Only HSS or I Sections allowed");
            }
        }
    }
}
