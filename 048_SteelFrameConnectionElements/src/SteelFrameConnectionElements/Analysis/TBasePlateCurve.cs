/*
 * Represents a closed plate outline whose transformed points are clipped to the part with y > 0
 * and then integrated edge by edge through a pressure distribution, giving bearing force and two
 * moments. Area and gravity center come from the raw points, computed lazily and cached until a
 * point is added or cleared. CalculateBearingPoints needs LocalPoints, so the base class's
 * RotateLocalPoints must run first.
 */
using System.Collections.Generic;
using MathExtensions.XYZ;
namespace SteelFrameConnectionElements.Analysis
{
public class TBasePlateCurve : TBasePlatePoint
{
    private readonly TBiaxialPressureDistribution FPressureDistribution;
    private bool FValid;
    private xyz InterpolatedPoint(xyz P1, xyz P2)
    {
        // Crossing of segment P1–P2 with y = 0, by linear interpolation in x. For P1 (0,−1) and P2
        // (2,1): x = 0 − (2/2)·(−1) = 1. Called only when the two y values lie on opposite sides
        // of zero, so P2.y − P1.y is nonzero.
        return new xyz(P1.x - (P2.x - P1.x) / (P2.y - P1.y) * (P1.y), 0);
    }
    /// <summary>
    /// Clips edge P1→P2 to y &gt; 0. It adds nothing when both ends are at or below zero, the
    /// crossing when the edge enters, P1 and then the crossing when it leaves, and P1 alone when
    /// both ends are above.
    /// </summary>
    private void AddPointToList(xyz P1, xyz P2, List<xyz> List)
    {
        xyz aa;
        xyz? bb = null;
        if (P1.y <= 0 && P2.y <= 0)
        {
            return;
        }
        else if (P1.y <= 0 && P2.y > 0)
        {
            aa = InterpolatedPoint(P1, P2);
        }
        else if (P1.y > 0 && P2.y <= 0)
        {
            aa = P1;
            bb = InterpolatedPoint(P1, P2);
        }
        else
        {
            aa = P1;
        }
        List.Add(aa);
        if (bb.HasValue)
        {
            List.Add(bb.Value);
        }
    }
    private void AddTopPointsToList(xyz[] Points, List<xyz> List)
    {
        if (Points.Length == 0) return;
        for (int i = 0; i <= Points.Length - 2; i++)
        {
            AddPointToList(Points[i], Points[i + 1], List);
        }
        // Closing edge from the last point back to the first, so the clipped result is a closed
        // polygon.
        AddPointToList(Points[Points.Length - 1], Points[0], List);
    }
    private void CalculatePoints(out xyz[] BearingPoints)
    {
        BearingPoints = null;
        if (Count == 0)
        {
            return;
        }
        List<xyz> trimmedList = new List<xyz>();
        AddTopPointsToList(LocalPoints, trimmedList);

        BearingPoints = new xyz[trimmedList.Count];
        for (int i = 0; i < trimmedList.Count; i++)
        {
            // The z value holds the distribution's stress at each clipped point's y.
            BearingPoints[i] = new xyz(trimmedList[i].x, trimmedList[i].y, FPressureDistribution.GetStress(trimmedList[i].y));
        }
    }
    /// <summary>
    /// Uses the shared distribution object as scratch space: each call overwrites P1/P2 from the
    /// previous edge before reading the result.
    /// </summary>
    private double GetPn(xyz P1, xyz P2 )
    {
        FPressureDistribution.P1 = P1;
        FPressureDistribution.P2 = P2;
        return FPressureDistribution.Pn;
    }
    /// <summary>
    /// Sum of each edge's signed contribution around the closed polygon. Every term scales with
    /// P2.x − P1.x, so the direction of traversal sets the sign of the total.
    /// </summary>
    private void CalculateP(xyz[] BearingPoints, out double P)
    {
        P = 0;
        if (BearingPoints.Length == 0) return;
        for (int i = 0; i <= BearingPoints.Length - 2; i++) 
        {
            P += GetPn(BearingPoints[i], BearingPoints[i + 1]);
        }
        P += GetPn(BearingPoints[BearingPoints.Length - 1], BearingPoints[0]);
    }
    private double GetMxx(xyz P1, xyz P2)
    {
        FPressureDistribution.P1 = P1;
        FPressureDistribution.P2 = P2;
        return FPressureDistribution.Mxx;
    }
    private void CalculateMxx(xyz[] BearingPoints, out double Mxx)
    {
        Mxx = 0;
        if (BearingPoints.Length == 0) return;
        for (int i = 0; i <= BearingPoints.Length - 2; i++)
        {
            Mxx +=
                GetMxx(BearingPoints[i], BearingPoints[i + 1]);
        }
        Mxx += GetMxx(BearingPoints[BearingPoints.Length - 1], BearingPoints[0]);
    }
    private double GetMyy(xyz P1, xyz P2)
    {
        FPressureDistribution.P1 = P1;
        FPressureDistribution.P2 = P2;
        return FPressureDistribution.Myy;
    }
    private void CalculateMyy(xyz[] BearingPoints, out double Myy)
    {
        Myy = 0;
        if (BearingPoints.Length == 0) return;
        for (int i = 0; i <= BearingPoints.Length - 2; i++)
        {
            Myy += GetMyy(BearingPoints[i], BearingPoints[i + 1]);
        }
        Myy += GetMyy(BearingPoints[BearingPoints.Length - 1], BearingPoints[0]);

    }
    protected override void AddPointsToList(xyz[] Points, List<xyz> List)
    {
        AddTopPointsToList(Points, List);
    }
    protected override void Invalidate()
    {
        FValid = false;
    }
    protected override void Calculate()
    {
        // Cached until Invalidate clears FValid.
        if (FValid) return;
        xyz AuxGravityCenter;
        double AuxArea;
        MathXYZ.GravityCenterAndAreaXY(GetAsArray(), out AuxGravityCenter, out AuxArea);
        AssignGravityCenterAndArea(AuxGravityCenter, AuxArea);
        FValid = true;
    }
    public TBasePlateCurve(TBiaxialPressureDistribution PressureDistribution)
    {
        FPressureDistribution = PressureDistribution;
    }
    public void Add(double X, double Y)
    {
        AddPoint(X, Y);
        Invalidate();
    }
    public void CalculateBearingPoints(out xyz[] BearingPoints, out double P, out double Mxx, out double Myy)
    {
        CalculatePoints(out BearingPoints);
        CalculateP(BearingPoints, out P);
        CalculateMxx(BearingPoints, out Mxx);
        CalculateMyy(BearingPoints, out Myy);
    }
    /// <summary>
    /// Highest y among the transformed points, or 0 when there are none. Requires LocalPoints to be
    /// non-null.
    /// </summary>
    public double LocalPointsMaxY 
    {
        get
        {
            if (LocalPoints.Length == 0) return 0;
            double result = LocalPoints[0].y;
            for (int i = 1; i < LocalPoints.Length; i++)
            {
                result = System.Math.Max(result, LocalPoints[i].y);
            }
            return result;
        }
    }
}
}
