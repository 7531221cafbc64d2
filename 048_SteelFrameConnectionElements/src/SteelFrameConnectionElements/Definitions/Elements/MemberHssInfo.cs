/*
 * Wraps a section, a material and a rotation, and exposes them as read-only values for a hollow
 * member. Properties that depend on orientation only test whether the rotation equals
 * Rotation.Angle0; every other rotation value switches to the y-axis value or to the other side
 * dimension.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// MemberHSSInfo — rectangular/pipe member geometry + rotation (minimal)
    /// Constructor:
    ///   • MemberHSSInfo(Section Section, Material Material, Rotation Rotation)
    /// </summary>
    public struct MemberHSSInfo
    {
        // Stored minimal fields
        private Section m_section;
        private Material m_material;
        private Rotation m_rotation;

        public MemberHSSInfo(Section Section, Material Material, Rotation Rotation)
        {
            // Keep the incoming references
            m_section = Section;
            m_material = Material;
            m_rotation = Rotation;
        }

        public bool IsRectangular
        {
            // True for every shape except HSS_CIRC, so shapes that are not hollow also count as
            // rectangular here.
            get { return !(m_section.Shape == SectionShapes.HSS_CIRC); }
        }
        public double WallThickness
        {
            get { return m_section.T; }
        }
        public double SectionDiameter
        {
            get { return m_section.d; }
        }
        public double SectionZ
        {
            // Angle0 takes the xx value and any other rotation takes the yy value; SectionS below
            // follows the same rule.
            get { return (m_rotation == Rotation.Angle0) ? m_section.Sxx : m_section.Syy; }
        }
        public double SectionS
        {
            get { return (m_rotation == Rotation.Angle0) ? m_section.Zxx : m_section.Zyy; }
        }
        /// <summary>
        /// For a section with a = 8 and b = 4, Angle0 gives width 4 and depth 8, and other
        /// rotations give width 8 and depth 4.
        /// </summary>
        public double SectionWidth
        {
            // Width along local X after rotation
            get { return (m_rotation == Rotation.Angle0) ? m_section.b : m_section.a; }
        }
        public double SectionDepth
        {
            // Depth along local Y after rotation
            get { return (m_rotation == Rotation.Angle0) ? m_section.a : m_section.b; }
        }
        public double SectionArea
        {
            get { return m_section.Area; }
        }
        public double MaterialFy
        {
            get { return m_material.Fy; }
        }
        public double MaterialFu
        {
            get { return m_material.Fu; }
        }
    }
}
