/*
 * Holds an axis-aligned box as minimum and maximum X, Y and Z values, stored exactly as given with
 * no check that each minimum is below its maximum.
 */
#region Using Directives
using ConnectionGraphics;
#endregion

namespace SteelFrameConnectionElements.Definitions.Elements
{
  public struct RGeometricLimits
  {
    private readonly double FMinX;
    private readonly double FMinY;
    private readonly double FMinZ;
    private readonly double FMaxX;
    private readonly double FMaxY;
    private readonly double FMaxZ;

    /// <summary>
    /// Arguments come as the three minimums and then the three maximums, each group in X, Y, Z
    /// order.
    /// </summary>
    public RGeometricLimits(double MinX, double MinY, double MinZ, double MaxX, double MaxY, double MaxZ)
    {
      FMinX = MinX;
      FMinY = MinY;
      FMinZ = MinZ;
      FMaxX = MaxX;
      FMaxY = MaxY;
      FMaxZ = MaxZ;
    }

    public double MinX { get { return FMinX; } }
    public double MinY { get { return FMinY; } }
    public double MinZ { get { return FMinZ; } }
    public double MaxX { get { return FMaxX; } }
    public double MaxY { get { return FMaxY; } }
    public double MaxZ { get { return FMaxZ; } }
  }
}
