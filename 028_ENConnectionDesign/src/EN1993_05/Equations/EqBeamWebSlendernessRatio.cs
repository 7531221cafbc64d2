/*
 * Computes a width-to-thickness ratio C/t, optionally scaled by a multiplier, and logs it as a
 * unitless result when logging is active. It matches EqBeamFlangeSlendernessRatio except for the
 * result's display name. Both classes label C and t with the same names.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamWebSlendernessRatio : EqEquation
    {
        /// <summary>
        /// C and t are formatted as lengths with unit wrappers, while the ratio is formatted as
        /// unitless. Both branches pass the same reference text and Low priority.
        /// </summary>
        static void WriteToLog(double TimesFactor, double C, double t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(85),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(81),
                        Nomenclature.DisplayName(443),
                        C.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)
                    }
                    , "pt. 1-1 Table 5.2"
                    , EQuationPriority.Low
                    );
            }
            else
            {
                AddEquationToLog(@"{6} = {7}/{8} = {9}/{10} = {5}{11}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(85),
                        Nomenclature.DisplayName(81),
                        Nomenclature.DisplayName(443),
                        C.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless)
                    }
                    , "pt. 1-1 Table 5.2"
                    , EQuationPriority.Low
                    );
            }
        }

        public static double Calc(double TimesFactor, double C, double t)
        {
            // Example: C 360 and t 8 give 45. A t of 0 yields infinity, or NaN when C is also 0,
            // because double division does not throw.
            double ratio =          TimesFactor * (C / t);

            if (IsLogginActive()) { WriteToLog(TimesFactor, C, t, ratio); }
            
            return ratio;
        }

        public static double Calc(double C, double t)
        {
            double ratio = C / t;

            // Logs with factor 1.0. The ratio equals the three-argument overload called with
            // TimesFactor 1.
            if (IsLogginActive()) { WriteToLog(1.0, C, t, ratio); }

            return ratio;
        }
    }
}
