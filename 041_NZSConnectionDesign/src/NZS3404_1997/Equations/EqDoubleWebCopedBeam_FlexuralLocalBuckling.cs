/*
 * Multiplies the buckling stress by the section modulus of the coped section to get the moment at
 * local buckling, logging it when IsLogginActive is true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Moment at local buckling of the coped web f_cr*Z_d.
    /// </summary>
    public class EqDoubleWebCopedBeam_FlexuralLocalBuckling : EqEquation
    {
        public static double Calc(double f_cr, double Z_d)
        {
            // Example: f_cr = 195 MPa and Z_d = 50000 mm³ give 9750000 N·mm, which is 9.75 kNm.
            double Result = f_cr * Z_d;
            if (IsLogginActive())
                AddEquationToLog("M_n = f_cr * Z_d = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(f_cr), DoubleExtension.ToSmartString(Z_d), DoubleExtension.ToSmartString(Result) }, "ASI Handbook 1 Sec. 6.6");
            return Result;
        }
    }
}
