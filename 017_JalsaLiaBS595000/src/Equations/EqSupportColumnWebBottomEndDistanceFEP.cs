/*
 * Computes a bottom end distance as the minimum of g/2 and 5*d, with p as a third candidate in the
 * CalcTrue formulas, and logs each evaluation when logging is active. Condition only echoes and
 * logs its flag. Each Calc method has a factor overload that multiplies the minimum, and the plain
 * overloads pass 1 to the shared log writers. No separate end-distance input enters either
 * formula, so the result depends only on g, p and d.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqSupportColumnWebBottomEndDistanceFEP : EqEquation
    {
        #region Public methods

        /// <summary>
        /// Returns the flag as given; the log entry is the only side effect.
        /// </summary>
        public static bool Condition(bool HasOppositeConnection)
        {
            bool result = HasOppositeConnection;

            if (IsLogginActive()) WriteConditionToLog(HasOppositeConnection, result);

            return result;
        }

        public static double CalcTrue(double g, double p, double d)
        {
            // Worked example: g = 90, p = 70, d = 20 gives Min(45, 70, 100) = 45; with p = 30 the
            // result is 30. p competes only here and not in CalcFalse.
            double result = MathEx.Min( g / 2, p, 5 * d );

            if (IsLogginActive()) WriteCalcTrueToLog(1, g, p, d, result);

            return result;
        }

        public static double CalcTrue(double TimesFactor, double g, double p, double d)
        {
            // The factor is applied after the minimum is taken, so TimesFactor = 1.5 with the
            // inputs above gives 67.5.
            double result = TimesFactor * MathEx.Min(g / 2, p, 5 * d);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, g, p, d, result);

            return result;
        }

        public static double CalcFalse(double g, double d)
        {
            // With g = 90 and d = 5 this gives Min(45, 25) = 25, so 5*d governs whenever d is
            // below g/10.
            double result = MathEx.Min(g / 2, 5 * d);

            if (IsLogginActive()) WriteCalcFalseToLog(1, g, d, result);

            return result;
        }

        public static double CalcFalse(double TimesFactor, double g, double d)
        {
            double result = TimesFactor * MathEx.Min(g / 2, 5 * d);

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, g, d, result);

            return result;
        }

        #endregion
        #region Private methods

        private static void WriteConditionToLog(bool HasOppositeConnection, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
            new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(140),
                          HasOppositeConnection.ToString(), Convert.ToString(Result)}, "");
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double g, double p, double d, double Result)
        {
            // The factor version inserts TimesFactor as {7}, which pushes every later name and
            // value up one index; the two arrays must keep that shift or the log shows values
            // against the wrong names.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}/2, {9}, 5*{10})) = {7} * (Min({11}/2, {12}, 5*{13})) = {5}{14}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(86), TimesFactor.ToSmartString(),
                              Nomenclature.DisplayName(130), Nomenclature.DisplayName(260), Nomenclature.DisplayName(64),
                              g.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p95-96");
            else
                AddEquationToLog("{6} = Min({7}/2, {8}, 5*{9}) = Min({10}/2, {11}, 5*{12}) = {5}{13}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(86), Nomenclature.DisplayName(130),
                              Nomenclature.DisplayName(260), Nomenclature.DisplayName(64), g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              p.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p95-96");
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double g, double d, double Result)
        {
            // Only g and d appear in this log, matching the two-term minimum in CalcFalse; the
            // values and the result are all formatted as lengths.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}/2, 5*{9})) = {7} * (Min({10}/2, 5*{11})) = {5}{12}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(86), TimesFactor.ToSmartString(),
                              Nomenclature.DisplayName(130), Nomenclature.DisplayName(64), g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p95-96");
            else
                AddEquationToLog("{6} = Min({7}/2, 5*{8}) = Min({9}/2, 5*{10}) = {5}{11}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(86), Nomenclature.DisplayName(130),
                              Nomenclature.DisplayName(64), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p95-96");
        }

        #endregion
    }
}
