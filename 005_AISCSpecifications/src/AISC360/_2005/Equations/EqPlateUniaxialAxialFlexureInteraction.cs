/*
 * Evaluates an interaction value that combines an axial ratio P_rc / P_c with a moment ratio M_rs
 * / M_cs, using one of two formulas chosen by whether the axial ratio reaches 0.2. Condition
 * performs that comparison. A caller then uses CalcTrue when it holds and CalcFalse when it does
 * not, since neither calculation checks the ratio itself. Each method computes first and writes to
 * the log only while logging is active, through one of three writers, and each calculation has an
 * overload that takes TimesFactor. The log tags each entry with its equation reference at High
 * priority.
 */
using System;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using MathExtensions;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqPlateUniaxialAxialFlexureInteraction : EqEquation
    {
        /// <summary>
        /// Logs the comparison using the P_u symbol for P_rc, followed by the Boolean outcome.
        /// Convert.ToString renders that outcome as "True" or "False". This writer has no factor
        /// form because the test has nothing to scale.
        /// </summary>
        private static void WriteConditionToLog(double P_rc, double P_c, bool Result)
        {
            AddEquationToLog("{6}/{7}>=0.2{3} ® {3}{8}/{9}>=0.2{3} ® {3}{5}{10}{5}",
                          new string[] {
                          "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_u),
                          EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_c),
                          P_rc.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                          P_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                          Convert.ToString(Result) },
                          "",
                          EQuationPriority.High);
        }

        /// <summary>
        /// The factored template wraps the whole sum in "{7} * (", which shifts every later index
        /// by one compared with the bare form. The moment terms are shown with the M_u and M_c
        /// symbols for M_rs and M_cs.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double P_rc, double P_c, double M_rs, double M_cs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/{9} + (8/9)*({10}/{11})) = {7} * ({12}/{13} + (8/9)*({14}/{15})) = {5}{16}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.X),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_u),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_c),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_u),
                            EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_c),
                            P_rc.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            P_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                            M_rs.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                            M_cs.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                            Result.ToSmartString() },
                            "Eq. H1-1a",
                            EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/{8} + (8/9)*({9}/{10}) = {11}/{12} + (8/9)*({13}/{14}) = {5}{15}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.X),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_u),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_c),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_u),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_c),
                P_rc.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                P_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                M_rs.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                M_cs.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                Result.ToSmartString() },
                "Eq. H1-1a",
                EQuationPriority.High);
            }
        }
        /// <summary>
        /// Mirrors the writer above for the other branch: the axial term is halved and the 8/9
        /// coefficient is absent, in both templates.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double P_rc, double P_c, double M_rs, double M_cs, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/(2*{9}) + ({10}/{11})) = {7} * ({12}/(2*{13}) + ({14}/{15})) = {5}{16}{5}",
               new string[] {
               "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.X),
               TimesFactor.ToSmartString(),
               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_u),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_c),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_u),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_c),
                P_rc.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                P_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                M_rs.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                M_cs.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                Result.ToSmartString() },
                "Eq. H1-1b",
                EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}/(2*{8}) + ({9}/{10}) = {11}/(2*{12}) + ({13}/{14}) = {5}{15}{5}",
                new string[] {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.X),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_u),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_c),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_u),
                EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_c),
                P_rc.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                P_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                M_rs.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                M_cs.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                Result.ToSmartString() },
                "Eq. H1-1b",
                EQuationPriority.High);
            }
        }
        public static bool Condition(double P_rc, double P_c)
        {
            // The ratio is compared with 0.2 minus MathEx.ZERO rather than with exactly 0.2.
            // Example: P_rc 40 and P_c 100 give 0.4, which is true; P_rc 10 gives 0.1, which is
            // false. A zero P_c with a positive P_rc gives positive infinity and returns true,
            // while 0/0 gives NaN and returns false.
            bool Result = ((P_rc / P_c) >= (0.2 - MathEx.ZERO));

            if (IsLogginActive())
            {
                WriteConditionToLog(P_rc, P_c, Result);
            }

            return Result;
        }
        public static double CalcTrue(double P_rc, double P_c, double M_rs, double M_cs)
        {
            // Example: P_rc 40, P_c 100, M_rs 30 and M_cs 60 give 0.4 + (8/9) * 0.5 ≈ 0.844. 8.0 /
            // 9.0 is floating-point division; integer 8 / 9 would give 0. At an axial ratio of
            // exactly 0.2 and a moment ratio m, this branch gives 0.2 + 0.889m while CalcFalse
            // gives 0.1 + m.
            double Result = P_rc / P_c + (8.0 / 9.0) * (M_rs / M_cs);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1.0, P_rc, P_c, M_rs, M_cs, Result);
            }

            return Result;
        }
        /// <summary>
        /// Multiplies the whole sum by TimesFactor. Because TimesFactor comes first, the overload
        /// is chosen by argument count: five arguments select this form and four select the
        /// unscaled one.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double P_rc, double P_c, double M_rs, double M_cs)
        {
            double Result = TimesFactor * (P_rc / P_c + (8.0 / 9.0) * (M_rs / M_cs));

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, P_rc, P_c, M_rs, M_cs, Result);
            }
            return Result;
        }

        public static double CalcFalse(double P_rc, double P_c, double M_rs, double M_cs)
        {
            // Example: P_rc 10, P_c 100, M_rs 30 and M_cs 60 give 10 / 200 + 0.5 = 0.55. A zero
            // P_c or M_cs produces infinity or NaN rather than an exception, as double division
            // does.
            double Result = P_rc / (2.0 * P_c) + M_rs / M_cs;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, P_rc, P_c, M_rs, M_cs, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double P_rc, double P_c, double M_rs, double M_cs)
        {
            // TimesFactor scales the whole sum. The factor is also passed to WriteCalcFalseToLog,
            // whose MustApplyTimesFactor check decides whether the log shows the wrapped form.
            double Result = TimesFactor * (P_rc / (2.0 * P_c) + M_rs / M_cs);
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, P_rc, P_c, M_rs, M_cs, Result);
            }
            return Result;
        }

    }
}
