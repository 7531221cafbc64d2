/*
 * Declares a drawing source that exposes WPF drawing groups and an image, and accepts a zoom
 * factor and pan offset.
 */
using MathExtensions.XYZ;

using System.Windows.Media;

namespace DxfDrawing
{
    public interface IUpdaterDrawing
    {
        void ApplyPanningAndZoom(double zoom, xyz panDelta);

        DrawingGroup DrawingGroupSource { get; }
        DrawingGroup Drawing { get; }
        DrawingImage Image { get; }
    }
}
