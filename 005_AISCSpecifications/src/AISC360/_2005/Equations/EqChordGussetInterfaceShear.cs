/*
 * Sums three horizontal forces, H_1, H_2 and H_3, into the shear at a chord-gusset interface. An
 * overload scales the sum by TimesFactor and logs it with the two-stage template. Both overloads
 * log with an empty reference string.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <summary> = H_1 + H_2 + H_3.
    /// </summary>
    public class EqChordGussetInterfaceShear : EqEquation
    {
        /// <summary>
        /// Unscaled overload.
        /// </summary>
        public static double Calc(double H_1, double H_2, double H_3)
        {
            // This is a signed sum. For example, H_1 = 10, H_2 = 20 and H_3 = -5 give 25.
            double result = H_1 + H_2 + H_3;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordGussetInterfaceShear", "H_1 + H_2 + H_3", $"{H_1.ToSmartString(DataType.Scalar)} + {H_2.ToSmartString(DataType.Scalar)} + {H_3.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Scaled overload. TimesFactor comes first.
        /// </summary>
        public static double Calc(double TimesFactor, double H_1, double H_2, double H_3)
        {
            // The factor applies after summing, so TimesFactor = 2 with the values above gives 50.
            double result = TimesFactor * (H_1 + H_2 + H_3);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordGussetInterfaceShear", TimesFactor.ToSmartString(DataType.Scalar), "H_1 + H_2 + H_3", $"{H_1.ToSmartString(DataType.Scalar)} + {H_2.ToSmartString(DataType.Scalar)} + {H_3.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
