/*
 * Returns three bolt diameters as the minimum bolt spacing, in the same units as d, and logs it as
 * a dimension when active. For example, d = 0.875 gives 2.625.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Minimum bolt spacing: 3.0*d.
    /// </summary>
    public class EqMinBoltSpacing : EqEquation
    {
        public static double Calc(double d)
        {
            double result = 3.0 * d;
            if (IsLogginActive())
                AddEquationToLog("s_min = 3.0*d = 3.0*{6} = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", d.ToSmartString(), result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, "6.13.2.6.1");
            return result;
        }
    }
}
