/*
 * Returns Phif*Fy, the flexural yield stress limit of a splice plate, logged as a stress when
 * active. It differs from EqFlexuralCompYieldingCapacity only in the factor the caller passes,
 * since both cite the same clause.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored flexural yielding stress of a splice plate: F_r = phi_f*F_y.
    /// </summary>
    public class EqFlexuralYieldingCapacity : EqEquation
    {
        public static double Calc(double Phif, double Fy)
        {
            double result = Phif * Fy;
            if (IsLogginActive())
                AddEquationToLog("F_r = phi_f*F_y = {6}*{7} = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Phif.ToSmartString(), Fy.ToSmartString(), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.13.6.1.4c");
            return result;
        }
    }
}
