/*
 * Computes the largest width of a supplementary web plate that may be counted, as 40 times epsilon
 * times plate thickness, optionally scaled. Both overloads log through one writer that prints
 * symbols and then values.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Largest width of a supplementary web plate that counts, 40 epsilon t_s.
    /// </summary>
    public class EqSupplementaryWebPlateMaximumWidth : EqEquation
    {
        /// <summary>
        /// The constant 40.0 is written into both templates rather than passed as a value. Epsilon
        /// is formatted as a plain ratio and t_s and the result as lengths, in the array order that
        /// follows the six fixed tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (40.0*{8}*{9}) = {7} * (40.0*{10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1051), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(136), Nomenclature.DisplayName(465), epsilon.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), t_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 6.2.6.1(10)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 40.0*{7}*{8} = 40.0*{9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1051), 
                        Nomenclature.DisplayName(136), Nomenclature.DisplayName(465), epsilon.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), t_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
                    }, "pt.1-8 Cl. 6.2.6.1(10)", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The limit grows linearly with thickness and epsilon; with TimesFactor 0.5, the 325.6 mm
        /// example below gives 162.8 mm.
        /// </summary>
        public static double Calc(double TimesFactor, double epsilon, double t_s)
        {
            // For example, epsilon = 0.814 and t_s = 10 give 325.6 mm.
            double result = TimesFactor * (40.0 * epsilon * t_s);
            if (IsLogginActive()) WriteToLog(TimesFactor, epsilon, t_s, result);
            return result;
        }

        /// <summary>
        /// This unscaled form logs with 1 as the factor.
        /// </summary>
        public static double Calc(double epsilon, double t_s)
        {
            double result = 40.0 * epsilon * t_s;
            if (IsLogginActive()) WriteToLog(1, epsilon, t_s, result);
            return result;
        }
    }
}
