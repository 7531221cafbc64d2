/*
 * Computes a bolt group's shear resistance as 0.8 times the bolt count times the per-bolt
 * resistance F_vRd, optionally scaled by an outer multiplier. The 0.8 is written as a literal in
 * both Calc overloads and in both report formats. Changing it means editing all four places, or
 * the log will disagree with the returned value. WriteToLog runs only when equation logging is
 * active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBoltGroupShearResistanceEP : EqEquation
    {
        #region Log messages
        /// <summary>
        /// The last argument to AddEquationToLog is the integer 1 here, not a reference string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, int n, double F_vRd, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // 0.8 is typed into the format text rather than passed as an argument, and {7}
                // repeats the multiplier in both expansions.
                EqEquation.AddEquationToLog("{6} = {7} * (0.8*{8}*{9}) = {7} * (0.8*{10}*{11}) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.Cons_D_F_vRd_B),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_n),
                        Nomenclature.DisplayName(Symbol.Cons_Gen_F_vRd),
                        Convert.ToString(n),
                        F_vRd.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force) }, 1);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.8*{7}*{8} = 0.8*{9}*{10} = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, Nomenclature.DisplayName(Symbol.Cons_D_F_vRd_B),
                        Nomenclature.DisplayName(Symbol.Cons_GenSymbol_n),
                        Nomenclature.DisplayName(Symbol.Cons_Gen_F_vRd),
                        Convert.ToString(n),
                        F_vRd.ToSmartString(DataType.Force),
                        Result.ToSmartString(DataType.Force) }, 1);
            }
        }
        #endregion

        #region [Inline] Calc methods

        public static double Calc(double TimesFactor, int n, double F_vRd)
        {
            // Example: n 4 and F_vRd 100 kN give 0.8*4*100 = 320 kN; TimesFactor 2 gives 640 kN. n
            // 0 gives 0.
            double Result = TimesFactor * (0.8 * n * F_vRd);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, n, F_vRd, Result);

            return Result;
        }

        public static double Calc(int n, double F_vRd)
        {
            // Unscaled form; 1 is forwarded so the logged arguments match the scaled overload.
            double Result = 0.8 * n * F_vRd;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, n, F_vRd, Result);

            return Result;
        }
        #endregion
    }
}
