/*
 * Returns the shorter of the embedment depth and eight anchor diameters, and logs the substituted
 * formula while logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Load bearing length of an anchor in shear: min(h_ef, 8*d_o).
    /// </summary>
    public class EqAnchorShearLoadBearingLength : EqEquation
    {
        public static double Calc(double h_ef, double d_o)
        {
            // Example: h_ef = 200 and d_o = 20 give Min(200, 160) = 160, while h_ef = 100 gives
            // 100.
            double Result = Math.Min(h_ef, 8 * d_o);
            if (IsLogginActive())
                AddEquationToLog("l = Min(h_ef, 8 * d_o) = Min({0}, 8 * {1}) = {2}", new[] { DoubleExtension.ToSmartString(h_ef), DoubleExtension.ToSmartString(d_o), DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.2");
            return Result;
        }
    }
}
