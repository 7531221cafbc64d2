using System.Linq;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Hold all variables regarding welds in the lower chord
    /// </summary>
    public struct HorizontalGussetBraceDWData
    {
        /// <summary>
        /// Weld to be used in the lower level
        /// </summary>
        public Weld Weld
        {
            get;
            set;
        }

        /// <summary>
        /// Weld size to be used when welding - Enumerated integer from 1 (3/16) to 10 (1 1/2)
        /// </summary>
        public int WeldD
        {
            get;
            set;
        }

        /// <summary>
        /// Weld length
        /// </summary>
        public double WeldLength
        {
            get;
            set;
        }

        /// <summary>
        /// Actual weld size to be used - in inches
        /// </summary>
        public double WeldSize
        {
            // Derived from WeldD on every read, so changing WeldD changes WeldSize; there is no
            // separate stored size.
            get { return WeldTools.WeldDToWeldSize(WeldD); }
        }

    }
}
