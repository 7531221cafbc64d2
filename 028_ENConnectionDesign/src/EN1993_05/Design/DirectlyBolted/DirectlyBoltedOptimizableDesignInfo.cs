/*
 * Holds the bolt layout and plate thicknesses that an optimizer varies for a directly bolted
 * connection: bolt columns, bolt rows, tab plate thickness and an optional tee cap plate
 * thickness. A new instance is built for each candidate, because the fields are read-only.
 */
namespace ENConnectionDesign.EN1993_05.Design.DirectlyBolted
{
    internal struct DirectlyBoltedOptimizableDesignInfo
    {
        private readonly int m_boltsColumns;
        private readonly int m_boltsRows;
        private readonly double m_tabPlateThickness;
        /// <summary>
        /// Nullable because a cap plate thickness exists only for some end layouts. When it is
        /// absent, TeeCapPlateThickness returns null.
        /// </summary>
        private readonly double? m_teeCapPlateThickness;

        public DirectlyBoltedOptimizableDesignInfo(int boltsColumns, int boltsRows, double tabPlateThickness, double? teeCapPlateThickness)
        {
            m_boltsColumns = boltsColumns;
            m_boltsRows = boltsRows;
            m_tabPlateThickness = tabPlateThickness;
            m_teeCapPlateThickness = teeCapPlateThickness;
        }

        public int BoltsColumns => m_boltsColumns;
        public int BoltsRows => m_boltsRows;
        public double TabPlateThickness => m_tabPlateThickness;
        public double? TeeCapPlateThickness => m_teeCapPlateThickness;
    }
}
