namespace AISCConnectionDesign.AISC360.Design.FullyWeldedFlangesAndWeb
{
    /// <summary>
    /// Immutable set of weld leg sizes for one design; every size is fixed at construction and a
    /// default instance holds zero for all five.
    /// </summary>
    public struct OptimizableWeldDesignInfo
    {
        private readonly double m_topFlangeWeldSize;
        private readonly double m_bottomFlangeWeldSize;
        private readonly double m_haunchFlangeWeldSize;
        private readonly double m_webWeldSize;
        private readonly double m_haunchWebWeldSize;

        /// <summary>
        /// Initialize an instance of <see cref="OptimizableWeldDesignInfo"/> struct.
        /// </summary>
        public OptimizableWeldDesignInfo(double topFlangeWeldSize, double bottomFlangeWeldSize,
            double webWeldSize, double haunchFlangeWeldSize, double haunchWebWeldSize)
        {
            // The parameter order puts web before the haunch sizes while the fields list haunch
            // flange before web, so callers must pass arguments by this constructor's order, not
            // the field order.
            m_topFlangeWeldSize = topFlangeWeldSize;
            m_bottomFlangeWeldSize = bottomFlangeWeldSize;
            m_webWeldSize = webWeldSize;
            m_haunchFlangeWeldSize = haunchFlangeWeldSize;
            m_haunchWebWeldSize = haunchWebWeldSize;
        }

        /// <summary>
        /// Specify the top flange weld leg size of the weld.
        /// </summary>
        public double TopFlangeWeldSize => m_topFlangeWeldSize;

        /// <summary>
        /// Specify the bottom flange weld leg size of weld.
        /// </summary>
        public double BottomFlangeWeldSize => m_bottomFlangeWeldSize;

        /// <summary>
        /// Specify the web weld size of weld.
        /// </summary>
        public double WebWeldSize => m_webWeldSize;

        /// <summary>
        /// Specify the haunch flange weld leg size of the weld.
        /// </summary>
        public double HaunchFlangeWeldSize => m_haunchFlangeWeldSize;

        /// <summary>
        /// Specify the haunch web weld leg size of the weld.
        /// </summary>
        public double HaunchWebWeldSize => m_haunchWebWeldSize;
    }
}
