using SteelFrameConnectionElements;
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;

namespace JalsaLia.BS5950_00.Design.CleatAngle
{
    /// <summary>
    /// Holds all parameters related to the design of cleat angle connection, on support side
    /// </summary>
    public struct CleatAngleSupportDesignInfo
    {
        #region Private Members

        /// <summary>
        /// Kept as the raw Section, unlike the beam side's SectionIInfo, so the getters can branch
        /// on Shape.
        /// </summary>
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly double m_LeV;
        private readonly double m_LeH;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;

        /// <summary>
        /// Picks a flange width by shape: bfTop for I, b for rectangular HSS, d for circular HSS,
        /// and Depth for any other shape.
        /// </summary>
        private double GetBf()
        {
            if (m_section.Shape == SectionShapes.I)
                return m_section.bfTop;
            else if (m_section.Shape == SectionShapes.HSS_RECT)
                return m_section.b;
            else if (m_section.Shape == SectionShapes.HSS_CIRC)
                return m_section.d;

            return m_section.Depth;
        }

        /// <summary>
        /// For hollow sections, k is taken as 1.5 times the wall thickness; for example, T = 8
        /// gives 12. Unlisted shapes give 0, which makes R zero.
        /// </summary>
        private double GetK()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_section.k;
                case SectionShapes.HSS_RECT:
                    return 1.5 * m_section.T;
                case SectionShapes.HSS_CIRC:
                    return 1.5 * m_section.T;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Hollow sections use the wall thickness T as their flange thickness; other non-I shapes
        /// give 0.
        /// </summary>
        private double GetTf()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_section.tf;
                case SectionShapes.HSS_RECT:
                    return m_section.T;
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        private double GetTw()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return (m_section.tw);
                // Both hollow shapes share this branch through case fall-through and use the wall
                // thickness as the web thickness.
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                default:
                    return 0;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Stores all data related to cleat design - except "Side" holding the design is
        /// related to.
        /// </summary>
        /// <param name="LeV"></param>
        /// <param name="holeType"></param>
        /// <param name="VertSlot"></param>
        public CleatAngleSupportDesignInfo(Section section, Material material,
            double LeV, double LeH, HoleTypes holeType, SlotDirection slotDirection)
        {
            m_section = section;
            m_material = material;
            m_LeV = LeV;
            m_LeH = LeH;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
        }

        #endregion

        #region Public Properties

        public double LeH
        {
            get
            {
                return m_LeH;
            }
        }

        public double ThickestElement
        {
            get { return m_section.ThickestElement; }
        }

        public double Fy
        {
            get { return m_material.Fy; }
        }

        public double Fu
        {
            get { return m_material.Fu; }
        }

        public double Tw
        {
            get { return GetTw(); }
        }

        /// <summary>
        /// Depth and Width come straight from the Section for every shape, with no per-shape
        /// mapping.
        /// </summary>
        public double Depth
        {
            get { return m_section.Depth; }
        }

        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }

        public SectionShapes Shape
        {
            get { return m_section.Shape; }
        }
        
        public double T
        {
            get 
            {
                return m_section.T;
            }
        }

        /// <summary>
        /// Returns the section's b for every shape except I, which reports 0.
        /// </summary>
        public double b
        {
            get 
            {
                if (m_section.Shape != SectionShapes.I)
                    return m_section.b;
                return 0;
            }
        }
        /// <summary>
        /// Unlike GetK, this gives 0 for hollow sections rather than 1.5T. Since R uses GetK, R can
        /// be nonzero for a hollow section while k reads 0.
        /// </summary>
        public double k
        {
            get 
            {
                if (m_section.Shape == SectionShapes.I)
                    return m_section.k;
                return 0;
            }
        }

        public double Tf
        {
            get { return GetTf(); }
        }

        public double R
        {
            get
            {
                return Math.Max(0, GetK() - GetTf());
            }
        }

        public double Width
        {
            get { return m_section.Width; }
        }

        #endregion

    }
}
