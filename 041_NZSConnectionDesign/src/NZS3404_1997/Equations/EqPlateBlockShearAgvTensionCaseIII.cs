/*
 * Computes the case III gross shear area of the plate block and logs it; here the edge distance
 * a_e7 is counted twice.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Gross shear area of the block, case III: t*(2*a_e7 + s_g2*(n_c - 1)).
    /// </summary>
    public class EqPlateBlockShearAgvTensionCaseIII : EqEquation
    {
        public static double Calc(double a_e7, double n_c, double s_g2, double t)
        {
            // The parameters come in the order a_e7, n_c, s_g2, t. For example, 40 mm, 3, 70 mm
            // and 10 mm give 10 * (80 + 140) = 2,200 mm².
            double Result = t * (2 * a_e7 + s_g2 * (n_c - 1));
            if (IsLogginActive())
                AddEquationToLog("A_gv = t * (2 * a_e7 + s_g2 * (n_c - 1)) = {3} * (2 * {0} + {2} * ({1} - 1)) = {4}", new[] { DoubleExtension.ToSmartString(a_e7), DoubleExtension.ToSmartString(n_c), DoubleExtension.ToSmartString(s_g2), DoubleExtension.ToSmartString(t), DoubleExtension.ToSmartString(Result) }, "");
            return Result;
        }
    }
}
