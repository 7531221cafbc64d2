/*
 * Base type for plate outlines. It keeps the raw points as entered, plus a separate transformed
 * copy (LocalPoints) that is rotated, shifted and clipped. Subclasses supply the clipping rule
 * through AddPointsToList and the cached area and centroid through Calculate/Invalidate.
 * RotateLocalPoints builds LocalPoints, so it must run before TranslateLocalPoints or
 * TrimLocalPoints, which read FLocalPoints directly.
 */
using System.Collections.Generic;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Analysis
{
public abstract class TBasePlatePoint
{
    private readonly List<xyz> FList;
    private xyz[] FLocalPoints;
    private double FTotalArea;
    private xyz FGravityCenter;
    protected abstract void Calculate();
    protected abstract void Invalidate();
    protected abstract void AddPointsToList(xyz[] Points, List<xyz> List);
    protected void AssignGravityCenterAndArea(xyz GravityCenter, double Area)
    {
        FGravityCenter = GravityCenter;
        FTotalArea = Area;
    }
    protected xyz[] GetAsArray()
    {
        xyz[] result = new xyz[FList.Count];
        for (int i = 0; i < FList.Count; i++)
        {
            result[i] = FList[i];
        }
        return result;
    }
    /// <summary>
    /// Every change to the raw points invalidates the subclass's cached area and centroid.
    /// </summary>
    protected void AddPoint(double X, double Y)
    {
        FList.Add(new xyz(X, Y));
        Invalidate();
    }
    public TBasePlatePoint()
    {
        FList = new List<xyz>();
    }
    /// <summary>
    /// Maps the local points into an axis frame built from P1 and P2, clips them with the subclass
    /// rule (y &gt; 0 for TBasePlateCurve) and maps the survivors back. When AxisBuilder returns
    /// null the points are left unchanged.
    /// </summary>
    public void TrimLocalPoints(xyz P1, xyz P2)
    {
        if (Count == 0)
        {
            return;
        }
        Axis a = AxisBuilder.Create(P1, P2, P1 + (P1 - P2) * xyz.UNITARY_Z);
        if (ReferenceEquals(a, null))
        {
            return;
        }
        List<xyz> trimmedList = new List<xyz>();
        xyz[] FTransformedPoint = new xyz[FLocalPoints.Length];
        for (int i = 0; i < FLocalPoints.Length; i++)
        {
            FTransformedPoint[i] = a.ToLocal(FLocalPoints[i], true);
        }
        AddPointsToList(FTransformedPoint, trimmedList);
        FLocalPoints = new xyz[trimmedList.Count];
        for (int i = 0; i < trimmedList.Count; i++)
        {
            FLocalPoints[i] = a.ToGlobal(trimmedList[i], true);
        }
    }
    public virtual void Clear()
    {
        FList.Clear();
        Invalidate();
    }
    public xyz[] LocalPoints => FLocalPoints;
    /// <summary>
    /// Works on the raw points, not the transformed ones. All four limits are 0 when there are no
    /// points.
    /// </summary>
    public void GetLimits(out double MaxX, out double MaxY, out double MinX, out double MinY)
    {
        MaxX = 0;
        MaxY = 0;
        MinX = 0;
        MinY = 0;
        if (FList.Count == 0)
        {
            return;
        }
        MaxX = FList[0].x;
        MaxY = FList[0].y;
        MinX = FList[0].x;
        MinY = FList[0].y;
        for (int i = 1; i < FList.Count; i++)
        {
            MaxX = System.Math.Max(MaxX, FList[i].x);
            MaxY = System.Math.Max(MaxY, FList[i].y);
            MinX = System.Math.Min(MinX, FList[i].x);
            MinY = System.Math.Min(MinY, FList[i].y);
        }
    }
    /// <summary>
    /// Rebuilds LocalPoints from the raw points, discarding any earlier translation or trim.
    /// </summary>
    public void RotateLocalPoints(double Angle)
    {
        FLocalPoints = new xyz[FList.Count];
        for (int i = 0; i < FList.Count; i++)
        {
            FLocalPoints[i] = MathXYZ.RotateAboutZ(Angle, FList[i]);
        }
    }
    public void TranslateLocalPoints(double Y)
    {
        for (int i = 0; i < FLocalPoints.Length; i++)
        {
            FLocalPoints[i] = new xyz(FLocalPoints[i].x, FLocalPoints[i].y + Y);
        }
    }
    public int Count => FList.Count;
    public xyz this[int Index] => FList[Index];
    public double TotalArea
    {
        get
        {
            // Recomputes through the subclass only when its cache has been invalidated.
            Calculate();
            return FTotalArea;
        }
    }
    public xyz GravityCenter
    {
        get
        {
            Calculate();
            return FGravityCenter;
        }
    }
}
}
