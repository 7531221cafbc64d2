/*
 * Gives the seating-angle checks a read-only view of one beam: section, material and connection
 * flags are stored, and most properties read straight through to the section or material on each
 * access. Root radii and the built-up flag are computed on read.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Design.SeatingAngle
{
    struct BeamInfo
    {
        readonly SectionIInfo m_section;
        readonly Material m_material;
        readonly double m_gap;
        readonly bool m_seatAngleBolted;
        readonly bool m_auxAngleBolted;
        readonly double m_horizontalEccentricity;

        /// <summary>
        /// Uses MathEx.ZERO as its threshold instead of the DesignTolerances.Length used by
        /// SectionDimensionsInfo, so the two types can disagree about the same section.
        /// </summary>
        bool CheckRforBuiltUp() { return rbBottom < MathEx.ZERO && rbTop < MathEx.ZERO; }
       
        public BeamInfo(SectionIInfo section, Material material, double horizontalEccentricity, 
            double gap, bool seatAngleBolted, bool auxAngleBolted)
        {
            m_section = section;
            m_material = material;
            m_gap = gap;
            m_seatAngleBolted = seatAngleBolted;
            m_auxAngleBolted = auxAngleBolted;
            m_horizontalEccentricity = horizontalEccentricity;
        }

        public double Depth { get { return m_section.d; } }
        public double BfTop { get { return m_section.bfTop; } }
        public double BfBottom { get { return m_section.bfBot; } }
        public double TfTop { get { return m_section.tfTop; } }
        public double TfBottom { get { return m_section.tfBot; } }
        public double Tw { get { return m_section.tw; } }
        public double Area { get { return m_section.Area; } }
        /// <summary>
        /// kTop minus tfTop clamped at zero, so a K value below the flange thickness yields 0.
        /// </summary>
        public double rbTop { get { return Math.Max(m_section.kTop - m_section.tfTop, 0.0); } }
        public double rbBottom { get { return Math.Max(m_section.kBot - m_section.tfBot, 0.0); } }
        public double Fyn { get { return m_material.Fy; } }
        public double E { get { return m_material.E; } }
        public double Gap { get { return m_gap; } }
        public double ThickestElement { get { return m_section.ThickestElement; } }
        public bool IsAuxAngleBolted { get { return m_auxAngleBolted; } }
        public bool IsSeatAngleBolted { get { return m_seatAngleBolted; } }
        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } }
        /// <summary>
        /// Both connected values come from the bottom flange only; the top flange plays no part in
        /// them.
        /// </summary>
        public double ConnectedThickness { get { return m_section.tfBot; } }
        public double ConnectedWidth { get { return m_section.bfBot; } }
        public bool IsBuiltUp { get { return CheckRforBuiltUp(); } }
    }
}
