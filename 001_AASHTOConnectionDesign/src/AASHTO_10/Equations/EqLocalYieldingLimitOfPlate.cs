/*
 * Multiplies the yield stress by the gross area to give the plate's nominal yield force, with no
 * resistance factor applied, and logs it as a force when active. For example, F_y = 50 and A_g =
 * 12 give 600.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Nominal yielding limit of a plate: P = F_y*A_g.
    /// </summary>
    public class EqLocalYieldingLimitOfPlate : EqEquation
    {
        public static double Calc(double F_y, double A_g)
        {
            double result = F_y * A_g;
            if (IsLogginActive())
                AddEquationToLog("P = F_y*A_g = {6}*{7} = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", F_y.ToSmartString(), A_g.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.5.2");
            return result;
        }
    }
}
