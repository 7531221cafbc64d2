/*
 * Computes a length as the smaller of T_girder and L_max, optionally scaled by a times factor, and
 * records the equation in the design log. Both Calc overloads compute the result first and call
 * WriteToLog only when logging is active, so the returned value never depends on logging. The
 * two-argument overload passes a factor of 1 to WriteToLog, and WriteToLog uses
 * MustApplyTimesFactor to choose between a scaled and an unscaled text form.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC360._2005.Equations {
    public class EqTeeBGMaximumLength : EqEquation {

        /// <summary>
        /// Builds the log text. Entries from index 6 onward fill placeholders {6} and upward in
        /// array order, so inserting an entry shifts every later index. Both forms cite the same
        /// page reference.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double T_girder,
            double L_max,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * (min({8}, {9})) = {7} * (min({10}, {11})) = {5}{12}{5}",
                             new String[] { "~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                            EquationNomenclatureAISC360.DisplayName(386),
                                                            TimesFactor.ToSmartString(),
                                                            EquationNomenclatureAISC360.DisplayName(714),
                                                            EquationNomenclatureAISC360.DisplayName(386),
                                                            T_girder.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                            L_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                             "P. 10-129");
                return;
            }
            AddEquationToLog("{6} = min({7}, {8}) = min({9}, {10}) = {5}{11}{5}",
                new String[] { "~*s~", @"~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                               EquationNomenclatureAISC360.DisplayName(386),
                                               EquationNomenclatureAISC360.DisplayName(714),
                                               EquationNomenclatureAISC360.DisplayName(386),
                                               T_girder.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               L_max.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                               Result.ToSmartString(DataType.Length, "{2}[", "]{2}")},
                "P. 10-129");   
        }
        public static double Calc(double TimesFactor, double T_girder, double L_max) {
            // Example: a factor of 0.9 with T_girder 10 and L_max 8 gives 0.9 * min(10, 8) = 7.2.
            double result = TimesFactor * MathExtensions.MathEx.Min(T_girder, L_max);
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, T_girder, L_max, result);
            }
            return result;
        }

        public static double Calc(double T_girder, double L_max) {
            // Unscaled form: with T_girder 10 and L_max 8, the result is 8.
            double result = MathExtensions.MathEx.Min(T_girder, L_max);
            if (IsLogginActive()) {
                WriteToLog(1, T_girder, L_max, result);
            }
            return result;
        }
    }
}
