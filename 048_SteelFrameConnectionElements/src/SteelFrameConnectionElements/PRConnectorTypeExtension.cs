/*
 * Extension test true only when the connector type is Angle.
 */
namespace SteelFrameConnectionElements
{
    public static class PRConnectorTypeExtension
    {
        public static bool IsAngleConnector( this PRConnectorType s ) { return s == PRConnectorType.Angle; }
    }
}
