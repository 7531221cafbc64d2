namespace NZSConnectionDesign.NZS3404_1997.Design.SplicePlates
{
    /// <summary>
    /// The splice plate values the optimizer may change: bolt rows, bolt columns and plate thickness.
    /// </summary>
    internal struct SplicePlateOptimizableDesignInfo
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
