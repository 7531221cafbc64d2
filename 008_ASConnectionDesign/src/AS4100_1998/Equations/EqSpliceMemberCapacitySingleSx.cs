/*
 * Sums three products built from flange width, flange thickness, depth, y_bp, web thickness and a
 * hole count times hole diameter, optionally scaled by a times factor. The result is logged and
 * formatted as a section modulus. Both Calc overloads evaluate the same expression, and the scaled
 * one simply multiplies the whole sum. WriteToLog reproduces that expression term by term, once
 * with symbols and once with numbers.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using System.Linq;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqSpliceMemberCapacitySingleSx : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double b_f, double t_f, double d_1, double y_bp, double t_w, double n_c, double d_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The "2" placed between {1} markers matches the Math.Pow(..., 2) squares in Calc.
                // Each symbol index from {8} to {14} has a numeric partner exactly seven places
                // higher, from {15} to {21}, so both halves of the template must be edited
                // together.
                AddEquationToLog("{6} = {7} * (({8}*{9}*({10} - {11} + {9}/2.0)) + (({10} - {11}){1}2{1}*{12}/2.0 + {11}{1}2{1}*{12}/2.0) + (({8} - {13}*{14})*{9}*({11} + {9}/2.0))) = {7} * (({15}*{16}*({17} - {18} + {16}/2.0)) + (({17} - {18}){1}2{1}*{19}/2.0 + {18}{1}2{1}*{19}/2.0) + (({15} - {20}*{21})*{16}*({18} + {16}/2.0))) = {5}{22}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(560), TimesFactor.ToSmartString(), Nomenclature.DisplayName(70), Nomenclature.DisplayName(574), Nomenclature.DisplayName(115), Nomenclature.DisplayName(662), Nomenclature.DisplayName(597), Nomenclature.DisplayName(367), Nomenclature.DisplayName(138),
                b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), y_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}*({9} - {10} + {8}/2.0)) + (({9} - {10}){1}2{1}*{11}/2.0 + {10}{1}2{1}*{11}/2.0) + (({7} - {12}*{13})*{8}*({10} + {8}/2.0)) = ({14}*{15}*({16} - {17} + {15}/2.0)) + (({16} - {17}){1}2{1}*{18}/2.0 + {17}{1}2{1}*{18}/2.0) + (({14} - {19}*{20})*{15}*({17} + {15}/2.0)) = {5}{21}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(560), Nomenclature.DisplayName(70), Nomenclature.DisplayName(574), Nomenclature.DisplayName(115), Nomenclature.DisplayName(662), Nomenclature.DisplayName(597), Nomenclature.DisplayName(367), Nomenclature.DisplayName(138),
                b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), y_bp.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_c.ToSmartString(), d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") },
                "DG13,  Design check 6", Priority: EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double b_f, double t_f, double d_1, double y_bp, double t_w, double n_c, double d_h)
        {
            // The first term is b_f*t_f times (d_1 - y_bp + t_f/2). The second is the two squared
            // web segments times t_w/2. The third is the flange width reduced by n_c*d_h, times
            // t_f, times (y_bp + t_f/2). Example: b_f 200, t_f 10, d_1 400, y_bp 150, t_w 8, n_c 2
            // and d_h 22 give 510000 + 340000 + 241800 = 1091800.
            double result = TimesFactor * (b_f * t_f * (d_1 - y_bp + t_f / 2.0) + ((Math.Pow(d_1 - y_bp, 2) * t_w / 2.0) + (Math.Pow(y_bp, 2) * t_w / 2.0)) + (b_f - n_c * d_h) * t_f * (y_bp + t_f / 2.0));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_f, t_f, d_1, y_bp, t_w, n_c, d_h, result);
            }

            return result;
        }

        public static double Calc(double b_f, double t_f, double d_1, double y_bp, double t_w, double n_c, double d_h)
        {
            // This must stay identical to the bracketed expression in the scaled overload; the
            // only difference is that this one has no factor.
            double result = b_f * t_f * (d_1 - y_bp + t_f / 2.0) + ((Math.Pow(d_1 - y_bp, 2) * t_w / 2.0) + (Math.Pow(y_bp, 2) * t_w / 2.0)) + (b_f - n_c * d_h) * t_f * (y_bp + t_f / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(1, b_f, t_f, d_1, y_bp, t_w, n_c, d_h, result);
            }

            return result;
        }
    }
}
