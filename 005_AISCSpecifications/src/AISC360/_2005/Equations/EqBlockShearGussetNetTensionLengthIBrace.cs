/*
 * Computes a net length from a brace dimension, a doubled edge-trimmed length and a hole
 * deduction, and writes the substituted formula to the equation log when logging is active. Each
 * public Calc overload evaluates the expression first and then hands every input plus the result
 * to WriteToLog, so the result must exist before logging. The overload without a factor passes 1
 * as the factor. Logging never alters the returned value.
 */
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearGussetNetTensionLengthIBrace : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_brace, double L_ovg, double L_ev, double d_hc, double n, double d_hs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Array entries 0 to 5 are fixed tokens that {0} to {5} refer to: {5} brackets the
                // result, and {2} brackets each length through ToSmartString's prefix and suffix.
                // Entry 7 is the factor, reused for both multipliers. Symbols sit at 8 to 13 and
                // values at 14 to 20, so inserting a term means renumbering every later
                // placeholder.
                AddEquationToLog("{6} = {7} * ({8} + 2*({9} - {10} - {11}/2) - {12}*{13}) = {7} * ({14} + 2*({15} - {16} - {17}/2) - {18}*{19}) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(389), General.Core.DoubleExtension.ToSmartString(TimesFactor, default(General.Core.DataType)), EquationNomenclatureAISC360.DisplayName(153), EquationNomenclatureAISC360.DisplayName(390), EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(161), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(162), General.Core.DoubleExtension.ToSmartString(d_brace, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ovg, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ev, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(d_hc, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n, default(General.Core.DataType)), General.Core.DoubleExtension.ToSmartString(d_hs, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.High);
            }
            else
            {
                // Without the factor entry, every index after 6 drops by one compared with the
                // branch above. n is formatted with the default data type because it is a count,
                // not a length.
                AddEquationToLog("{6} = {7} + 2*({8} - {9} - {10}/2) - {11}*{12} = {13} + 2*({14} - {15} - {16}/2) - {17}*{18} = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(389), EquationNomenclatureAISC360.DisplayName(153), EquationNomenclatureAISC360.DisplayName(390), EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(161), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(162), General.Core.DoubleExtension.ToSmartString(d_brace, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ovg, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ev, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(d_hc, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n, default(General.Core.DataType)), General.Core.DoubleExtension.ToSmartString(d_hs, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calc. For the Equation.
        /// </summary>
        public static double Calc(double TimesFactor, double d_brace, double L_ovg, double L_ev, double d_hc, double n, double d_hs)
        {
            // Example: d_brace 8, L_ovg 10, L_ev 1.5, d_hc 0.875, n 2, d_hs 0.875 gives 10 - 1.5 -
            // 0.4375 = 8.0625, doubled 16.125, plus 8 is 24.125, minus 1.75 is 22.375. Nothing is
            // clamped, so a large hole deduction returns a negative length.
            double Result = TimesFactor * (d_brace + 2 * (L_ovg - L_ev - d_hc / 2) - n * d_hs);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_brace, L_ovg, L_ev, d_hc, n, d_hs, Result);

            return Result;
        }

        /// <summary>
        /// Calc. For the Equation.
        /// </summary>
        public static double Calc(double d_brace, double L_ovg, double L_ev, double d_hc, double n, double d_hs)
        {
            double Result = d_brace + 2 * (L_ovg - L_ev - d_hc / 2) - n * d_hs;

            if (IsLogginActive())
                WriteToLog(1, d_brace, L_ovg, L_ev, d_hc, n, d_hs, Result);

            return Result;
        }
    }
}
