using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace CSAConnectionDesign.CSAS16_2014.Design.AngleCleat
{
    /// <summary>
    /// Wraps the support member's data for angle cleat checks; most properties forward straight to
    /// the supportI values.
    /// </summary>
    public struct SupportDesignInfo
    {
        private readonly SupportIDesignInfo m_supportI;

        private readonly Section m_section;

        /// <summary>
        /// Specifies the type of the support element (e.g. beam, column).
        /// </summary>
        private readonly ConnectedElementType m_memberType;

        /// <summary>
        /// Specifies the type of the holes of the connection plate (standard or slotted). This should be the same as for the
        /// ShearPlateDesignInfo.
        /// </summary>
        private readonly HoleTypes m_holeType;

        /// <summary>
        /// Specifies the direction of the slotted hole, if the hole type is Slotted. This entity is not used if the hole is
        /// standard. Valid directions are: Horizontal, Despite the name, this even works for beams, since there is a
        /// transformation at the initial stage of the design which transforms the whole design problem if the beam is not
        /// vertical (i.e. if its angle is not PI/2).
        /// </summary>
        private readonly SlotDirection m_slotDirection;

        /// <summary>
        /// The vertical edge distance across the component. This is same as the edge distance of the ShearPlate measured
        /// from the center of the hole.
        /// </summary>
        private readonly double m_leV;

        /// <summary>
        /// Nothing is validated here; leV and the hole settings are taken as given and passed on to
        /// DesignInfo unchanged.
        /// </summary>
        public SupportDesignInfo(SupportIDesignInfo supportI, Section section, ConnectedElementType memberType, HoleTypes holeType, SlotDirection slotDirection, double leV)
        {
            m_supportI = supportI;
            m_section = section;
            m_memberType = memberType;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_leV = leV;
        }

        /// <summary>
        /// Specifies the type of the support element (e.g. beam, column).
        /// </summary>
        public ConnectedElementType MemberType { get { return m_memberType; } }

        /// <summary>
        /// Specifies the type of the holes of the connection plate (standard or slotted). This should be the same as for the
        /// ShearPlateDesignInfo.
        /// </summary>
        public HoleTypes HoleType { get { return m_holeType; } }

        /// <summary>
        /// Specifies the direction of the slotted hole, if the hole type is Slotted. This entity is not used if the hole is
        /// standard. Valid directions are: Horizontal, Despite the name, this even works for beams, since there is a
        /// transformation at the initial stage of the design which transforms the whole design problem if the beam is not
        /// vertical (i.e. if its angle is not PI/2).
        /// </summary>
        public SlotDirection SlotDirection { get { return m_slotDirection; } }

        //All below are shortcuts to improve readability of the design codes.
        /// <summary>
        /// The shape (AISC13.0 Shape) of the section supporting the connection elements.
        /// </summary>
        public SectionShapes Shape { get { return m_supportI.Shape; } }

        /// <summary>
        /// The elastic modulus of the support element.
        /// </summary>
        public double E { get { return m_supportI.E; } }

        /// <summary>
        /// The minimum yield strength of the support element as defined in the AISC specification.
        /// </summary>
        public double Fy { get { return m_supportI.Fy; } }

        /// <summary>
        /// The minimum tensile strength of the support element as defined in the AISC specification.
        /// </summary>
        public double Fu { get { return m_supportI.Fu; } }

        /// <summary>
        /// The web thickness of the support element.
        /// </summary>
        public double tw { get { return m_supportI.tw; } }

        /// <summary>
        /// The top flange width of the support element.
        /// </summary>
        public double bfTop { get { return m_supportI.bfTop; } }

        /// <summary>
        /// The bottom flange width of the support element.
        /// </summary>
        public double bfBot { get { return m_supportI.bfBot; } }

        /// <summary>
        /// The top flange thickness of the support element.
        /// </summary>
        public double tfTop { get { return m_supportI.tfTop; } }

        /// <summary>
        /// The bottom flange thickness of the support element.
        /// </summary>
        public double tfBot { get { return m_supportI.tfBot; } }

        /// <summary>
        /// The web-flange interface fillet size of the top flange of the support element.
        /// </summary>
        public double kTop { get { return m_supportI.kTop; } }

        /// <summary>
        /// The web-flange interface fillet size of the bottom flange of the support element.
        /// </summary>
        public double kBot { get { return m_supportI.kBot; } }

        /// <summary>
        /// The depth of the support element (used for Section and ISection only)
        /// </summary>
        public double D { get { return m_supportI.D; } }

        /// <summary>
        /// The half depth between the flanges of the I section (for calculating the resultant moment on the bottom flange).
        /// </summary>
        public double T { get { return m_supportI.T; } }

        /// <summary>
        /// The vertical edge distance across the component. This is same as the edge distance of the ShearPlate measured
        /// from the center of the hole.
        /// </summary>
        public double leV { get { return m_leV; } }

        /// <summary>
        /// For MC sections the width comes from the section itself; for all other shapes it is the
        /// bottom flange width from supportI.
        /// </summary>
        public double Width
        {
            get
            {
                // A shape check on m_section decides the source, so m_section must be non-null for
                // this and the following members.
                if (m_section.Shape == SectionShapes.C)
                    return m_section.Width;
                else
                    return m_supportI.bfBot;
            }
        }

        /// <summary>
        /// Mirrors Width: MC sections use the section depth, other shapes use the supportI depth D.
        /// </summary>
        public double Depth
        {
            get
            {
                if (m_section.Shape == SectionShapes.C)
                    return m_section.Depth;
                else
                    return m_supportI.D;
            }
        }

        /// <summary>
        /// A section whose fillet radius r is below the length tolerance is treated as built-up,
        /// since rolled shapes carry a fillet.
        /// </summary>
        public bool IsBuiltUp
        {
            get
            {
                // MC sections are never reported as built-up, whatever their r value.
                if (m_section.Shape == SectionShapes.C)
                    return false;
                else
                    return m_section.r < DesignTolerances.Length;
            }
        }

        /// <summary>
        /// Uses the section depth minus both fillet sizes kTop and kBot, e.g. 300 - 30 - 30 = 240.
        /// </summary>
        public double FreeDepthBetweenFillets => m_section.Depth - kTop - kBot;

        /// <summary>
        /// Creates the design info that shear connection classes expect.
        /// </summary>
        public ShearSupportDesignInfo DesignInfo(double connectedThickness)
        {
            // The connected thickness is the only value supplied by the caller; everything else is
            // copied from this struct.
            return new ShearSupportDesignInfo(m_supportI, m_section, m_holeType, m_slotDirection, m_leV, connectedThickness);
        }
    }
}
