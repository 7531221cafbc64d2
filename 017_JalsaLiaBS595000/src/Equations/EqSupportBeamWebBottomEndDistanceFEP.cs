/*
 * Computes a bottom end distance as a length by taking minimums of the given lengths, and writes
 * each evaluation to the equation log when logging is on. Condition only echoes and logs its flag.
 * CalcTrue takes the minimum of e_b2, g/2 and 5*d and then caps that by p, while CalcFalse uses
 * e_b1 instead of e_b2 and has no p cap. Each Calc method has an overload that multiplies the
 * minimum by TimesFactor, and the plain overloads pass 1 as the factor so both paths share one log
 * writer. Nothing is stored between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqSupportBeamWebBottomEndDistanceFEP : EqEquation
    {
        #region Public methods

        /// <summary>
        /// Returns HasOppositeConnection unchanged; its only other work is logging the flag next to
        /// its display name when logging is active.
        /// </summary>
        public static bool Condition(bool HasOppositeConnection)
        {
            bool result = HasOppositeConnection;

            if (IsLogginActive()) WriteConditionToLog(HasOppositeConnection, result);

            return result;
        }

        public static double CalcTrue(double e_b2, double g, double d, double p)
        {
            // Worked example: e_b2 = 40, g = 90, d = 20, p = 70 gives Min(40, 45, 100) = 40, then
            // Min(40, 70) = 40; with p = 30 the result is 30 instead.
            double result = MathEx.Min(MathEx.Min(e_b2, g / 2, 5 * d), p);

            if (IsLogginActive()) WriteCalcTrueToLog(1, e_b2, g, d, p, result);

            return result;
        }

        public static double CalcTrue(double TimesFactor, double e_b2, double g, double d, double p)
        {
            // The factor scales the whole minimum after it is taken, so TimesFactor = 2 with the
            // inputs above gives 80, and a factor of 0 gives 0 whatever the lengths.
            double result = TimesFactor * MathEx.Min(MathEx.Min(e_b2, g / 2, 5 * d), p);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, e_b2, g, d, p, result);

            return result;
        }

        public static double CalcFalse(double e_b1, double g, double d)
        {
            // This is the same three-way minimum as CalcTrue, but on e_b1 and with no final Min
            // against p, so nothing here limits the result to p.
            double result = MathEx.Min(e_b1, g / 2, 5 * d);

            if (IsLogginActive()) WriteCalcFalseToLog(1, e_b1, g, d, result);

            return result;
        }

        public static double CalcFalse(double TimesFactor, double e_b1, double g, double d)
        {
            double result = TimesFactor * MathEx.Min(e_b1, g / 2, 5 * d);

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, e_b1, g, d, result);

            return result;
        }

        #endregion

        #region Private methods

        private static void WriteConditionToLog(bool HasOppositeConnection, bool Result)
        {
            // The first six array entries are fixed formatting tokens addressed as {0} to {5} in
            // every template here; the display name fills {6} and the result fills {8}.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
            new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(140),
                          HasOppositeConnection.ToString(), Convert.ToString(Result)}, "");
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double e_b2, double g, double d, double p, double Result)
        {
            // MustApplyTimesFactor picks between a template that shows the factor as {7} and one
            // without it. In the second template every later placeholder index drops by one, so
            // its array must also leave out the factor entry to keep names and values aligned.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min(Min({8}, {9}/2, 5*{10}), {11})) = {7} * (Min(Min({12}, {13}/2, 5*{14}), {15})) = {5}{16}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(86), TimesFactor.ToSmartString(), Nomenclature.DisplayName(88),
                              Nomenclature.DisplayName(130), Nomenclature.DisplayName(64), Nomenclature.DisplayName(260),
                              e_b2.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p95-96");
            else
                AddEquationToLog("{6} = Min(Min({7}, {8}/2, 5*{9}), {10}) = Min(Min({11}, {12}/2, 5*{13}), {14}) = {5}{15}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(86), Nomenclature.DisplayName(88),
                              Nomenclature.DisplayName(130), Nomenclature.DisplayName(64), Nomenclature.DisplayName(260),
                              e_b2.ToSmartString(DataType.Length, "{2}[", "]{2}"), g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p95-96");
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double e_b1, double g, double d, double Result)
        {
            // Both templates print the formula twice, first with display names and then with the
            // values formatted as lengths, followed by the result; the array order must match the
            // placeholder numbers exactly.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9}/2, 5*{10})) = {7} * (Min({11}, {12}/2, 5*{13})) = {5}{14}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(86), TimesFactor.ToSmartString(), Nomenclature.DisplayName(87),
                              Nomenclature.DisplayName(130), Nomenclature.DisplayName(64), e_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p95-96");
            else
                AddEquationToLog("{6} = Min({7}, {8}/2, 5*{9}) = Min({10}, {11}/2, 5*{12}) = {5}{13}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(86), Nomenclature.DisplayName(87),
                              Nomenclature.DisplayName(130), Nomenclature.DisplayName(64), e_b1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              g.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"),  Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p95-96");
        }

        #endregion
    }
}
