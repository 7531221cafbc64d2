/*
 * Bundles the bolt column and row counts, the tab plate thickness and an optional tee cap plate
 * thickness used as optimizable design values. All of them are fixed once constructed.
 */
namespace AISCConnectionDesign.AISC360.Design.DirectlyBolted
{
    /// <summary>
    /// Structure with all the optimizable parameters relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct DirectlyBoltedOptimizableDesignInfo
    {

        private readonly int m_boltsColumns;
        private readonly int m_boltsRows;
        private readonly double m_tabPlateThickness;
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

        /// <summary>
        /// Null is passed through unchanged, not turned into 0 as in AdjacentMembersDesignInfo, so
        /// callers must check HasValue.
        /// </summary>
        public double? TeeCapPlateThickness => m_teeCapPlateThickness;
    }
}
