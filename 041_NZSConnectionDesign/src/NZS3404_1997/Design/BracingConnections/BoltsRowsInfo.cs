namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    /// <summary>
    /// A 1D group of bolt rows on a gusset end plate: the row count, the distance to the first
    /// row, the spacing between rows and the bolt gage.
    /// </summary>
    struct BoltsRowsInfo
    {
        private int m_count;
        private readonly double m_distanceRow1;
        private readonly double m_spacing;
        private readonly double m_gage;

        public BoltsRowsInfo(int count, double distanceRow1, double spacing, double gage)
        {
            m_count = count;
            m_distanceRow1 = distanceRow1;
            m_spacing = spacing;
            m_gage = gage;
        }

        public int Count
        {
            get { return m_count; }
            set { m_count = value; }
        }

        public double DistanceRow1
        {
            get { return m_distanceRow1; }
        }

        public double Spacing
        {
            get { return m_spacing; }
        }

        public double Gage
        {
            get { return m_gage; }
        }
    }
}
