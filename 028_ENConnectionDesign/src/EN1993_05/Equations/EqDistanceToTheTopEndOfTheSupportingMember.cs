/*
 * Computes a length as the smaller of e_1t and five times d, optionally multiplied by a
 * TimesFactor. Both Calc overloads compute first and then, only when logging is active, pass the
 * inputs and result to WriteToLog, which picks a factored or unfactored template and fills it
 * through AddEquationToLog.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDistanceToTheTopEndOfTheSupportingMember : EqEquation
    {
        //SCI P358 p.25
        //Define the distance from the top end of the diagonal stiffener to the top end of the supporting member;

        private static void WriteToLog(double TimesFactor, double e_1t, double d, double Result)
        {
            //Write to log all the values
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored layout reuses {7} for the factor on both sides of the equation and
                // puts the values at {10} to {12}. The unfactored layout below shifts them to {9}
                // to {11}.
                AddEquationToLog("{6} = {7} * (min({8}, 5.0*{9})) = {7} * (min({10}, 5.0*{11})) = {5}{12}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_S_1t),
                                         TimesFactor.ToSmartString(DataType.Integer),
                                         Nomenclature.DisplayName(Symbol.E_e_1t), Nomenclature.DisplayName(Symbol.E_d),
                                         e_1t.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     }, "SCI P358 p.25", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = min({7}, 5.0*{8}) = min({9}, 5.0*{10}) = {5}{11}{5}",
                                 new[]
                                     {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                         Nomenclature.DisplayName(Symbol.E_S_1t),
                                         Nomenclature.DisplayName(Symbol.E_e_1t), Nomenclature.DisplayName(Symbol.E_d),
                                         e_1t.ToSmartString(DataType.Length, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     }, "SCI P358 p.25", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// The factor applies after the minimum: e_1t = 60, d = 10, TimesFactor = 2 gives 2 ×
        /// min(60, 50) = 100.
        /// </summary>
        public static double Calc(double TimesFactor, double e_1t, double d)
        {
            //min(e_1t,5d)
            double result = TimesFactor * MathEx.Min(e_1t, 5 * d);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteToLog(TimesFactor, e_1t, d, result);
            }

            return result;
        }

        /// <summary>
        /// Whichever limit is smaller sets the result, so e_1t = 40 with d = 10 gives 40, while
        /// e_1t = 60 gives 50. The log uses factor 1.
        /// </summary>
        public static double Calc(double e_1t, double d)
        {
            //min(e_1t,5d)
            double result = MathEx.Min(e_1t, 5 * d);

            if (IsLogginActive())
            {
                //Write to log all the values
                WriteToLog(1, e_1t, d, result);
            }

            return result;
        }
    }
}
