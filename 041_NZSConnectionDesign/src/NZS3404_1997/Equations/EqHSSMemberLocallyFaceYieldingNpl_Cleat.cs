/*
 * Multiplies the gross area by f_y to give the member squash load, logging the product only when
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
    /// Member squash load A_g*f_y.
    /// </summary>
    public class EqHSSMemberLocallyFaceYieldingNpl_Cleat : EqEquation
    {
        public static double Calc(double A_g, double f_y)
        {
            // For example, A_g 1500 and f_y 350 give 525000.
            double Result = A_g * f_y;
            if (IsLogginActive())
                AddEquationToLog("N_pl = A_g * f_y = {0} * {1} = {2}", new[] { DoubleExtension.ToSmartString(A_g), DoubleExtension.ToSmartString(f_y), DoubleExtension.ToSmartString(Result) }, "CIDECT DG3 Sec. 5");
            return Result;
        }
    }
}
