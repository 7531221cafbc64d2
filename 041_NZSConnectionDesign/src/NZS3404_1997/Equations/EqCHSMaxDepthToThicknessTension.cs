using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Diameter to thickness limit of a CHS branch in tension.
    /// </summary>
    public class EqCHSMaxDepthToThicknessTension : EqEquation
    {
        public static double Calc()
        {
            double Result = 50.0;
            if (IsLogginActive())
                AddEquationToLog("(d/t)_max = {0}", new[] { DoubleExtension.ToSmartString(Result) }, "ASI DG25 T.4.1, DG26 T.3.1");
            return Result;
        }
    }
}
