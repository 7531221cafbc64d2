using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// RectangularPlateInfo — value-only rectangular plate.
    /// • Single geometry payload: RectangularGeometryInfo (no Length/Width/Height*).
    /// • Constructor takes the scalar dimensions and the material.
    /// </summary>
    public struct RectangularPlateInfo
    {
        // Consolidated geometry payload (value-only)
        private RectangularGeometryInfo m_geometry;

        // Physical input (unchanged)
        private readonly Material m_material;

        /// <summary>
        /// Dimensions are stored unchecked; Material may be null and is returned as it is.
        /// </summary>
        public RectangularPlateInfo(double Length, double Width, double Thickness, Material Material)
        {
            // All dimensions are held in the geometry value, and the properties below only pass
            // them through.
            m_geometry = new RectangularGeometryInfo(Length, Width, Thickness);
            m_material = Material;
        }

        // ---------- Geometry dims ----------
        public double Length => m_geometry.Length;
        public double Width => m_geometry.Width;
        public double Thickness => m_geometry.Thickness;

        public Material Material => m_material;
    }
}
