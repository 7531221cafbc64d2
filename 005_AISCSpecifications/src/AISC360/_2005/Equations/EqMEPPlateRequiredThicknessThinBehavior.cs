/*
 * Computes a required plate thickness as TimesFactor times the square root of
 * (gamma_r·M_u)/(PhiOmega_b·F_yp·Y_p). When logging is active, it also records the formula
 * symbolically and with values substituted. Both public Calc overloads evaluate the expression
 * first and then hand every input and the result to WriteToLog; the overload without a factor
 * passes 1. The inputs are combined without any conversion, so they must already be in consistent
 * units.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqMEPPlateRequiredThicknessThinBehavior : EqEquation
    {
        /// <summary>
        /// Picks one of two templates: with the factor, the expression is shown as a multiplied
        /// term, otherwise bare. Placeholders 0 to 5 are the fixed token strings at the head of the
        /// array. The exponent 1/2 is wrapped in token 1 and the result in token 5. Each value is
        /// rendered by ToSmartString with its data type and the token-2 bracket prefix and suffix.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double gamma_r, double M_u, double PhiOmega_b, double F_yp, double Y_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((({8}*{9})/({10}*{11}*{12})){1}1/2{1}) = {7} * ((({13}*{14})/({15}*{16}*{17})){1}1/2{1}) = {5}{18}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(730), //6
                    TimesFactor.ToSmartString(), //7
                    EquationNomenclatureAISC360.DisplayName(275), //8
                    EquationNomenclatureAISC360.DisplayName(471), //9
                    EquationNomenclatureAISC360.DisplayName(569), //10
                    EquationNomenclatureAISC360.DisplayName(264), //11
                    EquationNomenclatureAISC360.DisplayName(806), //12
                    gamma_r.ToSmartString(), //13
                    M_u.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //14
                    PhiOmega_b.ToSmartString(), //15
                    F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //16
                    Y_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //17
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //18
                    "DG16 Eq. 2-7", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = (({7}*{8})/({9}*{10}*{11})){1}1/2{1} = (({12}*{13})/({14}*{15}*{16})){1}1/2{1} = {5}{17}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(730), //6
                    EquationNomenclatureAISC360.DisplayName(275), //7
                    EquationNomenclatureAISC360.DisplayName(471), //8
                    EquationNomenclatureAISC360.DisplayName(569), //9
                    EquationNomenclatureAISC360.DisplayName(264), //10
                    EquationNomenclatureAISC360.DisplayName(806), //11
                    gamma_r.ToSmartString(), //12
                    M_u.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //13
                    PhiOmega_b.ToSmartString(), //14
                    F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //15
                    Y_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //16
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //17
                    "DG16 Eq. 2-7", EQuationPriority.High);
            }
        }

        static public double Calc(double TimesFactor, double gamma_r, double M_u, double PhiOmega_b, double F_yp, double Y_p)
        {
            // Example: gamma_r 1, M_u 1000, PhiOmega_b 0.9, F_yp 36 and Y_p 100 give 1000/3240 =
            // 0.3086, whose root is 0.5556. A zero denominator yields infinity, and a negative
            // quotient yields NaN from Math.Sqrt, with no exception thrown.
            double Result = TimesFactor * Math.Sqrt((gamma_r * M_u) / (PhiOmega_b * F_yp * Y_p));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, gamma_r, M_u, PhiOmega_b, F_yp, Y_p, Result);
            }
            return Result;
        }

        static public double Calc(double gamma_r, double M_u, double PhiOmega_b, double F_yp, double Y_p)
        {
            double Result = Math.Sqrt((gamma_r * M_u) / (PhiOmega_b * F_yp * Y_p));
            if (IsLogginActive())
            {
                // Passes 1 so the log has a factor to show; whether the scaled template is used is
                // still decided by MustApplyTimesFactor.
                WriteToLog(1, gamma_r, M_u, PhiOmega_b, F_yp, Y_p, Result);
            }
            return Result;
        }
    }
}
