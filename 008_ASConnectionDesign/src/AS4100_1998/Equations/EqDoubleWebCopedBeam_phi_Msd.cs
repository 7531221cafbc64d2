/*
 * Computes the moment phi_Msd as 0.225 * f_yw * t_web * d_w squared, optionally multiplied by
 * TimesFactor. When logging is active it writes the worked equation to the log. The overload
 * without TimesFactor passes 1 to WriteToLog, where MustApplyTimesFactor chooses between two
 * formats citing ASI Handbook 1 Sec. 6.6.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqDoubleWebCopedBeam_phi_Msd : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_yw, double t_web, double d_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each value is wrapped in "{2}[" and "]{2}", so its unit appears in brackets in
                // the units style. The {1}2{1} pair draws the square on d_w.
                AddEquationToLog("{6} = {7} * (0.225*{8}*{9}*{10}{1}2{1}) = {7} * (0.225*{11}*{12}*{13}{1}2{1}) = {5}{14}{5}"
                    , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    "phi_Msd",
                    TimesFactor.ToSmartString(DataType.Unitless),
                    "f_yw",
                    "t_web",
                    "d_w",
                    f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}
                    , "ASI Handbook 1 Sec. 6.6");
            }
            else
            {
                AddEquationToLog("{6} = 0.225*{7}*{8}*{9}{1}2{1} = 0.225*{10}*{11}*{12}{1}2{1} = {5}{13}{5}"
                , new[]{ "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    "phi_Msd",
                    "f_yw",
                    "t_web",
                    "d_w",
                    f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")}
                    , "ASI Handbook 1 Sec. 6.6");
            }
        }
        public static double Calc(double TimesFactor,double f_yw, double t_web, double d_w)
        {
            // The result grows with the square of d_w, so doubling d_w quadruples it. For example
            // f_yw 300, t_web 10 and d_w 400 give 0.225*300*10*160000 = 108000000, which is 108 kN
            // m when the inputs are in N and mm.
            double Result = TimesFactor * (0.225 * f_yw * t_web * Math.Pow(d_w, 2));

            if(IsLogginActive()) WriteToLog(TimesFactor, f_yw, t_web, d_w, Result);

            return Result;
        }
        public static double Calc(double f_yw, double t_web, double d_w)
        {
            double Result = 0.225 * f_yw * t_web * Math.Pow(d_w, 2);

            if (IsLogginActive()) WriteToLog(1, f_yw, t_web, d_w, Result);

            return Result;
        }
    }
}
