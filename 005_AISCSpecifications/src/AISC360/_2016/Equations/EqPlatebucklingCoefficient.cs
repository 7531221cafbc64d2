/*
 * Computes a plate buckling coefficient whose formula depends on the ratio c/h_o. Condition tests
 * whether the ratio is at most 1, and the caller must then use CalcTrue or CalcFalse accordingly.
 * Condition takes (c, h_o) while both Calc methods take (h_o, c), so swapping arguments between
 * the test and the calculation inverts the ratio. At c/h_o = 1 both branches return 2.2, so the
 * coefficient is continuous at the switch. Each method logs at low priority when logging is
 * active, with the branches tagged Eq. 9-13a and Eq. 9-13b.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqPlatebucklingCoefficient : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Records the ratio test c/h_o &lt;= 1, symbolically and with values, then the boolean
        /// outcome converted to text.
        /// </summary>
        private static void WriteConditionToLog(
            double c,
            double h_o,
            bool Result)
        {
            EqEquation.AddEquationToLog(
                    "{6}/{7}<=1{3} ® {3}{8}/{9}<=1{3} ® {3}{5}{10}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_o),
                        c.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        h_o.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Convert.ToString(Result)},
                    "",
                    ConnectionDesignFramework.Design.EQuationPriority.Low);
        }
        /// <summary>
        /// Shows the power form 2.2*(h_o/c)^1.65, with slot-1 markers around the exponent and the
        /// factor in front only when MustApplyTimesFactor accepts it. The result is formatted with
        /// F0.
        /// </summary>
        private static void WriteCalcTrueToLog(
            double TimesFactor,
            double h_o,
            double c,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (2.2*({8}/{9}){1}1.65{1}) = {7} * (2.2*({10}/{11}){1}1.65{1}) = {5}{12}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_v),
                        TimesFactor.ToSmartString(DataType.F0),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_o),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                        h_o.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        c.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F0) },
                    "Eq. 9-13a",
                    ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = 2.2*({7}/{8}){1}1.65{1} = 2.2*({9}/{10}){1}1.65{1} = {5}{11}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_o),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                        h_o.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        c.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F0) },
                    "Eq. 9-13a",
                    ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }
        /// <summary>
        /// Shows the linear form 2.2*h_o/c in the same two layouts.
        /// </summary>
        private static void WriteCalcFalseToLog(
            double TimesFactor,
            double h_o,
            double c,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * (2.2*{8}/{9}) = {7} * (2.2*{10}/{11}) = {5}{12}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_v),
                        TimesFactor.ToSmartString(DataType.F0),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_o),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                        h_o.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        c.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F0) },
                    "Eq. 9-13b",
                    ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog(
                    "{6} = 2.2*{7}/{8} = 2.2*{9}/{10} = {5}{11}{5}",
                    new string[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.k_v),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_o),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.c),
                        h_o.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        c.ToSmartString(DataType.F8, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.F0) },
                    "Eq. 9-13b",
                    ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }
        public static bool Condition(double c, double h_o)
        {
            // The MathEx.ZERO allowance lets a ratio marginally above 1 still choose the power
            // branch. A zero h_o with positive c makes the ratio infinite and the test false.
            bool Result = (c / h_o) <= 1.0 + MathEx.ZERO;
            if (IsLogginActive()) { WriteConditionToLog(c, h_o, Result); }
            return Result;
        }
        public static double CalcTrue(
            double h_o,
            double c)
        {
            // Used when c <= h_o, so h_o/c is at least 1 and the coefficient grows with it.
            // Example: h_o = 12 and c = 6 give 2.2 * 2^1.65 = 2.2 * 3.138, about 6.90.
            double Result = 2.2 * Math.Pow(h_o / c, 1.65);
            if (IsLogginActive()) { WriteCalcTrueToLog(1.0, h_o, c, Result); }
            return Result;
        }
        public static double CalcTrue(
            double TimesFactor,
            double h_o,
            double c)
        {
            // TimesFactor multiplies the 2.2 before the power term is applied, which gives the
            // same value as scaling the unfactored result.
            double Result = TimesFactor * 2.2 * Math.Pow(h_o / c, 1.65);
            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, h_o, c, Result); }
            return Result;
        }
        public static double CalcFalse(
            double h_o,
            double c)
        {
            // Used when c > h_o, so h_o/c is below 1. Example: h_o = 12 and c = 24 give 2.2 * 0.5
            // = 1.1. A zero c divides by zero and yields infinity for positive h_o.
            double Result = 2.2 * h_o / c;
            if (IsLogginActive()) { WriteCalcFalseToLog(1.0, h_o, c, Result); }
            return Result;
        }
        public static double CalcFalse(
            double TimesFactor,
            double h_o,
            double c)
        {
            // Evaluated left to right as ((TimesFactor * 2.2) * h_o) / c; a factor of 2 with the
            // example above gives 2.2.
            double Result = TimesFactor * 2.2 * h_o / c;
            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, h_o, c, Result); }
            return Result;
        }
    }
}
