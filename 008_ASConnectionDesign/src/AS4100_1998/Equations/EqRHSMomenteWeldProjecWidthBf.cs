/*
 * Returns the effective width b_e unchanged as the weld width b_f. Its only other effect is a log
 * entry under its own name when logging is on.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Effective weld width across the branch: b_e.
    /// </summary>
    public class EqRHSMomenteWeldProjecWidthBf : EqEquation
    {
        public static double Calc(double b_e)
        {
            // The value passes straight through, so any change to b_e upstream carries into the
            // weld width directly.
            double result = b_e;
            if (IsLogginActive())
                EqLogAS.Write("ASI DG26 Sec. 6", "RHSMomenteWeldProjecWidthBf", "b_e", result, new string[] { "b_e" }, b_e);
            return result;
        }
    }
}
