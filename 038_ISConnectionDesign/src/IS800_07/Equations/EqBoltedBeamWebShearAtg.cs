/*
 * Works out a beam-web shear area for a bolted connection from the web thickness t_w and bolt
 * spacing distances, and records each step in the calculation log when logging is active.
 * Condition passes the single-line-of-bolts flag straight through, and the caller then chooses
 * CalcTrue (t_w times e_2) or CalcFalse (t_w times the sum of p_2 and e_2). Each calculation has
 * an overload with a leading multiplier. The public methods do their arithmetic first and then
 * hand the inputs and result to a private writer, so logging never changes a returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltedBeamWebShearAtg : EqEquation
    {
        /// <summary>
        /// Fills the template by index from the array, so the flag string lands at slot 7 and the
        /// result at slot 8.
        /// </summary>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}"
                , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                    , Nomenclature.DisplayName(173), IsSingleLineOfBolts.ToString(), System.Convert.ToString(Result) });
        }

        /// <summary>
        /// The factored template inserts the factor at slot 7, which shifts every later index by
        /// one compared with the plain template. Lengths are formatted as Length and the result as
        /// Area.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_w, double e_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}"
                    , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , Nomenclature.DisplayName(22), TimesFactor.ToSmartString()
                        , Nomenclature.DisplayName(323), Nomenclature.DisplayName(93)
                        , t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Area, "{2}[", "]{2}") });
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}"
                    , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , Nomenclature.DisplayName(22), Nomenclature.DisplayName(323), Nomenclature.DisplayName(93)
                        , t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Area, "{2}[", "]{2}") });
        }

        /// <summary>
        /// Follows the same index shift as the other writer, with p_2 adding one more length slot
        /// to each template.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_w, double p_2, double e_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} + {10})) = {7} * ({11}*({12} + {13})) = {5}{14}{5}"
                    , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , Nomenclature.DisplayName(22), TimesFactor.ToSmartString()
                        , Nomenclature.DisplayName(323), Nomenclature.DisplayName(264), Nomenclature.DisplayName(93)
                        , t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Area, "{2}[", "]{2}") });
            else
                AddEquationToLog("{6} = {7}*({8} + {9}) = {10}*({11} + {12}) = {5}{13}{5}"
                    , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                        , Nomenclature.DisplayName(22), Nomenclature.DisplayName(323), Nomenclature.DisplayName(264), Nomenclature.DisplayName(93)
                        , t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Length, "{2}[", "]{2}")
                        , Result.ToSmartString(DataType.Area, "{2}[", "]{2}") });
        }

        /// <summary>
        /// The result equals the input, so true leads to CalcTrue and false to CalcFalse; nothing
        /// here checks which one the caller then uses.
        /// </summary>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            var result = IsSingleLineOfBolts;
            if (IsLogginActive()) WriteConditionToLog(IsSingleLineOfBolts, result);
            return result;
        }

        /// <summary>
        /// For example, t_w = 8 and e_2 = 40 give 320. The factor 1 passed to the writer lets
        /// MustApplyTimesFactor choose the log format.
        /// </summary>
        public static double CalcTrue(double t_w, double e_2)
        {
            var result = t_w * e_2;
            if (IsLogginActive()) WriteCalcTrueToLog(1, t_w, e_2, result);
            return result;
        }

        /// <summary>
        /// The factor multiplies the whole product, so a factor of 0 gives 0.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double t_w, double e_2)
        {
            var result = TimesFactor * t_w * e_2;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, t_w, e_2, result);
            return result;
        }

        /// <summary>
        /// For example, t_w = 8, p_2 = 60 and e_2 = 40 give 8 * 100 = 800.
        /// </summary>
        public static double CalcFalse(double t_w, double p_2, double e_2)
        {
            var result = t_w * (p_2 + e_2);
            if (IsLogginActive()) WriteCalcFalseToLog(1, t_w, p_2, e_2, result);
            return result;
        }

        /// <summary>
        /// With a factor of 2 and the same inputs, the result is 2 * 8 * 100 = 1600.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double t_w, double p_2, double e_2)
        {
            var result = TimesFactor * t_w * (p_2 + e_2);
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, t_w, p_2, e_2, result);
            return result;
        }
    }
}
