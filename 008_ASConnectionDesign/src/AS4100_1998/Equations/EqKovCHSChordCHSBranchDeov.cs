/*
 * Applies the same capped formula with branch 2 in the chord's place: the smaller of 12/(d_2/t_2)
 * * (f_y2*t_2/(f_y1*t_1)) * d_1 and d_1. The factored overload scales that minimum. The result is
 * logged only when logging is active, under DG27 Sec. 3.11.3. The logged names come from
 * Nomenclature.DisplayName entries, and the values are formatted as DataType.Double.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovCHSChordCHSBranchDeov : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_2, double t_2, double f_y2, double f_y1, double t_1, double d_1, double Result)
        {
            // The factored and plain templates differ only by the {7} factor slot, so the name and
            // value indices in the plain branch are one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Min((12/({8}/{9}))*(({10}*{9})/({11}*{12}))*{13}, {13})) = {7} * (Min((12/({14}/{15}))*(({16}*{15})/({17}*{18}))*{19}, {19})) = {5}{20}{5}",
            new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

            (Nomenclature.DisplayName(48)),
            TimesFactor.ToSmartString(),
            Nomenclature.DisplayName(45), Nomenclature.DisplayName(180), Nomenclature.DisplayName(90), Nomenclature.DisplayName(89), Nomenclature.DisplayName(179), Nomenclature.DisplayName(44),
            d_2.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            t_2.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            f_y2.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
            f_y1.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
            t_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = Min((12/({7}/{8}))*(({9}*{8})/({10}*{11}))*{12}, {12}) = Min((12/({13}/{14}))*(({15}*{14})/({16}*{17}))*{18}, {18}) = {5}{19}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",

            (Nomenclature.DisplayName(48)),
            Nomenclature.DisplayName(45), Nomenclature.DisplayName(180), Nomenclature.DisplayName(90), Nomenclature.DisplayName(89), Nomenclature.DisplayName(179), Nomenclature.DisplayName(44),
            d_2.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            t_2.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            f_y2.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
            f_y1.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
            t_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            d_1.ToSmartString(DataType.Double, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Double, "{2}[", "]{2}") }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_2, double t_2, double f_y2, double f_y1, double t_1, double d_1)
        {
            // The literal 12 is combined with the double d_2/t_2, so the division is done in
            // floating point, not integer arithmetic. For example, d_2=150, t_2=6, f_y2=f_y1=350,
            // t_1=5 and d_1=100 give 0.48 * 1.2 * 100 = 57.6. The minimum with 100 is 57.6.
            double result = TimesFactor * MathEx.Min(12 / (d_2 / t_2) * (f_y2 * t_2 / (f_y1 * t_1)) * d_1, d_1);
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_2, t_2, f_y2, f_y1, t_1, d_1, result);

            return result;
        }
        public static double Calc(double d_2, double t_2, double f_y2, double f_y1, double t_1, double d_1)
        {
            // This gives the same value as the factored overload with a factor of 1. It is logged
            // with 1 so the plain template can be chosen.
            double result = MathEx.Min(12 / (d_2 / t_2) * (f_y2 * t_2 / (f_y1 * t_1)) * d_1, d_1);
            if (IsLogginActive())
                WriteToLog(1, d_2, t_2, f_y2, f_y1, t_1, d_1, result);
            return result;
        }
    }
}
