/*
 * Returns the ultimate-limit-state slip resistance of a cover-splice bolt group. Calc multiplies
 * beta_p, beta_Lf, the integer friction-plane count and the per-bolt F_sRd, with or without an
 * outer multiplier, and returns that product. Logging is a side branch: only when IsLogginActive
 * holds does Calc hand its inputs and result to WriteToLog. WriteToLog picks one of two report
 * formats, and the value returned is the same either way. No state is shared between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Ultimate-limit state counterpart of the SLS cover-splice slip resistance. Only the per-bolt
    /// input F_sRd and the reported symbol differ, and the code reference is the same.
    /// </summary>
    public class EqBoltGroupDesignSlipResistanceULSInCoverSplice : EqEquation
    {
        #region Log messages
        /// <summary>
        /// Report formatting only; the result is computed by the caller and passed in. Array
        /// entries 0 to 5 are style markers, and {5} (bold) brackets the final value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double beta_p, double beta_Lf, int n_fp, double F_sRd, double Result)
        {
            // The multiplier branch reuses {7} in both the symbolic and the numeric expansion,
            // e.g. 1.5 * (1*1*2*60 kN) = 180 kN.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.Cons_D_F_vRd_InCoverSpliceULSInCoverSplice),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_beta_p),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_beta_Lf),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_n_fp),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_F_sRd),
                        beta_p.ToSmartString(),
                        beta_Lf.ToSmartString(),
                        Convert.ToString(n_fp),
                        F_sRd.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force) }, "pt. 1-8 Eq. 3.6a", EQuationPriority.Medium);
            }
            else
            {
                // Without the multiplier, placeholders after {6} shift down by one, so the format
                // string and the array must change together.
                EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.Cons_D_F_vRd_InCoverSpliceULSInCoverSplice),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_beta_p),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_beta_Lf),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_n_fp),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_F_sRd),
                        beta_p.ToSmartString(),
                        beta_Lf.ToSmartString(),
                        Convert.ToString(n_fp),
                        F_sRd.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force) }, "pt. 1-8 Eq. 3.6a", EQuationPriority.Medium);
            }
        }
        #endregion

        #region [Inline] Calc methods

        public static double Calc(double TimesFactor,
            double beta_p, double beta_Lf, int n_fp, double F_sRd)
        {
            // Example: beta_p 1, beta_Lf 1, n_fp 2 and F_sRd 60 kN give 120 kN; TimesFactor 1.5
            // gives 180 kN. A zero or negative input passes through unchecked.
            double Result = TimesFactor * (beta_p * beta_Lf * n_fp * F_sRd);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, beta_p, beta_Lf, n_fp, F_sRd, Result);

            return Result;
        }

        public static double Calc(double beta_p, double beta_Lf, int n_fp, double F_sRd)
        {
            // Unscaled form. Passing 1 keeps the logged arguments aligned with the scaled overload
            // and leaves the format choice to MustApplyTimesFactor.
            double Result = beta_p * beta_Lf * n_fp * F_sRd;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, beta_p, beta_Lf, n_fp, F_sRd, Result);

            return Result;
        }
        #endregion
    }
}
