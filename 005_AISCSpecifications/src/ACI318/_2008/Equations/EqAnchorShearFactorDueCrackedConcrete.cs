/*
 * Supplies the cracking modification factor psi_c,V for shear breakout. Condition passes the
 * cracked-concrete flag through so that the choice appears in the log. The caller then takes
 * CalcTrue, 1.0, for cracked concrete, or CalcFalse, 1.4, for uncracked concrete. None of the
 * methods reads member data, and the TimesFactor overloads multiply the constant.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Cracking factor psi_c,V for shear breakout: 1.0 in cracked concrete, 1.4 in uncracked concrete (ACI 318-08 D.6.2.7).
    /// </summary>
    public class EqAnchorShearFactorDueCrackedConcrete : EqEquation
    {
        /// <summary>
        /// Prints the flag and the identical outcome, citing Sec. D.6.2.7.
        /// </summary>
        private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{7}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.CrackedConcrete), Convert.ToString(CrackedConcrete), Convert.ToString(Result) },
                "Sec. D.6.2.7", EQuationPriority.High);
        }

        /// <summary>
        /// Returns its input unchanged; true selects the 1.0 branch.
        /// </summary>
        public static bool Condition(bool CrackedConcrete)
        {
            bool Result = CrackedConcrete;
            if (IsLogginActive())
                WriteConditionToLog(CrackedConcrete, Result);
            return Result;
        }

        /// <summary>
        /// Logs the cracked-concrete constant, with or without the factor depending on
        /// MustApplyTimesFactor.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cV), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "Sec. D.6.2.7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.0 = 1.0 = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cV), Result.ToSmartString() },
                    "Sec. D.6.2.7", EQuationPriority.High);
        }

        /// <summary>
        /// The constant is multiplied directly: TimesFactor 1.2 returns 1.2.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary>
        /// Cracked concrete gets no increase, so the factor is exactly 1.0.
        /// </summary>
        public static double CalcTrue()
        {
            double Result = 1.0;
            if (IsLogginActive())
                WriteCalcTrueToLog(1, Result);
            return Result;
        }

        /// <summary>
        /// Logs the uncracked-concrete constant 1.4 under the same section.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.4) = {7} * (1.4) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cV), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "Sec. D.6.2.7", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.4 = 1.4 = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_cV), Result.ToSmartString() },
                    "Sec. D.6.2.7", EQuationPriority.High);
        }

        /// <summary>
        /// TimesFactor 0.5 returns 0.5 * 1.4 = 0.7.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor * (1.4);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary>
        /// Uncracked concrete raises the breakout strength by 40 percent through the 1.4 factor.
        /// </summary>
        public static double CalcFalse()
        {
            double Result = 1.4;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, Result);
            return Result;
        }
    }
}
