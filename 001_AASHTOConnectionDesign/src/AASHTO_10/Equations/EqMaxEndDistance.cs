/*
 * Returns the smaller of 8*t and 5 in as the maximum end distance, with the inch taken from the
 * global unit system, so t must be in its units. The two limits meet at t = 0.625 in, so t = 0.5
 * in gives 4 in and any thicker plate gives 5 in.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Maximum end distance: the smaller of 8.0*t and 5.0 in.
    /// </summary>
    public class EqMaxEndDistance : EqEquation
    {
        public static double Calc(double t)
        {
            double result = System.Math.Min(8.0 * t, 5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
            if (IsLogginActive())
                AddEquationToLog("Min(8.0*t, 5.0 in) = Min(8.0*{6}, 5.0 in) = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", t.ToSmartString(), result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, "6.13.2.6.6");
            return result;
        }
    }
}
