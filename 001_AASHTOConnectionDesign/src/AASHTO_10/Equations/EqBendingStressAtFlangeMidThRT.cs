using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored bending stress at the mid-thickness of the right top flange: f = M/S.
    /// </summary>
    public class EqBendingStressAtFlangeMidThRT : EqEquation
    {
        public static double Calc(double M, double S)
        {
            double result = M / S;
            if (IsLogginActive())
                AddEquationToLog("f = M/S = {6}/{7} = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", M.ToSmartString(), S.ToSmartString(), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.13.6.1.4c");
            return result;
        }
    }
}
