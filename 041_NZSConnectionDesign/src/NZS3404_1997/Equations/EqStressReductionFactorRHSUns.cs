using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Stress reduction factor of an unstiffened RHS at angle theta: 1 - sqrt(2)*cos(theta/2)*(1 - alpha_90), equal to alpha_90 at 90 degrees.
    /// </summary>
    public class EqStressReductionFactorRHSUns : EqEquation
    {
        public static double Calc(double theta, double alpha_90)
        {
            double Result = 1.0 - Math.Sqrt(2.0) * Math.Cos(theta / 2.0) * (1.0 - alpha_90);
            if (IsLogginActive())
                AddEquationToLog("alpha = 1.0 - Sqrt(2.0) * Cos(theta / 2.0) * (1.0 - alpha_90) = 1.0 - Sqrt(2.0) * Cos({0} / 2.0) * (1.0 - {1}) = {2}", new[] { DoubleExtension.ToSmartString(theta), DoubleExtension.ToSmartString(alpha_90), DoubleExtension.ToSmartString(Result) }, "EN 1993-1-8 Cl. 7.4.3(3)");
            return Result;
        }
    }
}
