/*
 * Describes one extension plate: where it sits, given as a TransverseStiffenerLocation, whether it
 * runs full depth, and its thickness, width, length and corner snipe. Its material strengths and
 * modulus are read from the stored Material on each access rather than copied at construction. All
 * fields are readonly, so any change means creating a new instance.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace JalsaLia.BS5950_00.Design.DirectlyWelded
{
    internal struct ExtensionPlateDesignInfo
    {
        private readonly TransverseStiffenerLocation m_location;
        private readonly bool m_isFullDepth;
        private readonly double m_thickness;
        private readonly double m_width;
        private readonly double m_length;
        private readonly double m_cornerSnipe;
        private readonly Material m_material;

        public ExtensionPlateDesignInfo(TransverseStiffenerLocation location, bool isFullDepth,
                 double thickness, double width, double length, double cornerSnipe,  Material material)
        {
            m_location = location;
            m_isFullDepth = isFullDepth;
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_cornerSnipe = cornerSnipe;
            m_material = material;
        }

        public TransverseStiffenerLocation Location => m_location;

        /// <summary>
        /// Chosen independently of Length by the caller, so the constructor does not derive one
        /// from the other.
        /// </summary>
        public bool IsFullDepth => m_isFullDepth;

        public double Thickness => m_thickness;

        public double Width => m_width;

        public double Length => m_length;

        public double CornerSnipe => m_cornerSnipe;

        /// <summary>
        /// Yield strength, ultimate strength and modulus all come from the same Material, so they
        /// always match the plate's material.
        /// </summary>
        public double fy => m_material.Fy;

        public double fu => m_material.Fu;

        public double E => m_material.E;

        public Material Material => m_material;
    }
}
