/*
 * Computes a resistance per unit length as f_yp · t_p² / 4 / gamma_M0, optionally scaled by a
 * multiplier, and logs the equation when logging is active. Calc computes the value before
 * logging. WriteToLog picks the factored or plain template through MustApplyTimesFactor and
 * formats f_yp as a stress, t_p as a length, gamma_M0 as unitless and the result as a moment per
 * length.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateFlexuralYieldingResistance : EqEquation
    {
        static void WriteToLog(double TimesFactor, double f_yp, double t_p, double gamma_M0, double Result)
        {
            // The exponent 2.0 is wrapped in the marker at index 1 to show t_p squared.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2.0{1}/4.0/{10}) = {7} * ({11}*{12}{1}2.0{1}/4.0/{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(100), TimesFactor.ToSmartString(DataType.Unitless),
                        NomenclatureBasePlate.DisplayName(37), NomenclatureBasePlate.DisplayName(75), NomenclatureBasePlate.DisplayName(41),
                        f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.MomentPerLength, "{2}[", "]{2}") }, "DG1 Eq. 3.3.13", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}{1}2.0{1}/4.0/{9} = {10}*{11}{1}2.0{1}/4.0/{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(100),
                        NomenclatureBasePlate.DisplayName(37), NomenclatureBasePlate.DisplayName(75), NomenclatureBasePlate.DisplayName(41),
                        f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), gamma_M0.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.MomentPerLength, "{2}[", "]{2}") }, "DG1 Eq. 3.3.13", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double f_yp, double t_p, double gamma_M0)
        {

            // Division runs left to right, so f_yp = 275, t_p = 20 and gamma_M0 = 1.0 give 275 *
            // 400 / 4 / 1 = 27500; a gamma_M0 of 0 gives a non-finite double rather than an
            // exception.
            double result = TimesFactor * (f_yp * Math.Pow(t_p, 2) / 4.0 / gamma_M0);
            if (IsLogginActive()) WriteToLog(TimesFactor, f_yp, t_p, gamma_M0, result);
            return result;
        }

        public static double Calc(double f_yp, double t_p, double gamma_M0)
        {

            double result = f_yp * Math.Pow(t_p, 2) / 4.0 / gamma_M0;

            if (IsLogginActive()) WriteToLog(1, f_yp, t_p, gamma_M0, result);

            return result;
        }
    }



}
