/*
 * Converts a WPF vector, such as a mouse movement, to the geometry library's DVector2d by copying
 * X and Y.
 */
using Bentley.GeometryNET;

namespace General.DesktopControls.ModelImage
{
    internal static class ModelImageExtensions
    {
        public static DVector2d ToDVector2d(this System.Windows.Vector vector)
        {
            return DVector2d.FromXY(vector.X, vector.Y);
        }
    }
}
