/*
 * Computes a net length as half the brace dimension plus half the spacing plus one edge-trimmed
 * length, minus the hole deduction, and logs the substituted formula when logging is active.
 * Unlike the I-brace variant, the trimmed length is taken once, not doubled. Both Calc overloads
 * compute first and then pass all inputs and the result to WriteToLog; the factorless overload
 * passes 1.
 */
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBlockShearGussetNetTensionLengthTBrace : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_brace, double spa, double L_ovg, double L_ev, double d_hc, double n, double d_hs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Seven symbol entries (8 to 14) and seven value entries (15 to 21) mirror each
                // other in order, with {7} the factor and {22} the result. The symbol and value
                // lists must therefore be reordered together.
                AddEquationToLog("{6} = {7} * ({8}/2 + {9}/2 + {10} - {11} - {12}/2 - {13}*{14}) = {7} * ({15}/2 + {16}/2 + {17} - {18} - {19}/2 - {20}*{21}) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(389), General.Core.DoubleExtension.ToSmartString(TimesFactor, default(General.Core.DataType)), EquationNomenclatureAISC360.DisplayName(153), EquationNomenclatureAISC360.DisplayName(689), EquationNomenclatureAISC360.DisplayName(390), EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(161), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(162), General.Core.DoubleExtension.ToSmartString(d_brace, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(spa, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ovg, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ev, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(d_hc, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n, default(General.Core.DataType)), General.Core.DoubleExtension.ToSmartString(d_hs, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.High);
            }
            else
            {
                // Same layout without the factor: symbols at 7 to 13, values at 14 to 20, result
                // at 21.
                AddEquationToLog("{6} = {7}/2 + {8}/2 + {9} - {10} - {11}/2 - {12}*{13} = {14}/2 + {15}/2 + {16} - {17} - {18}/2 - {19}*{20} = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(389), EquationNomenclatureAISC360.DisplayName(153), EquationNomenclatureAISC360.DisplayName(689), EquationNomenclatureAISC360.DisplayName(390), EquationNomenclatureAISC360.DisplayName(381), EquationNomenclatureAISC360.DisplayName(161), EquationNomenclatureAISC360.DisplayName(487), EquationNomenclatureAISC360.DisplayName(162), General.Core.DoubleExtension.ToSmartString(d_brace, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(spa, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ovg, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(L_ev, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(d_hc, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(n, default(General.Core.DataType)), General.Core.DoubleExtension.ToSmartString(d_hs, General.Core.DataType.Length, "{2}[", "]{2}"), General.Core.DoubleExtension.ToSmartString(Result, General.Core.DataType.Length, "{2}[", "]{2}") }, "Sec. J4-5", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double d_brace, double spa, double L_ovg, double L_ev, double d_hc, double n, double d_hs)
        {
            // Every term is scaled by TimesFactor, including the subtracted hole term.
            double Result = TimesFactor * (d_brace / 2 + spa / 2 + L_ovg - L_ev - d_hc / 2 - n * d_hs);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_brace, spa, L_ovg, L_ev, d_hc, n, d_hs, Result);

            return Result;
        }
        public static double Calc(double d_brace, double spa, double L_ovg, double L_ev, double d_hc, double n, double d_hs)
        {
            // Example: d_brace 8, spa 4, L_ovg 10, L_ev 1.5, d_hc 0.875, n 1, d_hs 0.875 gives 4 +
            // 2 + 10 - 1.5 - 0.4375 - 0.875 = 13.1875. Inputs are not checked, so an n of 0 drops
            // the hole term and a negative result is returned unchanged.
            double Result = d_brace / 2 + spa / 2 + L_ovg - L_ev - d_hc / 2 - n * d_hs;

            if (IsLogginActive())
                WriteToLog(1, d_brace, spa, L_ovg, L_ev, d_hc, n, d_hs, Result);

            return Result;
        }
    }
}
