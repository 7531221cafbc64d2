using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using General.DataRepository;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    /// <summary>
    /// Struct that contains information about a 1D group of bolts
    /// </summary>
    struct BoltsRowsInfo
    {
        /// <summary>
        /// Count of items
        /// </summary>
        private int m_count;
        /// <summary>
        /// Distance to first row of bolts
        /// </summary>
        private readonly double m_distanceRow1;
        /// <summary>
        /// Spacing between bolts rows
        /// </summary>
        private readonly double m_spacing;
        /// <summary>
        /// Gage of bolts
        /// </summary>
        private readonly double m_gage;
        /// <summary>
        /// Constructs a struct that contains information about a 1D group of bolts
        /// </summary>
        /// <param name="count">Number of bolts</param>
        /// <param name="distanceRow1">Distance to first bolt</param>
        /// <param name="spacing">Spacing between bolts</param>
        /// <param name="gage">Gage of bolts</param>
        public BoltsRowsInfo(int count, double distanceRow1, double spacing, double gage)
        {
            // All four values are stored as given, with no range checks; negative or zero spacing
            // flows straight into Length.
            m_count = count;
            m_distanceRow1 = distanceRow1;
            m_spacing = spacing;
            m_gage = gage;
        }
        /// <summary>
        /// Get/Set
        /// </summary>
        public int Count
        {
            get
            {
                return m_count;
            }
            set
            {
                // Count is the only field that can change after construction, so the geometry
                // stays fixed while the row count is tuned. Because this is a struct, assigning
                // Count on a copy leaves the stored copy unchanged.
                m_count = value;
            }
        }
        /// <summary>
        /// Distance to first row of bolts
        /// </summary>
        public double DistanceRow1
        {
            get
            {
                return m_distanceRow1;
            }
        }
        /// <summary>
        /// Spacing between bolts rows
        /// </summary>
        public double Spacing
        {
            get
            {
                return m_spacing;
            }
        }
        /// <summary>
        /// Gage of bolts
        /// </summary>
        public double Gage
        {
            get
            {
                return m_gage;
            }
        }
        /// <summary>
        /// Get distance to last bolt
        /// </summary>
        public double Length
        {
            get
            {
                // Distance from the reference edge to the last row: the first-row distance plus
                // (Count - 1) spacings. For 4 rows at 75 spacing with the first row at 40, the
                // result is 40 + 3 * 75 = 265. A Count of zero gives a value one spacing short of
                // the first row, so callers are expected to keep Count at one or more.
                return m_spacing * (m_count - 1) + m_distanceRow1;
            }
        }
    }
}
