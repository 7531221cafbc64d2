using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Double curvature pattern of the end plate extension: half the plate width.
    /// </summary>
    public class EqDoubleCurvPlaExtPattern : EqEquation
    {
        public static double Calc(double b_i)
        {
            double Result = 0.5 * b_i;
            if (IsLogginActive())
                AddEquationToLog("l_e,t = 0.5 * b_i = 0.5 * {0} = {1}", new[] { DoubleExtension.ToSmartString(b_i), DoubleExtension.ToSmartString(Result) }, "SCNZ X.D.5");
            return Result;
        }
    }
}
