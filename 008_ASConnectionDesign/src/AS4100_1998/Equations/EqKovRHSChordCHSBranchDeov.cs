/*
 * Computes a length as the smaller of 12/(d_2/t_2) · (f_y2·t_2)/(f_y1·t_1) · d_1 and d_1 itself,
 * optionally multiplied by a factor. Each Calc evaluates the expression first. Only then, if the
 * inherited logging switch is on, does it pass every input plus the finished result to WriteToLog,
 * which renders the formula once with symbol names and once with values. The class keeps no state
 * of its own; everything flows through parameters and static helpers inherited from EqEquation.
 */
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHSChordCHSBranchDeov : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Picks one of two templates: one prints the factor in front of the Min expression and one
        /// omits it. Template slots 0–5 are fixed marker tokens, slots from 6 on hold Nomenclature
        /// display names and then formatted values, and the result is wrapped between two copies of
        /// slot 5. The value strings carry "{2}[" and "]{2}" around them, so they embed the slot-2
        /// placeholder too.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_2, double t_2, double f_y2, double f_y1, double t_1, double d_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (Min((12/({8}/{9}))*(({10}*{9})/({11}*{12}))*{13}, {13})) = {7} * (Min((12/({14}/{15}))*(({16}*{15})/({17}*{18}))*{19}, {19})) = {5}{20}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName(48),
                       TimesFactor.ToSmartString(DataType.None),
                       Nomenclature.DisplayName(45),
                       Nomenclature.DisplayName(180),
                       Nomenclature.DisplayName(90),
                       Nomenclature.DisplayName(89),
                       Nomenclature.DisplayName(179),
                       Nomenclature.DisplayName(44),
                       d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       f_y2.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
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
                // Without the factor every later slot shifts down by one, so names start at 7 and
                // the result sits at 19.
                AddEquationToLog(
                       "{6} = Min((12/({7}/{8}))*(({9}*{8})/({10}*{11}))*{12}, {12}) = Min((12/({13}/{14}))*(({15}*{14})/({16}*{17}))*{18}, {18}) = {5}{19}{5}",
                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName(48),
                       Nomenclature.DisplayName(45),
                       Nomenclature.DisplayName(180),
                       Nomenclature.DisplayName(90),
                       Nomenclature.DisplayName(89),
                       Nomenclature.DisplayName(179),
                       Nomenclature.DisplayName(44),
                       d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       f_y2.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                       f_y1.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                       t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                       },
                       "DG27 Sec. 3.11.3",
                       ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double d_2, double t_2, double f_y2, double f_y1, double t_1, double d_1)
        {
            // Division runs left to right: 12/(d_2/t_2) first, then times the yield-thickness
            // ratio, then times d_1. Example d_2=100, t_2=5, f_y2=f_y1=350, t_1=5, d_1=80:
            // 12/20=0.6, ratio 1, 0.6·80=48, min(48,80)=48, times factor 1 gives 48. The factor
            // applies after the cap, so 0.5 would give 24. A zero t_1 or f_y1 divides by zero in
            // double arithmetic, yielding infinity or NaN rather than throwing.
            double z = TimesFactor * MathEx.Min(12 / (d_2 / t_2) * (f_y2 * t_2 / (f_y1 * t_1)) * d_1, d_1);
            // Logging follows the computation so the trace shows exactly the value returned, and
            // the check skips building the string array when logging is off.
            if (IsLogginActive()) WriteToLog(TimesFactor, d_2, t_2, f_y2, f_y1, t_1, d_1, z);
            return z;
        }

        /// <summary>
        /// Same expression without scaling; it passes 1 as the factor so MustApplyTimesFactor can
        /// choose the unscaled template.
        /// </summary>
        public static double Calc(double d_2, double t_2, double f_y2, double f_y1, double t_1, double d_1)
        {
            double z = MathEx.Min(12 / (d_2 / t_2) * (f_y2 * t_2 / (f_y1 * t_1)) * d_1, d_1);
            if (IsLogginActive()) WriteToLog(1, d_2, t_2, f_y2, f_y1, t_1, d_1, z);
            return z;
        }
    }
}
