/*
 * Computes a cubic-length quantity about a level y_c as the sum of three terms. The first is
 * b_f*t_f*(y_c - t_f/2), the second is a term in r scaled by the fixed constants 0.4292 and 0.223,
 * and the third is t_w*(y_c - t_f)^2/2. The plain overload behaves as the scaled one with a
 * multiplier of 1, and both log the substituted formula only after computing.
 */
using System;
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSingleWebCopedBeam_Qc : EqEquation
    {
        /// <summary>
        /// Selects the template with the visible multiplier when MustApplyTimesFactor accepts
        /// TimesFactor; the result is formatted as Length_3.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_f, double t_f, double y_c, double r, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - {9}/2) + 0.4292*{11}{1}2{1}*({10} - {9} - 0.223*{11}) + {12}*({10} - {9}){1}2{1}/2) = {7} * ({13}*{14}*({15} - {14}/2) + 0.4292*{16}{1}2{1}*({15} - {14} - 0.223*{16}) + {17}*({15} - {14}){1}2{1}/2) = {5}{18}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(516), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(70), Nomenclature.DisplayName(574), Nomenclature.DisplayName(663), Nomenclature.DisplayName(525), Nomenclature.DisplayName(597), b_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), y_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), r.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_3, "{2}[", "]{2}")}, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*({9} - {8}/2) + 0.4292*{10}{1}2{1}*({9} - {8} - 0.223*{10}) + {11}*({9} - {8}){1}2{1}/2 = {12}*{13}*({14} - {13}/2) + 0.4292*{15}{1}2{1}*({14} - {13} - 0.223*{15}) + {16}*({14} - {13}){1}2{1}/2 = {5}{17}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(516), Nomenclature.DisplayName(70), Nomenclature.DisplayName(574), Nomenclature.DisplayName(663), Nomenclature.DisplayName(525), Nomenclature.DisplayName(597), b_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), y_c.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), r.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_3, "{2}[", "]{2}")}, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double b_f, double t_f, double y_c, double r, double t_w)
        {
            // The last term squares y_c - t_f, so it stays non-negative whatever y_c is, while the
            // other two terms can become negative when y_c is small relative to t_f and r.
            double __result = TimesFactor * (b_f * t_f * (y_c - t_f / 2) + 0.4292 * Math.Pow(r, 2) * (y_c - t_f - 0.223 * r) + t_w * Math.Pow(y_c - t_f, 2) / 2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_f, t_f, y_c, r, t_w, __result);
            return __result;
        }
        public static double Calc(double b_f, double t_f, double y_c, double r, double t_w)
        {
            // Example: b_f = 100, t_f = 10, y_c = 50, r = 0 and t_w = 6 give 100*10*45 = 45000,
            // plus 0, plus 6*40^2/2 = 4800, for a total of 49800.
            double __result = b_f * t_f * (y_c - t_f / 2) + 0.4292 * Math.Pow(r, 2) * (y_c - t_f - 0.223 * r) + t_w * Math.Pow(y_c - t_f, 2) / 2;
            if (IsLogginActive())
                WriteToLog(1, b_f, t_f, y_c, r, t_w, __result);
            return __result;
        }
    }
}
