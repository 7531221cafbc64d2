/*
 * Computes phi_Vdf as the smallest of three values. The first is the supplied phi_V_f. The other
 * two are products 0.9 * 3.2 * t * d_f * f_u, one using t_i with f_ui and one using t_web with
 * f_uw, and both use the same d_f. The overload with TimesFactor multiplies that minimum, while
 * the other passes 1.0 to the writer. The result is computed first. Then, if IsLogginActive is
 * true, WriteToLog records the expression once with symbols and once with numbers, at
 * EQuationPriority.High.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    //
    // shear capacity of bolt group with respect to design fracture (tearout) capacity
    // 
    public class EqWSPBoltGroup_phiVdf : EqEquation
    {
        /// <summary>
        /// Builds one log line for phi_Vdf. Forces and the result use DataType.Type3, thicknesses
        /// and d_f use Type8, and strengths use Type34, so each value is shown with the formatting
        /// of its kind.
        /// </summary>
        private static void WriteToLog(double TimesFactor, 
                                       double phi_V_f, 
                                       double t_i, double d_f, double f_ui, double t_web, double f_uw, 
                                       double Result)
        {
            // The factored layout is used only when MustApplyTimesFactor accepts TimesFactor.
            // Otherwise the plain min(...) layout below is written.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The constants 0.9*3.2 are literal text in both halves of the template, so
                // changing them in Calc also requires changing them here. The array has 21 entries
                // (0–20). d_f appears once and is referenced in both products, at entry 10 for
                // names and entry 16 for values.
                AddEquationToLog
                (
                    "{6} = {7} * (min({8}, 0.9*3.2*{9}*{10}*{11}, 0.9*3.2*{12}*{10}*{13})) = {7} * (min({14}, 0.9*3.2*{15}*{16}*{17}, 0.9*3.2*{18}*{16}*{19})) = {5}{20}{5}",
                    new []
                    {
                        "~*s~",                                                                         // 0
                        "~*S~",                                                                         // 1
                        "~Unit1~",                                                                      // 2
                        "~symbol~",                                                                     // 3
                        "~*I~",                                                                         // 4
                        "~*B~",                                                                         // 5
                        NomenclatureMembers.DisplayName(256),                                           // 6:  "phi_Vdf" (bolt group web: shear capacity w.r.t. tear out))
                        TimesFactor.ToSmartString(),                                                    // 7:  1.000    (*x: no phi)
                        NomenclatureMembers.DisplayName(259),                                           // 8:  "phi_Vf"  (bolt group web: shear capacity w.r.t. bolt shear capacity) 
                        NomenclatureMembers.DisplayName(310),                                           // 9:  "phi"     (area reduction factor)
                        NomenclatureMembers.DisplayName(65),                                            // 10: "t"       (thickness)                                                            
                        NomenclatureMembers.DisplayName(105),                                           // 11: "d"       (diameter)                                                             
                        NomenclatureMembers.DisplayName(320),                                           // 12: "f_u"     (steel tensile strength)                                               
                        NomenclatureMembers.DisplayName(107),                                           // 13: "d_h"     (hole diameter)                                                        
                        phi_V_f.ToSmartString(DataType.Type3, "{2}[", "]{2}"),                          // 14: phi_V_f
                        t_i.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                              // 15: t_i
                        d_f.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                              // 16: d_f
                        f_ui.ToSmartString(DataType.Type34, "{2}[", "]{2}"),                            // 17: f_ui
                        t_web.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                            // 18: t_web
                        f_uw.ToSmartString(DataType.Type34, "{2}[", "]{2}"),                            // 19: f_uw
                        Result.ToSmartString(DataType.Type3, "{2}[", "]{2}")                            // 20: phi_Vdf  = min(phi_V_f, 2.88 * t_i * d_f * f_ui, 2.88 * t_web * d_f * f_uw)
                    
                    }
                    , // external equation display
                    "ASI DG3 Sec. 10.3", // reference number
                    EQuationPriority.High
                );
                // Stops the unfactored line from also being logged.
                return;
            }
            // Without the factor entry every index drops by one: names run 7–12, values 13–18 and
            // the result is 19.
            AddEquationToLog
            (
                "{6} = min({7}, 0.9*3.2*{8}*{9}*{10}, 0.9*3.2*{11}*{9}*{12}) = min({13}, 0.9*3.2*{14}*{15}*{16}, 0.9*3.2*{17}*{15}*{18}) = {5}{19}{5}",
                new []
                {
                    "~*s~",                                                                   // 0 
                    "~*S~",                                                                   // 1
                    "~Unit1~",                                                                // 2
                    "~symbol~",                                                               // 3
                    "~*I~",                                                                   // 4
                    "~*B~",                                                                   // 5
                    NomenclatureMembers.DisplayName(256),                                     // 6:  "phi_Vdf" (bolt group web: shear capacity w.r.t. tear out)) 
                    NomenclatureMembers.DisplayName(259),                                     // 7:  "phi_Vf"  (bolt group web: shear capacity w.r.t. bolt shear capacity) 
                    NomenclatureMembers.DisplayName(310),                                     // 8:  "phi"     (area reduction factor)
                    NomenclatureMembers.DisplayName(65),                                      // 9:  "t"       (thickness)                                                            
                    NomenclatureMembers.DisplayName(105),                                     // 10: "d"       (diameter)                                                             
                    NomenclatureMembers.DisplayName(320),                                     // 11: "f_u"     (steel tensile strength)                                               
                    NomenclatureMembers.DisplayName(107),                                     // 12: "d_h"     (hole diameter)                                                        
                    phi_V_f.ToSmartString(DataType.Type3, "{2}[", "]{2}"),                    // 13: phi_V_f
                    t_i.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                        // 14: t_i
                    d_f.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                        // 15: d_f
                    f_ui.ToSmartString(DataType.Type34, "{2}[", "]{2}"),                      // 16: f_ui
                    t_web.ToSmartString(DataType.Type8, "{2}[", "]{2}"),                      // 17: t_web
                    f_uw.ToSmartString(DataType.Type34, "{2}[", "]{2}"),                      // 18: f_uw
                    Result.ToSmartString(DataType.Type3, "{2}[", "]{2}")                      // 19: phi_Vdf  = min(phi_V_f, 2.88 * t_i * d_f * f_ui, 2.88 * t_web * d_f * f_uw)
                }
                , // external equation display
                "ASI DG3 Sec. 10.3", // reference number
                EQuationPriority.High
            );
        }
        /// <summary>
        /// Factored overload. TimesFactor is not range-checked and multiplies the whole minimum.
        /// </summary>
        public static double Calc(double TimesFactor, 
                                  double phi_V_f, 
                                  double t_i, double d_f, double f_ui, 
                                  double t_web, double f_uw)
        {
            // 0.9 * 3.2 = 2.88. For example, t_i = 10, d_f = 20, f_ui = 430 gives 247,680, and
            // t_web = 8, f_uw = 300 gives 138,240. With phi_V_f = 150,000 the minimum is 138,240,
            // which is then scaled by TimesFactor.
            double Result = TimesFactor * MathExtensions.MathEx.Min(phi_V_f, 
                                                                   0.9 * 3.2 * t_i * d_f * f_ui,
                                                                   0.9 * 3.2 * t_web * d_f * f_uw);
            // Logging follows the calculation, so turning it on or off cannot change Result.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, 
                           phi_V_f, 
                           t_i, d_f, f_ui, 
                           t_web, f_uw, Result);
            }
            
            return Result; // phi_Vdf = TimesFactor * min(phi_V_f, 2.88 * t_i * d_f * f_ui, 2.88 * t_web * d_f * f_uw));
        }
        
        /// <summary>
        /// Unfactored overload. It uses the same three-way minimum as the factored one, with no
        /// scaling.
        /// </summary>
        public static double Calc(double phi_V_f, 
                                  double t_i, double d_f, double f_ui, 
                                  double t_web, double f_uw)
        {
            // If any input is zero, its product is zero and becomes the minimum for non-negative
            // inputs. For example, t_web = 0 makes phi_Vdf 0.
            double Result = MathExtensions.MathEx.Min(phi_V_f, 
                                                      0.9 * 3.2 * t_i * d_f * f_ui,
                                                     0.9 * 3.2 * t_web * d_f * f_uw); 
            if (IsLogginActive())
            {
                // Passes 1.0 so the factored writer can be reused; whether the factor is displayed
                // is left to MustApplyTimesFactor.
                WriteToLog(1.0, 
                           phi_V_f, 
                           t_i, d_f, f_ui, 
                           t_web, f_uw, Result);
            }
            
            return Result; // phi_Vdf = min(phi_V_f, 2.88 * t_i * d_f * f_ui, 2.88 * t_web * d_f * f_uw));
        }
        
    }
}
