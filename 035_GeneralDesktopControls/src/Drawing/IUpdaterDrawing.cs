/*
 * Contract for reapplying panning and zoom to a rendered drawing and exposing its drawing groups.
 */
using MathExtensions.XYZ;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    public interface IUpdaterDrawing
    {
        void ApplyPanningAndZoom(double zoom, xyz panning);

        DrawingGroup Drawing { get; }

        DrawingGroup DrawingGroupSource { get; }
    }
}
