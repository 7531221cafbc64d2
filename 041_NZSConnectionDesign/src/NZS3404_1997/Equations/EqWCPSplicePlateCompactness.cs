/*
 * Divides the bolt gauge s_g2 by the thickness t_iw and logs the ratio only when logging is
 * active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Bolt gauge over cover plate thickness.
    /// </summary>
    public class EqWCPSplicePlateCompactness : EqEquation
    {
        public static double Calc(double s_g2, double t_iw)
        {
            // Example: 90 / 10 = 9. A zero t_iw gives Infinity, or NaN when s_g2 is also zero.
            double Result = s_g2 / t_iw;
            if (IsLogginActive())
                AddEquationToLog("s_g2/t_iw = s_g2 / t_iw = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(s_g2), DoubleExtension.ToSmartString(t_iw), DoubleExtension.ToSmartString(Result) }, "SCNZ 14.1 XIII.F.2");
            return Result;
        }
    }
}
