/*
 * Holds a base plate thickness and a column weld size as an immutable value pair. Both values are
 * fixed by the constructor and read back through get-only properties, with no checks on their
 * range.
 */
namespace ENConnectionDesign.EN1993_05.Design.BasePlate
{
    public struct BasePlateOptimizableDesignInfo
    {
        private readonly double m_basePlateThickness;
        private readonly double m_columnWeldSize;
        public BasePlateOptimizableDesignInfo(double basePlateThickness, double columnWeldSize)
        {
            m_basePlateThickness = basePlateThickness;
            m_columnWeldSize = columnWeldSize;
        }
        public double BasePlateThickness
        {
            get
            {
                return m_basePlateThickness;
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
