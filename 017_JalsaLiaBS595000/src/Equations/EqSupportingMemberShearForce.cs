/*
 * Computes the shear force F_1 on the supporting member, either as half of one force or as the sum
 * of halves of two forces, and logs it at high priority when logging is active. Condition only
 * records HasOppositeConnection and returns it. The CalcTrue and CalcFalse overloads are
 * independent calculations, and nothing in this class links them to Condition's result. Each
 * public method computes before it logs, and the unfactored overloads log with a factor of 1.0.
 */
using System;

using Bentley.Structural.Units;

using Core = General.Core;


namespace JalsaLia.BS5950_00.Equations
{
	using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// BS 5950-00 Section 38 Supporting member, F_1
    /// </summary>
    public class EqSupportingMemberShearForce : Design.EqEquation
    {
        private static void WriteConditionToLog(bool HasOppositeConnection, bool Result)
        {
            Design.EqEquation.AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.HasOppositeConnection), HasOppositeConnection.ToString(), Convert.ToString(Result)}, "",
                Design.EQuationPriority.High);
        }
        /// <summary>
        /// In the factored template the factor sits at index 7, and every symbol and value after it
        /// moves up by one.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double F_v1A, double F_v2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/2 + {9}/2) = {7} * ({10}/2 + {11}/2) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.F_v), Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(NomenclatureIndex.F_v1A), Nomenclature.DisplayName(NomenclatureIndex.F_va), Core.DoubleExtension.ToSmartString(F_v1A, Core.DataType.Force_Large), Core.DoubleExtension.ToSmartString(F_v2, Core.DataType.Force_Large), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p27", Design.EQuationPriority.High);
            else
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7}/2 + {8}/2 = {9}/2 + {10}/2 = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.F_v), Nomenclature.DisplayName(NomenclatureIndex.F_v1A), Nomenclature.DisplayName(NomenclatureIndex.F_va), Core.DoubleExtension.ToSmartString(F_v1A, Core.DataType.Force_Large), Core.DoubleExtension.ToSmartString(F_v2, Core.DataType.Force_Large), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p27", Design.EQuationPriority.High);
        }
        /// <summary>
        /// Logs the single-force halving, in either the factored form or the plain form.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double F_v, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/2) = {7} * ({9}/2) = {5}{10}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.F_v), Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(NomenclatureIndex.F_v), Core.DoubleExtension.ToSmartString(F_v, Core.DataType.Force_Large), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p27", Design.EQuationPriority.High);
            else
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7}/2 = {8}/2 = {5}{9}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.F_v), Nomenclature.DisplayName(NomenclatureIndex.F_v), Core.DoubleExtension.ToSmartString(F_v, Core.DataType.Force_Large), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p27", Design.EQuationPriority.High);
        }

        public static bool Condition(bool HasOppositeConnection)
        {
            // The result is the input flag unchanged.
            bool Result = HasOppositeConnection;

            // When IsLogginActive is false, the decision is not logged at all; the return value is
            // the same either way.
            if (IsLogginActive()) WriteConditionToLog(HasOppositeConnection, Result);

            return Result;
        }
        public static double CalcTrue(double F_v1A, double F_v2)
        {
            // Halving each term gives the same value as halving the sum; for example, F_v1A = 150
            // and F_v2 = 90 give 75 + 45 = 120.
            double Result = F_v1A / 2.0 + F_v2 / 2.0;
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, F_v1A, F_v2, Result);

            return Result;
        }
        public static double CalcTrue(double TimesFactor, double F_v1A, double F_v2)
        {
            // The factor applies to the whole sum, so a factor of 1.4 with the inputs above gives
            // 168.
            double Result = TimesFactor * (F_v1A / 2.0 + F_v2 / 2.0);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, F_v1A, F_v2, Result);

            return Result;
        }
        public static double CalcFalse(double F_v)
        {
            // F_v = 150 gives 75. The sign is not checked, so a negative force gives a negative
            // result.
            double Result = F_v / 2.0;
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, F_v, Result);

            return Result;
        }
        public static double CalcFalse(double TimesFactor, double F_v)
        {
            // Evaluated as (TimesFactor * F_v) / 2.0, which is the same as the factor times the
            // unfactored result.
            double Result = TimesFactor * F_v / 2.0;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, F_v, Result);

            return Result;
        }
    }
}
