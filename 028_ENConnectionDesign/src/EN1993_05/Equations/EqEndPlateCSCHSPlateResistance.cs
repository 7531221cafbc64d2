/*
 * Computes a plate resistance R from the plate thickness t_p, the yield strength f_yp, the f_3
 * factor and gamma_M0, as t_p squared times f_yp times π times f_3 divided by 2*gamma_M0. The
 * overload with TimesFactor scales that value, and the other logs with a factor of 1. When logging
 * is active, WriteToLog prints the formula with symbol names, then with formatted values, and
 * finally the result as a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSCHSPlateResistance : EqEquation
    {
        /// <summary>
        /// In the factor branch the factor is at index 7, symbol names run from 8 to 11 and values
        /// from 12 to 16. In the other branch each index is one lower. π is literal text in the
        /// template, not a placeholder.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double f_yp, double f_3,
            double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}{1}2{1}*{9}*π*{10}/(2.0*{11})) = " +
                    "{7} * ({12}{1}2{1}*{13}*π*{14}/(2.0*{15})) = {5}{16}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.R),
                    TimesFactor.ToSmartString(DataType.None),
                    Nomenclature.DisplayName(Symbol.t_p),
                    Nomenclature.DisplayName(Symbol.f_yp),
                    Nomenclature.DisplayName(Symbol.f3_Bedingung132),
                    Nomenclature.DisplayName(Symbol.gamma_M0),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_3.ToSmartString(DataType.None),
                    gamma_M0.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog("{6} = {7}{1}2{1}*{8}*π*{9}/(2.0*{10}) = " +
                    "{11}{1}2{1}*{12}*π*{13}/(2.0*{14}) = {5}{15}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.R),
                    Nomenclature.DisplayName(Symbol.t_p),
                    Nomenclature.DisplayName(Symbol.f_yp),
                    Nomenclature.DisplayName(Symbol.f3_Bedingung132),
                    Nomenclature.DisplayName(Symbol.gamma_M0),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    f_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_3.ToSmartString(DataType.None),
                    gamma_M0.ToSmartString(DataType.None),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double t_p, double f_yp, double f_3,
            double gamma_M0)
        {
            {
                // R grows with the square of t_p, so doubling t_p quadruples R, while f_yp and f_3
                // scale it linearly. Example: t_p=20, f_yp=355, f_3=2, gamma_M0=1 gives
                // 400*355*π*2/2 ≈ 446106. A zero gamma_M0 divides by zero: the result is infinity,
                // or NaN if the numerator is also zero.
                double Result = TimesFactor * ((Math.Pow(t_p, 2.0) * f_yp * Math.PI * f_3 ) / (2.0 * gamma_M0))
                ;
                if (IsLogginActive())
                {
                    WriteToLog(TimesFactor, t_p, f_yp, f_3,
                            gamma_M0, Result);
                }
                return Result;
            }
        }

        /// <summary>
        /// Same expression without a factor, logged with a factor of 1.
        /// </summary>
        public static double Calc(double t_p, double f_yp, double f_3, double gamma_M0)
        {
            {
                double Result = ((Math.Pow(t_p, 2.0) * f_yp * Math.PI * f_3 ) / (2.0 * gamma_M0))
                ;
                if (IsLogginActive())
                {
                    WriteToLog(1, t_p, f_yp, f_3,
                            gamma_M0, Result);
                }
                return Result;
            }
        }
    }
}
