/*
 * Computes the radius of gyration of the stiffener section as sqrt(I_st / A_st) and logs it while
 * logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Radius of gyration of the stiffener section: sqrt(I_s/A_s).
    /// </summary>
    public class EqTransverseStiffenerRws : EqEquation
    {
        public static double Calc(double I_st, double A_st)
        {
            // Example: I_st 4000000 mm⁴ over A_st 2000 mm² gives sqrt(2000) ≈ 44.7 mm. An A_st of
            // 0 gives infinity or NaN.
            double Result = Math.Sqrt(I_st / A_st);
            if (IsLogginActive())
                AddEquationToLog("r_s = Sqrt(I_st / A_st) = Sqrt({0} / {1}) = {2}", new[] { DoubleExtension.ToSmartString(I_st), DoubleExtension.ToSmartString(A_st), DoubleExtension.ToSmartString(Result) }, "Cl. 5.14");
            return Result;
        }
    }
}
