/*
 * Caps bolt spacing at the smaller of a thickness-based limit and a fixed limit, and logs the
 * result as a dimension.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Maximum bolt spacing (sealing): the smaller of 4.0 in + 4.0*t and 7.0 in.
    /// </summary>
    public class EqMaxBoltSpacing : EqEquation
    {
        public static double Calc(double t)
        {
            // This is one inch in the global unit system, so t must be in those same units. The
            // two limits cross at t = 0.75 in: t = 0.5 in gives 6 in, while t = 1 in gives 7 in.
            double inch = Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            double result = System.Math.Min(4.0 * inch + 4.0 * t, 7.0 * inch);
            if (IsLogginActive())
                AddEquationToLog("s_max = Min(4.0 in + 4.0*t, 7.0 in) = Min(4.0 in + 4.0*{6}, 7.0 in) = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", t.ToSmartString(), result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, "6.13.2.6.2");
            return result;
        }
    }
}
