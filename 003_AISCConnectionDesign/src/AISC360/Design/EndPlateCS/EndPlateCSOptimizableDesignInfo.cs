/*
 * Holds the five starting values that optimization may change: plate thickness, bolt columns and
 * rows, the circular bolt count and the column weld D. EndPlateCSDesign copies each value into its
 * own mutable field at construction, so changes made during optimization are never written back
 * here.
 */
namespace AISCConnectionDesign.AISC360.Design.EndPlateCS
{
    /// <summary>
    /// A struct whose fields are all readonly, so its values are fixed once constructed and it is
    /// copied when passed.
    /// </summary>
    internal struct EndPlateCSOptimizableDesignInfo
    {
        readonly double m_plateThickness;

        readonly int m_boltColumns;
        readonly int m_boltRows;
        readonly int m_boltsNumberForCircularArray;
        
        readonly int m_columnWeldD;

        public EndPlateCSOptimizableDesignInfo(double plateThickness, int boltColumns,int boltRows, int boltsNumberForCircularArray, int columnWeldD)
        {
            m_plateThickness = plateThickness;

            m_boltColumns = boltColumns;
            m_boltRows = boltRows;

            m_boltsNumberForCircularArray = boltsNumberForCircularArray;
            m_columnWeldD = columnWeldD;

        }

        public double EndPlateThickness
        {
            get { return m_plateThickness; }
        }


        public int BoltColumns
        {
            get { return m_boltColumns; }
        }

        public int BoltRows
        {
            get { return m_boltRows; }
        }

        public int BoltsNumberForCircularArray
        {
            get { return m_boltsNumberForCircularArray; }
        }

        public int ColumnWeldD
        {
            get { return m_columnWeldD; }
        }
    }
}
