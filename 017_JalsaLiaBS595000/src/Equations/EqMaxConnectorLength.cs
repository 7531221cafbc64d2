/*
 * Computes a maximum connector length by taking two end allowances from a depth D, with an
 * optional factor. Each allowance is the larger of its own dimension and a shared section
 * dimension k_section. Calc does the subtraction and, if logging is active, calls WriteToLog,
 * which prints the formula in symbols and then in values.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqMaxConnectorLength : EqEquation
    {
        /// <summary>
        /// One array entry fills both max terms for k: {10} in the factored template and {9} in the
        /// unfactored one. The k symbol and its value therefore appear twice from a single
        /// argument.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double d_c1, double k_section, double d_c2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - max({9}, {10}) - max({11}, {10})) = {7} * ({12} - max({13}, {14}) - max({15}, {14})) = {5}{16}{5}", 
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
                Nomenclature.DisplayName(Nomenclatures.d_1c),
                Nomenclature.DisplayName(Nomenclatures.k),
                Nomenclature.DisplayName(Nomenclatures.d_2c),
                D.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                d_c1.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                k_section.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                d_c2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                }, "", EQuationPriority.Low);
                // Returning here stops the unfactored line being logged as well.
                return;
            }

            AddEquationToLog("{6} = {7} - max({8}, {9}) - max({10}, {9}) = {11} - max({12}, {13}) - max({14}, {13}) = {5}{15}{5}", 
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
                Nomenclature.DisplayName(Nomenclatures.d_1c),
                Nomenclature.DisplayName(Nomenclatures.k),
                Nomenclature.DisplayName(Nomenclatures.d_2c),
                D.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                d_c1.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                k_section.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                d_c2.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            }, "", EQuationPriority.Low);
        }

        /// <summary>
        /// k_section sets a lower limit on each deduction: any end dimension below it is replaced
        /// by k. Example: D = 400, d_c1 = 30, d_c2 = 50 and k_section = 40 give 400 − 40 − 50 =
        /// 310. Nothing clamps the result, so deductions larger than D give a negative length.
        /// </summary>
        public static double Calc(double TimesFactor, double D, double d_c1, double k_section, double d_c2)
        {
            var result = TimesFactor * (D - MathEx.Max(d_c1,  k_section) - MathEx.Max(d_c2,  k_section));
            if (IsLogginActive()) {WriteToLog(TimesFactor, D, d_c1, k_section, d_c2, result); }
            return result;
        }
        /// <summary>
        /// This is the same formula without a factor. The logger receives 1 as the factor, and
        /// MustApplyTimesFactor picks the layout.
        /// </summary>
        public static double Calc(double D, double d_c1, double k_section, double d_c2)
        {
            var result = D - MathEx.Max(d_c1,  k_section) - MathEx.Max( d_c2,  k_section);
            if (IsLogginActive()) { WriteToLog( 1,  D, d_c1, k_section, d_c2, result); }
            return result;
        }
    }
}
