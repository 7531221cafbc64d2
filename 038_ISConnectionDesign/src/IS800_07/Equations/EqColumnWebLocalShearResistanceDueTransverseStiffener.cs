/*
 * Computes a shear resistance as 1.8·L_s·t_wc·f_yc divided by (√3·gamma_m0), with an optional
 * multiplier, and logs the formula and substituted values when logging is active. Both Calc
 * overloads evaluate the expression and then call WriteToLog with all four inputs and the result,
 * so the log reflects the exact returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqColumnWebLocalShearResistanceDueTransverseStiffener : EqEquation
    {
        #region Logging
        private static void WriteToLog(double TimesFactor, double L_s, double t_wc, double f_yc, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The template shows the constant as 2.0*0.9 and the root of 3 as 3.0 raised to
                // 0.5. Calc folds these into 1.8 and Math.Pow(3, 0.5), so both sides must be
                // edited together.
                AddEquationToLog("{6} = {7} * (2.0*0.9*{8}*{9}*{10}/((3.0){1}0.5{1}*{11})) = {7} * (2.0*0.9*{12}*{13}*{14}/((3.0){1}0.5{1}*{15})) = {5}{16}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,Nomenclature.DisplayName( Nomenclature.MEP_V.Nomenclature.id)
,TimesFactor.ToSmartString()
,Nomenclature.DisplayName( Nomenclature.MEP_L.Nomenclature.id)
,Nomenclature.DisplayName( Nomenclature.MEP_twc.Nomenclature.id)
,Nomenclature.DisplayName( Nomenclature.MEP_fyc.Nomenclature.id)
,Nomenclature.DisplayName( Nomenclature.MEP_gamma_m0.Nomenclature.id)
,L_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,f_yc.ToSmartString(DataType.STRESS, "{2}[", "]{2}")
,gamma_m0.ToSmartString()
,Result.ToSmartString(DataType.LOADS, "{2}[", "]{2}")}, "SCI P398 p.30", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2.0*0.9*{7}*{8}*{9}/((3.0){1}0.5{1}*{10}) = 2.0*0.9*{11}*{12}*{13}/((3.0){1}0.5{1}*{14}) = {5}{15}{5}",
                      new string[]{"~*s~","~*S~"
, "~Unit1~", "~symbol~", "~*I~", "~*B~"
,Nomenclature.DisplayName( Nomenclature.MEP_V.Nomenclature.id)
,Nomenclature.DisplayName( Nomenclature.MEP_L.Nomenclature.id)
,Nomenclature.DisplayName( Nomenclature.MEP_twc.Nomenclature.id)
,Nomenclature.DisplayName( Nomenclature.MEP_fyc.Nomenclature.id)
,Nomenclature.DisplayName( Nomenclature.MEP_gamma_m0.Nomenclature.id)
,L_s.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,t_wc.ToSmartString(DataType.LENGTH, "{2}[", "]{2}")
,f_yc.ToSmartString(DataType.STRESS, "{2}[", "]{2}")
,gamma_m0.ToSmartString()
,Result.ToSmartString(DataType.LOADS, "{2}[", "]{2}")}, "SCI P398 p.30", EQuationPriority.High);
            }
        }
        #endregion
        public static double Calc(double TimesFactor, double L_s, double t_wc, double f_yc, double gamma_m0)
        {
            // Example: L_s 100, t_wc 10, f_yc 250 and gamma_m0 1.1 give 450000 / (1.732 × 1.1) ≈
            // 236,190. A gamma_m0 of zero gives infinity, or NaN if the numerator is also zero,
            // since nothing guards the divisor.
            double Result = TimesFactor * (1.8 * L_s * t_wc * f_yc / (Math.Pow(3, 0.5) * gamma_m0));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, L_s, t_wc, f_yc, gamma_m0, Result);
            }
            return Result;
        }

        public static double Calc(double L_s, double t_wc, double f_yc, double gamma_m0)
        {
            // Math.Pow(3, 0.5) gives the square root of 3 and is recomputed on every call.
            double Result = 1.8 * L_s * t_wc * f_yc / (Math.Pow(3, 0.5) * gamma_m0);
            if (IsLogginActive())
            {
                WriteToLog(1.0, L_s, t_wc, f_yc, gamma_m0, Result);
            }
            return Result;
        }
    }
}
