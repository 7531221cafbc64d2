/*
 * Computes the polar moment of an I-shaped weld group from its two line lengths, with or without a
 * times factor. When logging is active, each Calc overload passes its inputs and result to
 * WriteToLog. WriteToLog uses MustApplyTimesFactor to choose the scaled or unscaled equation
 * template. The unscaled overload always passes a factor of 1 to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Polar moment of the I-shaped group, b·d² + d³/6 + b³/3. This equals EqWGWeldISectionIwx plus
    /// EqWGWeldISectionIwy for the same inputs. For weld_b = 100 and weld_d = 200: 5,333,333.3 +
    /// 333,333.3 = 5,666,666.7.
    /// </summary>
    public class EqWGWeldISectionIwp : EqEquation
    {
        /// <summary>
        /// Both arrays keep the six style entries at indexes 0 to 5, because the templates refer to
        /// {1}, {2} and {5} for superscripts, units and bold. Inputs are formatted as lengths and
        /// the result as DataType.InertiaMomentSquare.
        /// </summary>
        private static void  WriteToLog(double TimesFactor, double weld_b, double weld_d, double Result)
        {
            // The b³/3 term appears in both templates. If the formula in Calc changes, both
            // strings need the matching edit, with {10} (scaled) and {9} (unscaled) standing for
            // weld_b.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1} + {9}{1}3{1}/6 + {8}{1}3{1}/3) = {7} * ({10}*{11}{1}2{1} + {11}{1}3{1}/6 + {10}{1}3{1}/3) = {5}{12}{5}",
                    new[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            "UNIT_I_WELD_PARALLEL_EFFECTIVE_LINE", TimesFactor.ToSmartString(),
                            Nomenclature.DisplayName(68), Nomenclature.DisplayName(69),
                            weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                        }, "ASI Handbook 1 Table 25");
            else
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1} + {8}{1}3{1}/6 + {7}{1}3{1}/3 = {9}*{10}{1}2{1} + {10}{1}3{1}/6 + {9}{1}3{1}/3 = {5}{11}{5}",
                    new[]
                        {
                            EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                            "UNIT_I_WELD_PARALLEL_EFFECTIVE_LINE", Nomenclature.DisplayName(68),
                            Nomenclature.DisplayName(69), weld_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            weld_d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.InertiaMomentSquare, "{2}[", "]{2}")
                        }, "ASI Handbook 1 Table 25");
        }

        /// <summary>
        /// Example: weld_b = 100, weld_d = 200 and a factor of 2 give 2 × 5,666,666.7 =
        /// 11,333,333.3.
        /// </summary>
        public static double Calc(double TimesFactor, double weld_b, double weld_d)
        {
            // The outer parentheses keep TimesFactor applied to all three terms.
            double result_ = TimesFactor * ((weld_b * Math.Pow(weld_d, 2)) + (Math.Pow(weld_d, 3) / 6d) + (Math.Pow(weld_b, 3) / 3d));

            // Logging runs after the result is computed, so the logged value is the same one that
            // is returned.
            if(IsLogginActive())
                WriteToLog(TimesFactor, weld_b, weld_d, result_);

            return result_;
         }

        /// <summary>
        /// Passes 1d as the factor when it logs.
        /// </summary>
        public static double Calc(double weld_b, double weld_d)
        {
            // Must match the scaled formula term for term. If weld_b = 0, only d³/6 remains:
            // weld_d = 200 gives 1,333,333.3.
            double result_ = (weld_b * Math.Pow(weld_d, 2)) + (Math.Pow(weld_d, 3) / 6d) + (Math.Pow(weld_b, 3) / 3d);

            if (IsLogginActive())
                WriteToLog(1d, weld_b, weld_d, result_);

            return result_;
         }
    }
}
