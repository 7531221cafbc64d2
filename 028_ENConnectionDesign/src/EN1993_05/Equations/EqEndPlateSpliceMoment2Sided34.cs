/*
 * Computes the dimension d_34 of the end plate yield line pattern from e_2, q, v, r_af and d_h,
 * and writes the worked equation to the calculation log when logging is active. The two Calc
 * overloads differ only in whether the result is multiplied by a caller-given factor. The value is
 * logged under the d_34 symbol that the M_yl equation takes as one of its inputs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary> Dimension d34 of the yield line pattern in a two-sided end plate splice. </summary> 
    public class EqEndPlateSpliceMoment2Sided34 : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary> Writes calculations to the log. </summary>
        private static void WriteToLog(double TimesFactor, double e_2, double q, double v, double r_af, double d_h, double Result)
        {
            // Picks the template that prints the factor in front of the expression whenever
            // MustApplyTimesFactor reports that the factor applies.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots 0 to 5 are markup tokens, 6 is the d_34 symbol and 7 the factor. Slots 8
                // to 12 are the names and 13 to 17 the values of e_2, q, v, r_af and d_h, and 18
                // is the result. r_af is formatted as an area, not a length.
                AddEquationToLog(@"{6} = {7}"
                    + @" * (({8}*(2*{9}*{10} - {11})/({9}*{10}*{11}))*({11}{1}2{1} + 4*{9}{1}2{1}*{10}{1}2{1}){1}1/2{1} - (2*{12}))"
                    + @" = {7}"
                    + @" * (({13}*(2*{14}*{15} - {16})/({14}*{15}*{16}))*({16}{1}2{1} + 4*{14}{1}2{1}*{15}{1}2{1}){1}1/2{1} - (2*{17}))"
                    + @" = {5}{18}{5}",
                new string[] { 
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_34),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.e_2),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.q),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.v),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.r_af),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_h),
                    e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    q.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_af.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                },
                "ASI DG24 Sec. 4.11.3",
                EQuationPriority.High);
            }
            else
            {
                // Without the factor slot, the names sit at 7 to 11, the values at 12 to 16 and
                // the result at 17.
                AddEquationToLog(@"{6} = ({7}*(2*{8}*{9} - {10})/({8}*{9}*{10}))*({10}{1}2{1} + 4*{8}{1}2{1}*{9}{1}2{1}){1}1/2{1} - (2*{11})"
                    + @" = ({12}*(2*{13}*{14} - {15})/({13}*{14}*{15}))*({15}{1}2{1} + 4*{13}{1}2{1}*{14}{1}2{1}){1}1/2{1} - (2*{16})"
                    + @" = {5}{17}{5}",
                new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_34),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.e_2),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.q),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.v),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.r_af),
                    NomenclatureEPSpliceEN.DisplayName(NomenclatureEPSplice.d_h),
                    e_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    q.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    r_af.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                },
                "ASI DG24 Sec. 4.11.3",
                EQuationPriority.High);
            }
        }

        /// <summary> Calculates the dimension d34 of the yield line pattern. </summary>
        /// <param name="TimesFactor">This is for the Method Eq and Method Eq Invers, when is should be shown, default value is 1.0</param>
        /// <param name="e_2">distance from the flange to centre of one bolt.</param>
        public static double Calc(double TimesFactor, double e_2, double q, double v, double r_af, double d_h)
        {
            // Computes e_2·(2qv − r_af)/(q·v·r_af)·√(r_af² + 4q²v²) − 2·d_h, then applies
            // TimesFactor to the whole difference, including the 2·d_h term. Example: q 10, v 10,
            // r_af 150, e_2 60 and d_h 22 give 50/15000 · 250 · 60 = 50, minus 44, so 6. The first
            // term turns negative once r_af exceeds 2qv. A zero q, v or r_af makes the division
            // produce Infinity or NaN.
            double Result = TimesFactor * (e_2 * ((2 * q * v - r_af) / (q * v * r_af)) * Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(q, 2) * Math.Pow(v, 2)) - 2 * d_h);

            // Logging gets the finished Result and does not feed back into it.
            if (IsLogginActive()) WriteToLog(TimesFactor, e_2, q, v, r_af, d_h, Result);

            // Returns the scaled d_34, as used by callers that pass a factor.
            return Result;
        }

        /// <summary> Calculates the dimension d34 of the yield line pattern. </summary>
        /// <param name="e_2">distance from the flange to centre of one bolt.</param>
        public static double Calc(double e_2, double q, double v, double r_af, double d_h)
        {
            // Same expression as the factored overload, so it equals that overload called with a
            // factor of 1.
            double Result = (e_2 * ((2 * q * v - r_af) / (q * v * r_af)) * Math.Sqrt(Math.Pow(r_af, 2) + 4 * Math.Pow(q, 2) * Math.Pow(v, 2)) - 2 * d_h);

            // Passes 1 as the factor to WriteToLog, the default named for TimesFactor in the other
            // overload.
            if (IsLogginActive()) WriteToLog(1, e_2, q, v, r_af, d_h, Result);

            // Returns the unscaled d_34.
            return Result;
        }

    }
}
