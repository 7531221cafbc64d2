/*
 * Computes a web slenderness value as the clear depth between column flanges, less two flange
 * thicknesses, divided by the web thickness plus k_1 times a plate thickness. That ratio is then
 * scaled by the square root of the design yield strength over 250 MPa. Each Calc overload
 * evaluates this, optionally multiplied by a times factor, and passes the inputs to WriteToLog
 * only when logging is active. WriteToLog renders a factored or plain template citing Cl.
 * 12.9.5.3.3 with names from NomenclatureStiffeners, and prints the result as a plain real.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// All members are static and no fields are declared. Logging helpers come from EqEquation.
    /// </summary>
    public class EqSlendernessLimitForWebOrDoubler : EqEquation
    {
        /// <summary>
        /// Placeholder {1} wraps the (1/2) exponent and {2} wraps unit text. The literal 250
        /// {2}[MPa]{2} is therefore marked up the same way as the input values, which ToSmartString
        /// wraps with {2}[ and ]{2}. k_1 is formatted as a plain real, unlike the lengths around
        /// it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double t_fc, double t_wc, double k_1, double t_p, double f_yp_design, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - 2.0*{9})/({10} + {11}*{12})*({13}/(250 {2}[MPa]{2})){1}(1/2){1}) = {7} * (({14} - 2.0*{15})/({16} + {17}*{18})*({19}/(250 {2}[MPa]{2})){1}(1/2){1}) = {5}{20}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.DepthOfWebBasedOnItsFailureMode_d_5cf9c7ac
                                                            )
                                                , TimesFactor.ToSmartString(DataType.Real)
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ClearDepthBetweenColumnFlanges_d_c_84c33b53
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessOfColumnFlange_t_fc_caeb50f7
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessOfColumnWeb_t_wc_cb329ef7
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.WeldConstant_k_1_4d147607
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ProvidedPlateThickness_t_p_7c755375
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.DesignYieldStrengthOfSteelPlate_fypdesign_3eef8ab0
                                                            )
                                                , d_c.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , t_fc.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , t_wc.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , k_1.ToSmartString(DataType.Real)
                                                , t_p.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , f_yp_design.ToSmartString(DataType.PressureStr, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Real)
                                            }
                                            , "Cl. 12.9.5.3.3"
                                            , EQuationPriority.Medium);
            }
            else
            {
                // The plain template matches the factored one without the factor, so every
                // placeholder after {6} sits one index lower than in the factored form.
                AddEquationToLog("{6} = ({7} - 2.0*{8})/({9} + {10}*{11})*({12}/(250 {2}[MPa]{2})){1}(1/2){1} = ({13} - 2.0*{14})/({15} + {16}*{17})*({18}/(250 {2}[MPa]{2})){1}(1/2){1} = {5}{19}{5}"
                                            , new string[] { "~*s~"
                                                , "~*S~"
                                                , "~Unit1~"
                                                , "~symbol~"
                                                , "~*I~"
                                                , "~*B~"
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.DepthOfWebBasedOnItsFailureMode_d_5cf9c7ac
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ClearDepthBetweenColumnFlanges_d_c_84c33b53
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessOfColumnFlange_t_fc_caeb50f7
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ThicknessOfColumnWeb_t_wc_cb329ef7
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.WeldConstant_k_1_4d147607
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.ProvidedPlateThickness_t_p_7c755375
                                                            )
                                                , NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.DesignYieldStrengthOfSteelPlate_fypdesign_3eef8ab0
                                                            )
                                                , d_c.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , t_fc.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , t_wc.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , k_1.ToSmartString(DataType.Real)
                                                , t_p.ToSmartString(DataType.Integer_Length, "{2}[", "]{2}")
                                                , f_yp_design.ToSmartString(DataType.PressureStr, "{2}[", "]{2}")
                                                , Result.ToSmartString(DataType.Real)
                                            }
                                            , "Cl. 12.9.5.3.3"
                                            , EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_c, double t_fc, double t_wc, double k_1, double t_p, double f_yp_design)
        {
            // The 250 MPa reference is built from GlobalUnitSystem's newton and millimetre
            // factors, so f_yp_design in the same unit system divides into a pure ratio. Math.Pow
            // with exponent 0.5 is a square root, and a negative ratio yields NaN. Example: d_c
            // 400, t_fc 20, t_wc 10, k_1 1, t_p 10 give (400 - 40)/(10 + 10) = 18. With
            // f_yp_design at 360 MPa the root is sqrt(1.44) = 1.2, giving 21.6 before the factor.
            var result = TimesFactor * ((d_c - 2.0 * t_fc) / (t_wc + k_1 * t_p) * Math.Pow((f_yp_design / (250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)), (1.0 / 2)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_c, t_fc, t_wc, k_1, t_p, f_yp_design, result);
            return result;
        }

        public static double Calc(double d_c, double t_fc, double t_wc, double k_1, double t_p, double f_yp_design)
        {
            // Unfactored form of the same expression; it reports a factor of 1 to the log. If t_wc
            // + k_1*t_p is zero, the division gives an infinity or NaN rather than an exception.
            var result = (d_c - 2.0 * t_fc) / (t_wc + k_1 * t_p) * Math.Pow((f_yp_design / (250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)), (1.0 / 2));
            if (IsLogginActive())
                WriteToLog(1, d_c, t_fc, t_wc, k_1, t_p, f_yp_design, result);
            return result;
        }
    }
}
