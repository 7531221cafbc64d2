/*
 * Computes a weld shear strength as f_u/√3/(beta_w·gamma_M2), optionally scaled by a factor, and
 * logs the formula with its symbols and substituted values when logging is active. The result is
 * computed first because the log line ends with it, and it is formatted as a stress, not a force.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignShearStrengthOfFilletWeldSimplified : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double f_u, double beta_w, double gamma_M2, double Result)
        {
            // Both templates pass EQuationPriority.High to the log call, and MustApplyTimesFactor
            // in the base class decides whether the factor form is used. Array entries 0 to 5 are
            // fixed tokens, so names and values start at index 6.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/3.0{1}(1.0/2.0){1})/({9}*{10})) = {7} * (({11}/3.0{1}(1.0/2.0){1})/({12}*{13})) = {5}{14}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_DESIGNSHEARSTRENGTHOFFILLETWELDSIMPLIFIED),TimesFactor.ToSmartString(),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_FU),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_BETA_W),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_GM2),
                            f_u.ToSmartString(DataType.REAL_STRESS),beta_w.ToSmartString(),gamma_M2.ToSmartString(), Result.ToSmartString(DataType.REAL_STRESS)
                        },
                    "pt. 1-8 Eq. 4.4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = ({7}/3.0{1}(1.0/2.0){1})/({8}*{9}) = ({10}/3.0{1}(1.0/2.0){1})/({11}*{12}) = {5}{13}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_DESIGNSHEARSTRENGTHOFFILLETWELDSIMPLIFIED),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_FU),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_BETA_W),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_GM2),
                            f_u.ToSmartString(DataType.REAL_STRESS),beta_w.ToSmartString(),gamma_M2.ToSmartString(), Result.ToSmartString(DataType.REAL_STRESS)
                        },
                    "pt. 1-8 Eq. 4.4", EQuationPriority.High);
        }


        public static double Calc(double TimesFactor, double f_u, double beta_w, double gamma_M2)
        {
            // beta_w and gamma_M2 are multiplied before the division, so both sit in the
            // denominator. Example: f_u = 430, beta_w = 0.85, gamma_M2 = 1.25 gives 430/1.7320508
            // ≈ 248.26 and 0.85·1.25 = 1.0625, so the result is ≈ 233.66. A zero in either gives a
            // non-finite double.
            double Result = TimesFactor * (f_u / Math.Pow(3, 0.5) / (beta_w * gamma_M2));
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_u, beta_w, gamma_M2, Result);
            return Result;
        }
        public static double Calc(double f_u, double beta_w, double gamma_M2)
        {
            double Result = f_u / Math.Pow(3, 0.5) / (beta_w * gamma_M2);
            if (IsLogginActive())
                WriteToLog(1, f_u, beta_w, gamma_M2, Result);
            return Result;
        } //Calc

    } //EqDesignShearStrengthOfFilletWeldSimplified
} //ENConnectionDesign.EN1993_05.Equations
