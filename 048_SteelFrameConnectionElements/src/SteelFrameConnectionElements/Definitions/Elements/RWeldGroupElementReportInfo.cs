/*
 * Carries the fields a weld report needs; they are fixed at construction and read back unchanged,
 * with nothing derived or checked.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    public struct RWeldGroupElementReportInfo
    {
        // Store minimal, report-ready fields
        private readonly string FWeldName;
        private readonly WeldTypeDraw FWeldType;
        /// <summary>
        /// Electrode strength comes in as a plain number; no Weld object is kept, so nothing ties
        /// this value to a weld.
        /// </summary>
        private readonly double FWeldFexx;
        private readonly double FLength;
        /// <summary>
        /// Stored as given; unlike the weld records with a WeldD property, no conversion through
        /// WeldTools happens here.
        /// </summary>
        private readonly double FWeldSize;
        private readonly string mConnectorLocation;
        private readonly string mElementLocation;

        // Single constructor: pass exactly what the report needs
        public RWeldGroupElementReportInfo(string WeldName, WeldTypeDraw WeldType, double WeldFexx, double Length, double WeldSize, string ConnectorLocation, string ElementLocation)
        {
            FWeldName = WeldName;
            FWeldType = WeldType;
            FWeldFexx = WeldFexx;
            FLength = Length;
            FWeldSize = WeldSize;
            mConnectorLocation = ConnectorLocation;
            mElementLocation = ElementLocation;
        }

        public string WeldName => FWeldName;
        public WeldTypeDraw WeldType => FWeldType;
        public double WeldFexx => FWeldFexx;
        public double Length => FLength;
        public double WeldSize => FWeldSize;

        public string ConnectorLocation => mConnectorLocation;
        /// <summary>
        /// Returns the element location passed to the constructor, the companion of
        /// ConnectorLocation above.
        /// </summary>
        public string ElemnetLocation => mElementLocation;
    }
}
