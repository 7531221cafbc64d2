/*
 * Immutable pair of weld data and weld size for an end plate. The same weld and size are used on
 * both the support side and the beam side.
 */
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal struct EndPlateWeldDrawingInfo
    {
        Weld m_weld;
        double m_weldSize;

        public EndPlateWeldDrawingInfo(
            Weld weld, 
            double weldSize
        )
        {
            m_weld = weld;
            m_weldSize = weldSize;
        }

        public Weld Weld                    => m_weld;
        public double WeldSize              => m_weldSize;
    }
}
