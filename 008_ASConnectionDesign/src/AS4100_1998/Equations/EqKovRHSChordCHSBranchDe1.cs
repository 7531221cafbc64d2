/*
 * Combines d_0, t_0, f_y0, f_y1, t_1 and d_1 as 10/(d_0/t_0) times (f_y0*t_0)/(f_y1*t_1) times
 * d_1. It keeps the smaller of that product and d_1 through MathEx.Min, then optionally scales the
 * result by a multiplier. Both Calc overloads compute z before logging it, and the shorter one
 * passes 1 as the multiplier. WriteToLog picks a template with or without the multiplier through
 * MustApplyTimesFactor. It prints lengths and stresses inside the {2} markers and the result
 * between the {5} markers.
 */
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHSChordCHSBranchDe1 : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Both templates reuse one placeholder for each repeated symbol: t_0 and d_1 each appear
        /// twice in the formula but fill only one slot. The multiplier template puts the factor at
        /// {7} and shifts every later index by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double t_0, double f_y0, double f_y1, double t_1, double d_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Min((10/({8}/{9}))*(({10}*{9})/({11}*{12}))*{13}, {13})) = {7} * (Min((10/({14}/{15}))*(({16}*{15})/({17}*{18}))*{19}, {19})) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName(47),
                       TimesFactor.ToSmartString(DataType.None),
                       Nomenclature.DisplayName(43),
                       Nomenclature.DisplayName(178),
                       Nomenclature.DisplayName(88),
                       Nomenclature.DisplayName(89),
                       Nomenclature.DisplayName(179),
                       Nomenclature.DisplayName(44),
                       d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                       f_y1.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                       t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "DG27 Sec. 3.11.3",
                    ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                       "{6} = Min((10/({7}/{8}))*(({9}*{8})/({10}*{11}))*{12}, {12}) = Min((10/({13}/{14}))*(({15}*{14})/({16}*{17}))*{18}, {18}) = {5}{19}{5}",
                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName(47),
                       Nomenclature.DisplayName(43),
                       Nomenclature.DisplayName(178),
                       Nomenclature.DisplayName(88),
                       Nomenclature.DisplayName(89),
                       Nomenclature.DisplayName(179),
                       Nomenclature.DisplayName(44),
                       d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       t_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       f_y0.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                       f_y1.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                       t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       },
                       "DG27 Sec. 3.11.3",
                       ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double d_0, double t_0, double f_y0, double f_y1, double t_1, double d_1)
        {
            // Operators run left to right: 10/(d_0/t_0) first, then times the stress-thickness
            // ratio, then times d_1. Example: d_0 200, t_0 10, f_y0 and f_y1 350, t_1 8 and d_1
            // 100 give 0.5 * 3500/2800 * 100 = 62.5, which is below d_1 and so is kept. With t_1 5
            // the product reaches 100, and the cap at d_1 holds it at 100. The multiplier scales
            // after the cap. A zero d_0, t_0, f_y1 or t_1 yields infinite or NaN intermediates
            // rather than an exception.
            double z = TimesFactor * MathEx.Min(10 / (d_0 / t_0) * (f_y0 * t_0 / (f_y1 * t_1)) * d_1, d_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_0, t_0, f_y0, f_y1, t_1, d_1, z);
            return z;
        }

        public static double Calc(double d_0, double t_0, double f_y0, double f_y1, double t_1, double d_1)
        {
            // Unscaled form, capped at d_1 as above; 1 is logged as the multiplier.
            double z = MathEx.Min(10 / (d_0 / t_0) * (f_y0 * t_0 / (f_y1 * t_1)) * d_1, d_1);
            if (IsLogginActive()) WriteToLog(1, d_0, t_0, f_y0, f_y1, t_1, d_1, z);
            return z;
        }
    }
}
