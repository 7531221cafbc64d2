/*
 * Supplies the member-thickness modification factor for shear breakout in two branches that the
 * caller selects. Condition tests whether the member thickness h_a is less than 1.5*c_a1. When it
 * is true the caller uses CalcTrue, sqrt(1.5*c_a1/h_a); otherwise it uses CalcFalse, a constant
 * 1.0. Each method logs through its own writer only when logging is active, and the TimesFactor
 * overloads scale the returned factor.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.ACI318._2008.Equations
{
    /// <summary>
    /// Member-thickness factor of anchors in shear: (1.5c_a1/h_a)^1/2 when h_a < 1.5c_a1, else 1.0 (ACI 318-08 Eq. D-29, D.6.2.8).
    /// </summary>
    public class EqAnchorShearFactorDueConcreteMember : EqEquation
    {
        /// <summary>
        /// Logs the comparison both symbolically and with values, followed by the boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double h_a, double c_a1, bool Result)
        {
            AddEquationToLog("{6} < 1.5*{7}{3} ® {3}{8} < 1.5*{9}{3} ® {3}{5}{10}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_a), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Convert.ToString(Result) },
                "Sec. D.6.2.8", EQuationPriority.High);
        }

        /// <summary>
        /// The comparison is strict: h_a equal to 1.5*c_a1 gives false and leads to 1.0. CalcTrue
        /// also gives exactly 1.0 at that point, so the factor is continuous across the boundary.
        /// </summary>
        public static bool Condition(double h_a, double c_a1)
        {
            bool Result = h_a < 1.5 * c_a1;
            if (IsLogginActive())
                WriteConditionToLog(h_a, c_a1, Result);
            return Result;
        }

        /// <summary>
        /// The argument order is c_a1 then h_a, the reverse of Condition. The result is
        /// dimensionless and is printed without a unit.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double c_a1, double h_a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((1.5*{8}/{9}){1}1/2{1}) = {7} * ((1.5*{10}/{11}){1}1/2{1}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_hV), TimesFactor.ToSmartString(), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_a), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Eq. D-29", EQuationPriority.High);
            else
                AddEquationToLog("{6} = (1.5*{7}/{8}){1}1/2{1} = (1.5*{9}/{10}){1}1/2{1} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_hV), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.c_a1), EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.h_a), c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() },
                    "Eq. D-29", EQuationPriority.High);
        }

        /// <summary>
        /// With positive inputs, Condition ensures h_a &lt; 1.5*c_a1, so the ratio exceeds 1 and
        /// the factor is above 1.0. c_a1 10 and h_a 12 give sqrt(15/12) ≈ 1.118. h_a must be
        /// nonzero.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double c_a1, double h_a)
        {
            double Result = TimesFactor * (Math.Sqrt(1.5 * c_a1 / h_a));
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, c_a1, h_a, Result);
            return Result;
        }

        /// <summary>
        /// Unscaled form of the same square root: c_a1 10 and h_a 6 give sqrt(2.5) ≈ 1.581.
        /// </summary>
        public static double CalcTrue(double c_a1, double h_a)
        {
            double Result = Math.Sqrt(1.5 * c_a1 / h_a);
            if (IsLogginActive())
                WriteCalcTrueToLog(1, c_a1, h_a, Result);
            return Result;
        }

        /// <summary>
        /// Logs the constant branch, citing Sec. D.6.2.8 rather than Eq. D-29.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1.0) = {7} * (1.0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_hV), TimesFactor.ToSmartString(), Result.ToSmartString() },
                    "Sec. D.6.2.8", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 1.0 = 1.0 = {5}{7}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureACI318.DisplayName(EquationNomenclatureACI318.Symbol.PSI_hV), Result.ToSmartString() },
                    "Sec. D.6.2.8", EQuationPriority.High);
        }

        /// <summary>
        /// Constant branch scaled by TimesFactor: a factor of 0.9 returns 0.9.
        /// </summary>
        public static double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor * (1.0);
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }

        /// <summary>
        /// Returns exactly 1.0 and passes 1 as the factor to the writer.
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
