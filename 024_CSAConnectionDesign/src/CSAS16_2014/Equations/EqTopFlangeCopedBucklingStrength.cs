/*
 * Evaluates π²·E/(12(1 − ν²))·(t_w/h_o)²·f·k with an optional leading multiplier and logs the full
 * expression when logging is active. Calc computes the value first, then passes every input and
 * the result to WriteToLog. WriteToLog chooses between a layout that shows the multiplier and one
 * without it, as MustApplyTimesFactor decides. The logged result is formatted as a stress.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqTopFlangeCopedBucklingStrength : EqEquation
    {
        /// <summary>
        /// In both layouts each {1} pair encloses an exponent (2 for the squares), matching
        /// Math.Pow in Calc. Names occupy indices 8 to 13 with the multiplier and 7 to 12 without,
        /// followed by the same six values and then the result. The expression text and the
        /// computation must therefore be edited together.
        /// </summary>
        static void WriteToLog(double TimesFactor, double E, double nu, double t_w, double h_o, double f, double k, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (π{1}2{1}*{8}/(12*(1 - {9}{1}2{1}))*({10}/{11}){1}2{1}*{12}*{13}) = {7} * (π{1}2{1}*{14}/(12*(1 - {15}{1}2{1}))*({16}/{17}){1}2{1}*{18}*{19}) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.V_CopedWebCapacity),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.E),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.Nu),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t_w),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.h_o),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.f),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.k),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        nu.ToSmartString(DataType.Unitless),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f.ToSmartString(DataType.Unitless),
                        k.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    @"AISC p. 9-7", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = π{1}2{1}*{7}/(12*(1 - {8}{1}2{1}))*({9}/{10}){1}2{1}*{11}*{12} = π{1}2{1}*{13}/(12*(1 - {14}{1}2{1}))*({15}/{16}){1}2{1}*{17}*{18} = {5}{19}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.V_CopedWebCapacity),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.E),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.Nu),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.t_w),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.h_o),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.f),
                        NomenclatureBeam.DisplayName(NomenclatureBeam.Symbol.k),
                        E.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        nu.ToSmartString(DataType.Unitless),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        h_o.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f.ToSmartString(DataType.Unitless),
                        k.ToSmartString(DataType.Unitless),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    @"AISC p. 9-7", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Worked in N and mm: E 200000, ν 0.3, t_w 10, h_o 300, f 1 and k 2 give 1973921/10.92 ≈
        /// 180762. Times (1/30)² that is ≈ 200.8, and times 2 it is ≈ 401.7; a TimesFactor of 1.5
        /// makes it ≈ 602.6.
        /// </summary>
        public static double Calc(double TimesFactor, double E, double nu, double t_w, double h_o, double f, double k)
        {
            // ν of ±1 zeroes the first denominator, and h_o of 0 zeroes the ratio's. In double
            // arithmetic this yields infinity or NaN rather than an exception, and that value is
            // returned and logged.
            double Result = TimesFactor * (Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow(t_w / h_o, 2) * f * k);
            if (IsLogginActive())
                WriteToLog(TimesFactor, E, nu, t_w, h_o, f, k, Result);

            return Result;
        }

        public static double Calc(double E, double nu, double t_w, double h_o, double f, double k)
        {
            // Same expression without the multiplier; any change to the formula has to be made in
            // both overloads.
            double Result = Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow(t_w / h_o, 2) * f * k;
            if (IsLogginActive())
                WriteToLog(1, E, nu, t_w, h_o, f, k, Result);

            return Result;
        }
    }
}
