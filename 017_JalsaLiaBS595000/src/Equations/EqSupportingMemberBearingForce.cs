/*
 * Computes the bearing force F_v on the supporting member, either from two force–count pairs or
 * from one, and logs each step at high priority when logging is active. Condition only records the
 * HasOppositeConnection flag and returns it. CalcTrue sums F/(2n) over two pairs, while CalcFalse
 * evaluates it for one pair, and nothing in this class links either to Condition's result. Each
 * public method computes before it logs, and the unfactored overloads log with a factor of 1.0.
 */
using System;

using Bentley.Structural.Units;

using Core = General.Core;


namespace JalsaLia.BS5950_00.Equations
{
	using Design = ConnectionDesignFramework.Design;
    /// <summary>
    /// BS 5950-00 Section 38 Supporting member, Bearing, F_v 
    /// </summary>
    public class EqSupportingMemberBearingForce : Design.EqEquation
    {
        /// <summary>
        /// Unlike the beam-web equations, this condition and the calculations below are logged with
        /// EQuationPriority.High.
        /// </summary>
        private static void WriteConditionToLog(bool HasOppositeConnection, bool Result)
        {
            Design.EqEquation.AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.HasOppositeConnection), HasOppositeConnection.ToString(), Convert.ToString(Result)}, "",
                Design.EQuationPriority.High);
        }
        /// <summary>
        /// The factored template wraps the sum in "factor * (…)", so every later index is one
        /// higher than in the plain template.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double F_v1, int n_1, double F_v2, int n_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/(2*{9}) + {10}/(2*{11})) = {7} * ({12}/(2*{13}) + {14}/(2*{15})) = {5}{16}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.F_v), Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(NomenclatureIndex.F_v1), Nomenclature.DisplayName(NomenclatureIndex.n_1), Nomenclature.DisplayName(NomenclatureIndex.F_va), Nomenclature.DisplayName(NomenclatureIndex.n_2), Core.DoubleExtension.ToSmartString(F_v1, Core.DataType.Force_Large), Convert.ToString(n_1), Core.DoubleExtension.ToSmartString(F_v2, Core.DataType.Force_Large), Convert.ToString(n_2), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p26", Design.EQuationPriority.High);
            else
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7}/(2*{8}) + {9}/(2*{10}) = {11}/(2*{12}) + {13}/(2*{14}) = {5}{15}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.F_v), Nomenclature.DisplayName(NomenclatureIndex.F_v1), Nomenclature.DisplayName(NomenclatureIndex.n_1), Nomenclature.DisplayName(NomenclatureIndex.F_va), Nomenclature.DisplayName(NomenclatureIndex.n_2), Core.DoubleExtension.ToSmartString(F_v1, Core.DataType.Force_Large), Convert.ToString(n_1), Core.DoubleExtension.ToSmartString(F_v2, Core.DataType.Force_Large), Convert.ToString(n_2), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p26", Design.EQuationPriority.High);
        }
        private static void WriteCalcFalseToLog(double TimesFactor, double F_v, int n, double Result)
        {
            // Logs the single-pair division, showing F_v and n both as symbols and as numbers.
            if (MustApplyTimesFactor(TimesFactor))
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.F_v), Core.DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName(NomenclatureIndex.F_v), Nomenclature.DisplayName(NomenclatureIndex.n), Core.DoubleExtension.ToSmartString(F_v, Core.DataType.Force_Large), Convert.ToString(n), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p26", Design.EQuationPriority.High);
            else
                Design.EqEquation.AddEquationToLog(
                    "{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(NomenclatureIndex.F_v), Nomenclature.DisplayName(NomenclatureIndex.F_v), Nomenclature.DisplayName(NomenclatureIndex.n), Core.DoubleExtension.ToSmartString(F_v, Core.DataType.Force_Large), Convert.ToString(n), Core.DoubleExtension.ToSmartString(Result, Core.DataType.Force_Large)},
                    "BCSA-JSCSC p26", Design.EQuationPriority.High);
        }

        public static bool Condition(bool HasOppositeConnection)
        {
            // The result is the input flag unchanged; the log entry is the only other effect.
            bool Result = HasOppositeConnection;

            if (IsLogginActive()) WriteConditionToLog(HasOppositeConnection, Result);

            return Result;
        }
        public static double CalcTrue(double F_v1, int n_1, double F_v2, int n_2)
        {
            // Each force is divided by twice its count. 2.0 * n_1 is a double product, so a zero
            // count gives an infinite or NaN result rather than an exception. For example, F_v1 =
            // 200, n_1 = 4, F_v2 = 120 and n_2 = 3 give 25 + 20 = 45.
            double Result = (F_v1 / (2.0 * n_1)) + (F_v2 / (2.0 * n_2));
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, F_v1, n_1, F_v2, n_2, Result);

            return Result;
        }
        public static double CalcTrue(double TimesFactor, double F_v1, int n_1, double F_v2, int n_2)
        {
            // The factor scales the whole sum, so a factor of 1.5 turns the example above into
            // 67.5.
            double Result = TimesFactor * ((F_v1 / (2.0 * n_1)) + (F_v2 / (2.0 * n_2)));
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, F_v1, n_1, F_v2, n_2, Result);

            return Result;
        }
        public static double CalcFalse(double F_v, int n)
        {
            // For one pair, F_v = 200 and n = 4 give 25.
            double Result = F_v / (2.0 * n);
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, F_v, n, Result);

            return Result;
        }
        public static double CalcFalse(double TimesFactor, double F_v, int n)
        {
            // Evaluated left to right as (TimesFactor * F_v) / (2.0 * n), which equals the factor
            // times the unfactored result; a factor of 2 with the same inputs gives 50.
            double Result = TimesFactor * F_v / (2.0 * n);
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, F_v, n, Result);

            return Result;
        }
    }
}
