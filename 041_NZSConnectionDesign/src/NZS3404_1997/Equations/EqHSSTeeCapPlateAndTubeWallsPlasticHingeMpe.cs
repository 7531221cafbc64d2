/*
 * Computes M_pe = f_ycp·b_cp·t_cp²/4, which has the form of the plastic moment of a rectangular
 * plate section of width b_cp and thickness t_cp, optionally scaled, and logs the step. Capacity
 * takes this as M_pe and divides it by z_hs. No capacity factor is applied here, unlike Mpt.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeMpe : ConnectionDesignFramework.Design.EqEquation
    {

        private static void WriteToLog(double TimesFactor, double f_ycp, double b_cp, double t_cp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The inputs are formatted as Stress and Length and the result as Moment. Unit
                // conversion and display are handled by ToSmartString, not by this class.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}/4) = {7} * ({11}*{12}*{13}{1}2{1}/4) = {5}{14}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(195)
                                        , TimesFactor.ToSmartString(DataType.Unitless)
                                        , NomenclatureMembers.DisplayName(114)
                                        , NomenclatureMembers.DisplayName(39)
                                        , NomenclatureMembers.DisplayName(304)
                                        , f_ycp.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                                        , b_cp.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                // Factor-free template: symbols are {7} to {9} and values {10} to {12}. The {1}
                // pair marks the squared thickness.
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1}/4 = {10}*{11}*{12}{1}2{1}/4 = {5}{13}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(195)
                                        , NomenclatureMembers.DisplayName(114)
                                        , NomenclatureMembers.DisplayName(39)
                                        , NomenclatureMembers.DisplayName(304)
                                        , f_ycp.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                                        , b_cp.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: f_ycp=300, b_cp=100, t_cp=6 give 300·100·36/4 = 270000. Because t_cp is
        /// squared, doubling it quadruples the moment.
        /// </summary>
        public static double Calc(double TimesFactor, double f_ycp, double b_cp, double t_cp)
        {
            // TimesFactor scales the finished moment. No input is checked, so a zero width or
            // thickness simply yields 0.
            double Result = TimesFactor * (f_ycp * b_cp * Math.Pow(t_cp, 2) / 4);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_ycp, b_cp, t_cp, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled overload; it passes 1 as the factor to the log so the entry matches the result.
        /// </summary>
        public static double Calc(double f_ycp, double b_cp, double t_cp)
        {
            double Result = f_ycp * b_cp * Math.Pow(t_cp, 2) / 4;
            if (IsLogginActive())
            {
                WriteToLog(1, f_ycp, b_cp, t_cp, Result);
            }
            return Result;
        }
    }
}
