/*
 * Returns Phiy*Fy, a factored yield stress for tension on the gross section, and logs it as a
 * stress under its own clause when active. For example, 0.95*50 = 47.5. The arithmetic matches the
 * other factor-times-Fy equations; only the factor passed in and the cited clause differ.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Factored tensile yielding stress on the gross section: F_r = phi_y*F_y.
    /// </summary>
    public class EqFlexuralTensileYieldingCapacity : EqEquation
    {
        public static double Calc(double Phiy, double Fy)
        {
            double result = Phiy * Fy;
            if (IsLogginActive())
                AddEquationToLog("F_r = phi_y*F_y = {6}*{7} = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Phiy.ToSmartString(), Fy.ToSmartString(), result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "6.8.2.1-1");
            return result;
        }
    }
}
