namespace NZSConnectionDesign.NZS3404_1997.Design.WeldedBeamToColumn
{
    /// <summary>
    /// Starting weld sizes handed to the design and to the panel zone designer.
    /// </summary>
    internal struct WeldedBeamToColumnOptimizableDesignInfo
    {
        private readonly double m_flangeWeldSize;
        private readonly double m_webWeldSize;

        public WeldedBeamToColumnOptimizableDesignInfo(double flangeWeldSize, double webWeldSize)
        {
            m_flangeWeldSize = flangeWeldSize;
            m_webWeldSize = webWeldSize;
        }

        public double FlangeWeldSize { get { return m_flangeWeldSize; } }

        public double WebWeldSize { get { return m_webWeldSize; } }
    }
}
