/*
 * Bundles a bolt layout of column and row counts with a tab plate thickness and an optional tee
 * cap plate thickness, all fixed at construction and read back unchanged.
 */
namespace ASConnectionDesign.AS4100_1998.Design.DirectlyBolted
{
    internal struct DirectlyBoltedOptimizableDesignInfo
    {
        private readonly int m_boltsColumns;
        private readonly int m_boltsRows;
        private readonly double m_tabPlateThickness;
        /// <summary>
        /// Nullable, so the tee cap thickness can be left unset; nothing here checks the counts or
        /// thicknesses for range.
        /// </summary>
        private readonly double? m_teeCapPlateThickness;

        public DirectlyBoltedOptimizableDesignInfo(int boltsColumns, int boltsRows, double tabPlateThickness,
                                                   double? teeCapPlateThickness)
        {
            m_boltsColumns = boltsColumns;
            m_boltsRows = boltsRows;
            m_tabPlateThickness = tabPlateThickness;
            m_teeCapPlateThickness = teeCapPlateThickness;
        }

        public int BoltsColumns
        {
            get { return m_boltsColumns; }
        }

        public int BoltsRows
        {
            get { return m_boltsRows; }
        }

        public double TabPlateThickness
        {
            get { return m_tabPlateThickness; }
        }

        public double? TeeCapPlateThickness
        {
            get { return m_teeCapPlateThickness; }
        }
    }
}
