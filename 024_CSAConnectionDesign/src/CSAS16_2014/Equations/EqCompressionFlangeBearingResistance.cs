/*
 * Computes a bearing resistance as phi_bi * w_c * (t_b + 10 * t_c) * F_yc, optionally scaled by a
 * factor, and logs it with a clause string at Medium priority. The labels come from
 * NomenclatureStiffeners rather than the column panel names, and the result is formatted as Force.
 * Lengths are formatted as Length and F_yc as Pressure, so the product carries force units when
 * those match. Nothing is stored between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqCompressionFlangeBearingResistance : EqEquation
    {
        /// <summary>
        /// The multiplier 10 on t_c is written literally in both templates, so changing it in Calc
        /// requires matching edits to both strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_bi, double w_c, double t_b, double t_c, double F_yc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10} + 10*{11})*{12}) = {7} * ({13}*{14}*({15} + 10*{16})*{17}) = {5}{18}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(5),
                        TimesFactor.ToSmartString(General.Core.DataType.Unitless),
                        NomenclatureStiffeners.DisplayName(30),
                        NomenclatureStiffeners.DisplayName(48),
                        NomenclatureStiffeners.DisplayName(35),
                        NomenclatureStiffeners.DisplayName(36),
                        NomenclatureStiffeners.DisplayName(18),
                        phi_bi.ToSmartString(General.Core.DataType.Unitless),
                        w_c.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        t_b.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        F_yc.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")},
                    "Cl. 21.3 (a)",
                    EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*({9} + 10*{10})*{11} = {12}*{13}*({14} + 10*{15})*{16} = {5}{17}{5}",
                    new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(5),
                        NomenclatureStiffeners.DisplayName(30),
                        NomenclatureStiffeners.DisplayName(48),
                        NomenclatureStiffeners.DisplayName(35),
                        NomenclatureStiffeners.DisplayName(36),
                        NomenclatureStiffeners.DisplayName(18),
                        phi_bi.ToSmartString(General.Core.DataType.Unitless),
                        w_c.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        t_b.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        F_yc.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")},
                    "Cl. 21.3 (a)",
                    EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double phi_bi, double w_c, double t_b, double t_c, double F_yc)
        {
            // Example: phi_bi 0.8, w_c 10, t_b 20, t_c 15 and F_yc 350 give 0.8 * 10 * (20 + 150)
            // * 350 = 476000, which is newtons when lengths are in mm and stress in MPa. The t_c
            // term outweighs t_b once t_c exceeds t_b / 10.
            double Result = TimesFactor * (phi_bi * w_c * (t_b + 10 * t_c) * F_yc);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi_bi, w_c, t_b, t_c, F_yc, Result);
            return Result;
        }
        public static double Calc(double phi_bi, double w_c, double t_b, double t_c, double F_yc)
        {
            // This unfactored overload passes 1.0 to the logger, so MustApplyTimesFactor decides
            // the template for that value.
            double Result = phi_bi * w_c * (t_b + 10 * t_c) * F_yc;
            if (IsLogginActive())
                WriteToLog(1.0, phi_bi, w_c, t_b, t_c, F_yc, Result);
            return Result;
        }
    }
}
