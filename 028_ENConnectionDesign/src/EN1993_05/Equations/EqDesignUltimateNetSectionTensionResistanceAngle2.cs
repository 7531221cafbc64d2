/*
 * Computes a net-section tension resistance as beta_2·A_net·f_u/gamma_M2, optionally scaled by a
 * factor, and logs the formula with its symbols and values when logging is active. The coefficient
 * beta_2 is supplied by the caller, and nothing here derives or bounds it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignUltimateNetSectionTensionResistanceAngle2 : EqEquation
    {
        /// <summary>
        /// Logs under the same display name as the other net-section tension equations, so the
        /// beta_2 symbol and the reference label are what distinguish this line. Array entries 0 to
        /// 5 are fixed tokens, and names and values start at index 6.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double beta_2, double A_net, double f_u, double gamma_M2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_DESIGNULTIMATENETSECTIONTENSIONRESISTANCE),TimesFactor.ToSmartString(),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_BETA_2), Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_A_NET),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_FU),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_GM2),
                            beta_2.ToSmartString(), A_net.ToSmartString(DataType.REAL_AREA), f_u.ToSmartString(DataType.REAL_STRESS), gamma_M2.ToSmartString(), Result.ToSmartString(DataType.REAL_FORCE)
                        },
                    "pt. 1-8 Eq. 3.12");
            else
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
                    new String[]
                        {
                            "~*s~","~*S~","~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_DESIGNULTIMATENETSECTIONTENSIONRESISTANCE),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_BETA_2), Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_A_NET),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_FU),Nomenclature.DisplayName((int)EN_DESIGN_REFERENCE.PROPERTY_GM2),
                            beta_2.ToSmartString(), A_net.ToSmartString(DataType.REAL_AREA), f_u.ToSmartString(DataType.REAL_STRESS), gamma_M2.ToSmartString(), Result.ToSmartString(DataType.REAL_FORCE)
                        },
                    "pt. 1-8 Eq. 3.12");
        }


        public static double Calc(double TimesFactor, double beta_2, double A_net, double f_u, double gamma_M2)
        {
            // Example: beta_2 = 0.4, A_net = 1000, f_u = 430, gamma_M2 = 1.25 gives 0.4·1000 =
            // 400, then ·430 = 172000, and /1.25 = 137600. A gamma_M2 of zero gives a non-finite
            // double, not an exception.
            double Result = TimesFactor * (beta_2 * A_net * f_u / gamma_M2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, beta_2, A_net, f_u, gamma_M2, Result);
            return Result;
        }
        public static double Calc(double beta_2, double A_net, double f_u, double gamma_M2)
        {
            double Result = beta_2 * A_net * f_u / gamma_M2;
            // Passes 1 as the factor so the logged result matches this unscaled value.
            if (IsLogginActive())
                WriteToLog(1, beta_2, A_net, f_u, gamma_M2, Result);
            return Result;
        } //Calc

    } //EqDesignUltimateNetSectionTensionResistanceAngle2
} //ENConnectionDesign.EN1993_05.Equations
