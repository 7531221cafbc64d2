/*
 * Multiplies the bolt's nominal shear resistance by the resistance factor and the filler reduction
 * factor. When logging is active, it records the substituted equation with its specification
 * clause. For example, Phi = 0.80, Rn = 69.24 and R = 1.0 give 55.39.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored bolt shear resistance with the filler reduction factor: R_r = phi_s*R_n*R.
    /// </summary>
    public class EqBoltedConnectionFactoredResistance : EqEquation
    {
        public static double Calc(double Phi, double Rn, double R)
        {
            double result = Phi * Rn * R;
            if (IsLogginActive())
                AddEquationToLog("R_r = phi_s*R_n*R = {6}*{7}*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Phi.ToSmartString(), Rn.ToSmartString(), R.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.2.2");
            return result;
        }
    }
}
