using Bentley.GeometryNET;
using MathExtensions.XYZ;

namespace ConnectionVisualization
{
    /// <summary>
    /// A point in whole pixels.
    /// </summary>
    public interface IPoint
    {
        int X { get; }

        int Y { get; }
    }

    public class Point : IPoint
    {
        public Point(int X, int Y)
        {
            this.X = X;
            this.Y = Y;
        }

        public int X { get; }

        public int Y { get; }
    }

    /// <summary>
    /// View settings that the renderers read: pan, view axes, zoom, text zoom and perspective.
    /// </summary>
    public interface IRendering3DConfiguration
    {
        IPoint PanDelta { get; }

        Ixyz UX { get; }

        Ixyz UY { get; }

        Ixyz UZ { get; }

        double ZoomFactor { get; }

        DMatrix3d ViewMatrix { get; }

        double ZoomText { get; }

        bool PerspectiveActive { get; }

        double PerspectiveFactor { get; }
    }
}
