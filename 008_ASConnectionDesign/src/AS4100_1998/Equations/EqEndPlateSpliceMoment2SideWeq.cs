/*
 * Computes a length from a moment, plate and bolt geometry and a plate strength, optionally scaled
 * by a factor, and logs the substituted formula when equation logging is active. Each Calc
 * overload evaluates the expression, then hands the inputs and result to WriteToLog, which picks a
 * template with or without the factor. The unfactored overload passes 1 to that logger. Nothing is
 * stored between calls.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Description:            Moment Capacity Equation
    /// </summary>
    public class EqEndPlateSpliceMoment2SideWeq : EqEquation
    {
        #region Functions

        #region Equation Logging Methods

        /// <summary>
        ///   This function will write the step-by-step equations used in the class to the EquationOutputLogger.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima, double Result)
        {
            // Both templates share one layout: six fixed tokens, then DisplayName symbols in
            // operand order, then values formatted with units. The factored template inserts the
            // factor at {7}, moving every later index up by one. n_t is formatted without a unit
            // type, and the result is tagged as a length.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                                   "{6} = {7} * (((4*{8})/(({9} - {10})*{11}{1}2{1}*{12}) + ({13}*{14}/{15}))*(({16}*{15})/(2*({16} + {15})))) = {7} * (((4*{17})/(({18} - {19})*{20}{1}2{1}*{21}) + ({22}*{23}/{24}))*(({25}*{24})/(2*({25} + {24})))) = {5}{26}{5}",
                                   new[]
                                       {
                                           "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                           Nomenclature.DisplayName(718), TimesFactor.ToSmartString(),
                                           Nomenclature.DisplayName(729), Nomenclature.DisplayName(114),
                                           Nomenclature.DisplayName(564), Nomenclature.DisplayName(593),
                                           Nomenclature.DisplayName(720), Nomenclature.DisplayName(714),
                                           Nomenclature.DisplayName(138), Nomenclature.DisplayName(719),
                                           Nomenclature.DisplayName(717),
                                           M_yl.ToSmartString(DataType.Moment, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), n_t.ToSmartString(), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                       }, "DG24 Sec. 4.11.3", EQuationPriority.Low);
            else
                AddEquationToLog(
                                "{6} = ((4*{7})/(({8} - {9})*{10}{1}2{1}*{11}) + ({12}*{13}/{14}))*(({15}*{14})/(2*({15} + {14}))) = ((4*{16})/(({17} - {18})*{19}{1}2{1}*{20}) + ({21}*{22}/{23}))*(({24}*{23})/(2*({24} + {23}))) = {5}{25}{5}",
                                new[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(718),
                                        Nomenclature.DisplayName(729),
                                        Nomenclature.DisplayName(114), Nomenclature.DisplayName(564),
                                        Nomenclature.DisplayName(593), Nomenclature.DisplayName(720),
                                        Nomenclature.DisplayName(714), Nomenclature.DisplayName(138),
                                        Nomenclature.DisplayName(719), Nomenclature.DisplayName(717),
                                        M_yl.ToSmartString(DataType.Moment, "{2}[", "]{2}"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_pl.ToSmartString(DataType.Stress, "{2}[", "]{2}"), n_t.ToSmartString(), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }, "DG24 Sec. 4.11.3", EQuationPriority.Low);
        }
        #endregion Equation Logging Methods

        /// <summary>
        ///   Computes the SpliceM2SideWeq.
        /// </summary>
        public static double Calc(double TimesFactor, double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima)
        {
            // The first bracket adds 4*M_yl/((d - t)*t_p²*f_pl) to n_t*d_h/e_1prima. The second is
            // d_prima*e_1prima/(2*(d_prima + e_1prima)), which is half of the product over the sum
            // of the two distances. Example: M_yl 1000, d 12, t 2, t_p 1 and f_pl 4 give 4000/40 =
            // 100, and n_t 2, d_h 20 and e_1prima 40 add 1. d_prima 40 with e_1prima 40 gives
            // 1600/160 = 10, so the result is 101*10 = 1010 before TimesFactor.
            double Result = TimesFactor * ((4 * M_yl / ((d - t) * Math.Pow(t_p, 2) * f_pl) + n_t * d_h / e_1prima) * (d_prima * e_1prima / (2 * (d_prima + e_1prima))));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, Result);
            }
            // d equal to t, a zero t_p, f_pl or e_1prima, or d_prima equal to -e_1prima all give
            // infinity or NaN under double arithmetic, and the value is returned without any
            // check.
            return Result;
        } // End default (single %) Function

        /// <summary>
        /// Unfactored form of the same expression. Passing 1 to WriteToLog lets it share the logger
        /// with the factored overload.
        /// </summary>
        public static double Calc(double M_yl, double d, double t, double t_p, double f_pl, double n_t, double d_h, double e_1prima, double d_prima)
        {
            // The result must be computed before WriteToLog, which prints it as the last term of
            // the logged line.
            double Result = (4 * M_yl / ((d - t) * Math.Pow(t_p, 2) * f_pl) + n_t * d_h / e_1prima) * (d_prima * e_1prima / (2 * (d_prima + e_1prima)));
            if (IsLogginActive())
            {
                WriteToLog(1, M_yl, d, t, t_p, f_pl, n_t, d_h, e_1prima, d_prima, Result);
            }
            return Result;
        } // End default (single %) Function
        #endregion Functions
    } // End Class
}// End Namespace
