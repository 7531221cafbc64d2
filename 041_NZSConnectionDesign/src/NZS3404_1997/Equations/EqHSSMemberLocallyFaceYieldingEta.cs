/*
 * Divides the plate dimension C_s by the face width b to give the ratio that the log labels beta.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Projected plate length over the HSS face width.
    /// </summary>
    public class EqHSSMemberLocallyFaceYieldingEta : EqEquation
    {
        public static double Calc(double C_s, double b)
        {
            // For example, C_s 150 on b 200 gives 0.75. A zero b gives an infinite ratio.
            double Result = C_s / b;
            if (IsLogginActive())
                AddEquationToLog("beta = C_s / b = {0} / {1} = {2}", new[] { DoubleExtension.ToSmartString(C_s), DoubleExtension.ToSmartString(b), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Sec. 5");
            return Result;
        }
    }
}
