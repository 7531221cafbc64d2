/*
 * Multiplies the yield stress by a compression resistance factor to give a limiting stress rather
 * than a force, which is why the log formats the result as a stress. For example, Phic = 0.9 and
 * Fy = 50 give 45.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored compressive yielding stress of a splice plate: F_r = phi_c*F_y.
    /// </summary>
    public class EqFlexuralCompYieldingCapacity : EqEquation
    {
        public static double Calc(double Phic, double Fy)
        {
            double result = Phic * Fy;
            if (IsLogginActive())
                AddEquationToLog("F_r = phi_c*F_y = {6}*{7} = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Phic.ToSmartString(), Fy.ToSmartString(), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.13.6.1.4c");
            return result;
        }
    }
}
