/*
 * Sums three vertical forces, V_1, V_2 and V_3, into the axial force at a chord-gusset interface.
 * An overload scales the sum by TimesFactor and logs it with the two-stage template. Both
 * overloads log with an empty reference string.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <summary> = V_1 + V_2 + V_3.
    /// </summary>
    public class EqChordGussetInterfaceAxial : EqEquation
    {
        /// <summary>
        /// Unscaled overload.
        /// </summary>
        public static double Calc(double V_1, double V_2, double V_3)
        {
            // This is a signed sum. For example, V_1 = 10, V_2 = -4 and V_3 = 6 give 12.
            double result = V_1 + V_2 + V_3;
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordGussetInterfaceAxial", "V_1 + V_2 + V_3", $"{V_1.ToSmartString(DataType.Scalar)} + {V_2.ToSmartString(DataType.Scalar)} + {V_3.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }

        /// <summary>
        /// Scaled overload. TimesFactor comes first.
        /// </summary>
        public static double Calc(double TimesFactor, double V_1, double V_2, double V_3)
        {
            // The factor applies after summing, so TimesFactor = 1.5 with the values above gives
            // 18.
            double result = TimesFactor * (V_1 + V_2 + V_3);
            if (IsLogginActive())
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "ChordGussetInterfaceAxial", TimesFactor.ToSmartString(DataType.Scalar), "V_1 + V_2 + V_3", $"{V_1.ToSmartString(DataType.Scalar)} + {V_2.ToSmartString(DataType.Scalar)} + {V_3.ToSmartString(DataType.Scalar)}", result.ToSmartString(DataType.Scalar) }, "", EQuationPriority.Low);
            return result;
        }
    }
}
