/*
 * Computes the web shear area A_vN for the flush-plate case from e_t, n, p and e_b rather than
 * from beam depth. Condition passes HasDoubleCoped through unchanged. When it is true, the caller
 * uses CalcTrue, which takes 0.9 of the length e_t + (n - 1)*p + e_b times t_w; otherwise it uses
 * CalcFalse, which uses the same length without the 0.9. All four calculation overloads and both
 * log writers repeat that length term, so a change to it must be made in each of them. Results are
 * logged under the same A_vN name as EqBeamShearAreaAtNotch, at EQuationPriority.Low.
 */
using ConnectionDesignFramework.Design;
using System;
using MathExtensions;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqBeamShearAreaAtNotchFP : EqEquation
    {
        /// <summary>
        /// Logs the flag's display name and the boolean outcome, with an empty reference string.
        /// </summary>
        static void WriteConditionToLog(bool HasDoubleCoped, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_HasDoubleCoped),
                HasDoubleCoped.ToString(),
                Convert.ToString(Result) }, "", EQuationPriority.Low);
        }
        /// <summary>
        /// Logs the 0.9 length formula. n is written with plain ToString because it is an int
        /// count, while the lengths go through ToSmartString as Length values. MustApplyTimesFactor
        /// picks the template with or without the factor.
        /// </summary>
        static void WriteCalcTrueToLog(double TimesFactor, double e_t, int n, double p, double e_b, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*({8} + ({9} - 1)*{10} + {11})*{12}) = {7} * (0.9*({13} + ({14} - 1)*{15} + {16})*{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_A_vN),
                    TimesFactor.ToSmartString(General.Core.DataType.DataLess),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_e_t),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_n),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_p),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_e_b),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_t_w),
                    e_t.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    n.ToString(),
                    p.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    e_b.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}") }, "BCSA-JSCSC p163", EQuationPriority.Low);
            else AddEquationToLog("{6} = 0.9*({7} + ({8} - 1)*{9} + {10})*{11} = 0.9*({12} + ({13} - 1)*{14} + {15})*{16} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_A_vN),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_e_t),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_n),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_p),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_e_b),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_t_w),
                    e_t.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    n.ToString(),
                    p.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    e_b.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}") }, "BCSA-JSCSC p163", EQuationPriority.Low);
        }
        /// <summary>
        /// Same layout as WriteCalcTrueToLog but without the 0.9 in either template, so its
        /// placeholder indices match that method's one for one.
        /// </summary>
        static void WriteCalcFalseToLog(double TimesFactor, double e_t, int n, double p, double e_b, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + ({9} - 1)*{10} + {11})*{12}) = {7} * (({13} + ({14} - 1)*{15} + {16})*{17}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_A_vN),
                    TimesFactor.ToSmartString(General.Core.DataType.DataLess),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_e_t),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_n),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_p),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_e_b),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_t_w),
                    e_t.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    n.ToString(),
                    p.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    e_b.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}") }, "BCSA-JSCSC p163", EQuationPriority.Low);
            else AddEquationToLog("{6} = ({7} + ({8} - 1)*{9} + {10})*{11} = ({12} + ({13} - 1)*{14} + {15})*{16} = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_A_vN),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_e_t),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_n),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_p),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotchFlushPlate_e_b),
                    Nomenclature.DisplayName(Nomenclatures.BSBeamShearAreaAtNotch_t_w),
                    e_t.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    n.ToString(),
                    p.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    e_b.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    t_w.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(General.Core.DataType.Area, "{2}[", "]{2}") }, "BCSA-JSCSC p163", EQuationPriority.Low);
        }
        /// <summary>
        /// Returns HasDoubleCoped unchanged; its only added effect is the log entry when logging is
        /// active.
        /// </summary>
        public static bool Condition(bool HasDoubleCoped)
        {
            bool Result = HasDoubleCoped;
            if (IsLogginActive()) WriteConditionToLog(HasDoubleCoped, Result);
            return Result;
        }
        /// <summary>
        /// The length is e_t, plus n - 1 steps of p, plus e_b. E.g. e_t = 40, n = 3, p = 70, e_b =
        /// 40 gives 40 + 140 + 40 = 220; with t_w = 8, the result is 0.9 * 220 * 8 = 1584.
        /// </summary>
        public static double CalcTrue(double e_t, int n, double p, double e_b, double t_w)
        {
            // n is converted to double before 1 is subtracted, so the whole expression is
            // evaluated in floating point. n = 1 drops the p term, and n = 0 subtracts one p.
            double Result = 0.9 * (e_t + ((double)n - 1) * p + e_b) * t_w;
            if (IsLogginActive()) WriteCalcTrueToLog(1, e_t, n, p, e_b, t_w, Result);
            return Result;
        }
        /// <summary>
        /// TimesFactor multiplies the 0.9 result, e.g. a factor of 2 applied to the example above
        /// gives 3168.
        /// </summary>
        public static double CalcTrue(double TimesFactor,double e_t, int n, double p, double e_b, double t_w)
        {
            double Result = TimesFactor * 0.9 * (e_t + ((double)n - 1) * p + e_b) * t_w;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, e_t,n,p,e_b,t_w,Result);
            return Result;
        }
        /// <summary>
        /// Same length times t_w with no 0.9, e.g. 220 * 8 = 1760 for the example above. For equal
        /// inputs this is the CalcTrue value divided by 0.9.
        /// </summary>
        public static double CalcFalse(double e_t, int n, double p, double e_b, double t_w)
        {
            double Result = (e_t + ((double)n - 1) * p + e_b) * t_w;
            if (IsLogginActive()) WriteCalcFalseToLog(1, e_t, n, p, e_b, t_w, Result);
            return Result;
        }
        /// <summary>
        /// Factored form of CalcFalse; the factor and the inputs are passed unchanged to the log
        /// writer.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double e_t, int n, double p, double e_b, double t_w)
        {
            double Result = TimesFactor * (e_t + ((double)n - 1) * p + e_b) * t_w;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, e_t, n, p, e_b, t_w, Result);
            return Result;
        }
    }
}
