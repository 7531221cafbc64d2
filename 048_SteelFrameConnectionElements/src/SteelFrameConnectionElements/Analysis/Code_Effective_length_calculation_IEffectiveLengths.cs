/*
 * Declares the contract for effective-length calculations. Every method takes one to four
 * distances (e, m, mL, mU, s, rc or bp) and returns a double, and implementations supply the
 * formulas. A two-member PlateType enum sits alongside it.
 */
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Analysis
{
    /// <summary>
    /// EndPlate is 0, so an unassigned PlateType field reads as EndPlate.
    /// </summary>
    public enum PlateType
    {
        EndPlate,
        Column
    }

    /// <summary>
    /// Argument order differs between members. CircularCloseToFreeEdge and
    /// NonCircularCloseToFreeEdge take mU before mL, while CircularInnerPatterns and
    /// NonCircularIndividualEndYielding take mL before mU, so callers must match each signature by
    /// parameter name.
    /// </summary>
    public interface IEffectiveLengths
    {
        double WeldEdgeDistance(double s);
        double RadiusEdgeDistance(double rc);
        double SideYieldingBetweenStiffeners(double e, double m, double mL, double mU);
        double SideYieldingNearStiffener(double e, double m, double mU);
        double CornerYieldingAwayFromStiffener(double e, double m, double mU);
        double StiffenedCornerYielding(double e, double m, double mU);
        double SideYielding(double e, double m);
        double CircularYieldingX(double m);
        double CircularGroupYielding(double m, double mL);
        double UnstiffenedGroupYielding(double m, double mL, double mU);
        double DoubleCurvature(double bp);
        double UnstiffenedCornerYielding(double e, double mL, double mU);
        double NonCircularIndividualEndYielding(double mL, double mU);
        double CircularIndividualEndYieldingY(double mL, double mU);
        double CircularIndividualEndYieldingX(double m, double mU);
        double CircularYieldingY(double mL);
        double CircularAwayFromFreeEdge(double m, double mL);
        double NonCircularCloseToStiffener(double e, double m, double mL, double mU);
        double NonCircularAwayFromFreeEdge(double e, double m, double mL);
        double CircularCloseToFreeEdge(double mU, double mL);
        double NonCircularCloseToFreeEdge(double mU, double mL);
        double CircularInnerPatterns(double mL, double mU);
        double NonCircularInnerPatterns(double mL, double mU);
    }
}
