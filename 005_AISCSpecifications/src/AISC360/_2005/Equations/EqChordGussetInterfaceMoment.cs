/*
 * Computes the moment at a chord-gusset interface as the summed horizontal forces times
 * eccentricity e, plus V_1 minus V_3 times offset delta. The overload multiplies the whole moment
 * by TimesFactor. The parameters interleave H and V values, so callers must pass arguments in the
 * declared order, not grouped by type.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <summary> = (H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta.
    /// </summary>
    public class EqChordGussetInterfaceMoment : EqEquation
    {
        /// <summary>
        /// The parameter order is H_1, e, V_1, delta, H_2, V_2, H_3, V_3.
        /// </summary>
        public static double Calc(double H_1, double e, double V_1, double delta, double H_2, double V_2, double H_3, double V_3)
        {
            // For example, H = 10, 20 and 30 with e = 2 give 120. V_1 = 15 and V_3 = 5 with delta
            // = 3 add 30, for a total of 150.
            double result = (H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordGussetInterfaceMoment", "(H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta", $"({H_1.ToSmartString(DataType.Scalar)} + {H_2.ToSmartString(DataType.Scalar)} + {H_3.ToSmartString(DataType.Scalar)}) * {e.ToSmartString(DataType.Scalar)} + ({V_1.ToSmartString(DataType.Scalar)} - {V_3.ToSmartString(DataType.Scalar)}) * {delta.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Scaled overload. TimesFactor comes first, then the same interleaved order.
        /// </summary>
        public static double Calc(double TimesFactor, double H_1, double e, double V_1, double delta, double H_2, double V_2, double H_3, double V_3)
        {
            // TimesFactor multiplies the sum of both terms, so 0.5 with the values above gives 75.
            double result = TimesFactor * ((H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordGussetInterfaceMoment", TimesFactor.ToSmartString(DataType.Scalar), "(H_1 + H_2 + H_3) * e + (V_1 - V_3) * delta", $"({H_1.ToSmartString(DataType.Scalar)} + {H_2.ToSmartString(DataType.Scalar)} + {H_3.ToSmartString(DataType.Scalar)}) * {e.ToSmartString(DataType.Scalar)} + ({V_1.ToSmartString(DataType.Scalar)} - {V_3.ToSmartString(DataType.Scalar)}) * {delta.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
