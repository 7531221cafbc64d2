using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Least web cover plate depth for beam splices: half the web depth.
    /// </summary>
    public class EqWCPBeamSpliceMinimumPlateLength : EqEquation
    {
        public static double Calc(double d)
        {
            double Result = 0.5 * d;
            if (IsLogginActive())
                AddEquationToLog("d_i,min = 0.5 * d = 0.5 * {0} = {1}", new[] { DoubleExtension.ToSmartString(d), DoubleExtension.ToSmartString(Result) }, "SCNZ 14.1 XIII.F.2");
            return Result;
        }
    }
}
