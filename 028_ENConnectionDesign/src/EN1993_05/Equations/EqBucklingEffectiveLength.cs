/*
 * Computes the buckling length as k times the system length L, optionally scaled by TimesFactor,
 * and writes the equation to the log only while logging is active. WriteToLog chooses the factored
 * or plain template through MustApplyTimesFactor; the overload without a factor passes 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Buckling length, L_cr = k L.
    /// </summary>
    public class EqBucklingEffectiveLength : EqEquation
    {
        /// <summary>
        /// k is formatted as a plain ratio, without the wrapper that L and the result get from the
        /// token at index 2. In the factored template the factor at index 7 shifts the later
        /// indices by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k, double L, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(296), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(609), Nomenclature.DisplayName(288), k.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), L.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-1 Cl. 6.3.1.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(296), 
                        Nomenclature.DisplayName(609), Nomenclature.DisplayName(288), k.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), L.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-1 Cl. 6.3.1.3", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double k, double L)
        {
            // For example, 0.7 * 3000 = 2100 mm.
            double result = TimesFactor * (k * L);
            if (IsLogginActive()) WriteToLog(TimesFactor, k, L, result);
            return result;
        }

        public static double Calc(double k, double L)
        {
            // The result takes the units of L, since k is a ratio; a zero k or L gives a zero
            // length.
            double result = k * L;
            if (IsLogginActive()) WriteToLog(1, k, L, result);
            return result;
        }
    }
}
