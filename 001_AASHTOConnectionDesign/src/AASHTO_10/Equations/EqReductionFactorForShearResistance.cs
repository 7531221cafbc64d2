using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Reduction factor of the bolt shear resistance through fillers: R = (1 + gamma)/(1 + 2*gamma),
    /// where gamma is the filler area over the smaller of the connected plate and splice plate areas.
    /// </summary>
    public class EqReductionFactorForShearResistance : EqEquation
    {
        private static void WriteToLog(double gamma, double Result)
        {
            AddEquationToLog("R = (1 + γ)/(1 + 2γ) = (1 + {6})/(1 + 2*{6}) = {5}{7}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    gamma.ToSmartString(DataType.Ratio),
                    Result.ToSmartString(DataType.Ratio) },
                "6.13.6.1.5-1");
        }

        public static double Calc(double gamma)
        {
            double factor = (1 + gamma) / (1 + 2 * gamma);
            if (IsLogginActive())
                WriteToLog(gamma, factor);
            return factor;
        }
    }
}
