using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// RRectangularPlateInfo — rectangular plate geometry with an alert-backed thickness, plus its material.
    /// </summary>
    public struct RRectangularPlateInfo
    {
        // Consolidated geometry (replaces Length/Width/Height* scalars)
        private RRectangularGeometryInfo m_geometry;

        // Plate material
        private readonly Material m_material;

        // Construct directly from geometry:
        public RRectangularPlateInfo(double Length, double Width, TValueAlertDbl Thickness, Material Material)
        {
            // m_geometry is not readonly, so the Thickness setter can go through it, and the new
            // value lands in the shared alert wrapper.
            m_geometry = new RRectangularGeometryInfo(Length, Width, Thickness);
            m_material = Material;
        }

        // ---------- Geometry dims ----------
        public double Length => m_geometry.Length;
        public double Width => m_geometry.Width;

        public double Thickness
        {
            get => m_geometry.Thickness;
            // Writing this also changes the value seen by every holder of the same TValueAlertDbl.
            set => m_geometry.Thickness = value;
        }

        // ---------- Property ----------
        public Material Material => m_material;
    }
}
