namespace ENConnectionDesign.EN1993_05.Design.SplicePlates
{
    public struct SplicePlateOptimizableDesignInfo
    {
        /// <summary>
        /// Holds the values a design search may vary: bolt rows, bolt columns and plate thickness.
        /// Counts and thickness are stored as given, with no range check.
        /// </summary>
        public SplicePlateOptimizableDesignInfo(int boltRows, int boltColumns, double plateThickness)
        {
            this.BoltRows = boltRows;
            this.BoltColumns = boltColumns;
            this.PlateThickness = plateThickness;
        }

        public int BoltRows { get; private set; }
        public int BoltColumns { get; private set; }
        public double PlateThickness { get; private set; }
    }
}
