using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.SeatedConnector
{
    /// <summary>
    /// Seat tee plate size and material, as the seated builder passes them: length, thickness
    /// and the seat material.
    /// </summary>
    public struct TeeDesignInfo
    {
        private readonly double m_plateLength;
        private readonly double m_plateThickness;
        private readonly Material m_material;

        public TeeDesignInfo(double plateLength, double plateThickness, Material material)
        {
            m_plateLength = plateLength;
            m_plateThickness = plateThickness;
            m_material = material;
        }

        public Material Material { get { return m_material; } }

        public double Fy
        {
            get { return m_material.Fy; }
        }

        public double PlateLength { get { return m_plateLength; } }

        public double PlateThickness { get { return m_plateThickness; } }
    }
}
