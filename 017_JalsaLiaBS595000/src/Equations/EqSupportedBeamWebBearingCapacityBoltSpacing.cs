/*
 * Computes a length as the smaller of p and twice another length, and logs each evaluation when
 * logging is on. Condition only echoes and logs its flag. CalcTrue compares p with 2*e_3, while
 * CalcFalse compares p with 2*(e_3 + g_b - D_h). Each has a factor overload that multiplies the
 * minimum, and the plain overloads pass 1 to the log writers.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
namespace JalsaLia.BS5950_00.Equations
{
    public class EqSupportedBeamWebBearingCapacityBoltSpacing : EqEquation
    {
        #region Public methods

        /// <summary>
        /// Returns IsSingleLineOfBolts unchanged; its log entry uses the default priority, unlike
        /// the same condition in EqSupportedBeamWebBearingCapacity.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool result = IsSingleLineOfBolts;

            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, result);

            return result;
        }

        public static double CalcTrue(double p, double e_3)
        {
            // Worked example: p = 70, e_3 = 30 gives Min(70, 60) = 60; once e_3 reaches p/2 the
            // result is p.
            double result = MathEx.Min(p, 2 * e_3);

            if (IsLogginActive()) WriteCalcTrueToLog(1, p, e_3, result);

            return result;
        }

        public static double CalcTrue(double TimesFactor, double p, double e_3)
        {
            // TimesFactor multiplies the minimum, so a factor of 2 on the example above gives 120.
            double result = TimesFactor * MathEx.Min(p, 2 * e_3);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, p, e_3, result);

            return result;
        }

        public static double CalcFalse(double p, double e_3, double g_b, double D_h)
        {
            // With p = 70, e_3 = 30, g_b = 40, D_h = 22 this gives Min(70, 2*48 = 96) = 70. If D_h
            // exceeds e_3 + g_b the bracket turns negative and, being the minimum, is returned as
            // it is.
            double result = MathEx.Min(p, 2 * (e_3 + g_b - D_h));

            if (IsLogginActive()) WriteCalcFalseToLog(1, p, e_3, g_b, D_h, result);

            return result;
        }

        public static double CalcFalse(double TimesFactor, double p, double e_3, double g_b, double D_h)
        {
            double result = TimesFactor * MathEx.Min(p, 2 * (e_3 + g_b - D_h));

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, p, e_3, g_b, D_h, result);

            return result;
        }

        #endregion

        #region Private methods

        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
            new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(155),
                          IsSingleLineOfBolts.ToString(), Convert.ToString(Result)}, "");
        }

        private static void WriteCalcTrueToLog(double TimesFactor, double p, double e_3, double Result)
        {
            // The factor template inserts TimesFactor as {7}, so names and values sit one index
            // higher than in the plain template; p, e_3 and the result are all formatted as
            // lengths.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, 2*{9})) = {7} * (min({10}, 2*{11})) = {5}{12}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(281), TimesFactor.ToSmartString(),
                              Nomenclature.DisplayName(260), Nomenclature.DisplayName(85), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p29");
            else
                AddEquationToLog("{6} = min({7}, 2*{8}) = min({9}, 2*{10}) = {5}{11}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(281), Nomenclature.DisplayName(260)
                              , Nomenclature.DisplayName(85), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p29");
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double p, double e_3, double g_b, double D_h, double Result)
        {
            // Both templates write the bracket as 2*(e_3 + g_b - D_h) with the same operand order
            // as CalcFalse, so the array must list p, e_3, g_b and D_h in that order for names and
            // values to line up.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (min({8}, 2*({9} + {10} - {11}))) = {7} * (min({12}, 2*({13} + {14} - {15}))) = {5}{16}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(281), TimesFactor.ToSmartString(),
                              Nomenclature.DisplayName(260), Nomenclature.DisplayName(85), Nomenclature.DisplayName(132), Nomenclature.DisplayName(73),
                              p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), g_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p29");
            else
                AddEquationToLog("{6} = min({7}, 2*({8} + {9} - {10})) = min({11}, 2*({12} + {13} - {14})) = {5}{15}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(281), Nomenclature.DisplayName(260),
                              Nomenclature.DisplayName(85), Nomenclature.DisplayName(132), Nomenclature.DisplayName(73),
                              p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_3.ToSmartString(DataType.Length, "{2}[", "]{2}"), g_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), D_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                              Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                              "BCSA-JSCSC p29");
        }
        #endregion
    }
}
