/*
 * Bundles a moment connector type with a thickness and a weld size into an immutable value that is
 * set once in the constructor and only read back through getters.
 */
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// As a struct, a default instance skips the constructor, leaving zero thickness, zero weld
    /// size and the enum's zero value as its type.
    /// </summary>
    public struct OppositeConnectorInfo
    {
        private readonly MomentConnectorTypes m_connectorType;
        private readonly double m_thickness;
        private readonly double m_weldSize;

        public OppositeConnectorInfo(MomentConnectorTypes connectorType, double thickness, double weldSize)
        {
            m_connectorType = connectorType;
            m_thickness = thickness;
            m_weldSize = weldSize;
        }

        public MomentConnectorTypes ConnectorType
        {
            get
            {
                return m_connectorType;
            }
        }

        public double Thickness
        {
            get
            {
                return m_thickness;
            }
        }

        public double WeldSize
        {
            get
            {
                return m_weldSize;
            }
        }
    }
}
