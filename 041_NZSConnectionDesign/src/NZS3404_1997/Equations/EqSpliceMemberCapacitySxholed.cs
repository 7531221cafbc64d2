/*
 * Reduces a modulus by subtracting 2*n_c*d_h*t_f times (d - t_f)/2 from S_x, and can scale the
 * remainder by a factor. The worked equation is logged when logging is active. The factored and
 * unfactored Calc overloads compute the same expression and share WriteToLog, with the unfactored
 * one passing 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSpliceMemberCapacitySxholed : EqEquation
    {
        /// <summary>
        /// The array feeds the template's placeholders by index: six fixed tokens, then symbol
        /// names, then S_x, n_c, d_h, t_f, d and the result. The factor-free template omits one
        /// entry, so its indices run one lower.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double S_x, double n_c, double d_h, double t_f, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - 2*{9}*{10}*{11}*(({12} - {11})/2)) = {7} * ({13} - 2*{14}*{15}*{16}*(({17} - {16})/2)) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFlangePlateSplices.DisplayName(5), TimesFactor.ToSmartString(), NomenclatureFlangePlateSplices.DisplayName(4), NomenclatureFlangePlateSplices.DisplayName(16), NomenclatureFlangePlateSplices.DisplayName(17), NomenclatureFlangePlateSplices.DisplayName(18), NomenclatureFlangePlateSplices.DisplayName(14), S_x.ToSmartString(DataType.DisplayTextUnit), n_c.ToSmartString(), d_h.ToSmartString(DataType.DisplayText), t_f.ToSmartString(DataType.DisplayText), d.ToSmartString(DataType.DisplayText), Result.ToSmartString(DataType.DisplayTextUnit) }, "ASI DG13,  Design check 6", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 2*{8}*{9}*{10}*(({11} - {10})/2) = {12} - 2*{13}*{14}*{15}*(({16} - {15})/2) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFlangePlateSplices.DisplayName(5), NomenclatureFlangePlateSplices.DisplayName(4), NomenclatureFlangePlateSplices.DisplayName(16), NomenclatureFlangePlateSplices.DisplayName(17), NomenclatureFlangePlateSplices.DisplayName(18), NomenclatureFlangePlateSplices.DisplayName(14), S_x.ToSmartString(DataType.DisplayTextUnit), n_c.ToSmartString(), d_h.ToSmartString(DataType.DisplayText), t_f.ToSmartString(DataType.DisplayText), d.ToSmartString(DataType.DisplayText), Result.ToSmartString(DataType.DisplayTextUnit) }, "ASI DG13,  Design check 6", EQuationPriority.High);
            }
        }

        /// <summary>
        /// ASI DG13,  Design check 6  
        /// <span>{6} = {7} * ({1} - 2*{2}*{3}*{4}*(({5} - {4})/2)) = {7} * ({8} - 2*{9}*{10}*{11}*(({12} - {11})/2)) = {13}</span>
        /// </summary>
        /// <param name="TimesFactor">[1] * </param>
        /// <param name="S_x">[mm<sup>3</sup>] S<sub>x</sub></param>
        /// <param name="n_c">[1] n<sub>c</sub></param>
        /// <param name="d_h">[mm] d<sub>h</sub></param>
        /// <param name="t_f">[mm] t<sub>f</sub></param>
        /// <param name="d">[mm] d</param>
        /// <returns>[mm<sup>3</sup>] S<sub>xHoled</sub></returns>
        public static double Calc(double TimesFactor, double S_x, double n_c, double d_h, double t_f, double d)
        {
            // The 2 and the /2 cancel, so the subtraction equals n_c*d_h*t_f*(d - t_f). For
            // example, S_x=500000, n_c=2, d_h=22, t_f=10, d=300 gives 500000 - 2*22*10*290 =
            // 372400. Large hole counts or diameters can drive the result below zero, and nothing
            // here clamps it.
            double Result = TimesFactor * (S_x - 2 * n_c * d_h * t_f * ((d - t_f) / 2));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, S_x, n_c, d_h, t_f, d, Result);
            }
            return Result;
        }

        /// <summary>
        /// Unscaled form of the same reduction. Its log shows the template that
        /// MustApplyTimesFactor selects for a factor of 1.
        /// </summary>
        public static double Calc(double S_x, double n_c, double d_h, double t_f, double d)
        {
            double Result = S_x - 2 * n_c * d_h * t_f * ((d - t_f) / 2);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, S_x, n_c, d_h, t_f, d, Result);
            }
            return Result;
        }
    }
}
