/*
 * Two drawing layout choices; an unset value is BothTogether, since it is 0.
 */
namespace SteelFrameConnectionElements.Drawing._2D.BracingConnections
{
    public enum DrawingConnectionDetail
    {
        BothTogether,
        Separeted
    }
}
