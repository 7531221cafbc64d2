/*
 * Bundles the beam-side inputs of a cleat angle connection design into one immutable value. The
 * constructor copies its arguments once into readonly fields, and the getters afterwards only read
 * them back. Section data is read through a SectionIInfo built from the given Section with the top
 * flange selected, so the flange getters report top-flange values. Strength and stiffness come
 * from the stored Material. The detailing values (LeV, LeH, hole type, slot direction, set-back
 * and slope angle) are returned exactly as passed, with no checks on sign or range.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace JalsaLia.BS5950_00.Design.CleatAngle
{
    /// <summary>
    /// Holds all parameters related to the design of cleat angle connection, on beam side
    /// </summary>
    public struct CleatAngleBeamDesignInfo
    {
        #region Private Members

        /// <summary>
        /// Holds the SectionIInfo wrapper built in the constructor rather than the raw Section, so
        /// the I-section getters below can ask for flange-specific members.
        /// </summary>
        private readonly SectionIInfo m_section;
        private readonly Material m_material;
        private readonly double m_verticalEdgeDistance;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly GirderBeamAlignment m_girderAlignment;
        private readonly double m_distanceTopGirder;
        private readonly double m_setBack;
        private readonly double m_slopeAngle;
        private readonly double m_horizontalEdgeDistance;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores all design parameters
        /// </summary>
        /// <param name="section"></param>
        /// <param name="material"></param>
        /// <param name="LeV"></param>
        /// <param name="holeType"></param>
        /// <param name="VertSlot"></param>
        /// <param name="gap"></param>
        public CleatAngleBeamDesignInfo(Section section, Material material, 
            double LeV, double LeH, HoleTypes HoleType, SlotDirection VertSlot, 
            GirderBeamAlignment GirderAlignment, double distanceTopGirder, double Gap, double slopeAngle)
        {
            // With TopFlange chosen here, the bf, tf, k and Sxx getters read the wrapper's
            // top-flange members rather than any bottom-flange ones.
            m_section = new SectionIInfo(section, BuiltUpIFlangePosition.TopFlange); // Top flange is the beam flanges
            m_material = material;
            m_verticalEdgeDistance = LeV;
            m_horizontalEdgeDistance = LeH;
            m_holeType = HoleType;
            m_slotDirection = VertSlot;
            m_girderAlignment = GirderAlignment;
            m_distanceTopGirder = distanceTopGirder;
            // The Gap argument is stored as the set-back, so SetBack later returns whatever gap
            // the caller passed.
            m_setBack = Gap;
            m_slopeAngle = slopeAngle;
        }

        #endregion

        #region Public Properties
        

        public SectionIInfo Section
        {
            get { return m_section; }
        }

        public string SectionName
        {
            get { return m_section.Name; }
        }

        public SectionShapes SectionShape
        {
            get { return m_section.Shape; }
        }

        public double Depth
        {
            get { return m_section.d; }
        }

        public double T
        {
            get { return m_section.T; }
        }

        /// <summary>
        /// Reads bfTop, in line with the TopFlange position chosen in the constructor.
        /// </summary>
        public double bf
        {
            get { return m_section.bfTop; }
        }

        public double tf
        {
            get { return m_section.tfTop; }
        }
        public double tw
        {
            get { return m_section.tw; }
        }

        public double k
        {
            get { return m_section.kTop; }
        }

        public double Area
        {
            get { return m_section.Area; }
        }

        public double Ixx
        {
            get { return m_section.Ixx; }
        }

        public double Zxx
        {
            get { return m_section.Zxx; }
        }

        /// <summary>
        /// Unlike Zxx, this reads the wrapper's top-side value SxxTop.
        /// </summary>
        public double Sxx
        {
            get { return m_section.SxxTop; }
        }

        public double Iyy
        {
            get { return m_section.Iyy; }
        }

        /// <summary>
        /// Fy, Fu and E are read from the stored Material on each access, not copied into fields of
        /// this struct.
        /// </summary>
        public double Fy
        {
            get { return m_material.Fy; }
        }

        public double Fu
        {
            get { return m_material.Fu; }
        }

        public double E
        {
            get { return m_material.E; }
        }

        public double LeV
        {
            get { return m_verticalEdgeDistance; }
        }

        public double LeH
        {
            get { return m_horizontalEdgeDistance; }
        }

        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }

        public double SetBack
        {
            get
            {
                return m_setBack;
            }
        }

        /// <summary>
        /// Forwarded from the section wrapper; this struct keeps no thickness of its own.
        /// </summary>
        public double ThickestElement
        {
            get { return m_section.ThickestElement; }
        }

        /// <summary>
        /// Stored and returned unchanged; no conversion or range check is applied here.
        /// </summary>
        public double SlopeAngle
        {
            get
            {
                return m_slopeAngle;
            }
        }

        #endregion
        
    }
}
