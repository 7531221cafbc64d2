/*
 * Extension methods that convert point and vector interfaces and WPF colors into the geometry and
 * color types. ToDVector2d carries only X and Y. Both color converters have identical bodies and
 * keep the alpha channel.
 */
using Bentley.GeometryNET;
using MathExtensions.XYZ;
using System.Windows;

namespace ConnectionVisualization
{
  internal static class VisualizationExtensions
  {
    public static DVector2d ToDVector2d(this IPoint vector)
    {
      return DVector2d.FromXY(vector.X, vector.Y);
    }

    public static DVector3d ToDVector3d(this Ixyz vector)
    {
      return DVector3d.FromXYZ(vector.x, vector.y, vector.z);
    }

    public static General.Core.Drawing.RGBAColor ToRGBColor(this System.Windows.Media.Color color)
    {
      return General.Core.Drawing.RGBAColor.FromRGBa(color.R, color.G, color.B, color.A);
    }

    public static General.Core.Drawing.RGBAColor ToRGBColor2(this System.Windows.Media.Color color)
    {
      return General.Core.Drawing.RGBAColor.FromRGBa(color.R, color.G, color.B, color.A);
    }
  }
}
