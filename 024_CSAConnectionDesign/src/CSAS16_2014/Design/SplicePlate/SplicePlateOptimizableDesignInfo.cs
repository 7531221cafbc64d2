/*
 * Groups a splice plate's bolt row count, bolt column count and plate thickness. Private setters
 * mean only the constructor assigns them, and no range checks are made.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.SplicePlate
{
    public struct SplicePlateOptimizableDesignInfo
    {
        public SplicePlateOptimizableDesignInfo(int boltRows, int boltColumns, double plateThickness)
        {
            BoltRows = boltRows;
            BoltColumns = boltColumns;
            PlateThickness = plateThickness;
        }

        public int BoltRows { get; private set; }

        public int BoltColumns { get; private set; }

        public double PlateThickness { get; private set; }
    }
}
