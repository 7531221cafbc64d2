/*
 * Computes a bolt group's tension resistance for the structural-integrity check as the bolt count
 * times the per-bolt value F_tRdu, optionally scaled by an outer multiplier. Calc returns the
 * product, and only while logging is active does it call WriteToLog. WriteToLog records the line
 * with the integer argument 1 and Medium priority instead of a reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltGroupTensionResistanceForStructuralIntegrity : EqEquation
    {
        #region Log messages
        /// <summary>
        /// Entries 0 to 5 of the array are style markers and {5} (bold) wraps the result. The input
        /// is named with its own integrity symbol, distinct from the result symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n, double F_tRdu, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The multiplier at {7} appears in both expansions, e.g. 1.2 * (4*150 kN) = 720
                // kN.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.Cons_D_F_tRdu_B),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_n),
                        Nomenclature.DisplayName(Symbol.Cons_D_F_tRdu_BStructIntegrity),
                        Convert.ToString(n),
                        F_tRdu.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force) }, 1, EQuationPriority.Medium);
            }
            else
            {
                // Unscaled format; each index after {6} is one lower than in the multiplier
                // branch.
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.Cons_D_F_tRdu_B),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_n),
                        Nomenclature.DisplayName(Symbol.Cons_D_F_tRdu_BStructIntegrity),
                        Convert.ToString(n),
                        F_tRdu.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force) }, 1, EQuationPriority.Medium);
            }
        }
        #endregion

        #region [Inline] Calc methods

        public static double Calc(double TimesFactor, int n, double F_tRdu)
        {
            // Example: n 4 and F_tRdu 150 kN give 600 kN; n 0 gives 0. The inputs are used without
            // range checks.
            double Result = TimesFactor * (n * F_tRdu);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, n, F_tRdu, Result);

            return Result;
        }

        public static double Calc(int n, double F_tRdu)
        {
            // Unscaled form; 1 is forwarded to WriteToLog to keep its signature shared with the
            // scaled overload.
            double Result = n * F_tRdu;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, n, F_tRdu, Result);

            return Result;
        }
        #endregion
    }
}
