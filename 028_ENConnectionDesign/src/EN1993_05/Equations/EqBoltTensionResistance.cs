/*
 * Computes bolt tension resistance as k_2·f_ub·A_s/gamma_M2, optionally scaled by TimesFactor, and
 * records the substituted equation when logging is active. The two Calc overloads share one log
 * writer; the unscaled one passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Stateless: all members are static and the result depends only on the arguments.
    /// </summary>
    public class EqBoltTensionResistance : EqEquation
    {
        /// <summary>
        /// Prints k_2 and gamma_M2 as plain numbers, f_ub as stress, A_s as area and the result as
        /// force. It cites the same reference text on both branches.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_2, double f_ub, double A_s, double gamma_M2, double Result)
        {
            // MustApplyTimesFactor decides whether the factor appears as an outer multiplier; the
            // rest of the equation is identical in both templates.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10})/{11}) = {7} * (({12}*{13}*{14})/{15}) = {5}{16}{5}",
                     new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    Nomenclature.DisplayName(Symbol.F_tRd),
                    (TimesFactor).ToSmartString(General.Core.DataType.NotCare),
                    Nomenclature.DisplayName(Symbol.k_2),
                    Nomenclature.DisplayName(Symbol.f_ub),
                    Nomenclature.DisplayName(Symbol.A_s),
                    Nomenclature.DisplayName(Symbol.gamma_M2),
                    (k_2).ToSmartString(General.Core.DataType.NotCare) ,
                    (f_ub).ToSmartString(DataType.Stress, "{2}[", "]{2}") ,
                    (A_s).ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    (gamma_M2).ToSmartString(General.Core.DataType.NotCare),
                    (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")}, 
                    "pt. 1-8 Table 3.4");
            else
                AddEquationToLog("{6} = ({7}*{8}*{9})/{10} = ({11}*{12}*{13})/{14} = {5}{15}{5}",
                    new[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                    Nomenclature.DisplayName(Symbol.F_tRd),
                    Nomenclature.DisplayName(Symbol.k_2),
                    Nomenclature.DisplayName(Symbol.f_ub),
                    Nomenclature.DisplayName(Symbol.A_s),
                    Nomenclature.DisplayName(Symbol.gamma_M2),
                    (k_2).ToSmartString(General.Core.DataType.NotCare) ,
                    (f_ub).ToSmartString(DataType.Stress, "{2}[", "]{2}") ,
                    (A_s).ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    (gamma_M2).ToSmartString(General.Core.DataType.NotCare),
                    (Result).ToSmartString(DataType.Force, "{2}[", "]{2}")}, 
                    "pt. 1-8 Table 3.4");
        }

        /// <summary>
        /// Parentheses apply the factor after the base formula, which gives the same value as
        /// scaling any one input.
        /// </summary>
        public static double Calc(double TimesFactor, double k_2, double f_ub, double A_s, double gamma_M2)
        {
            // Example: k_2 = 0.9, f_ub = 800 N/mm², A_s = 245 mm², gamma_M2 = 1.25 give
            // 0.9·800·245 = 176400, divided by 1.25 = 141120 N. A gamma_M2 of 0 yields infinity or
            // NaN rather than an exception, since this is double arithmetic.
            double Result = TimesFactor * ( k_2 * f_ub * A_s / gamma_M2) ;
            if (IsLogginActive())
                WriteToLog(TimesFactor,k_2,  f_ub,  A_s,  gamma_M2,Result);
            return Result;
        }

        public static double Calc( double k_2, double f_ub, double A_s, double gamma_M2)
        {
            // Same formula without scaling. Units are whatever the caller supplies, so f_ub and
            // A_s must be consistent.
            double Result = (k_2 * f_ub * A_s / gamma_M2) ;
            if (IsLogginActive())
                WriteToLog(1, k_2,  f_ub,  A_s,  gamma_M2,Result);
            return Result;
        }
    }
}
