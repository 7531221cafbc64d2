using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice
{
    /// <summary>
    /// Immutable holder for one column splice flange plate; the design checks read its width and
    /// yield strength but never change them.
    /// </summary>
    public struct PlateInfo
    {
        private readonly ConnectionDesignFramework.Database.Material m_material;
        private readonly double m_width;
        private readonly double m_length;
        private readonly PlateComponentType m_plateType;

        public PlateInfo(double width, double length, ConnectionDesignFramework.Database.Material material, PlateComponentType plateType)
        {
            m_width = width;
            m_length = length;
            m_material = material;
            m_plateType = plateType;
        }

        /// <summary>
        /// Read from the material on every access, so a default-constructed struct with no material
        /// cannot return a yield strength.
        /// </summary>
        public double MaterialFy => m_material.Fy;

        public double Width => m_width;

        public double Length => m_length;

        public PlateComponentType PlateType => m_plateType;
    }
}
