using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Ratio of a joint acting partly as Y, X and K: the three partial ratios add.
    /// </summary>
    public class EqTrussModePartialRatio : EqEquation
    {
        public static double Calc(double R_Y, double R_X, double R_K)
        {
            double Result = R_Y + R_X + R_K;
            if (IsLogginActive())
                AddEquationToLog("R_p = R_Y + R_X + R_K = {0} + {1} + {2} = {3}", new[] { DoubleExtension.ToSmartString(R_Y), DoubleExtension.ToSmartString(R_X), DoubleExtension.ToSmartString(R_K), DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.1");
            return Result;
        }
    }
}
