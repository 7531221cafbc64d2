/*
 * Computes the elastic section modulus of a solid circular shank from its diameter, with an
 * optional TimesFactor that scales the whole value. The result is computed before logging. The log
 * reports it with DataType.SectionModulus and shows d as a length.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Elastic section modulus of the anchor shank, pi*d^3/32. Example: d = 20 gives 785.4.
    /// </summary>
    public class EqFastenerSectionModulus : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (π*{8}{1}3{1}/32) = {7} * (π*{9}{1}3{1}/32) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("W_el"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("d"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = π*{7}{1}3{1}/32 = π*{8}{1}3{1}/32 = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("W_el"), Nomenclature.DisplayName("d"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.3", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double d)
        {
            // The cube makes the value very sensitive to d: d = 10 gives π*1000/32 ≈ 98.2, and
            // doubling d multiplies the result by 8.
            double Result = TimesFactor * (Math.PI * Math.Pow(d, 3.0) / 32.0);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, d, Result);
            return Result;
        }

        public static double Calc(double d)
        {
            // Math.Pow keeps the sign of a negative d, so a negative diameter gives a negative
            // modulus; zero gives zero.
            double Result = Math.PI * Math.Pow(d, 3.0) / 32.0;
            if (IsLogginActive())
                WriteCalcToLog(1.0, d, Result);
            return Result;
        }
    }
}
