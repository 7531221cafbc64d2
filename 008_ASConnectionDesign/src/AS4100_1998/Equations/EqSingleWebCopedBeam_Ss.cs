/*
 * Computes a cubic-length quantity about a level y_s from four terms. The first three are the same
 * as in the Qc equation, with y_s in place of y_c. The fourth is 0.5*(d_w + t_f - y_s)^2*t_web, a
 * matching squared term for the distance from y_s to d_w + t_f. Both overloads compute before the
 * optional log entry, and the plain one passes a multiplier of 1 to the logger.
 */
using System;
using MathExtensions;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSingleWebCopedBeam_Ss : EqEquation
    {
        /// <summary>
        /// Formats the result as Length_3 and shows the multiplier only when MustApplyTimesFactor
        /// accepts TimesFactor; the formula repeats t_f and t_web in several terms, so each appears
        /// more than once in the template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_f, double t_f, double y_s, double r, double t_web, double d_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - 0.5*{9}) + 0.4292*{11}{1}2{1}*({10} - {9} - 0.223*{11}) + 0.5*{12}*({10} - {9}){1}2{1} + 0.5*({13} + {9} - {10}){1}2{1}*{12}) = {7} * ({14}*{15}*({16} - 0.5*{15}) + 0.4292*{17}{1}2{1}*({16} - {15} - 0.223*{17}) + 0.5*{18}*({16} - {15}){1}2{1} + 0.5*({19} + {15} - {16}){1}2{1}*{18}) = {5}{20}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(556), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(70), Nomenclature.DisplayName(574), Nomenclature.DisplayName(669), Nomenclature.DisplayName(525), Nomenclature.DisplayName(605), Nomenclature.DisplayName(156), b_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), y_s.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), r.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_3, "{2}[", "]{2}")}, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*({9} - 0.5*{8}) + 0.4292*{10}{1}2{1}*({9} - {8} - 0.223*{10}) + 0.5*{11}*({9} - {8}){1}2{1} + 0.5*({12} + {8} - {9}){1}2{1}*{11} = {13}*{14}*({15} - 0.5*{14}) + 0.4292*{16}{1}2{1}*({15} - {14} - 0.223*{16}) + 0.5*{17}*({15} - {14}){1}2{1} + 0.5*({18} + {14} - {15}){1}2{1}*{17} = {5}{19}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(556), Nomenclature.DisplayName(70), Nomenclature.DisplayName(574), Nomenclature.DisplayName(669), Nomenclature.DisplayName(525), Nomenclature.DisplayName(605), Nomenclature.DisplayName(156), b_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), y_s.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), r.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), t_web.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), d_w.ToSmartString(DataType.Length_2, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length_3, "{2}[", "]{2}")}, "Handbook 1 Sec. 6.4", EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double b_f, double t_f, double y_s, double r, double t_web, double d_w)
        {
            // The two squared t_web terms are each non-negative and become equal when y_s = t_f +
            // d_w/2, the point midway between t_f and d_w + t_f.
            double __result = TimesFactor * (b_f * t_f * (y_s - 0.5 * t_f) + 0.4292 * Math.Pow(r, 2) * (y_s - t_f - 0.223 * r) + 0.5 * t_web * Math.Pow(y_s - t_f, 2) + 0.5 * Math.Pow(d_w + t_f - y_s, 2) * t_web);
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_f, t_f, y_s, r, t_web, d_w, __result);
            return __result;
        }
        public static double Calc(double b_f, double t_f, double y_s, double r, double t_web, double d_w)
        {
            // Example: b_f = 100, t_f = 10, y_s = 50, r = 0, t_web = 6 and d_w = 200 give 45000 +
            // 0 + 0.5*6*40^2 (4800) + 0.5*160^2*6 (76800), for a total of 126600.
            double __result = b_f * t_f * (y_s - 0.5 * t_f) + 0.4292 * Math.Pow(r, 2) * (y_s - t_f - 0.223 * r) + 0.5 * t_web * Math.Pow(y_s - t_f, 2) + 0.5 * Math.Pow(d_w + t_f - y_s, 2) * t_web;
            if (IsLogginActive())
                WriteToLog(1, b_f, t_f, y_s, r, t_web, d_w, __result);
            return __result;
        }
    }
}
