/*
 * Computes a modulus as the sum of three products of an area and a lever arm, built from flange,
 * web and hole dimensions, and can scale the sum by a factor. The worked equation goes to the log
 * only when logging is active. Both Calc overloads evaluate the same expression. The overload
 * without a factor logs with a factor of 1. WriteToLog runs only after Result is fixed and takes
 * it by value, so logging cannot change the returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSpliceMemberCapacitySingleSx : EqEquation
    {
        /// <summary>
        /// Builds the logged equation. The template's numbered placeholders index into the string
        /// array: the first six entries are fixed tokens, then come the symbol display names, then
        /// the formatted inputs and the result. This keeps the symbolic row and the numeric row
        /// aligned term for term.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_f, double t_f, double d_1, double y_bp, double t_w, double n_c, double d_h, double Result)
        {
            // The outcome of MustApplyTimesFactor picks the template. The template without the
            // factor drops one array entry, so every later placeholder index is one lower.
            // Template and array must change together.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9}*({10} - {11} + {9}/2.0)) + (({10} - {11}){1}2{1}*{12}/2.0 + {11}{1}2{1}*{12}/2.0) + (({8} - {13}*{14})*{9}*({11} + {9}/2.0))) = {7} * (({15}*{16}*({17} - {18} + {16}/2.0)) + (({17} - {18}){1}2{1}*{19}/2.0 + {18}{1}2{1}*{19}/2.0) + (({15} - {20}*{21})*{16}*({18} + {16}/2.0))) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFlangePlateSplices.DisplayName(5), TimesFactor.ToSmartString(), NomenclatureFlangePlateSplices.DisplayName(28), NomenclatureFlangePlateSplices.DisplayName(18), NomenclatureFlangePlateSplices.DisplayName(26), NomenclatureFlangePlateSplices.DisplayName(6), NomenclatureFlangePlateSplices.DisplayName(27), NomenclatureFlangePlateSplices.DisplayName(16), NomenclatureFlangePlateSplices.DisplayName(17), b_f.ToSmartString(DataType.DisplayText), t_f.ToSmartString(DataType.DisplayText), d_1.ToSmartString(DataType.DisplayText), y_bp.ToSmartString(DataType.DisplayText), t_w.ToSmartString(DataType.DisplayText), n_c.ToSmartString(), d_h.ToSmartString(DataType.DisplayText), Result.ToSmartString(DataType.DisplayTextUnit) }, "ASI DG13,  Design check 6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}*({9} - {10} + {8}/2.0)) + (({9} - {10}){1}2{1}*{11}/2.0 + {10}{1}2{1}*{11}/2.0) + (({7} - {12}*{13})*{8}*({10} + {8}/2.0)) = ({14}*{15}*({16} - {17} + {15}/2.0)) + (({16} - {17}){1}2{1}*{18}/2.0 + {17}{1}2{1}*{18}/2.0) + (({14} - {19}*{20})*{15}*({17} + {15}/2.0)) = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFlangePlateSplices.DisplayName(5), NomenclatureFlangePlateSplices.DisplayName(28), NomenclatureFlangePlateSplices.DisplayName(18), NomenclatureFlangePlateSplices.DisplayName(26), NomenclatureFlangePlateSplices.DisplayName(6), NomenclatureFlangePlateSplices.DisplayName(27), NomenclatureFlangePlateSplices.DisplayName(16), NomenclatureFlangePlateSplices.DisplayName(17), b_f.ToSmartString(DataType.DisplayText), t_f.ToSmartString(DataType.DisplayText), d_1.ToSmartString(DataType.DisplayText), y_bp.ToSmartString(DataType.DisplayText), t_w.ToSmartString(DataType.DisplayText), n_c.ToSmartString(), d_h.ToSmartString(DataType.DisplayText), Result.ToSmartString(DataType.DisplayTextUnit) }, "ASI DG13,  Design check 6", EQuationPriority.High);
            }
        }

        /// <summary>
        /// ASI DG13,  Design check 6  
        /// <span>{4} = {8}*b<sub>f</sub>*t<sub>f</sub>*(d<sub>1</sub> - y<sub>bp</sub> + <sup>t<sub>f</sub></sup>/<sub>2</sub>) + (<sup>(d<sub>1</sub> - y<sub>bp</sub>)<sup>2</sup>*t<sub>w</sub></sup>/<sub>2</sub> + <sup>y<sub>bp</sub><sup>2</sup>*t<sub>w</sub></sup>/<sub>2</sub>) + (b<sub>f</sub> - n<sub>c</sub>*d<sub>h</sub>)*t<sub>f</sub>*(y<sub>bp</sub> + <sup>t<sub>f</sub></sup>/<sub>2</sub>) = {8}({1} <b>-</b> {2}{3}) + ({4} <b>-</b> {3}{5} + {4}{5}){6} + ({1} <b>-</b> {7}){2}{3} = {9}</span>
        /// </summary>
        /// <param name="TimesFactor">[1] * </param>
        /// <param name="b_f">[mm] b<sub>f</sub></param>
        /// <param name="t_f">[mm] t<sub>f</sub></param>
        /// <param name="d_1">[mm] d<sub>1</sub></param>
        /// <param name="y_bp">[mm] y<sub>bp</sub></param>
        /// <param name="t_w">[mm] t<sub>w</sub></param>
        /// <param name="n_c">[1] n<sub>c</sub></param>
        /// <param name="d_h">[mm] d<sub>h</sub></param>
        /// <returns>[mm<sup>3</sup>] S<sub>x</sub></returns>
        public static double Calc(double TimesFactor, double b_f, double t_f, double d_1, double y_bp, double t_w, double n_c, double d_h)
        {
            // The terms, in order, are the full flange times (d_1 - y_bp + t_f/2), the web above
            // and below y_bp squared over 2, and the flange minus n_c*d_h of holes times (y_bp +
            // t_f/2). For example, b_f=100, t_f=10, d_1=200, y_bp=50, t_w=6, n_c=2, d_h=22 gives
            // 155000 + (67500 + 7500) + 56*10*55 = 260800. If n_c*d_h exceeds b_f, the third term
            // turns negative.
            double Result = TimesFactor * ((b_f * t_f * (d_1 - y_bp + t_f / 2)) + (Math.Pow(d_1 - y_bp, 2) * t_w / 2 + Math.Pow(y_bp, 2) * t_w / 2) + (b_f - n_c * d_h) * t_f * (y_bp + t_f / 2));
            // With logging off the call is plain arithmetic with no side effects.
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_f, t_f, d_1, y_bp, t_w, n_c, d_h, Result);
            }
            return Result;
        }

        /// <summary>
        /// Same expression without scaling. Passing 1 to WriteToLog lets MustApplyTimesFactor
        /// choose the template for a factor of 1.
        /// </summary>
        public static double Calc(double b_f, double t_f, double d_1, double y_bp, double t_w, double n_c, double d_h)
        {
            double Result = (b_f * t_f * (d_1 - y_bp + t_f / 2)) + (Math.Pow(d_1 - y_bp, 2) * t_w / 2 + Math.Pow(y_bp, 2) * t_w / 2) + (b_f - n_c * d_h) * t_f * (y_bp + t_f / 2);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, b_f, t_f, d_1, y_bp, t_w, n_c, d_h, Result);
            }
            return Result;
        }
    }
}
