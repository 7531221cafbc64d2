/*
 * Immutable pair of a base plate thickness and a column weld size, set once in the constructor and
 * exposed read-only.
 */
namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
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

        public double BasePlateThickness { get { return m_basePlateThickness; } }
        public double ColumnWeldSize { get { return m_columnWeldSize; } }
    }    
}
