/*
 * Immutable value carrying one candidate fin plate layout: a plate thickness, bolt column and row
 * counts, and a weld size, each set once by the constructor and read back through get-only
 * properties.
 */
using System;

namespace JalsaLia.BS5950_00.Design
{
    public struct FinPlateOptimizableDesignInfo
    {
        private readonly Double m_plateThickness;
        private readonly Int32 m_boltsColumns;
        private readonly Int32 m_boltsRows;
        private readonly Double m_weldSize;

        /// <summary>
        /// Stores the arguments as given, with no range checks;
        /// default(FinPlateOptimizableDesignInfo) instead leaves all four at zero.
        /// </summary>
        public FinPlateOptimizableDesignInfo(Double plateThickness, Int32 boltsColumns, Int32 boltsRows, Double weldSize)
        {
            m_plateThickness = plateThickness;
            m_boltsColumns = boltsColumns;
            m_boltsRows = boltsRows;
            m_weldSize = weldSize;
        }

        public Double PlateThickness
        {
            get { return m_plateThickness; }
        }

        public Int32 BoltsColumns
        {
            get { return m_boltsColumns; }
        }

        public Int32 BoltsRows
        {
            get { return m_boltsRows; }
        }

        public Double WeldSize
        {
            get { return m_weldSize; }
        }
    }
}
