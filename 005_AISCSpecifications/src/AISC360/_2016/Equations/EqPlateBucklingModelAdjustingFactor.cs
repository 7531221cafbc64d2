/*
 * Computes a plate buckling adjustment factor with two branches chosen by the ratio c/d. Condition
 * decides the branch, and the caller then invokes CalcTrue when it returned true or CalcFalse
 * otherwise. The class does not pick the branch itself, so calling the wrong Calc method silently
 * returns the other formula. Each public method logs its inputs and outcome at low priority when
 * logging is active, with the branch formulas tagged Eq. 9-14a and Eq. 9-14b. At c/d = 1 both
 * branches give 2, so the result is continuous across the switch.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqPlateBucklingModelAdjustingFactor : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Logs the test c/d &lt;= 1, first in symbols and then with values, followed by the
        /// boolean outcome converted to text.
        /// </summary>
        private static void WriteConditionToLog(
            double c,
            double d,
            bool Result)
        {
            EqEquation.AddEquationToLog(
                    "{6}/{7}<=1{3} ® {3}{8}/{9}<=1{3} ® {3}{5}{10}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                        c.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Convert.ToString(Result)},
                    "",
                    ConnectionDesignFramework.Design.EQuationPriority.Low);
        }
        /// <summary>
        /// Shows the branch 2c/d, with TimesFactor in front only when MustApplyTimesFactor accepts
        /// it. The result is printed with F0 formatting, while c and d use F8.
        /// </summary>
        private static void WriteCalcTrueToLog(
            double TimesFactor,
            double c,
            double d,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (2*{8}/{9}) = {7} * (2*{10}/{11}) = {5}{12}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.omega_v),
                        TimesFactor.ToSmartString(DataType.F0),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                        c.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F0) },
                    "Eq. 9-14a",
                    ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = 2*{7}/{8} = 2*{9}/{10} = {5}{11}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.omega_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                        c.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F0) },
                    "Eq. 9-14a",
                    ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Shows the capped branch Min(1 + c/d, 3) in the same two layouts as the true branch.
        /// </summary>
        private static void WriteCalcFalseToLog(
            double TimesFactor,
            double c,
            double d,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (Min(1 + {8}/{9}, 3)) = {7} * (Min(1 + {10}/{11}, 3)) = {5}{12}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.omega_v),
                        TimesFactor.ToSmartString(DataType.F0),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                        c.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F0) },
                    "Eq. 9-14b",
                    ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = Min(1 + {7}/{8}, 3) = Min(1 + {9}/{10}, 3) = {5}{11}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.omega_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                        c.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        d.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F0) },
                    "Eq. 9-14b",
                    ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }
        public static bool Condition(double c, double d)
        {
            // The ratio is compared with 1.0 plus MathEx.ZERO, so a ratio that exceeds 1 by no
            // more than that allowance still selects the true branch. With d of zero and positive
            // c the ratio is positive infinity and the test is false. 0/0 is NaN, which also
            // compares false.
            bool Result = (c / d) <= 1.0 + MathEx.ZERO;
            if (IsLogginActive()) { WriteConditionToLog(c, d, Result); }
            return Result;
        }
        public static double CalcTrue(
            double c,
            double d)
        {
            // Example: c = 3 and d = 6 give c/d = 0.5, which passes Condition, and 2*3/6 = 1.0.
            double Result = 2.0 * c / d;
            if (IsLogginActive()) { WriteCalcTrueToLog(1, c, d, Result); }
            return Result;
        }
        public static double CalcTrue(
            double TimesFactor,
            double c,
            double d)
        {
            // TimesFactor multiplies before the division, which gives the same value as scaling
            // 2c/d afterwards.
            double Result = TimesFactor * 2.0 * c / d;
            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, c, d, Result); }
            return Result;
        }
        public static double CalcFalse(
            double c,
            double d)
        {
            // The cap holds the factor at 3 once c/d reaches 2. Example: c = 9 and d = 6 give 1 +
            // 1.5 = 2.5, while c = 18 and d = 6 give 1 + 3 = 4, which is capped to 3.
            double Result = MathEx.Min(1.0 + c / d, 3.0);
            if (IsLogginActive()) { WriteCalcFalseToLog(1, c, d, Result); }
            return Result;
        }
        public static double CalcFalse(
            double TimesFactor,
            double c,
            double d)
        {
            // TimesFactor scales the value after Min is applied, so the cap limits only the
            // unscaled part: a factor of 2 with c/d = 3 gives 2 * 3 = 6.
            double Result = TimesFactor * MathEx.Min(1.0 + c / d, 3.0);
            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, c, d, Result); }
            return Result;
        }
    }
}
