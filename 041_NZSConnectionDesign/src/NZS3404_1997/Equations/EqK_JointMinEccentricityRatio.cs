using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Least eccentricity ratio for which the chord moment may be ignored.
    /// </summary>
    public class EqK_JointMinEccentricityRatio : EqEquation
    {
        public static double Calc()
        {
            double Result = -0.55;
            if (IsLogginActive())
                AddEquationToLog("(e/d_0)_min = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG26 Sec. 3.8");
            return Result;
        }
    }
}
