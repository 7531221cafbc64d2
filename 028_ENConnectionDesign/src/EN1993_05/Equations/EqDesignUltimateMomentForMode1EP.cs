/*
 * Computes a moment as 0.25·Suml_eff·t_p²·f_u/gamma_Mu, optionally scaled by a factor, and logs
 * the formula, symbols and substituted values when logging is active. The result is formatted as a
 * moment, while Suml_eff and t_p are formatted as plain reals rather than lengths or areas.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignUltimateMomentForMode1EP : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Suml_eff, double t_p, double f_u, double gamma_Mu, double Result)
        {
            // Here the log call receives the integer 1 where the other equations pass a reference
            // string, and it also passes EQuationPriority.High; both templates do the same. The
            // first six array entries are shared tokens, so values start at index 6, and the
            // squaring is written into the template text itself.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.25*{8}*{9}{1}2.0{1}*{10}/{11}) = {7} * (0.25*{12}*{13}{1}2.0{1}*{14}/{15}) = {5}{16}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_DESIGNULTIMATEMOMENTFORMODE_1_EP),TimesFactor.ToSmartString(),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_SUMLEFF),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_TP),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_FU),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_GMU),
                            Suml_eff.ToSmartString(DataType.REAL), t_p.ToSmartString(DataType.REAL),f_u.ToSmartString(DataType.REAL_STRESS), gamma_Mu.ToSmartString(), Result.ToSmartString(DataType.REAL_MOMENT)
                        },
                    1, EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.25*{7}*{8}{1}2.0{1}*{9}/{10} = 0.25*{11}*{12}{1}2.0{1}*{13}/{14} = {5}{15}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_DESIGNULTIMATEMOMENTFORMODE_1_EP),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_SUMLEFF),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_TP),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_FU),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_GMU),
                            Suml_eff.ToSmartString(DataType.REAL), t_p.ToSmartString(DataType.REAL),f_u.ToSmartString(DataType.REAL_STRESS), gamma_Mu.ToSmartString(), Result.ToSmartString(DataType.REAL_MOMENT)
                        },
                    1, EQuationPriority.High);
        }


        public static double Calc(double TimesFactor, double Suml_eff, double t_p, double f_u, double gamma_Mu)
        {
            // t_p enters squared, so doubling the thickness quadruples the result. Example:
            // Suml_eff = 200, t_p = 15, f_u = 430, gamma_Mu = 1.1 gives 0.25·200 = 50, then ·225 =
            // 11250, ·430 = 4837500, and /1.1 ≈ 4397727.
            double Result = TimesFactor * (0.25 * Suml_eff * Math.Pow(t_p, 2) * f_u / gamma_Mu);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Suml_eff, t_p, f_u, gamma_Mu, Result);
            return Result;
        }
        public static double Calc(double Suml_eff, double t_p, double f_u, double gamma_Mu)
        {
            double Result = 0.25 * Suml_eff * Math.Pow(t_p, 2) * f_u / gamma_Mu;
            if (IsLogginActive())
                WriteToLog(1, Suml_eff, t_p, f_u, gamma_Mu, Result);
            return Result;
        } //Calc
        
    } //EqDesignUltimateMomentForMode1EP
} //ENConnectionDesign.EN1993_05.Equations
