/*
 * Combines a normal force N and a moment M acting over length L into one equivalent normal force,
 * N + 4 * M / L, for gusset plate analysis. It logs with an empty code reference. Example: N = 50,
 * M = 100, L = 20 gives 50 + 20 = 70. A negative M lowers the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// N_e (Gusset plate analysis). = N + 4.0 * M / L.
    /// </summary>
    public class EqEquivalentNormalForce : EqEquation
    {
        public static double Calc(double N, double M, double L)
        {
            double result = N + 4.0 * M / L;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EquivalentNormalForce", "N + 4.0 * M / L", $"{N.ToSmartString(DataType.Scalar)} + 4.0 * {M.ToSmartString(DataType.Scalar)} / {L.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Scales the whole sum, not just the moment term, so TimesFactor = 1.5 turns 70 into 105.
        /// With L = 0 the result is Infinity or NaN rather than an exception, since all values are
        /// doubles.
        /// </summary>
        public static double Calc(double TimesFactor, double N, double M, double L)
        {
            double result = TimesFactor * (N + 4.0 * M / L);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "EquivalentNormalForce", TimesFactor.ToSmartString(DataType.Scalar), "N + 4.0 * M / L", $"{N.ToSmartString(DataType.Scalar)} + 4.0 * {M.ToSmartString(DataType.Scalar)} / {L.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
