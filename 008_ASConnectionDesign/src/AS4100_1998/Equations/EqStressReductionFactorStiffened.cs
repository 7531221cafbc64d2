using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Combined moment and axial ratio limit of a stiffened hollow-section knee: no reduction, 1.0.
    /// </summary>
    public class EqStressReductionFactorStiffened : EqEquation
    {
        public static double Calc()
        {
            double result = 1.0;
            EqLogAS.Write("EN 1993-1-8 Cl. 7.4.3", "alpha", "1.0", result, new string[0]);
            return result;
        }
    }
}
