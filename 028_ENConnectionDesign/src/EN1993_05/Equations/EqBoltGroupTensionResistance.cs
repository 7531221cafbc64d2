/*
 * Computes a bolt group's tension resistance as the bolt count times the per-bolt tension
 * resistance F_tRd, optionally scaled by an outer multiplier. Both Calc overloads compute the
 * product directly and call WriteToLog only when equation logging is active. The report line is
 * tagged with a code reference and carries no priority argument.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltGroupTensionResistance : EqEquation
    {
        #region Log messages
        /// <summary>
        /// Entries 0 to 5 of the array are style markers. {6} is the result symbol as written, and
        /// {5} (bold) brackets the final value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n, double F_tRd, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the multiplier, repeated so it precedes both the symbolic and the numeric
                // product.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.Cons_D_F_vRd_B),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_n),
                        Nomenclature.DisplayName(Symbol.Cons_D_F_tRd_B),
                        Convert.ToString(n),
                        F_tRd.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force) }, "pt. 1-8 Table 3.4");
            }
            else
            {
                // Unscaled format; numeric values move from {10}/{11} to {9}/{10}.
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.Cons_D_F_vRd_B),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_n),
                        Nomenclature.DisplayName(Symbol.Cons_D_F_tRd_B),
                        Convert.ToString(n),
                        F_tRd.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force) }, "pt. 1-8 Table 3.4");
            }
        }
        #endregion

        #region [Inline] Calc methods

        public static double Calc(double TimesFactor, int n, double F_tRd)
        {
            // int n times double F_tRd yields a double. Example: n 6 and F_tRd 120 kN give 720 kN;
            // TimesFactor 0.5 gives 360 kN. A negative n is not rejected.
            double Result = TimesFactor * (n * F_tRd);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, n, F_tRd, Result);

            return Result;
        }

        public static double Calc(int n, double F_tRd)
        {
            // Unscaled form; 1 is forwarded so MustApplyTimesFactor picks the format.
            double Result = n * F_tRd;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, n, F_tRd, Result);

            return Result;
        }
        #endregion
    }
}
