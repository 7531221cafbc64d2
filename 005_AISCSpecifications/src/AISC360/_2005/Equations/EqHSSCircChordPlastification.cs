/*
 * Computes the chord plastification strength of a round HSS under a longitudinal plate, scaled by
 * PhiOmega. An overload multiplies the result by TimesFactor, and both overloads log the formula
 * under Eq. K1-2.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Chord plastification of a round HSS under a longitudinal plate, R_n = 5.5*F_y*t^2*(1 + 0.25*N/D)*Q_f, AISC 360-05 Eq. K1-2.
    /// </summary>
    public class EqHSSCircChordPlastification : EqEquation
    {
        public static double Calc(double PhiOmega, double F_y, double t, double N, double D, double Q_f)
        {
            // Wall thickness t enters squared, and the plate length N enters only through the
            // ratio N/D. Example: PhiOmega = 0.9, F_y = 46, t = 0.5, N = D = 8, Q_f = 1 gives 5.5
            // * 46 * 0.25 = 63.25, then times 1.25 = 79.0625, then times 0.9 = 71.15625. With D =
            // 0 the bracket becomes infinite.
            double result = PhiOmega * 5.5 * F_y * Math.Pow(t, 2) * (1 + 0.25 * N / D) * Q_f;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", "PhiOmega * 5.5 * F_y * pow(t, 2) * (1 + 0.25 * N / D) * Q_f", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 5.5 * {F_y.ToSmartString(DataType.Scalar)} * pow({t.ToSmartString(DataType.Scalar)}, 2) * (1 + 0.25 * {N.ToSmartString(DataType.Scalar)} / {D.ToSmartString(DataType.Scalar)}) * {Q_f.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. K1-2", EQuationPriority.Low);
            return result;
        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double t, double N, double D, double Q_f)
        {
            // TimesFactor multiplies the whole strength, so a factor of 2 on the example gives
            // 142.3125.
            double result = TimesFactor * (PhiOmega * 5.5 * F_y * Math.Pow(t, 2) * (1 + 0.25 * N / D) * Q_f);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "R_n", TimesFactor.ToSmartString(DataType.Scalar), "PhiOmega * 5.5 * F_y * pow(t, 2) * (1 + 0.25 * N / D) * Q_f", $"{PhiOmega.ToSmartString(DataType.Scalar)} * 5.5 * {F_y.ToSmartString(DataType.Scalar)} * pow({t.ToSmartString(DataType.Scalar)}, 2) * (1 + 0.25 * {N.ToSmartString(DataType.Scalar)} / {D.ToSmartString(DataType.Scalar)}) * {Q_f.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "Eq. K1-2", EQuationPriority.Low);
            return result;
        }
    }
}
