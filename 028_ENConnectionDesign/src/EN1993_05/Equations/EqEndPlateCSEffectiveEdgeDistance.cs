/*
 * Computes an effective edge distance as the smaller of e_2 and 1.25 times e_1, optionally
 * multiplied by TimesFactor, and records the worked equation in the calculation log. Both
 * overloads compute first and then log only if IsLogginActive is true. The overload without a
 * factor passes 1 to WriteToLog, so the logged value and the returned value match.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSEffectiveEdgeDistance : EqEquation
    {
        /// <summary>
        /// The logged text writes the minimum as Min(...) with e_2 first, matching the argument
        /// order passed to MathEx.Min in Calc. The result is formatted as a length.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_2, double e_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))

                AddEquationToLog("{6} = {7} * (Min({8}, 1.25*{9})) = {7} * (Min({10}, 1.25*{11})) = {5}{12}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                        Nomenclature.DisplayName(Symbol.S_ecap),
                        DoubleExtension.ToSmartString(TimesFactor), //7
                        Nomenclature.DisplayName(Symbol.S_e2),
                        Nomenclature.DisplayName(Symbol.S_e1),
                        DoubleExtension.ToSmartString(e_2, DataType.Length, "{2}[", "]{2}"), //10
                        DoubleExtension.ToSmartString(e_1, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}); //12
            else
                AddEquationToLog("{6} = Min({7}, 1.25*{8}) = Min({9}, 1.25*{10}) = {5}{11}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                        Nomenclature.DisplayName(Symbol.S_ecap), //6
                        Nomenclature.DisplayName(Symbol.S_e2),
                        Nomenclature.DisplayName(Symbol.S_e1),
                        DoubleExtension.ToSmartString(e_2, DataType.Length, "{2}[", "]{2}"), //9
                        DoubleExtension.ToSmartString(e_1, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }); //11
        }

        public static double Calc(double TimesFactor, double e_2, double e_1)
        {
            // The factor scales the chosen minimum, not the two candidates. Example: e_2 40 and
            // e_1 30 give Min(40, 37.5) = 37.5, while e_2 35 with the same e_1 gives 35.
            double Result = TimesFactor * MathEx.Min(e_2, 1.25 * e_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, e_2, e_1, Result);
            return Result;
        }

        public static double Calc(double e_2, double e_1)
        {
            double Result = MathEx.Min(e_2, 1.25 * e_1);
            if (IsLogginActive()) WriteToLog(1, e_2, e_1, Result);
            return Result;
        }
    }
}
