/*
 * Computes the axial stress on the gusset edge weld at the beam as V_b spread over the area t_p *
 * l, logging with an empty code reference. Example: V_b = 120, t_p = 0.5, l = 20 gives 120 / 10 =
 * 12. Because the divisor is a product, a zero t_p or a zero l yields Infinity or NaN.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// GussetEdgeBeamAxialStressOnWeld = V_b / (t_p * l).
    /// </summary>
    public class EqGussetEdgeBeamAxialStressOnWeld : EqEquation
    {
        public static double Calc(double V_b, double t_p, double l)
        {
            double result = V_b / (t_p * l);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "GussetEdgeBeamAxialStressOnWeld", "V_b / (t_p * l)", $"{V_b.ToSmartString(DataType.Scalar)} / ({t_p.ToSmartString(DataType.Scalar)} * {l.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// TimesFactor scales the final stress rather than the load or the area. With a factor of 2
        /// the example gives 24, the same as doubling V_b.
        /// </summary>
        public static double Calc(double TimesFactor, double V_b, double t_p, double l)
        {
            double result = TimesFactor * (V_b / (t_p * l));
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "GussetEdgeBeamAxialStressOnWeld", TimesFactor.ToSmartString(DataType.Scalar), "V_b / (t_p * l)", $"{V_b.ToSmartString(DataType.Scalar)} / ({t_p.ToSmartString(DataType.Scalar)} * {l.ToSmartString(DataType.Scalar)})", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
