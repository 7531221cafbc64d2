/*
 * Computes a maximum connector length for a top location, with an optional factor, and logs it.
 * From a depth D it subtracts a fixed distance e and then the larger of d_c2 and k_section. Calc
 * returns the value and, only while logging is active, passes everything to WriteToLog, which
 * shows the formula with symbol names and then with formatted lengths.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqMaxConnectorLengthLocationTop : EqEquation
    {
        /// <summary>
        /// In the factored template the factor wraps the full expression. In both templates e is
        /// shown under its own symbol ahead of the max term, and all values are formatted as
        /// lengths.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double e, double d_c2, double k_section, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9} - max({10}, {11})) = {7} * ({12} - {13} - max({14}, {15})) = {5}{16}{5}",
                new[] 
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.lmax),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(Nomenclatures.Dreq),
                    Nomenclature.DisplayName(Nomenclatures.emin),
                    Nomenclature.DisplayName(Nomenclatures.d_2c),
                    Nomenclature.DisplayName(Nomenclatures.k),
                    D.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    e.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    d_c2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    k_section.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    }, "", EQuationPriority.Low);
                // Returning here means the unfactored template is not logged for this call.
                return;
            }
            AddEquationToLog("{6} = {7} - {8} - max({9}, {10}) = {11} - {12} - max({13}, {14}) = {5}{15}{5}", 
            new[] 
            {
                "~*s~", 
                "~*S~", 
                "~Unit1~", 
                "~symbol~", 
                "~*I~", 
                "~*B~", 
                Nomenclature.DisplayName(Nomenclatures.lmax),
                Nomenclature.DisplayName(Nomenclatures.Dreq),
                Nomenclature.DisplayName(Nomenclatures.emin),
                Nomenclature.DisplayName(Nomenclatures.d_2c),
                Nomenclature.DisplayName(Nomenclatures.k),
                D.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                e.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                d_c2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                k_section.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// Only the second deduction is limited from below by k_section; e is subtracted as given.
        /// Example: D = 400, e = 35, d_c2 = 50 and k_section = 40 give 400 − 35 − 50 = 315. With a
        /// factor of 0.9 the result is 283.5. The result is not clamped at zero.
        /// </summary>
        public static double Calc(double TimesFactor, double D, double e, double d_c2, double k_section)
        {
            var result = TimesFactor * (D - e - MathEx.Max(d_c2,  k_section));
            if (IsLogginActive()) {WriteToLog(TimesFactor, D, e, d_c2, k_section, result); }
            return result;
        }
        /// <summary>
        /// If d_c2 is smaller than k_section, for example 30 against 40, k_section is subtracted
        /// instead: 400 − 35 − 40 = 325.
        /// </summary>
        public static double Calc(double D, double e, double d_c2, double k_section)
        {
            var result = D - e - MathEx.Max( d_c2,  k_section);
            if (IsLogginActive()) { WriteToLog( 1,  D, e, d_c2, k_section, result); }
            return result;
        }
    }
}
