/*
 * Declares a hit test that maps a point, pan and zoom to a nullable text ID.
 */
using System.Windows;

namespace DxfDrawing
{
    public interface ITextInformation
    {
        uint? TextIDAtPoint(Point point, Point panDelta, double zoomFactor);
    }
}
