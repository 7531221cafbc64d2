namespace ASConnectionDesign.AS4100_1998.Design.SplicePlates
{
    /// <summary>
    /// The starting values the optimiser may change: bolt rows across (nrow) and along (ncol) the
    /// brace, and the plate thickness.
    /// </summary>
    internal struct SplicePlateOptimizableDesignInfo
    {
        public SplicePlateOptimizableDesignInfo(int nrow, int ncol, double t)
            : this()
        {
            BoltRows = nrow;
            BoltColumns = ncol;
            PlateThickness = t;
        }

        public int BoltRows { get; private set; }

        public int BoltColumns { get; private set; }

        public double PlateThickness { get; private set; }
    }
}
