using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Each of the two web cover plates of a column splice is at least half the web thickness.
    /// </summary>
    public class EqWCPColumnSpliceMinimumPlateThickness : EqEquation
    {
        public static double Calc(double t_w)
        {
            double Result = 0.5 * t_w;
            if (IsLogginActive())
                AddEquationToLog("t_i,min = 0.5 * t_w = 0.5 * {0} = {1}", new[] { DoubleExtension.ToSmartString(t_w), DoubleExtension.ToSmartString(Result) }, "SCNZ 14.1 XIII.F.2");
            return Result;
        }
    }
}
