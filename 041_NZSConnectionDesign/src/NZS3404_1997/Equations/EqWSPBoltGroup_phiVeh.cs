/*
 * Computes phi_Veh as the smaller of two products: 0.9 * a_exb * t_web * f_uw and 0.9 * a_exi *
 * t_i * f_ui. The a_exb and a_exi values are the outputs of the two-branch classes for those
 * quantities. One overload scales the minimum by TimesFactor, and the other passes 1.0 to the
 * writer. Each overload calculates first and then, if IsLogginActive reports true, calls
 * WriteToLog to add one equation line at EQuationPriority.High showing the expression with symbols
 * and with values.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    //
    // shear capacity of bolt group with respect to design tear-out capacity
    // 
    public class EqWSPBoltGroup_phiVeh : EqEquation
    {
        /// <summary>
        /// Formats the phi_Veh line. Spacings and thicknesses use DataType.Type8, strengths Type34
        /// and the result Type3. Parameter order follows the two product terms: a_exb, t_web, f_uw,
        /// then a_exi, t_i, f_ui.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
                                       double a_exb, double t_web, double f_uw, 
                                       double a_exi, double t_i, double f_ui,
                                       double Result)
        {
            // The choice of layout depends only on MustApplyTimesFactor's answer for the factor
            // passed in.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // 21 entries (0–20). The value half lists the six inputs in parameter order at
                // 14–19, so reordering parameters means reordering these entries and the Calc call
                // sites together.
                AddEquationToLog
                (
                    "{6} = {7} * (min(0.9*{8}*{9}*{10}, 0.9*{11}*{12}*{13})) = {7} * (min(0.9*{14}*{15}*{16}, 0.9*{17}*{18}*{19})) = {5}{20}{5}",
                    new []
                    {
                        "~*s~",                                                                         // 0
                        "~*S~",                                                                         // 1
                        "~Unit1~",                                                                      // 2
                        "~symbol~",                                                                     // 3
                        "~*I~",                                                                         // 4
                        "~*B~",                                                                         // 5
                        NomenclatureMembers.DisplayName(257),                                           // 6:  "phi_Veh" (bolt group plate: shear capacity w.r.t. tear out))
                        TimesFactor.ToSmartString(),                                                    // 7:  1.000    (*x: no phi)
                        NomenclatureMembers.DisplayName(18),                                            // 8:  "a_exb"   (tearout capacity reduction factor)                                                            
                        NomenclatureMembers.DisplayName(320),                                           // 9:  "f_u"     (steel tensile strength)                                               
                        NomenclatureMembers.DisplayName(107),                                           // 10: "d_h"     (hole diameter)                                                        
                        NomenclatureMembers.DisplayName(19),                                            // 11: "a_exi"   (web capacity reduction factor)
                        NomenclatureMembers.DisplayName(310),                                           // 12: "phi"     (area reduction factor)                                               
                        NomenclatureMembers.DisplayName(105),                                           // 13: "d"       (diameter)                                                        
                        a_exb.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                            // 14: a_exb
                        t_web.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                            // 15: t_web
                        f_uw.ToSmartString(DataType.Type34, "{2}[", "]{2}"),                            // 16: f_uw
                        a_exi.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                            // 17: a_exi
                        t_i.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                              // 18: t_i
                        f_ui.ToSmartString(DataType.Type34, "{2}[", "]{2}"),                            // 19: f_ui
                        Result.ToSmartString(DataType.Type3, "{2}[", "]{2}")                            // 20: phi_Veh = min(0.9 * a_exb * t_web * f_uw, 0.9 * a_exi * t_i * f_ui)
                    
                    }
                    , // external equation display
                    "ASI DG3 Sec. 10.3", // reference number
                    EQuationPriority.High
                );
                // Ensures only the factored line is logged for this call.
                return;
            }
            // Unfactored layout: with no factor entry, names occupy 7–12, values 13–18 and the
            // result 19, so this array is one shorter than the factored one.
            AddEquationToLog
            (
                "{6} = min(0.9*{7}*{8}*{9}, 0.9*{10}*{11}*{12}) = min(0.9*{13}*{14}*{15}, 0.9*{16}*{17}*{18}) = {5}{19}{5}",
                new []
                {
                    "~*s~",                                                                   // 0 
                    "~*S~",                                                                   // 1
                    "~Unit1~",                                                                // 2
                    "~symbol~",                                                               // 3
                    "~*I~",                                                                   // 4
                    "~*B~",                                                                   // 5
                    NomenclatureMembers.DisplayName(257),                                     // 6:  "phi_Veh" (bolt group plate: shear capacity w.r.t. tear out)) 
                    NomenclatureMembers.DisplayName(18),                                      // 7:  "a_exb"   (tearout capacity reduction factor) 
                    NomenclatureMembers.DisplayName(320),                                     // 8:  "f_u"     (steel tensile strength)                                               
                    NomenclatureMembers.DisplayName(107),                                     // 9:  "d_h"     (hole diameter)                                                        
                    NomenclatureMembers.DisplayName(19),                                      // 10: "a_exi"   (web capacity reduction factor)
                    NomenclatureMembers.DisplayName(310),                                     // 11: "phi"     (area reduction factor)                                               
                    NomenclatureMembers.DisplayName(105),                                     // 12: "d"       (diameter)                                                        
                    a_exb.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                      // 13: a_exb
                    t_web.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                      // 14: t_web
                    f_uw.ToSmartString(DataType.Type34, "{2}[", "]{2}"),                      // 15: f_uw
                    a_exi.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                      // 16: a_exi
                    t_i.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                        // 17: t_i
                    f_ui.ToSmartString(DataType.Type34, "{2}[", "]{2}"),                      // 18: f_ui
                    Result.ToSmartString(DataType.Type3, "{2}[", "]{2}")                      // 19: phi_Veh = min(0.9 * a_exb * t_web * f_uw, 0.9 * a_exi * t_i * f_ui)
                
                }
                , // external equation display
                "ASI DG3 Sec. 10.3", // reference number
                EQuationPriority.High
            );
        }
        /// <summary>
        /// Factored overload. The factor multiplies the smaller product and is not range-checked.
        /// </summary>
        public static double Calc(double TimesFactor, 
                                 double a_exb, double t_web, double f_uw, 
                                 double a_exi, double t_i, double f_ui)
        {
            // Example: a_exb = 40, t_web = 8, f_uw = 300 gives 0.9 * 40 * 8 * 300 = 86,400, and
            // a_exi = 35, t_i = 10, f_ui = 430 gives 135,450. The minimum is 86,400, then
            // multiplied by TimesFactor.
            double Result = TimesFactor * MathExtensions.MathEx.Min(0.9 * a_exb * t_web * f_uw, 
                                                                   0.9 * a_exi * t_i * f_ui);
            // Logging runs after Result is fixed and does not alter it.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, 
                           a_exb, t_web, f_uw, 
                           a_exi, t_i, f_ui, Result);
            }
            return Result; // phi_Veh = TimesFactor * min(0.9 * a_exb * t_web * f_uw, 0.9 * a_exi * t_i * f_ui));
        }
        
        /// <summary>
        /// Unfactored overload. It uses the same two-term minimum as the factored one, with no
        /// scaling.
        /// </summary>
        public static double Calc(double a_exb, double t_web, double f_uw, 
                                 double a_exi, double t_i, double f_ui)
        {
            // A zero in any input of one term makes that term 0, and that term becomes the result
            // when all other inputs are non-negative.
            double Result = MathExtensions.MathEx.Min(0.9 * a_exb * t_web * f_uw, 
                                                     0.9 * a_exi * t_i * f_ui);
            if (IsLogginActive())
            {
                // The constant 1.0 routes through the same writer. The returned number is already
                // final.
                WriteToLog(1.0, 
                           a_exb, t_web, f_uw, 
                           a_exi, t_i, f_ui, Result);
            }
            
            return Result; // phi_Veh = min(0.9 * a_exb * t_web * f_uw, 0.9 * a_exi * t_i * f_ui));
        }
        
    }
}
