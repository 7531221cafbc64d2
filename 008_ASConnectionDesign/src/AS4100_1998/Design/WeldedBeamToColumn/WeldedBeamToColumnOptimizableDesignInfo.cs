namespace ASConnectionDesign.AS4100_1998.Design.WeldedBeamToColumn
{
    /// <summary>
    /// The weld sizes of a welded beam-to-column joint that the optimizer changes.
    /// </summary>
    internal struct WeldedBeamToColumnOptimizableDesignInfo
    {
        public WeldedBeamToColumnOptimizableDesignInfo(double flangeWeldSize, double webWeldSize)
        {
            FlangeWeldSize = flangeWeldSize;
            WebWeldSize = webWeldSize;
        }

        public double FlangeWeldSize { get; }

        public double WebWeldSize { get; }
    }
}
