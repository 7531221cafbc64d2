/*
 * Multiplies the controlling flange design stress by the effective flange area to give the splice
 * design force, and logs the substituted equation as a force when logging is active. For example,
 * F_cf = 30 and A_e = 12 give P = 360.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Design force in a flange splice: P = F_cf*A_e.
    /// </summary>
    public class EqDesignHorizontalForce : EqEquation
    {
        public static double Calc(double F_cf, double A_e)
        {
            double result = F_cf * A_e;
            if (IsLogginActive())
                AddEquationToLog("P = F_cf*A_e = {6}*{7} = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", F_cf.ToSmartString(), A_e.ToSmartString(), result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "6.13.6.1.4c");
            return result;
        }
    }
}
