/*
 * Holds a vertical stiffener's plate size and material, along with a flag saying whether the
 * stiffener is present at all. The dimensions are stored even when the flag is false.
 */
using ConnectionDesignFramework.Database;

namespace JalsaLia.BS5950_00.Design.DirectlyWelded
{
    internal struct VerticalStiffenerDesignInfo
    {
        private readonly double m_thickness;
        private readonly double m_width;
        private readonly double m_length;
        private readonly Material m_material;
        private readonly bool m_hasVerticalStiffener;

        public VerticalStiffenerDesignInfo(double thickness, double width, double length, Material material, bool hasVerticalStiffener)
        {
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_material = material;
            // Stored alongside the dimensions rather than inferred from them, so a zero thickness
            // does not by itself mean there is no stiffener.
            m_hasVerticalStiffener = hasVerticalStiffener;
        }

        public double Thickness => m_thickness;

        public double Width => m_width;

        public double Length => m_length;

        /// <summary>
        /// Strengths and modulus are read through the stored Material each time they are accessed.
        /// </summary>
        public double fy => m_material.Fy;

        public double fu => m_material.Fu;

        public double E => m_material.E;

        public bool HasVerticalStiffener => m_hasVerticalStiffener;
    }
}
