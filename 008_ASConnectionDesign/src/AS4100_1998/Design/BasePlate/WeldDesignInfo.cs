/*
 * Holds a weld's draw type, size and Fu as read-only values set by the constructor; as a struct it
 * is copied by value.
 */
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
    public struct WeldDesignInfo
    {
        readonly SteelFrameConnectionElements.WeldTypeDraw m_weldType;
        readonly double m_size;
        readonly double m_fu;

        /// <summary>
        /// Stores the three values as given, with no unit conversion.
        /// </summary>
        public WeldDesignInfo(
            SteelFrameConnectionElements.WeldTypeDraw weldType,
            double size,
            double fu)
        {
            m_weldType = weldType;
            m_size = size;
            m_fu = fu;
        }

        public SteelFrameConnectionElements.WeldTypeDraw WeldType { get { return m_weldType; } }

        public double Size { get { return m_size; } }

        public double Fu { get { return m_fu; } }
    }
}
