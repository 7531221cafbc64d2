/*
 * Holds the inputs for web cover plate design in two value structs. One bundles a bolt group's
 * size, layout, grade, slip class and pretension. The other pairs a member's I-section with its
 * material, hole type, slot direction and gap. Both are filled once through their constructors and
 * then read through getter properties. The member struct reads section and material values from
 * its stored objects on each access rather than copying them into fields. Only the bolt group's
 * longitudinal spacing can be changed after construction.
 */
using ConnectionDesignFramework.Database;

namespace JalsaLia.BS5950_00.Design.WebCoverPlate
{
    /// <summary>
    /// Every field is set only in the constructor, so a default-constructed instance has all
    /// numeric values zero, the flag false and the enums at their zero value.
    /// </summary>
    struct BoltGroupDesignInfo
    {
        double m_diameter;
        double m_pitch;
        double m_longitudinalSpacing;
        double m_transverseSpacing;
        double m_internalEdgeDistance;
        BoltGrade m_grade;
        BoltSlipClass m_slipClass;
        bool m_isPreStressed;
        double m_minimumPretension;

        /// <summary>
        /// Arguments are stored unchanged, with no check on sign or range.
        /// </summary>
        public BoltGroupDesignInfo(double diameter, double pitch, double longitudinalSapacing
            ,double transverseSpacing,double internalEdgeDistance,BoltGrade grade,BoltSlipClass slipClass
            ,bool isPreStressed,double minimumPretension)
        {
            m_diameter = diameter;
            m_pitch = pitch;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
            m_internalEdgeDistance = internalEdgeDistance;
            m_grade = grade;
            m_slipClass = slipClass;
            m_isPreStressed = isPreStressed;
            m_minimumPretension = minimumPretension;
        }

        public double Diameter
        {
            get { return m_diameter; }
        }
        public double Pitch
        {
            get { return m_pitch; }
        }
        /// <summary>
        /// This is the only settable member. Because this is a struct, assigning it changes only
        /// the copy held in that variable, not any copy passed on earlier.
        /// </summary>
        public double LongitudinalSpacing
        {
            get { return m_longitudinalSpacing; }
            set { m_longitudinalSpacing = value; }
        }

        public double TransverseSpacing
        {
            get { return m_transverseSpacing; }
        }
        public double InternalEdgeDistance
        {
            get { return m_internalEdgeDistance; }
        }
        public BoltGrade Grade
        {
            get { return m_grade; }
        }
        public BoltSlipClass SlipClass
        {
            get { return m_slipClass; }
        }
        public bool IsPreStressed
        {
            get { return m_isPreStressed; }
        }
        public double MinimumPretension
        {
            get { return m_minimumPretension; }
        }
       
    }

    /// <summary>
    /// Exposes the section's dimensions and properties through pass-through getters, so design code
    /// reads one object for both geometry and strength.
    /// </summary>
    struct MemberDesignInfo
    {
        SteelFrameConnectionElements.Design.SectionIInfo m_section;
        ConnectionDesignFramework.Database.Material m_material;
        SteelFrameConnectionElements.HoleTypes m_holeType;
        SteelFrameConnectionElements.SlotDirection m_slotDirection;
        double m_distanceTopBeam;
        double m_gap;

        public MemberDesignInfo(SteelFrameConnectionElements.Design.SectionIInfo section,ConnectionDesignFramework.Database.Material material,
            SteelFrameConnectionElements.HoleTypes holeType,
            SteelFrameConnectionElements.SlotDirection vertSlot, double distanceTopGirder,
            double Gap)
        {
            m_section = section;
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = vertSlot;
            m_distanceTopBeam = distanceTopGirder;
            m_gap = Gap;
        }

        public double Depth
        {
            get { return m_section.d; }
        }
        public double BfTop
        {
            get { return m_section.bfTop; }
        }
        public double BfBottom
        {
            get { return m_section.bfBot; }
        }
        public double TfTop
        {
            get { return m_section.tfTop; }
        }
        public double TfBottom
        {
            get { return m_section.tfBot; }
        }
        public double Tw
        {
            get { return m_section.tw; }
        }
        public double KTop
        {
            get { return m_section.kTop; }
        }
        public double KBottom
        {
            get { return m_section.kBot; }
        }
        public double Area
        {
            get { return m_section.Area; }
        }
        public double Ixx
        {
            get { return m_section.Ixx; }
        }
        /// <summary>
        /// Yield and ultimate strengths come from the material, not the section.
        /// </summary>
        public double Fyn
        {
            get { return m_material.Fy; }
        }
        public double Fun
        {
            get { return m_material.Fu; }
        }
        public SteelFrameConnectionElements.HoleTypes HoleType
        {
            get { return m_holeType; }
        }
        public SteelFrameConnectionElements.SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }
        public double Gap
        {
            get { return m_gap; }
        }
        public double ThickestElement
        {
            get { return m_section.ThickestElement; }
        }
        /// <summary>
        /// Depth less the top and bottom k distances; for example, d = 400, kTop = 25 and kBot = 30
        /// give 345. It is not clamped, so k values summing past d give a negative result.
        /// </summary>
        public double ClearDepth
        {
            get { return m_section.d - m_section.kTop - m_section.kBot; }
        }
    }
}
