using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.Branch
{
    /// <summary>
    /// Holds the dispersion lengths measured over the gusset, the column and the beam. The three
    /// values are stored as given, with no check for zero or negative lengths.
    /// </summary>
    public struct GussetDispersionWidthInfo
    {
        private readonly double m_lGusset;
        private readonly double m_lColumn;
        private readonly double m_lBeam;

        /// <summary>
        /// Argument order is gusset, column, beam; swapping two of them compiles without error but
        /// assigns the lengths to the wrong parts.
        /// </summary>
        public GussetDispersionWidthInfo(double lGusset, double lColumn, double lBeam)
        {
            m_lGusset = lGusset;
            m_lColumn = lColumn;
            m_lBeam = lBeam;
        }

        public double LengthOverGusset
        {
            get { return m_lGusset; }
        }

        public double LengthOverColumn
        {
            get { return m_lColumn; }
        }

        public double LengthOverBeam
        {
            get { return m_lBeam; }
        }
    }

    /// <summary>
    /// Structure that represents geometry information of the gusset plate that is used in design checks.
    /// </summary>
    public struct GussetGeometryInfo
    {
        /// <summary>
        /// Fy, Fu and E are taken from the material when the struct is built. Holding values
        /// instead of the Material keeps the struct self-contained once created.
        /// </summary>
        public GussetGeometryInfo(Material material, double thickness, GussetDispersionWidthInfo disperssionLengths)
        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            MaterialE = material.E;
            Thickness = thickness;
            DispersionLengths = disperssionLengths;
        }

        /// <summary>
        /// Minimum Yielding Strength of the Material
        /// </summary>
        public double MaterialFy { get; private set; }

        /// <summary>
        /// Ultimate Strength of the Material
        /// </summary>
        public double MaterialFu { get; private set; }

        /// <summary>
        /// Youngs Modulus of the Material
        /// </summary>
        public double MaterialE { get; private set; }

        /// <summary>
        /// Gusset plate thickness
        /// </summary>
        public double Thickness { get; private set; }

        /// <summary>
        /// Geometry information for all dispersion widths
        /// </summary>
        public GussetDispersionWidthInfo DispersionLengths { get; private set; }
    }
}
