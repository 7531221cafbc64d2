/*
 * Gathers the inputs for designing a directly welded beam connection into one immutable value: the
 * section, material, flange weld type, hole and slot settings, setback, horizontal eccentricity
 * and top cope size. Nothing is computed here. The constructor builds a BeamIDesignInfo from the
 * section, material, angles and flange position, and most read-only properties forward to it. Ry,
 * W and the section name are read straight from the stored Material and Section instead.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.DirectlyWelded
{
    /// <summary>
    /// As a struct whose fields are all readonly, each instance keeps the values it was constructed
    /// with. A default(BeamDWDesignInfo) leaves every field at its type default.
    /// </summary>
    public struct BeamDWDesignInfo
    {
        private readonly Section m_section;
        private readonly Material m_material;
        /// <summary>
        /// Holds the section properties and angles. Slope angle, skew angle and flange position are
        /// kept only here, not in fields of their own.
        /// </summary>
        private readonly BeamIDesignInfo m_beamI;
        private readonly WeldTypeDraw m_flangeWeldType;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly double m_setback;
        private readonly double m_horizontalEccentricity;
        private readonly double m_topCopeDepth;
        private readonly double m_topCopeLength;

        public BeamDWDesignInfo(Section section, BuiltUpIFlangePosition flangePosition, Material material, 
            WeldTypeDraw FlangeWeldType, HoleTypes holeType, SlotDirection slotDirection,
             double slopeAngle, double skewAngle,
            double setback, double horizontalEccentricity,  double topCopeDepth, double topCopeLength)
        {
            m_section = section;
            m_material = material;
            m_flangeWeldType = FlangeWeldType;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_setback = setback;
            m_horizontalEccentricity = horizontalEccentricity;

            m_topCopeDepth = topCopeDepth;
            m_topCopeLength = topCopeLength;

            // The remaining BeamIDesignInfo arguments are fixed at false, 0, 0 and null for every
            // instance, so callers cannot vary them through this constructor.
            m_beamI = new BeamIDesignInfo(section, 
                material, 
                slopeAngle,
                skewAngle,
                flangePosition,
                false, 
                0, 0, null);
        }
        public SectionIInfo SectionInfo { get { return m_beamI.SectionInfo; } }
        public WeldTypeDraw FlangeWeldType { get { return m_flangeWeldType; } }
        public HoleTypes HoleType { get { return m_holeType; } }
        public SlotDirection SlotDirection { get { return m_slotDirection; } }

        public SectionShapes Shape { get { return m_beamI.Shape; } }
        public double SlopeAngle { get { return m_beamI.SlopeAngle; } }
        public double SkewAngle { get { return m_beamI.SkewAngle; } }
        public double E { get { return m_beamI.E; } }
        public double Fy { get { return m_beamI.Fy; } }
        public double Fu { get { return m_beamI.Fu; } }
        /// <summary>
        /// Ry comes from the Material passed in, while Fy, Fu and E above come through m_beamI,
        /// which was built from that same material.
        /// </summary>
        public double Ry { get { return m_material.Ry; } }
        public Material Material { get { return m_material; } }

        public double Area { get { return m_beamI.Area; } }

        public double bfTop { get { return m_beamI.bfTop; } }
        public double bfBot { get { return m_beamI.bfBot; } }
        public double tfTop { get { return m_beamI.tfTop; } }
        public double tfBot { get { return m_beamI.tfBot; } }
        public double tw { get { return m_beamI.tw; } }
        public double D { get { return m_beamI.D; } }
        public double T { get { return m_beamI.T; } }
        public double kTop { get { return m_beamI.kTop; } }
        public double kBot { get { return m_beamI.kBot; } }
        public double K1 { get { return m_beamI.k1; } }
        public double Sxx { get { return m_beamI.Sxx; } }
        public double Zxx { get { return m_beamI.Zxx; } }
        public double W { get { return m_material.W; } }
        public double Setback { get { return m_setback; } }
        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } }

        public double TopCopeDepth { get { return m_topCopeDepth; } }
        public double TopeCopeLength { get { return m_topCopeLength; } }

        /// <summary>
        /// Read from the stored section on each call rather than through m_beamI.
        /// </summary>
        public string SectionName { get { return m_section.Name; } }
    }
}
