using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    public struct RRectangularFixedPlateInfo
    {
        private readonly RRectangularBasicFixedGeometryInfo m_geometry; // consolidated basic geometry
        private readonly Material m_material;

        // ctor builds the combined basic geometry from the dimensions
        public RRectangularFixedPlateInfo(double Length, double Width, double Thickness, Material Material)
        {
            // The dimensions can only be read back through Geometry, because this type has no
            // Length, Width or Thickness of its own.
            m_geometry = new RRectangularBasicFixedGeometryInfo(Length, Width, Thickness);
            m_material = Material;
        }

        // expose only the consolidated type
        public RRectangularBasicFixedGeometryInfo Geometry => m_geometry;

        public Material Material => m_material;
    }
}
