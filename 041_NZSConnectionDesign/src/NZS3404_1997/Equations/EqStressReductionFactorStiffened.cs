using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Stress reduction factor of a stiffened chord face: no reduction.
    /// </summary>
    public class EqStressReductionFactorStiffened : EqEquation
    {
        public static double Calc()
        {
            double Result = 1.0;
            if (IsLogginActive())
                AddEquationToLog("alpha = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "EN 1993-1-8 Cl. 7.4.3");
            return Result;
        }
    }
}
