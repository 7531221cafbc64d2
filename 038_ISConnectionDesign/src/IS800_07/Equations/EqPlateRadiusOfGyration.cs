/*
 * Computes a plate's radius of gyration as its thickness divided by the square root of 12,
 * optionally scaled by a multiplier. Each Calc returns the value and, only while IsLogginActive is
 * true, records the formula and the substituted thickness through WriteToLog. The class keeps no
 * state.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Nomenclature = ISConnectionDesign.IS800_07.Nomenclature;

namespace ISConnectionDesign.IS800_07.Equations
{
    using System;

    public class EqPlateRadiusOfGyration : EqEquation
    {
        /// <summary>
        /// Both the input and the result are formatted as Length_Large. The log spells the divisor
        /// as 12.0 raised to 0.5, matching the Math.Pow call.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double Result)
        {
            // Chooses between the layout with the multiplier and the one without it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/(12.0){1}0.5{1}) = {7} * ({9}/(12.0){1}0.5{1}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Key.r_y), TimesFactor.ToSmartString(DataType.General), Nomenclature.DisplayName(Nomenclature.Key.t_p), t_p.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_Large, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}/(12.0){1}0.5{1} = {8}/(12.0){1}0.5{1} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.Key.r_y), Nomenclature.DisplayName(Nomenclature.Key.t_p), t_p.ToSmartString(DataType.Length_Large, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_Large, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Math.Pow(12.0, 0.5) equals √12 ≈ 3.4641. Example: t_p = 12 gives 3.464, and TimesFactor
        /// = 2 gives 6.928. The result is linear in t_p, so a negative thickness gives a negative
        /// radius.
        /// </summary>
        public static double Calc(double TimesFactor, double t_p)
        {
            double result = TimesFactor * (t_p / System.Math.Pow(12.0, 0.5));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, result);
            }
            return result;
        }

        /// <summary>
        /// Unscaled overload. It passes 1.0 to the log.
        /// </summary>
        public static double Calc(double t_p)
        {
            double result = t_p / System.Math.Pow(12.0, 0.5);
            if (IsLogginActive())
            {
                WriteToLog(1.0, t_p, result);
            }
            return result;
        }

    }
}
