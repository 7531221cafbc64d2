/*
 * Computes a force as TimesFactor · (w'·t_p²)/(4·a_i) · √(F_yp² − 3·(F'_i/(w'·t_p))²). When
 * logging is active, it records the formula symbolically and with values, labelled DG16 Sec 2.5.
 * The radicand is the same expression that EqMEPQmaxiDiscriminant.Calc returns without a factor,
 * so its sign can be checked there before this is evaluated. Each overload computes first and then
 * logs; the unscaled overload passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPQmaxi : EqEquation
    {
        /// <summary>
        /// The symbols for w' and t_p appear twice in the formula, once in the leading fraction and
        /// once inside the squared quotient. The same placeholder indices are reused for both
        /// occurrences instead of adding array entries.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double w_prima, double t_p, double a_i, double F_yp, double F_primai, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1})/(4*{10})*({11}{1}2{1} - 3*({12}/({8}*{9})){1}2{1}){1}1/2{1}) = {7} * (({13}*{14}{1}2{1})/(4*{15})*({16}{1}2{1} - 3*({17}/({13}*{14})){1}2{1}){1}1/2{1}) = {5}{18}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(626), //6
                    TimesFactor.ToSmartString(), //7
                    EquationNomenclatureAISC360.DisplayName(783), //8
                    EquationNomenclatureAISC360.DisplayName(726), //9
                    EquationNomenclatureAISC360.DisplayName(23), //10
                    EquationNomenclatureAISC360.DisplayName(264), //11
                    EquationNomenclatureAISC360.DisplayName(234), //12
                    w_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), //13
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //14
                    a_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), //15
                    F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //16
                    F_primai.ToSmartString(DataType.Force, "{2}[", "]{2}"), //17
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, //18
                    "DG16 Sec 2.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}{1}2{1})/(4*{9})*({10}{1}2{1} - 3*({11}/({7}*{8})){1}2{1}){1}1/2{1} = ({12}*{13}{1}2{1})/(4*{14})*({15}{1}2{1} - 3*({16}/({12}*{13})){1}2{1}){1}1/2{1} = {5}{17}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(626), //6
                    EquationNomenclatureAISC360.DisplayName(783), //7
                    EquationNomenclatureAISC360.DisplayName(726), //8
                    EquationNomenclatureAISC360.DisplayName(23), //9
                    EquationNomenclatureAISC360.DisplayName(264), //10
                    EquationNomenclatureAISC360.DisplayName(234), //11
                    w_prima.ToSmartString(DataType.Length, "{2}[", "]{2}"), //12
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //13
                    a_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), //14
                    F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //15
                    F_primai.ToSmartString(DataType.Force, "{2}[", "]{2}"), //16
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, //17
                    "DG16 Sec 2.5", EQuationPriority.Low);
            }
        }

        static public double Calc(double TimesFactor, double w_prima, double t_p, double a_i, double F_yp, double F_primai)
        {
            // Example: w' 4, t_p 0.5, a_i 1, F_yp 36 and F'_i 20 give a leading term of 4·0.25/4 =
            // 0.25. The quotient is 20/(4·0.5) = 10, so the radicand is 1296 − 300 = 996 and the
            // result is 0.25·31.56 = 7.89. If F'_i/(w'·t_p) exceeds F_yp/√3, the radicand is
            // negative and Math.Sqrt returns NaN. A zero a_i, w' or t_p gives infinity or NaN
            // rather than an exception.
            double Result = TimesFactor* ((w_prima * Math.Pow(t_p, 2)) / (4 * a_i) * Math.Sqrt(Math.Pow(F_yp, 2) - 3 * Math.Pow(F_primai / (w_prima * t_p), 2)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, w_prima, t_p, a_i, F_yp, F_primai, Result);
            }
            return Result;
        }

        static public double Calc(double w_prima, double t_p, double a_i, double F_yp, double F_primai)
        {
            // Same expression as the scaled overload with the factor left out, so any edit to one
            // must be mirrored in the other.
            double Result = (w_prima * Math.Pow(t_p, 2)) / (4 * a_i) * Math.Sqrt(Math.Pow(F_yp, 2) - 3 * Math.Pow(F_primai / (w_prima * t_p), 2));
            if (IsLogginActive())
            {
                WriteToLog(1, w_prima, t_p, a_i, F_yp, F_primai, Result);
            }
            return Result;
        }
    }
}
