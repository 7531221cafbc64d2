/*
 * Gives the edge-effect factor psi_ed,N for anchors in tension. Condition tests c_amin < 1.5*h_ef.
 * CalcTrue then gives the reduced factor 0.7 + 0.3*c_amin/(1.5*h_ef) (Eq. D-11), and CalcFalse
 * gives 1.0 (Eq. D-10). The result is a dimensionless ratio, so no unit conversion is done. When
 * logging is active, each method writes its substituted formula under the matching equation
 * number.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Edge-effect factor of anchors in tension: 0.7 + 0.3*c_a,min/(1.5h_ef) when c_a,min < 1.5h_ef, else 1.0 (ACI 318-08 Eq. D-10, D-11).
    /// </summary>
    public class EqAnchorTensionFactorDueEdgeProximity : EqEquation
    {
        private static void WriteConditionToLog(double c_amin, double h_ef, bool Result)
        {
            AddEquationToLog("{6} < 1.5*{7}{3} ® {3}{8} < 1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_amin), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), c_amin.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                "Sec. D.5.2.5", EQuationPriority.High);
        }

        /// <summary>
        /// Example: h_ef = 8 in puts the threshold at 12 in, so c_amin = 6 in gives true and c_amin
        /// = 12 in gives false.
        /// </summary>
        public static bool Condition(double c_amin, double h_ef)
        {
            // Strict less-than. At c_amin = 1.5*h_ef, Eq. D-11 would also give 1.0, so both
            // branches agree at the boundary.
            bool Result = c_amin < 1.5 * h_ef;
            if (IsLogginActive())
                WriteConditionToLog(c_amin, h_ef, Result);
            return Result;
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double c_amin, double h_ef, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.7 + 0.3*{8}/(1.5*{9})) = {7} * (0.7 + 0.3*{10}/(1.5*{11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edN), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_amin), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), c_amin.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Eq. D-11", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.7 + 0.3*{7}/(1.5*{8}) = 0.7 + 0.3*{9}/(1.5*{10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edN), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_amin), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_ef), c_amin.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Eq. D-11", EQuationPriority.High);
        }

        /// <summary>
        /// Example: c_amin = 6 in and h_ef = 8 in give 0.7 + 0.3 × 6/12 = 0.85. As c_amin goes to 0
        /// the factor drops to 0.7.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c_amin, double h_ef)
        {
            // Divides by 1.5*h_ef, so an h_ef of zero would divide by zero. Condition keeps that
            // input out of this branch for any c_amin ≥ 0, because 0 < 0 is false.
            double Result = TimesFactor * (0.7 + 0.3 * c_amin / (1.5 * h_ef));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_amin, h_ef, Result);
            return Result;
        }

        public static double CalcTrue(double c_amin, double h_ef)
        {
            double Result = 0.7 + 0.3 * c_amin / (1.5 * h_ef);
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_amin, h_ef, Result);
            return Result;
        }

        /// <summary>
        /// Logs the constant 1.0 under Eq. D-10, with or without the factor.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edN), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "Eq. D-10", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.0 = 1.0 = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_edN), Result.ToSmartString() },
                    "Eq. D-10", EQuationPriority.High);
        }

        /// <summary>
        /// Example: TimesFactor 0.9 gives 0.9.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary>
        /// Always 1.0 when the edge is at or beyond 1.5*h_ef; factor 1 goes to the log writer.
        /// </summary>
        public static double CalcFalse()
        {
            double Result = 1.0;
            if (IsLogginActive())
                WriteCalcFalseToLog(1, Result);
            return Result;
        }
    }
}
