/*
 * Bundles a support member's properties for end-plate design: an I-shape info object and a
 * section, plus hole type, slot direction and two edge distances. Most properties forward directly
 * to the I-shape info, while Width, Depth and IsBuiltUp branch on the section's own shape.
 * DesignInfo repackages the stored values for shear checks, and WeldDesignInfo pairs a weld with a
 * length.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlate {
    public struct SupportDesignInfo {

        readonly SupportIDesignInfo m_supportI;
        readonly Section m_section;
        readonly HoleTypes m_holeType;
        readonly SlotDirection m_slotDirection;
        readonly double m_leV;
        readonly double m_leH;

        public SupportDesignInfo(SupportIDesignInfo supportI, Section section, HoleTypes holeType, SlotDirection slotDirection, double leV, double leH) {
            m_supportI = supportI;
            m_section = section;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_leV = leV;
            m_leH = leH;            
        }               

        public HoleTypes HoleType { get { return m_holeType; } }
        public SlotDirection SlotDirection { get { return m_slotDirection; } }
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
        public double leV { get { return m_leV; } }
        public double leH { get { return m_leH; } }
        /// <summary>
        /// For a rectangular HSS the section's own width is returned; for any other shape the
        /// bottom flange width bfBot from the I-shape info is used instead.
        /// </summary>
        public double Width { get { return m_section.Shape == SectionShapes.HSS_RECT ? m_section.Width : m_supportI.bfBot; } }
        /// <summary>
        /// Same branch as Width, tested on m_section.Shape rather than the Shape property: HSS_RECT
        /// takes the section depth, any other shape takes D.
        /// </summary>
        public double Depth { get { return m_section.Shape == SectionShapes.HSS_RECT ? m_section.Depth : m_supportI.D; } }
        /// <summary>
        /// A rectangular HSS is never reported as built-up; for other shapes the result is true
        /// when the section's r falls below DesignTolerances.Length.
        /// </summary>
        public bool IsBuiltUp { get { return m_section.Shape == SectionShapes.HSS_RECT ? false : m_section.r < DesignTolerances.Length; } }

        /// <summary>
        /// Takes the connected thickness from the caller; leV is passed through but leH is not, so
        /// the horizontal edge distance has no effect on the returned info.
        /// </summary>
        public ShearSupportDesignInfo DesignInfo(double connectedThickness) {
            return new ShearSupportDesignInfo(m_supportI, m_section, m_holeType, m_slotDirection, m_leV, connectedThickness);
        }
    }

    /// <summary>
    /// Keeps a weld together with a separately supplied length; Fexx is read from the weld on every
    /// access.
    /// </summary>
    class WeldDesignInfo {

        readonly Weld m_weld;
        readonly double m_length;

        public WeldDesignInfo(Weld weld, double length) {
            m_weld = weld;
            m_length = length;
        }

        public double Length { get { return m_length; } }
        public double Fexx { get { return m_weld.Fexx; } }
        public Weld Weld { get { return m_weld; } }
    }
}
