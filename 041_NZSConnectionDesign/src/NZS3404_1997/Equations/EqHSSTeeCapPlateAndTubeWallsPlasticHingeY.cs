/*
 * Computes y_hs = t_cp/2 + t_w2, half the thickness t_cp plus t_w2, optionally scaled, and logs
 * the step. The result is the numerator in Lambda and appears in Capacity's (1 + 2·y_hs/x_hs)
 * factor, so this step must run before both.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeY : ConnectionDesignFramework.Design.EqEquation
    {

        private static void WriteToLog(double TimesFactor, double t_cp, double t_w2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template wraps the whole sum in parentheses after the factor,
                // matching Calc, where the factor scales both parts.
                AddEquationToLog("{6} = {7} * ({8}/2 + {9}) = {7} * ({10}/2 + {11}) = {5}{12}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(362)
                                        , TimesFactor.ToSmartString(DataType.Unitless)
                                        , NomenclatureMembers.DisplayName(304)
                                        , NomenclatureMembers.DisplayName(318)
                                        , t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , t_w2.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
            else
            {
                // Factor-free template: symbols are {7} and {8} and values {9} and {10}. The
                // result keeps the {5} wrapping.
                AddEquationToLog("{6} = {7}/2 + {8} = {9}/2 + {10} = {5}{11}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(362)
                                        , NomenclatureMembers.DisplayName(304)
                                        , NomenclatureMembers.DisplayName(318)
                                        , t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , t_w2.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: t_cp=6, t_w2=2 give 3 + 2 = 5. With TimesFactor=2 the result is 10, because the
        /// factor applies to the sum, not only to t_cp/2.
        /// </summary>
        public static double Calc(double TimesFactor, double t_cp, double t_w2)
        {
            // No input is checked. Zero thicknesses give 0, which later makes λ_hs zero, and
            // LambdaFunction returns NaN at zero.
            double Result = TimesFactor * (t_cp / 2 + t_w2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_cp, t_w2, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled overload; it logs with a factor of 1 so the entry shows the value returned.
        /// </summary>
        public static double Calc(double t_cp, double t_w2)
        {
            double Result = t_cp / 2 + t_w2;
            if (IsLogginActive())
            {
                WriteToLog(1, t_cp, t_w2, Result);
            }
            return Result;
        }
    }
}
