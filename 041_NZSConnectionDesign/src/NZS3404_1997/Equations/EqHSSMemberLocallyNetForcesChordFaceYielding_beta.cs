/*
 * Divides plate thickness by face width to give the dimensionless ratio beta and logs it. Both
 * inputs must share one length unit so that the units cancel.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Plate thickness over the HSS face width.
    /// </summary>
    public class EqHSSMemberLocallyNetForcesChordFaceYielding_beta : EqEquation
    {
        public static double Calc(double t_p, double b)
        {
            // Example: t_p 12 over b 200 gives 0.06. Because this is double division, b = 0 yields
            // infinity (NaN if t_p is also 0) rather than an exception.
            double Result = t_p / b;
            if (IsLogginActive())
                AddEquationToLog("beta = t_p / b = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(t_p), DoubleExtension.ToSmartString(b), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Table 5.1");
            return Result;
        }
    }
}
