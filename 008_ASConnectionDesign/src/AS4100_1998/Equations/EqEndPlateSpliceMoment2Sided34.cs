/*
 * Computes a length from q, v, r_af, e_2 and d_h with a closed-form expression, optionally scaled
 * by a factor, and writes the substituted formula to the equation log when logging is active. The
 * two Calc overloads share the expression and the logger, and the unfactored one passes 1 as the
 * factor. The square root term sqrt(r_af² + 4q²v²) is the same one that multiplies d_34 in
 * EqEndPlateSpliceMoment2SideMyl. The empty regions hold no members.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Description:            Moment Capacity Equation
    /// </summary>
    public class EqEndPlateSpliceMoment2Sided34 : EqEquation
    {      
        #region Constants
        #endregion Constants

        #region Fields
        #endregion Fields

        #region Delegates
        #endregion Delegates

        #region Events
        #endregion Events

        #region Properties
        #endregion Properties

        #region Functions

        #region Equation Logging Methods

        /// <summary>
        ///   This function will write the step-by-step equations used in the class to the EquationOutputLogger.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_2, double q, double v, double r_af, double d_h, double Result)
        {
            // The factored template adds the factor before the expression and shifts the remaining
            // indices up by one. Otherwise both templates list six fixed tokens, the DisplayName
            // symbols in operand order and the unit-formatted values, with the result formatted as
            // a length. r_af is formatted with an unknown unit type.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                                   "{6} = {7} * (({8}*(2*{9}*{10} - {11})/({9}*{10}*{11}))*({11}{1}2{1} + 4*{9}{1}2{1}*{10}{1}2{1}){1}1/2{1} - (2*{12})) = {7} * (({13}*(2*{14}*{15} - {16})/({14}*{15}*{16}))*({16}{1}2{1} + 4*{14}{1}2{1}*{15}{1}2{1}){1}1/2{1} - (2*{17})) = {5}{18}{5}",
                                   new[]
                                       {
                                           "~*s~", "~*S~", "~Unit1~", "~symbol~",
                                           "~*I~", "~*B~", Nomenclature.DisplayName(726), TimesFactor.ToSmartString(),
                                           Nomenclature.DisplayName(723), Nomenclature.DisplayName(724),
                                           Nomenclature.DisplayName(725), Nomenclature.DisplayName(758),
                                           Nomenclature.DisplayName(138),
                                           e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), q.ToSmartString(DataType.Length, "{2}[", "]{2}"), v.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_af.ToSmartString(DataType.UnknownUnit, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                       }, "DG24 Sec. 4.11.3", EQuationPriority.Low);
            else
                AddEquationToLog(
                                "{6} = ({7}*(2*{8}*{9} - {10})/({8}*{9}*{10}))*({10}{1}2{1} + 4*{8}{1}2{1}*{9}{1}2{1}){1}1/2{1} - (2*{11}) = ({12}*(2*{13}*{14} - {15})/({13}*{14}*{15}))*({15}{1}2{1} + 4*{13}{1}2{1}*{14}{1}2{1}){1}1/2{1} - (2*{16}) = {5}{17}{5}",
                                new[]
                                    {
                                         "~*s~", "~*S~", "~Unit1~", "~symbol~",
                                         "~*I~", "~*B~", Nomenclature.DisplayName(726), Nomenclature.DisplayName(723),
                                         Nomenclature.DisplayName(724), Nomenclature.DisplayName(725),
                                         Nomenclature.DisplayName(758), Nomenclature.DisplayName(138),
                                         e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), q.ToSmartString(DataType.Length, "{2}[", "]{2}"), v.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_af.ToSmartString(DataType.UnknownUnit, "{2}[", "]{2}"), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }, "DG24 Sec. 4.11.3", EQuationPriority.Low);
        }
        #endregion Equation Logging Methods

        /// <summary>
        ///   Computes the M34.
        /// </summary>
        public static double Calc(double TimesFactor,
                                  double e_2,
                                  double q,
                                  double v,
                                  double r_af,
                                  double d_h)
        {
            // Evaluation runs left to right: e_2*(2qv - r_af) is divided by q*v*r_af, multiplied
            // by sqrt(r_af² + 4q²v²), and then 2*d_h is subtracted. Example: q 2, v 2, r_af 6, e_2
            // 12 and d_h 2 give 12*2/24 = 1, times sqrt(36 + 64) = 10, minus 4, so 6. When r_af
            // exceeds 2qv, the first term turns negative. A zero q, v or r_af yields infinity or
            // NaN under double arithmetic.
            double Result = TimesFactor * (e_2 * (2 * q * v - r_af) / (q * v * r_af) * Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(q, 2) * Math.Pow(v, 2)) - 2 * d_h);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, e_2, q, v, r_af, d_h, Result);
            }
            // Result is a local passed to the logger by value, so logging cannot change the
            // returned number.
            return Result;
        } // End default (single %) Function
        /// <summary>
        /// Unfactored form of the same expression, with 1 passed to WriteToLog so one logger serves
        /// both overloads.
        /// </summary>
        public static double Calc(double e_2,
                                  double q,
                                  double v,
                                  double r_af,
                                  double d_h)
        {
            double Result = e_2 * (2 * q * v - r_af) / (q * v * r_af) * Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(q, 2) * Math.Pow(v, 2)) - 2 * d_h;
            if (IsLogginActive())
            {
                WriteToLog(1, e_2, q, v, r_af, d_h, Result);
            }
            return Result;
        } // End default (single %) Function
        #endregion Functions
    } // End Class
} // End Namespace
