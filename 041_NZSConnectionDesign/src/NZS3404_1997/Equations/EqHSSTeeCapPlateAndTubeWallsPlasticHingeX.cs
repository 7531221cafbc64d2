/*
 * Computes x_hs = √(t·d/2) from the wall thickness t and d, optionally scaled, and logs the step.
 * Capacity uses the result twice: as the divisor in 1 + 2·y_hs/x_hs, and multiplied by λ_hs in the
 * wall term.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeX : ConnectionDesignFramework.Design.EqEquation
    {

        private static void WriteToLog(double TimesFactor, double t, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The {1}1/2{1} pair marks the square root that Calc takes with Math.Sqrt.
                AddEquationToLog("{6} = {7} * (({8}*{9}/2){1}1/2{1}) = {7} * (({10}*{11}/2){1}1/2{1}) = {5}{12}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(360)
                                        , TimesFactor.ToSmartString(DataType.Unitless)
                                        , NomenclatureMembers.DisplayName(302)
                                        , NomenclatureMembers.DisplayName(56)
                                        , t.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , d.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}/2){1}1/2{1} = ({9}*{10}/2){1}1/2{1} = {5}{11}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(360)
                                        , NomenclatureMembers.DisplayName(302)
                                        , NomenclatureMembers.DisplayName(56)
                                        , t.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , d.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: t=4, d=50 give √(200/2) = 10. A product t·d of zero gives 0, which makes
        /// Capacity's 2·y_hs/x_hs infinite. A negative product gives NaN.
        /// </summary>
        public static double Calc(double TimesFactor, double t, double d)
        {
            // The factor multiplies the result after the root, so it scales x_hs linearly.
            // TimesFactor=4 gives 40, not √(4·100) = 20.
            double Result = TimesFactor * Math.Sqrt(t * d / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t, d, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled overload; it passes 1 as the factor so the log entry matches the returned
        /// value.
        /// </summary>
        public static double Calc(double t, double d)
        {
            double Result = Math.Sqrt(t * d / 2);
            if (IsLogginActive())
            {
                WriteToLog(1, t, d, Result);
            }
            return Result;
        }
    }
}
