/*
 * Holds the bolt row and column counts and plate thickness, set once through the constructor and
 * read-only afterwards.
 */
namespace AISCConnectionDesign.AISC360.Design.SplicePlates
{
    public struct SplicePlateOptimizableDesignInfo
    {
        // -------
        // Methods
        // -------
        public SplicePlateOptimizableDesignInfo(int boltRows, int boltColumns, double plateThickness)
        {
            // No checks: zero or negative counts are stored as given.
            BoltRows = boltRows;
            BoltColumns = boltColumns;
            PlateThickness = plateThickness;
        }

        // ----------
        // Properties
        // ----------
        public int BoltRows { get; private set; }
        public int BoltColumns { get; private set; }
        public double PlateThickness { get; private set; }
    }    
}
