/*
 * Computes a required stiffener area as (A_fb - t_wc*t_fb) * (f_yb/f_ys), with an optional
 * multiplier on the whole product. The net area is the flange area less the strip t_wc*t_fb. That
 * net area is then scaled by the ratio of the two yield stresses. Each Calc overload computes the
 * result and then, if logging is active, passes the inputs and the result to WriteToLog.
 * WriteToLog draws its symbol names from NomenclatureStiffeners and cites a clause reference.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{

    public class EqRequiredStiffenerAreaForOppositeTensFlangeOfBeam : EqEquation
    {
        /// <summary>
        /// A_fb and the result are formatted as areas, the thicknesses as lengths and both yield
        /// stresses as stresses. The symbol list and the value list follow the formula's order,
        /// which the template indices depend on.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_fb, double t_wc, double t_fb, double f_yb, double f_ys, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            { 
                // The outer parentheses around the whole product show that the multiplier scales
                // the final area, matching the code.
                AddEquationToLog("{6} = {7} * (({8} - {9}*{10})*({11}/{12})) = {7} * (({13} - {14}*{15})*({16}/{17})) = {5}{18}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.Req_Area),
                                                 TimesFactor.ToSmartString(DataType.None),
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.net_area_stiffener_flange),
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.web_thickness),
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.flange_thickness),
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.f_yb),
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.f_ys),
                                                 A_fb.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                                 t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                                 f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                  "Cl. 12.9.5.3.1", EQuationPriority.Medium);
            }
            else 
            { 
                AddEquationToLog("{6} = ({7} - {8}*{9})*({10}/{11}) = ({12} - {13}*{14})*({15}/{16}) = {5}{17}{5}",
                                  new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.Req_Area),
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.net_area_stiffener_flange),
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.web_thickness),
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.flange_thickness),
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.f_yb),
                                                 NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.eStiffeners.f_ys),
                                                 A_fb.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                                 t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 t_fb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                 f_yb.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                                 f_ys.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                                 Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                                  "Cl. 12.9.5.3.1", EQuationPriority.Medium);
            }
        }
        
        public static double Calc(double TimesFactor, double A_fb, double t_wc, double t_fb, double f_yb, double f_ys)
        {   
            // Example: A_fb = 3000, t_wc = 10 and t_fb = 15 leave 3000 - 150 = 2850. f_yb = 300
            // and f_ys = 250 give a ratio of 1.2, so the result is 3420. If t_wc*t_fb exceeds
            // A_fb, the result is negative and is returned as is. A zero f_ys gives infinity or
            // NaN rather than an exception.
            double Result = TimesFactor * ((A_fb - t_wc * t_fb) * (f_yb / f_ys));
            if (IsLogginActive()) WriteToLog(TimesFactor, A_fb, t_wc, t_fb, f_yb, f_ys, Result);
            return Result;
        }
        public static double Calc(double A_fb, double t_wc, double t_fb, double f_yb, double f_ys)
        {   
            // The unscaled form. Its parentheses match the scaled overload, so the subtraction
            // happens before the stress ratio.
            double Result = (A_fb - t_wc * t_fb) * (f_yb / f_ys);
            if (IsLogginActive()) WriteToLog(1, A_fb, t_wc, t_fb, f_yb, f_ys, Result);
            return Result;
        }
    }
    
}
