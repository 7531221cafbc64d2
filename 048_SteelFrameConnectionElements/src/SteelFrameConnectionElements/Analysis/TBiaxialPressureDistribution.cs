/*
 * Integrates bearing stress over the trapezoid between one polygon edge and the line y = 0, giving
 * force Pn, moment Mxx (lever arm y) and moment Myy (lever arm x). Callers set Stress and
 * BearingLength, then P1 and P2 for each edge, then read the results. The uniform subclass uses a
 * constant Stress; the linear one scales stress with y so that it reaches Stress at y =
 * BearingLength.
 */
using MathExtensions.XYZ;
namespace SteelFrameConnectionElements.Analysis
{
public abstract class TBiaxialPressureDistribution
{
    private double FStress;
    private double FBearingLength;
    private xyz FP1;
    private xyz FP2;
    public double Stress
    {
        get => FStress;
        set => FStress = value;
    }
    public xyz P1
    {
        get => FP1;
        set => FP1 = value;
    }
    public xyz P2
    {
        get => FP2;
        set => FP2 = value;
    }
    public double BearingLength
    {
        get => FBearingLength;
        set => FBearingLength = value;
    }
    public double Pn => GetPn();
    public double Mxx => GetMxx();
    public double Myy => GetMyy();
    protected abstract double GetPn();
    protected abstract double GetMxx();
    protected abstract double GetMyy();
    public abstract double GetStress(double Y);
}
public class TBiaxialPressureDistributionUniform : TBiaxialPressureDistribution
{
    public override double GetStress(double Y)
    {
        return Stress;
    }
    protected double GetStress1()
    {
        return GetStress(P1.y);
    }
    /// <summary>
    /// Rectangle dx·P1.y plus triangle dx·dy/2, both at the stress at P1. For P1 (0,1), P2 (2,3)
    /// and Stress 5: 2·1·5 + 2·2·5/2 = 20, the trapezoid area 4 times 5.
    /// </summary>
    protected override double GetPn()
    {
        return (P2.x - P1.x) * P1.y * GetStress1() +
            (P2.x - P1.x) * (P2.y - P1.y) * GetStress1() / 2;
    }
    /// <summary>
    /// Each piece's force times the y of its centroid: P1.y/2 for the rectangle and (P2.y +
    /// 2·P1.y)/3 for the triangle.
    /// </summary>
    protected override double GetMxx()
    {
        return (P2.x - P1.x) * P1.y * GetStress1() * 1 / 2 * P1.y +
            0.5 * (P2.x - P1.x) * (P2.y - P1.y) * GetStress1() * 1 / 3 * (P2.y + 2 * P1.y);
    }
    protected override double GetMyy()
    {
        return (P2.x - P1.x) * P1.y * GetStress1() * 1 / 2 * (P1.x + P2.x)+
             0.5 * (P2.x - P1.x) * (P2.y - P1.y) * GetStress1() * 1 / 3 * (P1.x + 2 * P2.x);
    }
}
public class TBiaxialPressureDistributionLinear : TBiaxialPressureDistributionUniform
{
    /// <summary>
    /// Linear in y: BearingLength 2, Stress 10 and Y 1 give 5. BearingLength must be nonzero.
    /// </summary>
    public override double GetStress(double Y)
    {
        return Y * Stress / BearingLength;
    }
    protected double GetStress2()
    {
        return GetStress(P2.y);
    }
    /// <summary>
    /// The rectangle term carries a 1/2 because stress grows from 0 at y = 0. The last term adds
    /// the part of the triangle due to the stress difference between P1 and P2.
    /// </summary>
    protected override double GetPn()
    {
        return (P2.x - P1.x) * P1.y * GetStress1() * 1 / 2 +
            (P2.x - P1.x) * (P2.y - P1.y) * GetStress1() / 2 +
            (P2.x - P1.x) * (P2.y - P1.y) * (GetStress2() - GetStress1()) * 1 / 6;
    }
    protected override double GetMxx()
    {
        return (P2.x - P1.x) * P1.y * GetStress1() * 1 / 2 * 2 / 3 * P1.y +
             0.5 * (P2.x - P1.x) * (P2.y - P1.y) * GetStress1() * 1 / 3 * (P2.y + 2 * P1.y) +
             (P2.x - P1.x) * (P2.y - P1.y) * (GetStress2() - GetStress1()) * 1 / 6 * 1 / 2 * (P2.y + P1.y);
    }
    protected override double GetMyy()
    {
        return (P2.x - P1.x) * P1.y * GetStress1() * 1 / 2 * 1 / 2 * (P1.x + P2.x) +
            0.5 * (P2.x - P1.x) * (P2.y - P1.y) * GetStress1() * 1 / 3 * (P1.x + 2 * P2.x) +
            (P2.x - P1.x) * (P2.y - P1.y) * (GetStress2() - GetStress1()) * 1 / 6 * 1 / 4 * (3 * P2.x + 1 * P1.x);
    }
}
}
