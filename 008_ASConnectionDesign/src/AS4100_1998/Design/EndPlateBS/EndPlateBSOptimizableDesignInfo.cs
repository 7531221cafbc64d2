/*
 * Holds the end plate quantities that can be varied as one immutable value: plate thickness, bolt
 * column and row counts, a bolt count for a circular array, and the column weld size. The
 * constructor copies each argument into a readonly field without validation, so zero or negative
 * values pass through unchanged.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlateBS
{
    /// <summary>
    /// Contains the perameters which are optimizable for the design of the end plates of end plates
    /// </summary>
    internal struct EndPlateBSOptimizableDesignInfo
    {
        private readonly double m_plateThickness;
        private readonly int m_boltColumns;
        private readonly int m_boltRows;
        private readonly int m_boltsNumberForCircularArray;
        private readonly double m_columnWeldSize;

        /// <summary>
        /// Three int parameters sit next to each other, so swapping BoltColumns, BoltRows or the
        /// circular count at a call site compiles without error.
        /// </summary>
        public EndPlateBSOptimizableDesignInfo(double PlateThickness, int BoltColumns, int BoltRows, int BoltsNumberForCircularArray, double ColumnWeldSize)
        {
            m_plateThickness = PlateThickness;
            m_boltColumns = BoltColumns;
            m_boltRows = BoltRows;
            m_boltsNumberForCircularArray = BoltsNumberForCircularArray;
            m_columnWeldSize = ColumnWeldSize;
        }

        /// <summary>
        /// Returns the value given as the PlateThickness argument, under a different name.
        /// </summary>
        public double EndPlateThickness
        {
            get
            {
                return m_plateThickness;
            }
        }

        public int BoltColumns
        {
            get
            {
                return m_boltColumns;
            }
        }

        public int BoltRows
        {
            get
            {
                return m_boltRows;
            }
        }

        public int BoltsNumberForCircularArray
        {
            get
            {
                return m_boltsNumberForCircularArray;
            }
        }

        public double ColumnWeldSize
        {
            get
            {
                return m_columnWeldSize;
            }
        }

    }
}
