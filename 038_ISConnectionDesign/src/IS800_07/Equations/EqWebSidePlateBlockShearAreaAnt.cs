/*
 * Provides a flag-driven choice between two formulas for a net area of thickness t, each
 * optionally scaled by a factor. Condition returns its flag unchanged and, when logging is active,
 * records the decision in the log. CalcTrue subtracts half a hole from an edge distance. CalcFalse
 * adds a pitch and subtracts one and a half holes. Each formula has a plain overload that logs
 * with a factor of 1 and a factored overload. The caller decides, from the flag returned by
 * Condition, which formula to call. Each formula has its own log writer with a factored and a
 * plain template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqWebSidePlateBlockShearAreaAnt : EqEquation
    {
        /// <summary>
        /// Result is just the input flag, so apart from the log entry this method has no effect on
        /// the outcome.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            bool Result = IsSingleLineOfBolts;

            if (IsLogginActive()) { WriteConditionToLog(IsSingleLineOfBolts, Result); }
            return Result;
        }
        public static double CalcTrue(double t, double e_2, double d_0)
        {
            // Example: t = 10, e_2 = 40, d_0 = 22 gives 10 * (40 - 11) = 290. If d_0 / 2 exceeds
            // e_2 the area is negative.
            double Result = t * (e_2 - d_0 / 2.0);

            if (IsLogginActive()) { WriteCalcTrueToLog(1, t, e_2, d_0, Result); }
            return Result;
        }
        /// <summary>
        /// The factor multiplies t before the bracket, which is algebraically the same as scaling
        /// the whole product. Because the overloads differ only by count, three arguments select
        /// the plain version and four select this one.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double t, double e_2, double d_0)
        {
            double Result = TimesFactor * t * (e_2 - d_0 / 2.0);

            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, t, e_2, d_0, Result); }
            return Result;
        }
        public static double CalcFalse(double t, double p_2, double e_2, double d_0)
        {
            // Example: t = 10, p_2 = 60, e_2 = 40, d_0 = 22 gives 10 * (60 + 40 - 33) = 670. The
            // 3.0 / 2.0 arithmetic stays in double, so no integer division truncates the hole
            // deduction.
            double Result = t * (p_2 + e_2 - 3.0 * d_0 / 2.0);

            if (IsLogginActive()) { WriteCalcFalseToLog(1, t, p_2, e_2, d_0, Result); }
            return Result;
        }
        public static double CalcFalse(double TimesFactor, double t, double p_2, double e_2, double d_0)
        {
            // Four arguments select the plain CalcFalse and five select this one, so a missing
            // factor shifts every value one place.
            double Result = TimesFactor * t * (p_2 + e_2 - 3.0 * d_0 / 2.0);

            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, t, p_2, e_2, d_0, Result); }
            return Result;
        }

        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            // This entry passes an empty source string and uses Convert.ToString, which renders
            // the bool as True or False. The template refers to indices 3, 5, 6 and 8.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(173), IsSingleLineOfBolts.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }
        private static void WriteCalcTrueToLog(double TimesFactor, double t, double e_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Index {7} is the factor and appears in both halves, and the values from {11}
                // onward are formatted as lengths with an area result.
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}/2)) = {7} * ({11}*({12} - {13}/2)) = {5}{14}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(23),
                TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(294), Nomenclature.DisplayName(93),
                Nomenclature.DisplayName(74), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                "Cl. 6.4.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} - {9}/2) = {10}*({11} - {12}/2) = {5}{13}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(23),
                Nomenclature.DisplayName(294), Nomenclature.DisplayName(93), Nomenclature.DisplayName(74),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                "Cl. 6.4.1", EQuationPriority.Medium);
            }
        }
        private static void WriteCalcFalseToLog(double TimesFactor, double t, double p_2, double e_2, double d_0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template spells out the 3 and the /2 literally, so it must be kept in step
                // with the arithmetic in CalcFalse if that formula changes.
                AddEquationToLog("{6} = {7} * ({8}*({9} + {10} - 3*{11}/2)) = {7} * ({12}*({13} + {14} - 3*{15}/2)) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(23),
                TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(294), Nomenclature.DisplayName(264), Nomenclature.DisplayName(93),
                Nomenclature.DisplayName(74), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                "Cl. 6.4.1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} + {9} - 3*{10}/2) = {11}*({12} + {13} - 3*{14}/2) = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(23),
                Nomenclature.DisplayName(294), Nomenclature.DisplayName(264), Nomenclature.DisplayName(93), Nomenclature.DisplayName(74),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                "Cl. 6.4.1", EQuationPriority.Medium);
            }
        }
    }
}
