using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Yield slenderness limit of an RHS wall supported on both edges.
    /// </summary>
    public class EqPlateElementYieldStressLimitRHS : EqEquation
    {
        public static double Calc()
        {
            double Result = 40;
            if (IsLogginActive())
                AddEquationToLog("lambda_ey = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "Table 5.2");
            return Result;
        }
    }
}
