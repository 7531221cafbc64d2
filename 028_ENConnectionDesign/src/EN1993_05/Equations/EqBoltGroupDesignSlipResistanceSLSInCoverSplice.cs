/*
 * Computes a bolt group's serviceability slip resistance for a cover splice. It multiplies two
 * reduction factors, the friction-plane count and the per-bolt serviceability slip resistance, and
 * can scale the product by an outer multiplier. Each public Calc overload does the arithmetic
 * itself. Only when equation logging is active does it pass the inputs and result to WriteToLog,
 * which formats them into the calculation report. The class holds no state, so every call stands
 * alone.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltGroupDesignSlipResistanceSLSInCoverSplice : EqEquation
    {
        #region Log messages
        /// <summary>
        /// Builds the report line from the raw inputs. Entries 0 to 5 of the argument array are
        /// style markers, so {5} (bold) wraps the final value, {6} is the result symbol, and the
        /// remaining entries are symbol names followed by numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double beta_p, double beta_Lf, int n_fp, double F_sRdser, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {7} appears twice, so the multiplier prefixes both the symbolic and the numeric
                // expansion, e.g. 2 * (1*0.9*2*50 kN) = 180 kN.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.Cons_D_F_vRd_InCoverSpliceSLSInCoverSplice),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_beta_p),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_beta_Lf),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_n_fp),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_F_sRdser),
                        beta_p.ToSmartString(),
                        beta_Lf.ToSmartString(),
                        Convert.ToString(n_fp),
                        F_sRdser.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force) }, "pt. 1-8 Eq. 3.6a", EQuationPriority.Medium);
            }
            else
            {
                // Without the multiplier every later index moves down by one, so the numbers start
                // at {11} rather than {12}. The array loses one entry to match.
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.Cons_D_F_vRd_InCoverSpliceSLSInCoverSplice),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_beta_p),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_beta_Lf),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_n_fp),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_F_sRdser),
                        beta_p.ToSmartString(),
                        beta_Lf.ToSmartString(),
                        Convert.ToString(n_fp),
                        F_sRdser.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force) }, "pt. 1-8 Eq. 3.6a", EQuationPriority.Medium);
            }
        }
        #endregion

        #region [Inline] Creating methods

        public static double Calc(double TimesFactor, 
            double beta_p, double beta_Lf, int n_fp, double F_sRdser)
        {
            // n_fp is an int and is promoted to double. Zero friction planes yields 0, and no
            // input is range-checked. Example: beta_p 1, beta_Lf 0.9, n_fp 2 and F_sRdser 50 kN
            // give 90 kN; with TimesFactor 2 the result is 180 kN.
            double Result = TimesFactor * (beta_p * beta_Lf * n_fp * F_sRdser);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, beta_p, beta_Lf, n_fp, F_sRdser, Result);

            return Result;
        }

        public static double Calc(
            double beta_p, double beta_Lf, int n_fp, double F_sRdser)
        {
            // Same product with no outer multiplier. 1 is passed to WriteToLog, and
            // MustApplyTimesFactor then decides which report format is used.
            double Result = beta_p * beta_Lf * n_fp * F_sRdser;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, beta_p, beta_Lf, n_fp, F_sRdser, Result);

            return Result;
        }
        #endregion
    }
}
