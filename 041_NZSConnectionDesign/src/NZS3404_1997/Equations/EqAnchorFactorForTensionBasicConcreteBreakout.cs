using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Coefficient of the basic breakout strength of a cast-in anchor.
    /// </summary>
    public class EqAnchorFactorForTensionBasicConcreteBreakout : EqEquation
    {
        public static double Calc()
        {
            double Result = 10.0;
            if (IsLogginActive())
                AddEquationToLog("k = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "NZS 3101 Cl. 17.5.7.2");
            return Result;
        }
    }
}
