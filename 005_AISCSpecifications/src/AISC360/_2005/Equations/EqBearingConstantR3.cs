/*
 * Computes 0.4 times t_w squared times the square root of E * F_yw * t_f / t_w, optionally scaled
 * by a factor. When logging is active, it writes the worked equation to the equation log. The log
 * writes the power 2 and the root (as exponent 1/2) between the marker at placeholder {1}, while
 * Calc uses Math.Pow and Math.Sqrt. The unscaled overload logs with a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBearingConstantR3 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t_w, double E, double F_yw, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The t_w value appears twice in the template: at {8} and {12} as the squared
                // term, and again as the divisor inside the root.
                AddEquationToLog("{6} = {7} * (0.40*{8}{1}2{1}*(({9}*{10}*{11})/{8}){1}1/2{1}) = {7} * (0.40*{12}{1}2{1}*(({13}*{14}*{15})/{12}){1}1/2{1}) = {5}{16}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(637), TimesFactor.ToSmartString(DataType.General), EquationNomenclatureAISC360.DisplayName(741), EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(267), EquationNomenclatureAISC360.DisplayName(710), t_w.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_f.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "p9-18", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.40*{7}{1}2{1}*(({8}*{9}*{10})/{7}){1}1/2{1} = 0.40*{11}{1}2{1}*(({12}*{13}*{14})/{11}){1}1/2{1} = {5}{15}{5}",
                new string[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(637),EquationNomenclatureAISC360.DisplayName(741), EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(267), EquationNomenclatureAISC360.DisplayName(710), t_w.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), E.ToSmartString(DataType.Stress, "{2}[", "]{2}"), F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_f.ToSmartString(DataType.NormalNumber, "{2}[", "]{2}"), Result.ToSmartString(DataType.ShortForce, "{2}[", "]{2}")}, "p9-18", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double t_w, double E, double F_yw, double t_f)
        {
            // A t_w of 0 divides by zero inside the root, which gives an infinite or NaN root and
            // a NaN product. A negative value under the root also gives NaN.
            double result = (TimesFactor * (0.4 * Math.Pow(t_w, 2) * Math.Sqrt(E * F_yw * t_f / t_w)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_w, E, F_yw, t_f, result);
            }
            return result;
        }
        public static double Calc(double t_w, double E, double F_yw, double t_f)
        {
            // For example, t_w 1, E 100, F_yw 4 and t_f 1 give 0.4 * 1 * sqrt(400) = 0.4 * 20 = 8.
            double result = (0.4 * Math.Pow(t_w, 2) * Math.Sqrt(E * F_yw * t_f / t_w));
            if (IsLogginActive())
            {
                WriteToLog(1, t_w, E, F_yw, t_f, result);
            }
            return result;
        }
    }
}
