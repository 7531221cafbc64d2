/*
 * Computes the non-dimensional slenderness as a buckling length divided by the product of the
 * radius of gyration i and lambda_1. It takes i from the radius-of-gyration equation and lambda_1
 * from the lambda_1 equation, matched by shared display-name keys. Its result key is the lambda
 * input that the Phi factor equation logs. Logging runs only when active and only after the value
 * is computed.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Non-dimensional slenderness of the stiffener, L_cr/(i lambda_1).
    /// </summary>
    public class EqCompressionStiffenerSlenderness : EqEquation
    {
        /// <summary>
        /// Parameter l is the buckling length shown as the numerator in the log, and i and lambda_1
        /// form the bracketed denominator.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l, double i, double lambda_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1004), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(296), Nomenclature.DisplayName(1003), Nomenclature.DisplayName(973), l.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), i.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), lambda_1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Eq. 6.50", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1004), 
                        Nomenclature.DisplayName(296), Nomenclature.DisplayName(1003), Nomenclature.DisplayName(973), l.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), i.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), lambda_1.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Eq. 6.50", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Both i and lambda_1 are divisors, so either one at zero gives infinity, or NaN if l is
        /// also zero, without throwing.
        /// </summary>
        public static double Calc(double TimesFactor, double l, double i, double lambda_1)
        {
            // For example, 300 mm over 30 mm * 93.9 gives 0.106.
            double result = TimesFactor * (l / (i * lambda_1));
            if (IsLogginActive()) WriteToLog(TimesFactor, l, i, lambda_1, result);
            return result;
        }

        /// <summary>
        /// Overload for an unscaled result; it logs a factor of 1 through the same WriteToLog.
        /// </summary>
        public static double Calc(double l, double i, double lambda_1)
        {
            double result = l / (i * lambda_1);
            if (IsLogginActive()) WriteToLog(1, l, i, lambda_1, result);
            return result;
        }
    }
}
