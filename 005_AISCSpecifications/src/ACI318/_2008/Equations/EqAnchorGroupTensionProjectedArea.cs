/*
 * Caps the projected concrete failure area of an anchor group in tension at n times the
 * single-anchor area A_Nco by taking the smaller of the two values. Calc computes the capped area,
 * optionally scaled by TimesFactor. Only when logging is active does it record the min expression,
 * with both symbols and values.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Projected concrete failure area of an anchor group in tension, not more than n*A_Nco (ACI 318-08 D.5.2.1).
    /// </summary>
    public class EqAnchorGroupTensionProjectedArea : EqEquation
    {
        /// <summary>
        /// The log uses the A_Nc symbol twice, as the result name and as the first min argument. n
        /// is printed as a plain integer while the areas carry their units.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double A_Nc, int n, double A_Nco, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9}*{10})) = {7} * (Min({11}, {12}*{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nc), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.n_anchor), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nco), A_Nc.ToSmartString(DataType.Area, "{2}[", "]{2}"), Convert.ToString(n), A_Nco.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. D.5.2.1", EQuationPriority.High);
            else
                AddEquationToLog("{6} = Min({7}, {8}*{9}) = Min({10}, {11}*{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nc), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.n_anchor), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.A_Nco), A_Nc.ToSmartString(DataType.Area, "{2}[", "]{2}"), Convert.ToString(n), A_Nco.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "Sec. D.5.2.1", EQuationPriority.High);
        }

        /// <summary>
        /// The int n is widened to double before multiplying. With TimesFactor 2, A_Nc 500, n 2 and
        /// A_Nco 200 give 2 * min(500, 400) = 800. An n of 0 yields 0 whatever A_Nc is.
        /// </summary>
        public static double Calc(double TimesFactor, double A_Nc, int n, double A_Nco)
        {
            double Result = TimesFactor * (Math.Min(A_Nc, n * A_Nco));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, A_Nc, n, A_Nco, Result);
            return Result;
        }

        /// <summary>
        /// Unscaled form: the same inputs give min(500, 400) = 400, and the writer receives 1 as
        /// the factor.
        /// </summary>
        public static double Calc(double A_Nc, int n, double A_Nco)
        {
            double Result = Math.Min(A_Nc, n * A_Nco);
            if (IsLogginActive())
                WriteCalcToLog(1, A_Nc, n, A_Nco, Result);
            return Result;
        }
    }
}
