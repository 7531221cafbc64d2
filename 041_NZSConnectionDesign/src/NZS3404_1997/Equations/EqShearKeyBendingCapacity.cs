/*
 * Computes the key plate's bending-limited shear from its yield stress, width and thickness over
 * the lever arm l_k from EqShearKeyBendingArm, and logs the substitution when logging is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Shear that yields the key plate in bending: phi*f_yk*b_k*t_k^2/4/l_k.
    /// </summary>
    public class EqShearKeyBendingCapacity : EqEquation
    {
        public static double Calc(double phi, double b_k, double t_k, double f_yk, double l_k)
        {
            // b_k*t_k^2/4 is the plastic modulus of the plate section. Example: phi = 0.9, f_yk =
            // 250, b_k = 200, t_k = 20, l_k = 62.5 gives 0.9*250*200*400/4/62.5 = 72000. The log
            // placeholders follow the array order, so {3} prints f_yk and {1} prints b_k.
            double Result = phi * f_yk * b_k * t_k * t_k / 4 / l_k;
            if (IsLogginActive())
                AddEquationToLog("phi*V_k = phi * f_yk * b_k * t_k * t_k / 4 / l_k = {0} * {3} * {1} * {2} * {2} / 4 / {4} = {5}", new[] { DoubleExtension.ToSmartString(phi), DoubleExtension.ToSmartString(b_k), DoubleExtension.ToSmartString(t_k), DoubleExtension.ToSmartString(f_yk), DoubleExtension.ToSmartString(l_k), DoubleExtension.ToSmartString(Result) }, "AISC DG1 Sec. 3.5");
            return Result;
        }
    }
}
