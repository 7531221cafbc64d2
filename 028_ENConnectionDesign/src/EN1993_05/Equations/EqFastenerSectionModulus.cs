/*
 * Computes the elastic section modulus of a solid circular fastener shank, π·d³/32, optionally
 * scaled by TimesFactor, and logs it under EN 1992-4 Cl. 7.2.2.3.2 when logging is active. Calc
 * does the arithmetic and hands the result to WriteToLog, which shows d as a length and the result
 * as a section modulus.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Elastic section modulus of the fastener shank, W_el = pi d^3 / 32.
    /// </summary>
    public class EqFastenerSectionModulus : EqEquation
    {
        /// <summary>
        /// The π symbol is written directly into each template, and {1} encloses the exponent 3.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (π*{8}{1}3.0{1}/32.0) = {7} * (π*{9}{1}3.0{1}/32.0) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(117), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(30), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.2.3.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = π*{7}{1}3.0{1}/32.0 = π*{8}{1}3.0{1}/32.0 = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(117), 
                        NomenclatureFasteners.DisplayName(30), d.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.2.3.2", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Because d is cubed, doubling the diameter multiplies the result by eight: d = 40 mm
        /// gives 6283 mm3.
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            // For example, d = 20 mm gives 785.4 mm3.
            double result = TimesFactor * (Math.PI * Math.Pow(d, 3.0) / 32.0);
            if (IsLogginActive()) WriteToLog(TimesFactor, d, result);
            return result;
        }

        /// <summary>
        /// Unscaled form. d = 16 mm gives 402.1 mm3.
        /// </summary>
        public static double Calc(double d)
        {
            double result = Math.PI * Math.Pow(d, 3.0) / 32.0;
            if (IsLogginActive()) WriteToLog(1, d, result);
            return result;
        }
    }
}
