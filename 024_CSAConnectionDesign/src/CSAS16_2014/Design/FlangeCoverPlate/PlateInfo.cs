/*
 * Immutable description of a cover plate: its width, length and component type, plus the elastic
 * modulus and strengths read from its material.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate
{
    public struct PlateInfo
    {
        private readonly Material m_material;
        private readonly double m_width;
        private readonly double m_length;
        private readonly PlateComponentType m_plateType;

        /// <summary>
        /// The arguments are width, length, material, then type. Width and length are stored
        /// without any check.
        /// </summary>
        public PlateInfo(double width, double length, Material material, SteelFrameConnectionElements.PlateComponentType plateType)
        {
            this.m_width = width;
            this.m_length = length;
            this.m_material = material;
            this.m_plateType = plateType;
        }

        /// <summary>
        /// MaterialE, MaterialFy and MaterialFu forward to the held material on each read.
        /// </summary>
        public double MaterialE => m_material.E;
        public double MaterialFy => m_material.Fy;
        public double MaterialFu => m_material.Fu;
        public double Width => m_width;
        public double Length => m_length;
        public SteelFrameConnectionElements.PlateComponentType PlateType => m_plateType;
    }
}
