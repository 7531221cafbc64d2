using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Distance from the bolt hole to the edge of the seat leg: s_g2 - d_h/2 - 1 mm.
    /// </summary>
    public class EqSCAngleDistanceAevi : EqEquation
    {
        public static double Calc(double s_g2, double d_h)
        {
            double Result = s_g2 - 0.5 * d_h - 1.0 * GlobalUnitSystem.Length.mm;
            if (IsLogginActive())
                AddEquationToLog("a_evi = s_g2 - 0.5 * d_h - 1.0 * GlobalUnitSystem.Length.mm = {0} - 0.5 * {1} - 1.0 * GlobalUnitSystem.Length.mm = {2}", new[] { DoubleExtension.ToSmartString(s_g2), DoubleExtension.ToSmartString(d_h), DoubleExtension.ToSmartString(Result) }, "Cl. 9.3.2.4");
            return Result;
        }
    }
}
