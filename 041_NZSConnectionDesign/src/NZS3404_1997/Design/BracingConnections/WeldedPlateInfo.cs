/*
 * Holds a weld size, a Weld and a WeldTypeDraw as a fixed value; a default instance has size 0 and
 * a null Weld.
 */
using ConnectionDesignFramework.Database;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    public struct WeldedPlateInfo
    {
        private readonly double m_size;
        private readonly Weld m_weld;
        private readonly WeldTypeDraw m_weldType;

        public WeldedPlateInfo(double size, Weld weld, WeldTypeDraw weldType)
        {
            m_size = size;
            m_weld = weld;
            m_weldType = weldType;
        }

        public double WeldSize
        {
            get { return m_size; }
        }

        public Weld Weld
        {
            get { return m_weld; }
        }

        public WeldTypeDraw WeldType
        {
            get { return m_weldType; }
        }

    }
}
