using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Stiffened plate factor on the bent part of the chart: the larger of 2.75 + 1.25/lambda_1 and 2*lambda_2/lambda_1, at most 8.
    /// </summary>
    public class EqAlphaForLessL_1_075_L_2_045 : EqEquation
    {
        public static double Calc(double lambda_1, double lambda_2)
        {
            double Result = Math.Min(8.0, Math.Max(2.75 + 1.25 / lambda_1, 2 * lambda_2 / lambda_1));
            if (IsLogginActive())
                AddEquationToLog("alpha = Min(8.0, Max(2.75 + 1.25 / lambda_1, 2 * lambda_2 / lambda_1)) = Min(8.0, Max(2.75 + 1.25 / {0}, 2 * {1} / {0})) = {2}", new[] { DoubleExtension.ToSmartString(lambda_1), DoubleExtension.ToSmartString(lambda_2), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
